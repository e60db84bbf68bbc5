/*
 * Element-wise unsigned-integer helpers for the 4x2, 4x3 and 4x4 matrix structs. They cover
 * arithmetic, bitwise logic, comparisons, increment and decrement. Each method applies one C#
 * operator to every element, either to two elements at the same position or to an element and a
 * scalar, with no loops and no mixing between positions. Matrix operands arrive by ref, so the
 * struct is not copied, and the result goes out through an out parameter; comparisons fill the
 * bool matrix of the same shape. Only Increment and Decrement write back into their ref input, and
 * umath is partial, so this file adds just this group of overloads.
 */
namespace BELSAVEX
{
    public partial class umath
    {
        /// <summary>
        /// Bitwise OR of one scalar into all eight elements of a 4x2 matrix. Bits set in s2 become
        /// set everywhere and other bits are kept; for example, an element of 10 with s2 = 6 gives
        /// 14. Each element is read before it is written, so passing the same variable as t1 and r
        /// updates it in place correctly.
        /// </summary>
        public static void Or(ref umat4x2 t1, uint s2, out umat4x2 r)
        {
            r.m00 = (t1.m00 | s2);
            r.m01 = (t1.m01 | s2);
            r.m10 = (t1.m10 | s2);
            r.m11 = (t1.m11 | s2);
            r.m20 = (t1.m20 | s2);
            r.m21 = (t1.m21 | s2);
            r.m30 = (t1.m30 | s2);
            r.m31 = (t1.m31 | s2);
        }

        /// <summary>
        /// XORs one scalar into all eight elements, flipping in every element exactly the bits that
        /// are set in s2. For example, 10 ^ 6 = 12. Applying the same s2 twice gives back the
        /// original matrix, and s2 = 0 leaves it unchanged.
        /// </summary>
        public static void ExclusiveOr(ref umat4x2 t1, uint s2, out umat4x2 r)
        {
            r.m00 = (t1.m00 ^ s2);
            r.m01 = (t1.m01 ^ s2);
            r.m10 = (t1.m10 ^ s2);
            r.m11 = (t1.m11 ^ s2);
            r.m20 = (t1.m20 ^ s2);
            r.m21 = (t1.m21 ^ s2);
            r.m30 = (t1.m30 ^ s2);
            r.m31 = (t1.m31 ^ s2);
        }

        /// <summary>
        /// Adds two 4x2 matrices element by element, m00 with m00 and so on. With uint elements and
        /// the default unchecked context, an overflowing sum wraps around modulo 2^32 instead of
        /// throwing.
        /// </summary>
        public static void Add(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
            r.m20 = t1.m20 + t2.m20;
            r.m21 = t1.m21 + t2.m21;
            r.m30 = t1.m30 + t2.m30;
            r.m31 = t1.m31 + t2.m31;
        }

        /// <summary>
        /// Subtracts t2 from t1 element by element, so the order of the operands matters. If a t2
        /// element is larger than its t1 element, the unsigned result wraps around instead of going
        /// negative; for example, 3 - 5 becomes 4294967294 with uint elements in an unchecked
        /// context.
        /// </summary>
        public static void Subtract(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
            r.m20 = t1.m20 - t2.m20;
            r.m21 = t1.m21 - t2.m21;
            r.m30 = t1.m30 - t2.m30;
            r.m31 = t1.m31 - t2.m31;
        }

        /// <summary>
        /// Multiplies matching elements (m00 by m00 and so on); this is not a row-by-column matrix
        /// product. Because of that, the two operands have the same 4x2 shape rather than the inner
        /// dimensions an algebraic product would need. Overflowing products wrap in an unchecked
        /// context.
        /// </summary>
        public static void Multiply(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
            r.m20 = t1.m20 * t2.m20;
            r.m21 = t1.m21 * t2.m21;
            r.m30 = t1.m30 * t2.m30;
            r.m31 = t1.m31 * t2.m31;
        }

        /// <summary>
        /// Divides matching elements. With integer elements the result is truncated, so 7 / 2 gives
        /// 3. A zero in t2 throws DivideByZeroException at that element, and any elements assigned
        /// before it have already been written into r's storage.
        /// </summary>
        public static void Divide(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
            r.m20 = t1.m20 / t2.m20;
            r.m21 = t1.m21 / t2.m21;
            r.m30 = t1.m30 / t2.m30;
            r.m31 = t1.m31 / t2.m31;
        }

        /// <summary>
        /// Remainder of each t1 element divided by the t2 element at the same position; for
        /// example, 7 % 3 = 1. As with Divide, a zero divisor element throws, and any earlier
        /// elements of r are already written when it does.
        /// </summary>
        public static void Modulo(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
            r.m20 = t1.m20 % t2.m20;
            r.m21 = t1.m21 % t2.m21;
            r.m30 = t1.m30 % t2.m30;
            r.m31 = t1.m31 % t2.m31;
        }

        /// <summary>
        /// Bitwise AND of matching elements, keeping only the bits set in both; for example, 10
        /// &amp; 6 = 2. An all-zero t2 clears every element of the result.
        /// </summary>
        public static void And(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 & t2.m00;
            r.m01 = t1.m01 & t2.m01;
            r.m10 = t1.m10 & t2.m10;
            r.m11 = t1.m11 & t2.m11;
            r.m20 = t1.m20 & t2.m20;
            r.m21 = t1.m21 & t2.m21;
            r.m30 = t1.m30 & t2.m30;
            r.m31 = t1.m31 & t2.m31;
        }

        /// <summary>
        /// Matrix-by-matrix overload of Or: each result element holds the bits set in either input
        /// at that position. This differs from the scalar overload above, which ORs the same value
        /// into every element.
        /// </summary>
        public static void Or(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 | t2.m00;
            r.m01 = t1.m01 | t2.m01;
            r.m10 = t1.m10 | t2.m10;
            r.m11 = t1.m11 | t2.m11;
            r.m20 = t1.m20 | t2.m20;
            r.m21 = t1.m21 | t2.m21;
            r.m30 = t1.m30 | t2.m30;
            r.m31 = t1.m31 | t2.m31;
        }

        /// <summary>
        /// XOR of matching elements. Where the two matrices hold identical values the result is 0,
        /// so XOR-ing a matrix with itself gives an all-zero matrix.
        /// </summary>
        public static void ExclusiveOr(ref umat4x2 t1, ref umat4x2 t2, out umat4x2 r)
        {
            r.m00 = t1.m00 ^ t2.m00;
            r.m01 = t1.m01 ^ t2.m01;
            r.m10 = t1.m10 ^ t2.m10;
            r.m11 = t1.m11 ^ t2.m11;
            r.m20 = t1.m20 ^ t2.m20;
            r.m21 = t1.m21 ^ t2.m21;
            r.m30 = t1.m30 ^ t2.m30;
            r.m31 = t1.m31 ^ t2.m31;
        }

        /// <summary>
        /// Fills a 4x2 bool matrix with true where the elements at the same position are equal. It
        /// does not reduce to a single bool; the caller has to combine the eight flags if it needs
        /// whole-matrix equality.
        /// </summary>
        public static void Equal(ref umat4x2 t1, ref umat4x2 t2, out bmat4x2 r)
        {
            r.m00 = (t1.m00 == t2.m00);
            r.m01 = (t1.m01 == t2.m01);
            r.m10 = (t1.m10 == t2.m10);
            r.m11 = (t1.m11 == t2.m11);
            r.m20 = (t1.m20 == t2.m20);
            r.m21 = (t1.m21 == t2.m21);
            r.m30 = (t1.m30 == t2.m30);
            r.m31 = (t1.m31 == t2.m31);
        }

        /// <summary>
        /// Sets each flag when the t1 element is strictly greater than the t2 element at the same
        /// position, so equal elements give false. With unsigned elements there is no sign, so a
        /// wrapped value such as 4294967295 compares greater than 0.
        /// </summary>
        public static void GreaterThan(ref umat4x2 t1, ref umat4x2 t2, out bmat4x2 r)
        {
            r.m00 = (t1.m00 > t2.m00);
            r.m01 = (t1.m01 > t2.m01);
            r.m10 = (t1.m10 > t2.m10);
            r.m11 = (t1.m11 > t2.m11);
            r.m20 = (t1.m20 > t2.m20);
            r.m21 = (t1.m21 > t2.m21);
            r.m30 = (t1.m30 > t2.m30);
            r.m31 = (t1.m31 > t2.m31);
        }

        /// <summary>
        /// Per-element greater-than-or-equal test. Each flag is the exact negation of the
        /// corresponding LessThan flag for the same inputs.
        /// </summary>
        public static void GreaterThanEqual(ref umat4x2 t1, ref umat4x2 t2, out bmat4x2 r)
        {
            r.m00 = (t1.m00 >= t2.m00);
            r.m01 = (t1.m01 >= t2.m01);
            r.m10 = (t1.m10 >= t2.m10);
            r.m11 = (t1.m11 >= t2.m11);
            r.m20 = (t1.m20 >= t2.m20);
            r.m21 = (t1.m21 >= t2.m21);
            r.m30 = (t1.m30 >= t2.m30);
            r.m31 = (t1.m31 >= t2.m31);
        }

        /// <summary>
        /// Per-element strict less-than test. For any position, swapping t1 and t2 gives the same
        /// flag as GreaterThan.
        /// </summary>
        public static void LessThan(ref umat4x2 t1, ref umat4x2 t2, out bmat4x2 r)
        {
            r.m00 = (t1.m00 < t2.m00);
            r.m01 = (t1.m01 < t2.m01);
            r.m10 = (t1.m10 < t2.m10);
            r.m11 = (t1.m11 < t2.m11);
            r.m20 = (t1.m20 < t2.m20);
            r.m21 = (t1.m21 < t2.m21);
            r.m30 = (t1.m30 < t2.m30);
            r.m31 = (t1.m31 < t2.m31);
        }

        /// <summary>
        /// Per-element less-than-or-equal test. Each flag is the exact negation of the
        /// corresponding GreaterThan flag for the same inputs.
        /// </summary>
        public static void LessThanEqual(ref umat4x2 t1, ref umat4x2 t2, out bmat4x2 r)
        {
            r.m00 = (t1.m00 <= t2.m00);
            r.m01 = (t1.m01 <= t2.m01);
            r.m10 = (t1.m10 <= t2.m10);
            r.m11 = (t1.m11 <= t2.m11);
            r.m20 = (t1.m20 <= t2.m20);
            r.m21 = (t1.m21 <= t2.m21);
            r.m30 = (t1.m30 <= t2.m30);
            r.m31 = (t1.m31 <= t2.m31);
        }

        /// <summary>
        /// Each flag is computed by negating the equality test, which gives the same result as !=
        /// for integers. The result is therefore always the element-wise complement of Equal on the
        /// same inputs.
        /// </summary>
        public static void NotEqual(ref umat4x2 t1, ref umat4x2 t2, out bmat4x2 r)
        {
            r.m00 = !(t1.m00 == t2.m00);
            r.m01 = !(t1.m01 == t2.m01);
            r.m10 = !(t1.m10 == t2.m10);
            r.m11 = !(t1.m11 == t2.m11);
            r.m20 = !(t1.m20 == t2.m20);
            r.m21 = !(t1.m21 == t2.m21);
            r.m30 = !(t1.m30 == t2.m30);
            r.m31 = !(t1.m31 == t2.m31);
        }

        /// <summary>
        /// Identity operation for the 4x3 matrix: copies all twelve elements unchanged into r.
        /// Because of that, r is an independent value, and later changes to t do not affect it.
        /// </summary>
        public static void UnaryPlus(ref umat4x3 t, out umat4x3 r)
        {
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m02 = t.m02;
            r.m10 = t.m10;
            r.m11 = t.m11;
            r.m12 = t.m12;
            r.m20 = t.m20;
            r.m21 = t.m21;
            r.m22 = t.m22;
            r.m30 = t.m30;
            r.m31 = t.m31;
            r.m32 = t.m32;
        }

        /// <summary>
        /// Bitwise NOT of each of the twelve uint elements; for example, ~0 = 4294967295 and ~5 =
        /// 4294967290. Applying it twice restores the original matrix.
        /// </summary>
        public static void OnesComplement(ref umat4x3 t, out umat4x3 r)
        {
            r.m00 = ~t.m00;
            r.m01 = ~t.m01;
            r.m02 = ~t.m02;
            r.m10 = ~t.m10;
            r.m11 = ~t.m11;
            r.m12 = ~t.m12;
            r.m20 = ~t.m20;
            r.m21 = ~t.m21;
            r.m22 = ~t.m22;
            r.m30 = ~t.m30;
            r.m31 = ~t.m31;
            r.m32 = ~t.m32;
        }

        /// <summary>
        /// Pre-increment semantics: adds 1 to every element of t itself and also puts the new
        /// values in r, so both end up equal. An element at uint.MaxValue wraps to 0 in an
        /// unchecked context.
        /// </summary>
        public static void Increment(ref umat4x3 t, out umat4x3 r)
        {
            // Temporary that holds each new value so that t and r receive the same number from a
            // single addition.
            uint rs;

            // Assigns the incremented value to t before copying it to r. That order makes r match
            // the updated t rather than the old value.
            t.m00 = rs = t.m00 + 1;
            r.m00 = rs;
            t.m01 = rs = t.m01 + 1;
            r.m01 = rs;
            t.m02 = rs = t.m02 + 1;
            r.m02 = rs;

            t.m10 = rs = t.m10 + 1;
            r.m10 = rs;
            t.m11 = rs = t.m11 + 1;
            r.m11 = rs;
            t.m12 = rs = t.m12 + 1;
            r.m12 = rs;

            t.m20 = rs = t.m20 + 1;
            r.m20 = rs;
            t.m21 = rs = t.m21 + 1;
            r.m21 = rs;
            t.m22 = rs = t.m22 + 1;
            r.m22 = rs;

            t.m30 = rs = t.m30 + 1;
            r.m30 = rs;
            t.m31 = rs = t.m31 + 1;
            r.m31 = rs;
            t.m32 = rs = t.m32 + 1;
            r.m32 = rs;
        }

        /// <summary>
        /// Mirror of Increment: subtracts 1 from every element of t in place and copies the new
        /// values to r. An element of 0 wraps to 4294967295 in an unchecked context rather than
        /// throwing.
        /// </summary>
        public static void Decrement(ref umat4x3 t, out umat4x3 r)
        {
            // Temporary that carries each decremented value into both t and r, so the subtraction
            // is done once per element.
            uint rs;

            t.m00 = rs = t.m00 - 1;
            r.m00 = rs;
            t.m01 = rs = t.m01 - 1;
            r.m01 = rs;
            t.m02 = rs = t.m02 - 1;
            r.m02 = rs;

            t.m10 = rs = t.m10 - 1;
            r.m10 = rs;
            t.m11 = rs = t.m11 - 1;
            r.m11 = rs;
            t.m12 = rs = t.m12 - 1;
            r.m12 = rs;

            t.m20 = rs = t.m20 - 1;
            r.m20 = rs;
            t.m21 = rs = t.m21 - 1;
            r.m21 = rs;
            t.m22 = rs = t.m22 - 1;
            r.m22 = rs;

            t.m30 = rs = t.m30 - 1;
            r.m30 = rs;
            t.m31 = rs = t.m31 - 1;
            r.m31 = rs;
            t.m32 = rs = t.m32 - 1;
            r.m32 = rs;
        }

        /// <summary>
        /// Adds the scalar s1 to each of the twelve elements. Since addition commutes, the result
        /// equals the matrix-first overload of Add below for the same values.
        /// </summary>
        public static void Add(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m02 = s1 + t2.m02;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
            r.m12 = s1 + t2.m12;
            r.m20 = s1 + t2.m20;
            r.m21 = s1 + t2.m21;
            r.m22 = s1 + t2.m22;
            r.m30 = s1 + t2.m30;
            r.m31 = s1 + t2.m31;
            r.m32 = s1 + t2.m32;
        }

        /// <summary>
        /// Scalar minus each element. The order matters here and is the reverse of the matrix-first
        /// Subtract overload below. For example, s1 = 10 and an element of 3 give 7, while an
        /// element of 12 wraps to 4294967294 because the type is unsigned.
        /// </summary>
        public static void Subtract(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m02 = s1 - t2.m02;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
            r.m12 = s1 - t2.m12;
            r.m20 = s1 - t2.m20;
            r.m21 = s1 - t2.m21;
            r.m22 = s1 - t2.m22;
            r.m30 = s1 - t2.m30;
            r.m31 = s1 - t2.m31;
            r.m32 = s1 - t2.m32;
        }

        /// <summary>
        /// Scales every element by s1, giving the same result as the matrix-first Multiply overload
        /// because multiplication commutes. An s1 of 0 gives an all-zero matrix, and large products
        /// wrap modulo 2^32 in an unchecked context.
        /// </summary>
        public static void Multiply(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m02 = s1 * t2.m02;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
            r.m12 = s1 * t2.m12;
            r.m20 = s1 * t2.m20;
            r.m21 = s1 * t2.m21;
            r.m22 = s1 * t2.m22;
            r.m30 = s1 * t2.m30;
            r.m31 = s1 * t2.m31;
            r.m32 = s1 * t2.m32;
        }

        /// <summary>
        /// Divides the one scalar by each element, so every element of t2 acts as a divisor. For
        /// example, s1 = 10 with an element of 3 gives 3. A single zero element throws
        /// DivideByZeroException, and elements written before it remain in r's storage.
        /// </summary>
        public static void Divide(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 / t2.m00;
            r.m01 = s1 / t2.m01;
            r.m02 = s1 / t2.m02;
            r.m10 = s1 / t2.m10;
            r.m11 = s1 / t2.m11;
            r.m12 = s1 / t2.m12;
            r.m20 = s1 / t2.m20;
            r.m21 = s1 / t2.m21;
            r.m22 = s1 / t2.m22;
            r.m30 = s1 / t2.m30;
            r.m31 = s1 / t2.m31;
            r.m32 = s1 / t2.m32;
        }

        /// <summary>
        /// Remainder of s1 divided by each element; for example, s1 = 10 with an element of 4 gives
        /// 2. A zero element throws in the same way as in Divide.
        /// </summary>
        public static void Modulo(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 % t2.m00;
            r.m01 = s1 % t2.m01;
            r.m02 = s1 % t2.m02;
            r.m10 = s1 % t2.m10;
            r.m11 = s1 % t2.m11;
            r.m12 = s1 % t2.m12;
            r.m20 = s1 % t2.m20;
            r.m21 = s1 % t2.m21;
            r.m22 = s1 % t2.m22;
            r.m30 = s1 % t2.m30;
            r.m31 = s1 % t2.m31;
            r.m32 = s1 % t2.m32;
        }

        /// <summary>
        /// Masks each element with s1, keeping only the bits that s1 also has. The result is the
        /// same as the matrix-first And overload because AND commutes.
        /// </summary>
        public static void And(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 & t2.m00;
            r.m01 = s1 & t2.m01;
            r.m02 = s1 & t2.m02;
            r.m10 = s1 & t2.m10;
            r.m11 = s1 & t2.m11;
            r.m12 = s1 & t2.m12;
            r.m20 = s1 & t2.m20;
            r.m21 = s1 & t2.m21;
            r.m22 = s1 & t2.m22;
            r.m30 = s1 & t2.m30;
            r.m31 = s1 & t2.m31;
            r.m32 = s1 & t2.m32;
        }

        /// <summary>
        /// ORs s1 into each element. The scalar-first and matrix-first Or overloads give the same
        /// result because OR commutes.
        /// </summary>
        public static void Or(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 | t2.m00;
            r.m01 = s1 | t2.m01;
            r.m02 = s1 | t2.m02;
            r.m10 = s1 | t2.m10;
            r.m11 = s1 | t2.m11;
            r.m12 = s1 | t2.m12;
            r.m20 = s1 | t2.m20;
            r.m21 = s1 | t2.m21;
            r.m22 = s1 | t2.m22;
            r.m30 = s1 | t2.m30;
            r.m31 = s1 | t2.m31;
            r.m32 = s1 | t2.m32;
        }

        /// <summary>
        /// XORs s1 into each element, flipping the bits that s1 has set; the result is the same as
        /// the matrix-first overload.
        /// </summary>
        public static void ExclusiveOr(uint s1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = s1 ^ t2.m00;
            r.m01 = s1 ^ t2.m01;
            r.m02 = s1 ^ t2.m02;
            r.m10 = s1 ^ t2.m10;
            r.m11 = s1 ^ t2.m11;
            r.m12 = s1 ^ t2.m12;
            r.m20 = s1 ^ t2.m20;
            r.m21 = s1 ^ t2.m21;
            r.m22 = s1 ^ t2.m22;
            r.m30 = s1 ^ t2.m30;
            r.m31 = s1 ^ t2.m31;
            r.m32 = s1 ^ t2.m32;
        }

        /// <summary>
        /// Adds s2 to each element. Any sum above uint.MaxValue wraps in an unchecked context; for
        /// example, 4294967295 + 2 gives 1.
        /// </summary>
        public static void Add(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 + s2;
            r.m01 = t1.m01 + s2;
            r.m02 = t1.m02 + s2;
            r.m10 = t1.m10 + s2;
            r.m11 = t1.m11 + s2;
            r.m12 = t1.m12 + s2;
            r.m20 = t1.m20 + s2;
            r.m21 = t1.m21 + s2;
            r.m22 = t1.m22 + s2;
            r.m30 = t1.m30 + s2;
            r.m31 = t1.m31 + s2;
            r.m32 = t1.m32 + s2;
        }

        /// <summary>
        /// Element minus scalar. For example, an element of 5 with s2 = 7 wraps to 4294967294
        /// instead of producing a negative value.
        /// </summary>
        public static void Subtract(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 - s2;
            r.m01 = t1.m01 - s2;
            r.m02 = t1.m02 - s2;
            r.m10 = t1.m10 - s2;
            r.m11 = t1.m11 - s2;
            r.m12 = t1.m12 - s2;
            r.m20 = t1.m20 - s2;
            r.m21 = t1.m21 - s2;
            r.m22 = t1.m22 - s2;
            r.m30 = t1.m30 - s2;
            r.m31 = t1.m31 - s2;
            r.m32 = t1.m32 - s2;
        }

        /// <summary>
        /// Scales every element by s2, so s2 = 1 returns an exact copy and s2 = 0 returns zeros.
        /// </summary>
        public static void Multiply(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 * s2;
            r.m01 = t1.m01 * s2;
            r.m02 = t1.m02 * s2;
            r.m10 = t1.m10 * s2;
            r.m11 = t1.m11 * s2;
            r.m12 = t1.m12 * s2;
            r.m20 = t1.m20 * s2;
            r.m21 = t1.m21 * s2;
            r.m22 = t1.m22 * s2;
            r.m30 = t1.m30 * s2;
            r.m31 = t1.m31 * s2;
            r.m32 = t1.m32 * s2;
        }

        /// <summary>
        /// Truncating division of each element by s2. For example, 9 / 4 gives 2. If s2 is 0, the
        /// very first element throws DivideByZeroException.
        /// </summary>
        public static void Divide(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 / s2;
            r.m01 = t1.m01 / s2;
            r.m02 = t1.m02 / s2;
            r.m10 = t1.m10 / s2;
            r.m11 = t1.m11 / s2;
            r.m12 = t1.m12 / s2;
            r.m20 = t1.m20 / s2;
            r.m21 = t1.m21 / s2;
            r.m22 = t1.m22 / s2;
            r.m30 = t1.m30 / s2;
            r.m31 = t1.m31 / s2;
            r.m32 = t1.m32 / s2;
        }

        /// <summary>
        /// Remainder of each element by s2. Every result element is below s2, and s2 = 0 throws on
        /// the first element.
        /// </summary>
        public static void Modulo(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 % s2;
            r.m01 = t1.m01 % s2;
            r.m02 = t1.m02 % s2;
            r.m10 = t1.m10 % s2;
            r.m11 = t1.m11 % s2;
            r.m12 = t1.m12 % s2;
            r.m20 = t1.m20 % s2;
            r.m21 = t1.m21 % s2;
            r.m22 = t1.m22 % s2;
            r.m30 = t1.m30 % s2;
            r.m31 = t1.m31 % s2;
            r.m32 = t1.m32 % s2;
        }

        /// <summary>
        /// Masks every element with the same s2. For example, s2 = 255 keeps only the low eight
        /// bits of each element.
        /// </summary>
        public static void And(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 & s2;
            r.m01 = t1.m01 & s2;
            r.m02 = t1.m02 & s2;
            r.m10 = t1.m10 & s2;
            r.m11 = t1.m11 & s2;
            r.m12 = t1.m12 & s2;
            r.m20 = t1.m20 & s2;
            r.m21 = t1.m21 & s2;
            r.m22 = t1.m22 & s2;
            r.m30 = t1.m30 & s2;
            r.m31 = t1.m31 & s2;
            r.m32 = t1.m32 & s2;
        }

        /// <summary>
        /// ORs the same s2 into every element, so bits set in s2 end up set in all twelve results.
        /// </summary>
        public static void Or(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 | s2;
            r.m01 = t1.m01 | s2;
            r.m02 = t1.m02 | s2;
            r.m10 = t1.m10 | s2;
            r.m11 = t1.m11 | s2;
            r.m12 = t1.m12 | s2;
            r.m20 = t1.m20 | s2;
            r.m21 = t1.m21 | s2;
            r.m22 = t1.m22 | s2;
            r.m30 = t1.m30 | s2;
            r.m31 = t1.m31 | s2;
            r.m32 = t1.m32 | s2;
        }

        /// <summary>
        /// Flips the bits set in s2 in every element. Running it again with the same s2 restores
        /// the input.
        /// </summary>
        public static void ExclusiveOr(ref umat4x3 t1, uint s2, out umat4x3 r)
        {
            r.m00 = t1.m00 ^ s2;
            r.m01 = t1.m01 ^ s2;
            r.m02 = t1.m02 ^ s2;
            r.m10 = t1.m10 ^ s2;
            r.m11 = t1.m11 ^ s2;
            r.m12 = t1.m12 ^ s2;
            r.m20 = t1.m20 ^ s2;
            r.m21 = t1.m21 ^ s2;
            r.m22 = t1.m22 ^ s2;
            r.m30 = t1.m30 ^ s2;
            r.m31 = t1.m31 ^ s2;
            r.m32 = t1.m32 ^ s2;
        }

        /// <summary>
        /// Element-wise sum of two 4x3 matrices, with unsigned wraparound on overflow in an
        /// unchecked context. Each position is read before it is written, so using the same
        /// variable for t1 and r is correct.
        /// </summary>
        public static void Add(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m02 = t1.m02 + t2.m02;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
            r.m12 = t1.m12 + t2.m12;
            r.m20 = t1.m20 + t2.m20;
            r.m21 = t1.m21 + t2.m21;
            r.m22 = t1.m22 + t2.m22;
            r.m30 = t1.m30 + t2.m30;
            r.m31 = t1.m31 + t2.m31;
            r.m32 = t1.m32 + t2.m32;
        }

        /// <summary>
        /// Element-wise difference t1 minus t2. An element that would go below zero wraps to a
        /// large unsigned value instead.
        /// </summary>
        public static void Subtract(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m02 = t1.m02 - t2.m02;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
            r.m12 = t1.m12 - t2.m12;
            r.m20 = t1.m20 - t2.m20;
            r.m21 = t1.m21 - t2.m21;
            r.m22 = t1.m22 - t2.m22;
            r.m30 = t1.m30 - t2.m30;
            r.m31 = t1.m31 - t2.m31;
            r.m32 = t1.m32 - t2.m32;
        }

        /// <summary>
        /// Multiplies matching elements (a Hadamard product), not a linear-algebra product. For
        /// that reason the two operands share the 4x3 shape and the result keeps it.
        /// </summary>
        public static void Multiply(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m02 = t1.m02 * t2.m02;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
            r.m12 = t1.m12 * t2.m12;
            r.m20 = t1.m20 * t2.m20;
            r.m21 = t1.m21 * t2.m21;
            r.m22 = t1.m22 * t2.m22;
            r.m30 = t1.m30 * t2.m30;
            r.m31 = t1.m31 * t2.m31;
            r.m32 = t1.m32 * t2.m32;
        }

        /// <summary>
        /// Truncating division of matching elements. A zero anywhere in t2 throws, and the elements
        /// before it in this order have already been assigned to r.
        /// </summary>
        public static void Divide(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m02 = t1.m02 / t2.m02;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
            r.m12 = t1.m12 / t2.m12;
            r.m20 = t1.m20 / t2.m20;
            r.m21 = t1.m21 / t2.m21;
            r.m22 = t1.m22 / t2.m22;
            r.m30 = t1.m30 / t2.m30;
            r.m31 = t1.m31 / t2.m31;
            r.m32 = t1.m32 / t2.m32;
        }

        /// <summary>
        /// Remainder of matching elements. Each result element is smaller than its divisor, and a
        /// zero divisor throws as in Divide.
        /// </summary>
        public static void Modulo(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m02 = t1.m02 % t2.m02;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
            r.m12 = t1.m12 % t2.m12;
            r.m20 = t1.m20 % t2.m20;
            r.m21 = t1.m21 % t2.m21;
            r.m22 = t1.m22 % t2.m22;
            r.m30 = t1.m30 % t2.m30;
            r.m31 = t1.m31 % t2.m31;
            r.m32 = t1.m32 % t2.m32;
        }

        /// <summary>
        /// Keeps, at each position, only the bits present in both matrices.
        /// </summary>
        public static void And(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 & t2.m00;
            r.m01 = t1.m01 & t2.m01;
            r.m02 = t1.m02 & t2.m02;
            r.m10 = t1.m10 & t2.m10;
            r.m11 = t1.m11 & t2.m11;
            r.m12 = t1.m12 & t2.m12;
            r.m20 = t1.m20 & t2.m20;
            r.m21 = t1.m21 & t2.m21;
            r.m22 = t1.m22 & t2.m22;
            r.m30 = t1.m30 & t2.m30;
            r.m31 = t1.m31 & t2.m31;
            r.m32 = t1.m32 & t2.m32;
        }

        /// <summary>
        /// Combines, at each position, the bits present in either matrix.
        /// </summary>
        public static void Or(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 | t2.m00;
            r.m01 = t1.m01 | t2.m01;
            r.m02 = t1.m02 | t2.m02;
            r.m10 = t1.m10 | t2.m10;
            r.m11 = t1.m11 | t2.m11;
            r.m12 = t1.m12 | t2.m12;
            r.m20 = t1.m20 | t2.m20;
            r.m21 = t1.m21 | t2.m21;
            r.m22 = t1.m22 | t2.m22;
            r.m30 = t1.m30 | t2.m30;
            r.m31 = t1.m31 | t2.m31;
            r.m32 = t1.m32 | t2.m32;
        }

        /// <summary>
        /// Sets, at each position, the bits that differ between the two matrices. A result element
        /// of 0 means the two elements were equal.
        /// </summary>
        public static void ExclusiveOr(ref umat4x3 t1, ref umat4x3 t2, out umat4x3 r)
        {
            r.m00 = t1.m00 ^ t2.m00;
            r.m01 = t1.m01 ^ t2.m01;
            r.m02 = t1.m02 ^ t2.m02;
            r.m10 = t1.m10 ^ t2.m10;
            r.m11 = t1.m11 ^ t2.m11;
            r.m12 = t1.m12 ^ t2.m12;
            r.m20 = t1.m20 ^ t2.m20;
            r.m21 = t1.m21 ^ t2.m21;
            r.m22 = t1.m22 ^ t2.m22;
            r.m30 = t1.m30 ^ t2.m30;
            r.m31 = t1.m31 ^ t2.m31;
            r.m32 = t1.m32 ^ t2.m32;
        }

        /// <summary>
        /// Twelve independent equality flags for the 4x3 matrix, one per position; whole-matrix
        /// equality needs all of them to be true.
        /// </summary>
        public static void Equal(ref umat4x3 t1, ref umat4x3 t2, out bmat4x3 r)
        {
            r.m00 = (t1.m00 == t2.m00);
            r.m01 = (t1.m01 == t2.m01);
            r.m02 = (t1.m02 == t2.m02);
            r.m10 = (t1.m10 == t2.m10);
            r.m11 = (t1.m11 == t2.m11);
            r.m12 = (t1.m12 == t2.m12);
            r.m20 = (t1.m20 == t2.m20);
            r.m21 = (t1.m21 == t2.m21);
            r.m22 = (t1.m22 == t2.m22);
            r.m30 = (t1.m30 == t2.m30);
            r.m31 = (t1.m31 == t2.m31);
            r.m32 = (t1.m32 == t2.m32);
        }

        /// <summary>
        /// Unsigned strict greater-than at each position. Equal values give false, and values that
        /// have wrapped compare by their large unsigned size.
        /// </summary>
        public static void GreaterThan(ref umat4x3 t1, ref umat4x3 t2, out bmat4x3 r)
        {
            r.m00 = (t1.m00 > t2.m00);
            r.m01 = (t1.m01 > t2.m01);
            r.m02 = (t1.m02 > t2.m02);
            r.m10 = (t1.m10 > t2.m10);
            r.m11 = (t1.m11 > t2.m11);
            r.m12 = (t1.m12 > t2.m12);
            r.m20 = (t1.m20 > t2.m20);
            r.m21 = (t1.m21 > t2.m21);
            r.m22 = (t1.m22 > t2.m22);
            r.m30 = (t1.m30 > t2.m30);
            r.m31 = (t1.m31 > t2.m31);
            r.m32 = (t1.m32 > t2.m32);
        }

        /// <summary>
        /// Per-position greater-than-or-equal test, the negation of LessThan at every position.
        /// </summary>
        public static void GreaterThanEqual(ref umat4x3 t1, ref umat4x3 t2, out bmat4x3 r)
        {
            r.m00 = (t1.m00 >= t2.m00);
            r.m01 = (t1.m01 >= t2.m01);
            r.m02 = (t1.m02 >= t2.m02);
            r.m10 = (t1.m10 >= t2.m10);
            r.m11 = (t1.m11 >= t2.m11);
            r.m12 = (t1.m12 >= t2.m12);
            r.m20 = (t1.m20 >= t2.m20);
            r.m21 = (t1.m21 >= t2.m21);
            r.m22 = (t1.m22 >= t2.m22);
            r.m30 = (t1.m30 >= t2.m30);
            r.m31 = (t1.m31 >= t2.m31);
            r.m32 = (t1.m32 >= t2.m32);
        }

        /// <summary>
        /// Per-position strict less-than test. Swapping the operands gives the same flags as
        /// GreaterThan.
        /// </summary>
        public static void LessThan(ref umat4x3 t1, ref umat4x3 t2, out bmat4x3 r)
        {
            r.m00 = (t1.m00 < t2.m00);
            r.m01 = (t1.m01 < t2.m01);
            r.m02 = (t1.m02 < t2.m02);
            r.m10 = (t1.m10 < t2.m10);
            r.m11 = (t1.m11 < t2.m11);
            r.m12 = (t1.m12 < t2.m12);
            r.m20 = (t1.m20 < t2.m20);
            r.m21 = (t1.m21 < t2.m21);
            r.m22 = (t1.m22 < t2.m22);
            r.m30 = (t1.m30 < t2.m30);
            r.m31 = (t1.m31 < t2.m31);
            r.m32 = (t1.m32 < t2.m32);
        }

        /// <summary>
        /// Per-position less-than-or-equal test, the negation of GreaterThan at every position.
        /// </summary>
        public static void LessThanEqual(ref umat4x3 t1, ref umat4x3 t2, out bmat4x3 r)
        {
            r.m00 = (t1.m00 <= t2.m00);
            r.m01 = (t1.m01 <= t2.m01);
            r.m02 = (t1.m02 <= t2.m02);
            r.m10 = (t1.m10 <= t2.m10);
            r.m11 = (t1.m11 <= t2.m11);
            r.m12 = (t1.m12 <= t2.m12);
            r.m20 = (t1.m20 <= t2.m20);
            r.m21 = (t1.m21 <= t2.m21);
            r.m22 = (t1.m22 <= t2.m22);
            r.m30 = (t1.m30 <= t2.m30);
            r.m31 = (t1.m31 <= t2.m31);
            r.m32 = (t1.m32 <= t2.m32);
        }

        /// <summary>
        /// Negated equality at every position, always the exact complement of Equal for the same
        /// inputs.
        /// </summary>
        public static void NotEqual(ref umat4x3 t1, ref umat4x3 t2, out bmat4x3 r)
        {
            r.m00 = !(t1.m00 == t2.m00);
            r.m01 = !(t1.m01 == t2.m01);
            r.m02 = !(t1.m02 == t2.m02);
            r.m10 = !(t1.m10 == t2.m10);
            r.m11 = !(t1.m11 == t2.m11);
            r.m12 = !(t1.m12 == t2.m12);
            r.m20 = !(t1.m20 == t2.m20);
            r.m21 = !(t1.m21 == t2.m21);
            r.m22 = !(t1.m22 == t2.m22);
            r.m30 = !(t1.m30 == t2.m30);
            r.m31 = !(t1.m31 == t2.m31);
            r.m32 = !(t1.m32 == t2.m32);
        }

        /// <summary>
        /// Identity copy for the 4x4 matrix: all sixteen elements, m00 through m33, are copied
        /// unchanged into r, so r is an independent value equal to t.
        /// </summary>
        public static void UnaryPlus(ref umat4 t, out umat4 r)
        {
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m02 = t.m02;
            r.m03 = t.m03;
            r.m10 = t.m10;
            r.m11 = t.m11;
            r.m12 = t.m12;
            r.m13 = t.m13;
            r.m20 = t.m20;
            r.m21 = t.m21;
            r.m22 = t.m22;
            r.m23 = t.m23;
            r.m30 = t.m30;
            r.m31 = t.m31;
            r.m32 = t.m32;
            r.m33 = t.m33;
        }
    }
}
