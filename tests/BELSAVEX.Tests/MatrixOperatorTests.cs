using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 4: +, -, / and % act element by element; * is the matrix product.
    public class MatrixOperatorTests
    {
        [Fact]
        public void ElementWiseOperators()
        {
            var a = new mat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            Assert.Equal(new mat3(2, 3, 4, 5, 6, 7, 8, 9, 10), a + new mat3(new vec3(1), new vec3(1), new vec3(1)));
            Assert.Equal(new mat3(0, 1, 2, 3, 4, 5, 6, 7, 8), a - 1f);
            Assert.Equal(new mat3(1, 1, 1, 1, 1, 1, 1, 1, 1), a / a);
            Assert.Equal(new imat3x2(1, 0, 1, 0, 1, 0), new imat3x2(1, 2, 3, 4, 5, 6) % 2);
            Assert.Equal(new dmat4x2(-1, -2, -3, -4, -5, -6, -7, -8), -new dmat4x2(1, 2, 3, 4, 5, 6, 7, 8));
        }

        [Fact]
        public void ComparisonsReturnBoolMatrices()
        {
            var a = new mat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            Assert.Equal(new bmat3(false, false, false, false, true, true, true, true, true), a > new mat3(new vec3(4.5f), new vec3(4.5f), new vec3(4.5f)));
            Assert.True(bmath.All(new dmat3(1.0) == new dmat3(1.0)));
            Assert.False(bmath.All(new dmat3(1.0) == new dmat3(2.0)));
            Assert.Equal(new bmat3x2(false, true, false, true, false, true), new umat3x2(1, 2, 3, 4, 5, 6) >= new umat3x2(2, 2, 4, 4, 6, 6));
        }

        [Fact]
        public void StarIsTheMatrixProduct()
        {
            var a = new mat3(1, 2, 0, 0, 1, 0, 0, 0, 2);
            Assert.Equal(new mat3(1, 4, 0, 0, 1, 0, 0, 0, 4), a * a);
            Assert.Equal(new vec3(5, 2, 6), a * new vec3(1, 2, 3));
            Assert.Equal(new vec3(1, 4, 6), new vec3(1, 2, 3) * a);
            Assert.Equal(new uvec2(17, 39), new umat2(1, 2, 3, 4) * new uvec2(5, 6));
            Assert.Equal(new uvec2(23, 34), new uvec2(5, 6) * new umat2(1, 2, 3, 4));
            Assert.Equal(new dvec2(50, 60), new dvec4(1, 2, 3, 4) * new dmat4x2(1, 2, 3, 4, 5, 6, 7, 8));
            Assert.Equal(new ivec2(22, 28), new ivec3(1, 2, 3) * new imat3x2(1, 2, 3, 4, 5, 6));
            Assert.Equal(new ivec2(50, 60), new ivec4(1, 2, 3, 4) * new imat4x2(1, 2, 3, 4, 5, 6, 7, 8));
        }
    }
}
