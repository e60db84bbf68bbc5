using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 7: Transpose swaps rows and columns; Minor drops row i0 and column i1.
    public class TransposeMinorTests
    {
        [Fact]
        public void Transpose()
        {
            Assert.Equal(new mat3(1, 4, 7, 2, 5, 8, 3, 6, 9), math.Transpose(new mat3(1, 2, 3, 4, 5, 6, 7, 8, 9)));
            Assert.Equal(new dmat2x4(1, 3, 5, 7, 2, 4, 6, 8), dmath.Transpose(new dmat4x2(1, 2, 3, 4, 5, 6, 7, 8)));
            Assert.Equal(new umat3x2(1, 4, 2, 5, 3, 6), umath.Transpose(new umat2x3(1, 2, 3, 4, 5, 6)));
        }

        [Fact]
        public void Minor()
        {
            var m = new mat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            Assert.Equal(new mat2(1, 3, 7, 9), math.Minor(m, 1, 1));
            Assert.Equal(new mat2(5, 6, 8, 9), math.Minor(ref m, 0, 0));
            Assert.Equal(3, imath.Minor(new imat2(1, 2, 3, 4), 0, 1));
            Assert.Equal(new dvec3(1, 5, 7), dmath.Minor(new dmat4x2(1, 2, 3, 4, 5, 6, 7, 8), 1, 1));
            Assert.Equal(new vec3(1, 3, 4), math.Minor(new vec4(1, 2, 3, 4), 1));
        }
    }
}
