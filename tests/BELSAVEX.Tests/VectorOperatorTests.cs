using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 2: vector operators act per component; comparisons return a bvec.
    public class VectorOperatorTests
    {
        [Fact]
        public void ArithmeticIsComponentWise()
        {
            Assert.Equal(new vec3(5, 7, 9), new vec3(1, 2, 3) + new vec3(4, 5, 6));
            Assert.Equal(new dvec2(2, 4), 2.0 * new dvec2(1, 2));
            Assert.Equal(new ivec3(3, -3, 2), new ivec3(7, -7, 5) / 2);
            Assert.Equal(new ivec3(1, -1, 1), new ivec3(7, -7, 5) % 2);
            Assert.Equal(new uvec2(uint.MaxValue, 0), new uvec2(0, 1) - 1u);

            var v = new vec2(1, 2);
            v++;
            Assert.Equal(new vec2(2, 3), v);
            var i = new ivec3(1, 2, 3);
            i--;
            Assert.Equal(new ivec3(0, 1, 2), i);
        }

        [Fact]
        public void BitwiseOperatorsOnIntUintAndBool()
        {
            Assert.Equal(new ivec3(4, 7, 3), new ivec3(6, 5, 3) & new ivec3(5, 7, 7) | new ivec3(0, 2, 0) ^ new ivec3(0, 0, 0));
            Assert.Equal(new ivec3(-1, -2, 0), ~new ivec3(0, 1, -1));
            Assert.Equal(new uvec2(3, 0), new uvec2(1, 2) ^ new uvec2(2, 2));
            Assert.Equal(new bvec2(false, true), !new bvec2(true, false));
            Assert.Equal(new bvec2(true, false), new bvec2(true, true) & new bvec2(true, false));
        }

        [Fact]
        public void ComparisonsEqualsAndToString()
        {
            Assert.Equal(new bvec3(true, false, false), new vec3(1, 2, 3) < new vec3(2, 2, 2));
            Assert.Equal(new bvec3(false, true, false), new ivec3(1, 2, 3) == new ivec3(0, 2, 0));
            Assert.True(new dvec3(1, 2, 3).Equals(new dvec3(1, 2, 3)));
            Assert.False(new vec2(1, 2).Equals(new vec2(1, 3)));
            Assert.False(new vec2(1, 2).Equals("vec2(1,2)"));
            Assert.Equal("vec3(1,2,3)", new vec3(1, 2, 3).ToString());
            Assert.Equal("bvec2(True,False)", new bvec2(true, false).ToString());
        }
    }
}
