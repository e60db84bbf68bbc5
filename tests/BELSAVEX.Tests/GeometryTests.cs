using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 10: vector geometry in math, dmath and imath.
    public class GeometryTests
    {
        [Fact]
        public void LengthAndDistance()
        {
            Assert.Equal(5.0, math.Length(new vec2(3, 4)), 6);
            Assert.Equal(25f, math.LengthSquared(new vec2(3, 4)));
            Assert.Equal(5.0, math.Distance(new vec3(1, 1, 1), new vec3(1, 4, 5)), 6);
            Assert.Equal(25f, math.DistanceSquared(new vec3(1, 1, 1), new vec3(1, 4, 5)));
            Assert.Equal(5.0, math.Distance(new vec2(1, 1), new vec2(4, 5)), 6);
            Assert.Equal(2.0, math.Distance(new vec4(1, 1, 1, 1), new vec4(2, 2, 2, 2)), 6);
        }

        [Fact]
        public void NormalizeByRefChangesItsArgument()
        {
            var v = new vec3(0, 3, 4);
            Assert.Equal(new vec3(0, 0.6f, 0.8f), math.Normalize(v));
            Assert.Equal(new vec3(0, 3, 4), v);
            math.Normalize(ref v);
            Assert.Equal(new vec3(0, 0.6f, 0.8f), v);

            var d = new dvec4(0, 0, 0, 2);
            Assert.Equal(new dvec4(0, 0, 0, 1), dmath.Normalize(ref d));
            Assert.Equal(new dvec4(0, 0, 0, 1), d);
        }

        [Fact]
        public void CrossProducts()
        {
            Assert.Equal(new vec2(-2, 1), math.Cross(new vec2(1, 2)));
            Assert.Equal(new vec3(0, 0, 1), math.Cross(new vec3(1, 0, 0), new vec3(0, 1, 0)));
            Assert.Equal(new vec3(-3, 6, -3), math.Cross(new vec3(1, 2, 3), new vec3(4, 5, 6)));
            var e0 = new dvec4(1, 0, 0, 0);
            var e1 = new dvec4(0, 1, 0, 0);
            var e2 = new dvec4(0, 0, 1, 0);
            Assert.Equal(new dvec4(0, 0, 0, 1), dmath.Cross(ref e0, ref e1, ref e2));
            Assert.Equal(new dvec4(0, 0, 0, -1), dmath.Cross(ref e1, ref e0, ref e2));
            Assert.Equal(new ivec4(-2, 0, 0, 0), imath.Cross(new ivec4(0, 1, 0, 0), new ivec4(0, 0, 1, 0), new ivec4(0, 0, 0, 2)));
        }

        [Fact]
        public void FaceForwardKeepsOnlyOnANegativeDot()
        {
            var n = new dvec4(0, 1, 0, 0);
            Assert.Equal(n, dmath.FaceForward(n, new dvec4(0, -1, 0, 0), n));
            Assert.Equal(-n, dmath.FaceForward(n, new dvec4(1, 0, 0, 0), n));
            Assert.Equal(new vec2(-1, -2), math.FaceForward(new vec2(1, 2), new vec2(1, 0), new vec2(1, 0)));
            Assert.Equal(new ivec4(-1, 0, 0, 0), imath.FaceForward(new ivec4(1, 0, 0, 0), new ivec4(0, 0, 0, 0), new ivec4(1, 0, 0, 0)));
        }

        [Fact]
        public void ReflectAndRefract()
        {
            Assert.Equal(new vec3(1, 1, 0), math.Reflect(new vec3(1, -1, 0), new vec3(0, 1, 0)));
            Assert.Equal(new ivec4(1, 0, 0, 1), imath.Reflect(new ivec4(1, 0, 0, -1), new ivec4(0, 0, 0, 1)));

            // Snell: the tangential part scales by eta and the result stays unit length.
            var r = math.Refract(new vec3(0.6f, -0.8f, 0), new vec3(0, 1, 0), 0.5f);
            Assert.Equal(0.3f, r.x, 5);
            Assert.Equal(-(float)System.Math.Sqrt(0.91), r.y, 5);
            var d = dmath.Refract(new dvec4(0, -1, 0, 0), new dvec4(0, 1, 0, 0), 1.0);
            Assert.Equal(new dvec4(0, -1, 0, 0), d);
        }

        [Fact]
        public void RefractPastTheCriticalAngleGivesZero()
        {
            Assert.Equal(new vec2(0, 0), math.Refract(new vec2(1, 0), new vec2(0, 1), 1.2f));
            Assert.Equal(new dvec4(0, 0, 0, 0), dmath.Refract(new dvec4(1, 0, 0, 0), new dvec4(0, 1, 0, 0), 1.2));
        }
    }
}
