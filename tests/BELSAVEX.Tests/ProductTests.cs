using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 5: InnerProduct1 and Dot, matrix by matrix, matrix by vector, vector by matrix and
    /// vector by vector, in every function class.
    public class ProductTests
    {
        [Fact]
        public void FloatProducts()
        {
            var m = new mat2(1, 2, 3, 4);
            Assert.Equal(new vec2(7, 10), math.Dot(new vec2(1, 2), m));
            Assert.Equal(new vec2(5, 11), math.Dot(m, new vec2(1, 2)));
            Assert.Equal(new mat2(7, 10, 15, 22), math.InnerProduct1(m, m));
            Assert.Equal(11f, math.Dot(new vec2(1, 2), new vec2(3, 4)));
            Assert.Equal(new vec4(1, 2, 3, 4), math.Dot(new vec2(1, 2), new mat2x4(1, 0, 3, 0, 0, 1, 0, 2)));
            var v4 = new vec4(1, 2, 3, 4);
            Assert.Equal(30f, math.Dot(v4, v4));
        }

        [Fact]
        public void DoubleIntAndUintProducts()
        {
            var d = new dmat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            var dv = new dvec3(1, 0, -1);
            Assert.Equal(new dvec3(-24, -30, -36), d * dv * d);
            Assert.Equal(new dmat3(30, 36, 42, 66, 81, 96, 102, 126, 150), dmath.Dot(d, d));

            var i = new imat2x3(1, 2, 3, 4, 5, 6);
            Assert.Equal(new ivec2(14, 32), imath.Dot(i, new ivec3(1, 2, 3)));
            Assert.Equal(new imat2(22, 28, 49, 64), imath.InnerProduct1(i, new imat3x2(1, 2, 3, 4, 5, 6)));

            var u = new umat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            var uv = new uvec3(1, 1, 1);
            Assert.Equal(new uvec3(12, 15, 18), uv * u);
            Assert.Equal(new uvec3(6, 15, 24), umath.Dot(u, uv));
            Assert.Equal(new umat3(30, 36, 42, 66, 81, 96, 102, 126, 150), umath.InnerProduct1(u, u));
        }
    }
}
