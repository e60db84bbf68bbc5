using System;
using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 3: matrices are built from a diagonal scalar, rows, blocks and other sizes, and read
    /// by element and by row. Fields are m{row}{column}, constructor arguments row by row.
    public class MatrixTests
    {
        [Fact]
        public void ConstructorsPlaceElements()
        {
            Assert.Equal(new mat3(2, 0, 0, 0, 2, 0, 0, 0, 2), new mat3(2f));
            Assert.Equal(new mat3(1, 2, 3, 4, 5, 6, 7, 8, 9), new mat3(new vec3(1, 2, 3), new vec3(4, 5, 6), new vec3(7, 8, 9)));
            var blocks = new mat4(new mat2(1, 2, 5, 6), new mat2(3, 4, 7, 8), new mat2(9, 10, 13, 14), new mat2(11, 12, 15, 16));
            Assert.Equal(new mat4(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16), blocks);
            Assert.Equal(new mat3(1, 2, 0, 3, 4, 0, 0, 0, 0), new mat3(new mat2(1, 2, 3, 4)));
            Assert.Equal(new umat2(1, 2, 4, 5), new umat2(new umat3(1, 2, 3, 4, 5, 6, 7, 8, 9)));
            Assert.Equal(new imat3x2(1, 2, 3, 4, 0, 0), new imat3x2(new imat2(1, 2, 3, 4)));
        }

        [Fact]
        public void ElementAndRowIndexers()
        {
            var m = new mat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            Assert.Equal(6f, m[1, 2]);
            Assert.Equal(new vec3(7, 8, 9), m[2]);
            m[2, 0] = 70;
            m[0] = new vec3(-1, -2, -3);
            Assert.Equal(new mat3(-1, -2, -3, 4, 5, 6, 70, 8, 9), m);

            Assert.Equal(6.0, new dmat3(1, 2, 3, 4, 5, 6, 7, 8, 9)[1, 2]);
            var d = new dmat4x2(1, 2, 3, 4, 5, 6, 7, 8);
            Assert.Equal(6.0, d[2, 1]);
            Assert.Equal(new dvec2(7, 8), d[3]);
        }

        [Fact]
        public void IndexOutOfRangeThrows()
        {
            var m = new mat3(1f);
            Assert.Throws<IndexOutOfRangeException>(() => m[3, 0]);
            Assert.Throws<IndexOutOfRangeException>(() => m[0, -1]);
            Assert.Throws<IndexOutOfRangeException>(() => new imat2x4(0, 0, 0, 0, 0, 0, 0, 0)[1, 4]);
            Assert.Throws<IndexOutOfRangeException>(() => { var b = new bmat4(true); b[4, 4] = false; });
        }
    }
}
