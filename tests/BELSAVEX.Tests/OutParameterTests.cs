using System;
using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 8: the out-parameter forms act element by element and write the result to r.
    public class OutParameterTests
    {
        [Fact]
        public void ArithmeticForms()
        {
            var a = new imat3(1, 2, 3, 4, 5, 6, 7, 8, 9);
            var b = new imat3(2, 0, 0, 0, 2, 0, 0, 0, 2);
            imath.Add(ref a, ref b, out imat3 r);
            Assert.Equal(new imat3(3, 2, 3, 4, 7, 6, 7, 8, 11), r);
            imath.Subtract(10, ref a, out r);
            Assert.Equal(new imat3(9, 8, 7, 6, 5, 4, 3, 2, 1), r);
            imath.Multiply(ref a, 2, out r);
            Assert.Equal(new imat3(2, 4, 6, 8, 10, 12, 14, 16, 18), r);
            imath.Divide(ref a, 2, out r);
            Assert.Equal(new imat3(0, 1, 1, 2, 2, 3, 3, 4, 4), r);
            imath.Modulo(ref a, 4, out r);
            Assert.Equal(new imat3(1, 2, 3, 0, 1, 2, 3, 0, 1), r);

            var m = new mat2(1, 2, 3, 4);
            var n = new mat2(2, 2, 2, 2);
            math.Multiply(ref m, ref n, out mat2 mr);
            Assert.Equal(new mat2(2, 4, 6, 8), mr);
            math.Divide(1f, ref n, out mr);
            Assert.Equal(new mat2(0.5f, 0.5f, 0.5f, 0.5f), mr);
        }

        [Fact]
        public void UnaryForms()
        {
            var d = new dmat2(1, -2, 3, -4);
            dmath.UnaryPlus(ref d, out dmat2 r);
            Assert.Equal(d, r);
            dmath.Negate(ref d, out r);
            Assert.Equal(new dmat2(-1, 2, -3, 4), r);

            var i = new imat3x2(0, 1, 2, 3, 4, 5);
            imath.OnesComplement(ref i, out imat3x2 ir);
            Assert.Equal(new imat3x2(-1, -2, -3, -4, -5, -6), ir);
            var u = new umat2x3(0, 1, 2, 3, 4, 5);
            umath.OnesComplement(ref u, out umat2x3 ur);
            Assert.Equal(new umat2x3(uint.MaxValue, uint.MaxValue - 1, uint.MaxValue - 2, uint.MaxValue - 3, uint.MaxValue - 4, uint.MaxValue - 5), ur);
        }

        [Fact]
        public void IncrementAndDecrementArePrefix()
        {
            var m = new mat2(1, 2, 3, 4);
            math.Increment(ref m, out mat2 r);
            Assert.Equal(new mat2(2, 3, 4, 5), r);
            Assert.Equal(r, m);

            var u = new umat2x3(0, 1, 2, 3, 4, 5);
            umath.Decrement(ref u, out umat2x3 ur);
            Assert.Equal(new umat2x3(uint.MaxValue, 0, 1, 2, 3, 4), ur);
            Assert.Equal(ur, u);
        }

        [Fact]
        public void BitwiseForms()
        {
            var a = new imat3x2(12, 10, -1, 0, 7, 8);
            var b = new imat3x2(10, 10, 5, 5, 1, 8);
            imath.And(ref a, ref b, out imat3x2 r);
            Assert.Equal(new imat3x2(8, 10, 5, 0, 1, 8), r);
            imath.Or(ref a, 1, out r);
            Assert.Equal(new imat3x2(13, 11, -1, 1, 7, 9), r);
            var u = new umat2x3(12, 10, 6, 0, 7, 8);
            umath.ExclusiveOr(10u, ref u, out umat2x3 ur);
            Assert.Equal(new umat2x3(6, 0, 12, 10, 13, 2), ur);
        }

        [Fact]
        public void IntDivideByZeroThrows()
        {
            var a = new imat3(1, 1, 1, 1, 1, 1, 1, 1, 1);
            var z = new imat3(1, 1, 1, 1, 0, 1, 1, 1, 1);
            Assert.Throws<DivideByZeroException>(() => imath.Divide(ref a, ref z, out imat3 _));
            Assert.Throws<DivideByZeroException>(() => imath.Modulo(ref a, 0, out imat3 _));
        }
    }
}
