using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    public class VectorTests
    {
        [Fact]
        public void EqualsComparesEveryComponent()
        {
            Assert.True(new vec3(1, 2, 3).Equals(new vec3(1, 2, 3)));
            Assert.False(new vec3(1, 2, 3).Equals(new vec3(1, 2, 4)));
        }
    }
}
