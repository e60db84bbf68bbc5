using System;
using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 1: vectors are built from scalars, one scalar or other sizes, and read and written by
    /// indexer and swizzle.
    public class VectorTests
    {
        [Fact]
        public void ConstructorsFillComponents()
        {
            Assert.Equal(new vec3(1, 2, 3), new vec3(new vec2(1, 2), 3));
            Assert.Equal(new ivec3(7, 7, 7), new ivec3(7));
            Assert.Equal(new dvec3(1, 2, 0), new dvec3(new dvec2(1, 2)));
            Assert.Equal(new uvec2(4, 5), new uvec2(new uvec3(4, 5, 6)));
        }

        [Fact]
        public void IndexerAndSwizzlesReadAndWrite()
        {
            var d = new dvec3(1, 2, 3);
            d[1] = 5;
            Assert.Equal(5.0, d[1]);
            Assert.Equal(5.0, d.y);

            var v = new vec2(1, 2);
            v.yx = new vec2(7, 8);
            Assert.Equal(new vec2(8, 7), v);
            Assert.Equal(new vec3(3, 3, 1), new vec3(1, 2, 3).zzx);

            var b = new bvec2(true, false);
            b.y = true;
            Assert.True(bmath.All(b));
        }

        [Fact]
        public void IndexOutOfRangeThrows()
        {
            var v = new vec3(1, 2, 3);
            Assert.Throws<IndexOutOfRangeException>(() => v[3]);
            Assert.Throws<IndexOutOfRangeException>(() => new ivec2(1, 2)[-1]);
            Assert.Throws<IndexOutOfRangeException>(() => { var u = new uvec2(1, 2); u[2] = 0; });
        }
    }
}
