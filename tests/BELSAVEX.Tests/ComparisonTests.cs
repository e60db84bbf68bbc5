using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 9: the comparison functions fill bool matrices; bmath.All reduces them.
    public class ComparisonTests
    {
        [Fact]
        public void ComparisonFunctionsFillBoolMatrices()
        {
            var a = new mat2(1, 2, 3, 4);
            var b = new mat2(1, 3, 2, 4);
            math.Equal(ref a, ref b, out bmat2 r);
            Assert.Equal(new bmat2(true, false, false, true), r);
            math.NotEqual(ref a, ref b, out r);
            Assert.Equal(new bmat2(false, true, true, false), r);
            math.GreaterThan(ref a, ref b, out r);
            Assert.Equal(new bmat2(false, false, true, false), r);
            math.LessThanEqual(ref a, ref b, out r);
            Assert.Equal(new bmat2(true, true, false, true), r);

            var i = new imat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            var j = new imat3(5, 5, 5, 5, 5, 5, 5, 5, 5);
            imath.GreaterThanEqual(ref i, ref j, out bmat3 br);
            Assert.Equal(new bmat3(false, false, false, false, true, true, true, true, true), br);
            imath.LessThan(ref i, ref j, out br);
            Assert.Equal(new bmat3(true, true, true, true, false, false, false, false, false), br);
            var u = new umat2x4(1, 2, 3, 4, 5, 6, 7, 8);
            umath.Equal(ref u, ref u, out bmat2x4 ur);
            Assert.True(bmath.All(ur));
        }

        [Fact]
        public void AllNeedsEveryElement()
        {
            Assert.True(bmath.All(new bvec3(true, true, true)));
            Assert.False(bmath.All(new bvec3(true, true, false)));
            Assert.False(bmath.All(new bmat4(true)));
            Assert.False(bmath.All(new bmat2x3(true, true, true, true, true, false)));
        }
    }
}
