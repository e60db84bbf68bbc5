using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 11: OuterProduct; its group i (m{i}0..m{i}3) is t0 scaled by component i of t1.
    public class OuterProductTests
    {
        [Fact]
        public void EachGroupIsT0ScaledByOneComponentOfT1()
        {
            var t0 = new vec4(1, 2, 3, 4);
            var t1 = new vec4(1, 10, 100, 0);
            var m = math.OuterProduct(ref t0, ref t1);
            Assert.Equal(new mat4(1, 2, 3, 4, 10, 20, 30, 40, 100, 200, 300, 400, 0, 0, 0, 0), m);
            Assert.Equal(200f, m[2, 1]);
        }
    }
}
