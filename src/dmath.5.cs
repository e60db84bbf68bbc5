/*
 * Elementwise arithmetic, sign, step and comparison helpers for double-valued matrix structs of
 * shapes 3x4, 4x2 and 4x3, each written out field by field with no loops. Every method takes its
 * operands by ref or by value and writes its answer into an out struct: another double matrix for
 * arithmetic, or a boolean matrix of the same shape for comparisons. Each result entry depends
 * only on the input entries with the same index, so no statement relies on another and no call
 * order is required. No state is shared; only Increment and Decrement write back into their ref
 * argument. Division and modulo follow IEEE double rules and never throw.
 */
using System.Linq;

namespace BELSAVEX
{
    public partial class dmath
    {
        /// <summary>Performs elementwise division of two dmat3x4.</summary>
        public static void Divide(ref dmat3x4 t1, ref dmat3x4 t2, out dmat3x4 r)
        {
            // Each of the twelve entries is divided by the matching entry of t2 under IEEE double
            // rules, so a zero divisor throws nothing: 1/0 gives +Infinity, -1/0 gives -Infinity
            // and 0/0 gives NaN, and that value lands in r. C# requires every field of an out
            // struct to be assigned before return, so a field added to dmat3x4 would need its own
            // line here and in every method below.
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m02 = t1.m02 / t2.m02;
            r.m03 = t1.m03 / t2.m03;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
            r.m12 = t1.m12 / t2.m12;
            r.m13 = t1.m13 / t2.m13;
            r.m20 = t1.m20 / t2.m20;
            r.m21 = t1.m21 / t2.m21;
            r.m22 = t1.m22 / t2.m22;
            r.m23 = t1.m23 / t2.m23;
        }

        /// <summary>Performs elementwise modulo (%) of two dmat3x4.</summary>
        public static void Modulo(ref dmat3x4 t1, ref dmat3x4 t2, out dmat3x4 r)
        {
            // C# % on doubles truncates toward zero and keeps the sign of the dividend: -7 % 3
            // gives -1, 7 % -3 gives 1, and 5.5 % 2 gives 1.5. A zero entry in t2 yields NaN for
            // that entry instead of an exception, and so does an infinite entry in t1.
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m02 = t1.m02 % t2.m02;
            r.m03 = t1.m03 % t2.m03;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
            r.m12 = t1.m12 % t2.m12;
            r.m13 = t1.m13 % t2.m13;
            r.m20 = t1.m20 % t2.m20;
            r.m21 = t1.m21 % t2.m21;
            r.m22 = t1.m22 % t2.m22;
            r.m23 = t1.m23 % t2.m23;
        }

        #region Relational

        /// <summary>Performs elementwise relational == on two dmat3x4. The resulting boolean matrix is stored in r.</summary>
        public static void Equal(ref dmat3x4 t1, ref dmat3x4 t2, out bmat3x4 r)
        {
            // Comparison is exact double equality with no tolerance. NaN compares unequal to
            // everything, itself included, so an entry holding NaN in both inputs still yields
            // false, while 0.0 and -0.0 compare equal and yield true.
            r.m00 = t1.m00 == t2.m00;
            r.m01 = t1.m01 == t2.m01;
            r.m02 = t1.m02 == t2.m02;
            r.m03 = t1.m03 == t2.m03;
            r.m10 = t1.m10 == t2.m10;
            r.m11 = t1.m11 == t2.m11;
            r.m12 = t1.m12 == t2.m12;
            r.m13 = t1.m13 == t2.m13;
            r.m20 = t1.m20 == t2.m20;
            r.m21 = t1.m21 == t2.m21;
            r.m22 = t1.m22 == t2.m22;
            r.m23 = t1.m23 == t2.m23;
        }

        /// <summary>Performs elementwise relational > on two dmat3x4. The resulting boolean matrix is stored in r.</summary>
        public static void GreaterThan(ref dmat3x4 t1, ref dmat3x4 t2, out bmat3x4 r)
        {
            // Any ordering comparison involving NaN is false, so an entry where either side is NaN
            // gives false here and also in LessThanEqual; the result is therefore not always the
            // negation of LessThanEqual.
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m02 = t1.m02 > t2.m02;
            r.m03 = t1.m03 > t2.m03;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
            r.m12 = t1.m12 > t2.m12;
            r.m13 = t1.m13 > t2.m13;
            r.m20 = t1.m20 > t2.m20;
            r.m21 = t1.m21 > t2.m21;
            r.m22 = t1.m22 > t2.m22;
            r.m23 = t1.m23 > t2.m23;
        }

        /// <summary>Performs elementwise relational >= on two dmat3x4. The resulting boolean matrix is stored in r.</summary>
        public static void GreaterThanEqual(ref dmat3x4 t1, ref dmat3x4 t2, out bmat3x4 r)
        {
            // >= is not the same as the negation of < when NaN is present: with t1.m00 = NaN and
            // t2.m00 = 1 this gives false and LessThan also gives false. Infinities compare
            // normally, so +Infinity >= +Infinity is true.
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m02 = t1.m02 >= t2.m02;
            r.m03 = t1.m03 >= t2.m03;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
            r.m12 = t1.m12 >= t2.m12;
            r.m13 = t1.m13 >= t2.m13;
            r.m20 = t1.m20 >= t2.m20;
            r.m21 = t1.m21 >= t2.m21;
            r.m22 = t1.m22 >= t2.m22;
            r.m23 = t1.m23 >= t2.m23;
        }

        /// <summary>Performs elementwise relational &lt; on two dmat3x4. The resulting boolean matrix is stored in r.</summary>
        public static void LessThan(ref dmat3x4 t1, ref dmat3x4 t2, out bmat3x4 r)
        {
            // The bmat3x4 result has one bool per entry under the same field names as the inputs,
            // so r.m12 answers only t1.m12 < t2.m12; no entry looks at its neighbours, which is
            // why the twelve statements can be reordered freely.
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m02 = t1.m02 < t2.m02;
            r.m03 = t1.m03 < t2.m03;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
            r.m12 = t1.m12 < t2.m12;
            r.m13 = t1.m13 < t2.m13;
            r.m20 = t1.m20 < t2.m20;
            r.m21 = t1.m21 < t2.m21;
            r.m22 = t1.m22 < t2.m22;
            r.m23 = t1.m23 < t2.m23;
        }

        /// <summary>Performs elementwise relational &lt;= on two dmat3x4. The resulting boolean matrix is stored in r.</summary>
        public static void LessThanEqual(ref dmat3x4 t1, ref dmat3x4 t2, out bmat3x4 r)
        {
            // Signed zeros compare equal, so -0.0 <= 0.0 and 0.0 <= -0.0 are both true; a NaN on
            // either side gives false.
            r.m00 = t1.m00 <= t2.m00;
            r.m01 = t1.m01 <= t2.m01;
            r.m02 = t1.m02 <= t2.m02;
            r.m03 = t1.m03 <= t2.m03;
            r.m10 = t1.m10 <= t2.m10;
            r.m11 = t1.m11 <= t2.m11;
            r.m12 = t1.m12 <= t2.m12;
            r.m13 = t1.m13 <= t2.m13;
            r.m20 = t1.m20 <= t2.m20;
            r.m21 = t1.m21 <= t2.m21;
            r.m22 = t1.m22 <= t2.m22;
            r.m23 = t1.m23 <= t2.m23;
        }

        /// <summary>Performs elementwise relational != on two dmat3x4. The resulting boolean matrix is stored in r.</summary>
        public static void NotEqual(ref dmat3x4 t1, ref dmat3x4 t2, out bmat3x4 r)
        {
            // Written as the negation of ==, which for doubles matches != exactly: an entry with
            // NaN on either side comes out true, so Equal and NotEqual give opposite results for
            // every entry.
            r.m00 = !(t1.m00 == t2.m00);
            r.m01 = !(t1.m01 == t2.m01);
            r.m02 = !(t1.m02 == t2.m02);
            r.m03 = !(t1.m03 == t2.m03);
            r.m10 = !(t1.m10 == t2.m10);
            r.m11 = !(t1.m11 == t2.m11);
            r.m12 = !(t1.m12 == t2.m12);
            r.m13 = !(t1.m13 == t2.m13);
            r.m20 = !(t1.m20 == t2.m20);
            r.m21 = !(t1.m21 == t2.m21);
            r.m22 = !(t1.m22 == t2.m22);
            r.m23 = !(t1.m23 == t2.m23);
        }

        #endregion

        /// <summary>Performs elementwise unary +.</summary>
        public static void UnaryPlus(ref dmat4x2 t, out dmat4x2 r)
        {
            // dmat4x2 has eight entries, first index 0 to 3 and second 0 to 1. Each is copied into
            // r unchanged, keeping -0.0 and NaN as they are; t is only read, even though it is
            // passed by ref.
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m10 = t.m10;
            r.m11 = t.m11;
            r.m20 = t.m20;
            r.m21 = t.m21;
            r.m30 = t.m30;
            r.m31 = t.m31;
        }

        /// <summary>Performs elementwise unary -.</summary>
        public static void Negate(ref dmat4x2 t, out dmat4x2 r)
        {
            // Flipping the sign of 0.0 gives -0.0, which compares equal to 0.0 but behaves
            // differently later, for example 1 / x gives +Infinity versus -Infinity. NaN stays NaN
            // and infinities swap sign.
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
            r.m20 = -t.m20;
            r.m21 = -t.m21;
            r.m30 = -t.m30;
            r.m31 = -t.m31;
        }

        /// <summary>Performs elementwise unary ++.</summary>
        public static void Increment(ref dmat4x2 t, out dmat4x2 r)
        {
            // Unlike the arithmetic methods, this writes back through the ref parameter: each
            // entry of t rises by one and the same new value goes into r, so after the call t and
            // r hold equal matrices, like prefix ++. The local a carries that value so both
            // receive one computed result per entry. Above 2^53 (9007199254740992) adding 1 rounds
            // back to the same double, so such an entry does not change.
            double a;
            t.m00 = (a = t.m00 + 1); r.m00 = a;
            t.m01 = (a = t.m01 + 1); r.m01 = a;
            t.m10 = (a = t.m10 + 1); r.m10 = a;
            t.m11 = (a = t.m11 + 1); r.m11 = a;
            t.m20 = (a = t.m20 + 1); r.m20 = a;
            t.m21 = (a = t.m21 + 1); r.m21 = a;
            t.m30 = (a = t.m30 + 1); r.m30 = a;
            t.m31 = (a = t.m31 + 1); r.m31 = a;
        }

        /// <summary>Performs elementwise unary --.</summary>
        public static void Decrement(ref dmat4x2 t, out dmat4x2 r)
        {
            // Mirrors Increment: each entry of t is lowered by one in place and r receives the
            // lowered value, so an entry of 0.5 becomes -0.5 in both. Because t is modified, the
            // caller's matrix changes even if r is ignored.
            double a;
            t.m00 = (a = t.m00 - 1); r.m00 = a;
            t.m01 = (a = t.m01 - 1); r.m01 = a;
            t.m10 = (a = t.m10 - 1); r.m10 = a;
            t.m11 = (a = t.m11 - 1); r.m11 = a;
            t.m20 = (a = t.m20 - 1); r.m20 = a;
            t.m21 = (a = t.m21 - 1); r.m21 = a;
            t.m30 = (a = t.m30 - 1); r.m30 = a;
            t.m31 = (a = t.m31 - 1); r.m31 = a;
        }

        #region Binary Scalar-Vector

        /// <summary>Performs elementwise addition (+) of a double with a dmat4x2.</summary>
        public static void Add(double s1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // The scalar is added to each of the eight entries, so s1 = 2 turns an entry of 3 into
            // 5, and s1 = NaN makes every entry NaN. Double addition is commutative, so this gives
            // the same r as the matrix-first Add.
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
            r.m20 = s1 + t2.m20;
            r.m21 = s1 + t2.m21;
            r.m30 = s1 + t2.m30;
            r.m31 = s1 + t2.m31;
        }

        /// <summary>Performs elementwise subtraction (-) of a dmat4x2 from a double.</summary>
        public static void Subtract(double s1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // The scalar is the left operand, so each result is s1 minus the entry: s1 = 10 with
            // an entry of 3 gives 7, while the matrix-first Subtract with the same values gives
            // -7. With s1 = 0 the result matches Negate except that a 0.0 entry gives 0.0 - 0.0 =
            // 0.0 rather than -0.0.
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
            r.m20 = s1 - t2.m20;
            r.m21 = s1 - t2.m21;
            r.m30 = s1 - t2.m30;
            r.m31 = s1 - t2.m31;
        }

        /// <summary>Performs elementwise multiplication (*) of a double with a dmat4x2.</summary>
        public static void Multiply(double s1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // Every entry is scaled by s1; with s1 = 0 the zeros take their sign from the entry (0
            // * -3 is -0.0), and an infinite entry times 0 gives NaN.
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
            r.m20 = s1 * t2.m20;
            r.m21 = s1 * t2.m21;
            r.m30 = s1 * t2.m30;
            r.m31 = s1 * t2.m31;
        }

        /// <summary>Performs elementwise division (/) of a double by a dmat4x2.</summary>
        public static void Divide(double s1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // Each result is s1 divided by the entry, not the entry by s1: s1 = 1 yields the
            // entrywise reciprocal, so an entry of 4 gives 0.25, an entry of 0.0 gives +Infinity
            // and -0.0 gives -Infinity.
            r.m00 = s1 / t2.m00;
            r.m01 = s1 / t2.m01;
            r.m10 = s1 / t2.m10;
            r.m11 = s1 / t2.m11;
            r.m20 = s1 / t2.m20;
            r.m21 = s1 / t2.m21;
            r.m30 = s1 / t2.m30;
            r.m31 = s1 / t2.m31;
        }

        /// <summary>Performs elementwise modulo (%) of a double by a dmat4x2.</summary>
        public static void Modulo(double s1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // s1 is the dividend for every entry and fixes the sign of each result: s1 = 7 with
            // entries 2, 3 and -4 gives 1, 1 and 3. A zero entry gives NaN.
            r.m00 = s1 % t2.m00;
            r.m01 = s1 % t2.m01;
            r.m10 = s1 % t2.m10;
            r.m11 = s1 % t2.m11;
            r.m20 = s1 % t2.m20;
            r.m21 = s1 % t2.m21;
            r.m30 = s1 % t2.m30;
            r.m31 = s1 % t2.m31;
        }
        #endregion

        #region Binary Vector-Scalar

        /// <summary>Performs elementwise addition (+) of a dmat4x2 with a double.</summary>
        public static void Add(ref dmat4x2 t1, double s2, out dmat4x2 r)
        {
            // The same s2 is added to all eight entries; the matrix is the left operand here,
            // which only changes results for the non-commutative Subtract, Divide and Modulo that
            // follow.
            r.m00 = t1.m00 + s2;
            r.m01 = t1.m01 + s2;
            r.m10 = t1.m10 + s2;
            r.m11 = t1.m11 + s2;
            r.m20 = t1.m20 + s2;
            r.m21 = t1.m21 + s2;
            r.m30 = t1.m30 + s2;
            r.m31 = t1.m31 + s2;
        }

        /// <summary>Performs elementwise subtraction (-) of a double from a dmat4x2.</summary>
        public static void Subtract(ref dmat4x2 t1, double s2, out dmat4x2 r)
        {
            // Each result is the entry minus s2, so an entry of 3 with s2 = 10 gives -7; the
            // scalar-first overload reverses the operands.
            r.m00 = t1.m00 - s2;
            r.m01 = t1.m01 - s2;
            r.m10 = t1.m10 - s2;
            r.m11 = t1.m11 - s2;
            r.m20 = t1.m20 - s2;
            r.m21 = t1.m21 - s2;
            r.m30 = t1.m30 - s2;
            r.m31 = t1.m31 - s2;
        }

        /// <summary>Performs elementwise multiplication (*) of a dmat4x2 with a double.</summary>
        public static void Multiply(ref dmat4x2 t1, double s2, out dmat4x2 r)
        {
            // Scaling by s2 = -1 gives the same values as Negate, including turning 0.0 into -0.0,
            // since 0.0 * -1 is -0.0.
            r.m00 = t1.m00 * s2;
            r.m01 = t1.m01 * s2;
            r.m10 = t1.m10 * s2;
            r.m11 = t1.m11 * s2;
            r.m20 = t1.m20 * s2;
            r.m21 = t1.m21 * s2;
            r.m30 = t1.m30 * s2;
            r.m31 = t1.m31 * s2;
        }

        /// <summary>Performs elementwise division (/) of a dmat4x2 by a double.</summary>
        public static void Divide(ref dmat4x2 t1, double s2, out dmat4x2 r)
        {
            // One divisor is shared by all entries, so s2 = 0 turns every positive entry into
            // +Infinity, every negative one into -Infinity and every zero into NaN in a single
            // call.
            r.m00 = t1.m00 / s2;
            r.m01 = t1.m01 / s2;
            r.m10 = t1.m10 / s2;
            r.m11 = t1.m11 / s2;
            r.m20 = t1.m20 / s2;
            r.m21 = t1.m21 / s2;
            r.m30 = t1.m30 / s2;
            r.m31 = t1.m31 / s2;
        }

        /// <summary>Performs elementwise modulo (%) of a dmat4x2 by a double.</summary>
        public static void Modulo(ref dmat4x2 t1, double s2, out dmat4x2 r)
        {
            // Each entry keeps its own sign in the result: entries 7 and -7 with s2 = 3 give 1 and
            // -1, so this is not a wrap into the range 0 to s2. s2 = 0 makes every entry NaN.
            r.m00 = t1.m00 % s2;
            r.m01 = t1.m01 % s2;
            r.m10 = t1.m10 % s2;
            r.m11 = t1.m11 % s2;
            r.m20 = t1.m20 % s2;
            r.m21 = t1.m21 % s2;
            r.m30 = t1.m30 % s2;
            r.m31 = t1.m31 % s2;
        }
        #endregion

        #region Binary Vector-Vector

        /// <summary>Performs elementwise addition (+) of two dmat4x2.</summary>
        public static void Add(ref dmat4x2 t1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // Entries are paired by name, m00 with m00 and so on, and summed; each statement reads
            // and writes only one index, so the order of the eight lines does not matter. Opposite
            // infinities in a pair give NaN.
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
            r.m20 = t1.m20 + t2.m20;
            r.m21 = t1.m21 + t2.m21;
            r.m30 = t1.m30 + t2.m30;
            r.m31 = t1.m31 + t2.m31;
        }

        /// <summary>Performs elementwise subtraction (-) of two dmat4x2.</summary>
        public static void Subtract(ref dmat4x2 t1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // Each result is t1's entry minus t2's; equal finite entries give 0.0, but two equal
            // infinities give NaN.
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
            r.m20 = t1.m20 - t2.m20;
            r.m21 = t1.m21 - t2.m21;
            r.m30 = t1.m30 - t2.m30;
            r.m31 = t1.m31 - t2.m31;
        }

        /// <summary>Performs elementwise multiplication (*) of two dmat4x2.</summary>
        public static void Multiply(ref dmat4x2 t1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // This is an entrywise product, each entry times its namesake, not a row-by-column
            // matrix product: entries 2 and 3 at m10 give 6 at r.m10 regardless of the other
            // entries.
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
            r.m20 = t1.m20 * t2.m20;
            r.m21 = t1.m21 * t2.m21;
            r.m30 = t1.m30 * t2.m30;
            r.m31 = t1.m31 * t2.m31;
        }

        /// <summary>Performs elementwise division (/) of two dmat4x2.</summary>
        public static void Divide(ref dmat4x2 t1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // Each pair is divided on its own, so one zero in t2 affects only that entry: t1.m21 =
            // 6 over t2.m21 = 0 gives +Infinity at r.m21 while the others stay finite.
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
            r.m20 = t1.m20 / t2.m20;
            r.m21 = t1.m21 / t2.m21;
            r.m30 = t1.m30 / t2.m30;
            r.m31 = t1.m31 / t2.m31;
        }

        /// <summary>Performs elementwise modulo (%) of two dmat4x2.</summary>
        public static void Modulo(ref dmat4x2 t1, ref dmat4x2 t2, out dmat4x2 r)
        {
            // Per-entry remainder with the sign of t1's entry; a finite t1 entry over an infinite
            // t2 entry comes back unchanged, so 5 % Infinity is 5.
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
            r.m20 = t1.m20 % t2.m20;
            r.m21 = t1.m21 % t2.m21;
            r.m30 = t1.m30 % t2.m30;
            r.m31 = t1.m31 % t2.m31;
        }
        #endregion

        #region Relational

        /// <summary>Performs elementwise relational == on two dmat4x2. The resulting boolean matrix is stored in r.</summary>
        public static void Equal(ref dmat4x2 t1, ref dmat4x2 t2, out bmat4x2 r)
        {
            // Produces eight independent bools in a bmat4x2 rather than one answer, so
            // whole-matrix equality needs the entries combined by the caller. Comparison is exact,
            // and NaN is never equal.
            r.m00 = t1.m00 == t2.m00;
            r.m01 = t1.m01 == t2.m01;
            r.m10 = t1.m10 == t2.m10;
            r.m11 = t1.m11 == t2.m11;
            r.m20 = t1.m20 == t2.m20;
            r.m21 = t1.m21 == t2.m21;
            r.m30 = t1.m30 == t2.m30;
            r.m31 = t1.m31 == t2.m31;
        }

        /// <summary>Performs elementwise relational > on two dmat4x2. The resulting boolean matrix is stored in r.</summary>
        public static void GreaterThan(ref dmat4x2 t1, ref dmat4x2 t2, out bmat4x2 r)
        {
            // Swapping the arguments gives the LessThan result: GreaterThan(a, b) and LessThan(b,
            // a) agree entry by entry, NaN included, since both are false there.
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
            r.m20 = t1.m20 > t2.m20;
            r.m21 = t1.m21 > t2.m21;
            r.m30 = t1.m30 > t2.m30;
            r.m31 = t1.m31 > t2.m31;
        }

        /// <summary>Performs elementwise relational >= on two dmat4x2. The resulting boolean matrix is stored in r.</summary>
        public static void GreaterThanEqual(ref dmat4x2 t1, ref dmat4x2 t2, out bmat4x2 r)
        {
            // True where t1's entry is greater than or equal to t2's, with -0.0 >= 0.0 true; false
            // wherever either side is NaN.
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
            r.m20 = t1.m20 >= t2.m20;
            r.m21 = t1.m21 >= t2.m21;
            r.m30 = t1.m30 >= t2.m30;
            r.m31 = t1.m31 >= t2.m31;
        }

        /// <summary>Performs elementwise relational &lt; on two dmat4x2. The resulting boolean matrix is stored in r.</summary>
        public static void LessThan(ref dmat4x2 t1, ref dmat4x2 t2, out bmat4x2 r)
        {
            // With entries 1 and 2 at m30, r.m30 is true and GreaterThan would give false; where
            // the entries are equal both give false.
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
            r.m20 = t1.m20 < t2.m20;
            r.m21 = t1.m21 < t2.m21;
            r.m30 = t1.m30 < t2.m30;
            r.m31 = t1.m31 < t2.m31;
        }

        /// <summary>Performs elementwise relational &lt;= on two dmat4x2. The resulting boolean matrix is stored in r.</summary>
        public static void LessThanEqual(ref dmat4x2 t1, ref dmat4x2 t2, out bmat4x2 r)
        {
            // Not the negation of GreaterThan when NaN appears, because both return false for that
            // entry.
            r.m00 = t1.m00 <= t2.m00;
            r.m01 = t1.m01 <= t2.m01;
            r.m10 = t1.m10 <= t2.m10;
            r.m11 = t1.m11 <= t2.m11;
            r.m20 = t1.m20 <= t2.m20;
            r.m21 = t1.m21 <= t2.m21;
            r.m30 = t1.m30 <= t2.m30;
            r.m31 = t1.m31 <= t2.m31;
        }

        /// <summary>Performs elementwise relational != on two dmat4x2. The resulting boolean matrix is stored in r.</summary>
        public static void NotEqual(ref dmat4x2 t1, ref dmat4x2 t2, out bmat4x2 r)
        {
            // Each bool is the negation of the matching Equal entry, so entries with NaN on either
            // side come out true.
            r.m00 = !(t1.m00 == t2.m00);
            r.m01 = !(t1.m01 == t2.m01);
            r.m10 = !(t1.m10 == t2.m10);
            r.m11 = !(t1.m11 == t2.m11);
            r.m20 = !(t1.m20 == t2.m20);
            r.m21 = !(t1.m21 == t2.m21);
            r.m30 = !(t1.m30 == t2.m30);
            r.m31 = !(t1.m31 == t2.m31);
        }
        #endregion

        /// <summary>Performs elementwise unary +.</summary>
        public static void UnaryPlus(ref dmat4x3 t, out dmat4x3 r)
        {
            // dmat4x3 holds twelve entries, first index 0 to 3 and second 0 to 2; each is copied
            // into r unchanged and t is not written.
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

        /// <summary>Performs elementwise unary -.</summary>
        public static void Negate(ref dmat4x3 t, out dmat4x3 r)
        {
            // Sign flip per entry; 0.0 becomes -0.0 and NaN stays NaN, so applying it twice gives
            // back the original values.
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m02 = -t.m02;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
            r.m12 = -t.m12;
            r.m20 = -t.m20;
            r.m21 = -t.m21;
            r.m22 = -t.m22;
            r.m30 = -t.m30;
            r.m31 = -t.m31;
            r.m32 = -t.m32;
        }

        /// <summary>Performs elementwise unary ++.</summary>
        public static void Increment(ref dmat4x3 t, out dmat4x3 r)
        {
            // As in the dmat4x2 overload, t is changed in place and r gets the same twelve new
            // values; an entry of 2.5 becomes 3.5 in both, while infinities and NaN stay as they
            // are.
            double a;
            t.m00 = (a = t.m00 + 1); r.m00 = a;
            t.m01 = (a = t.m01 + 1); r.m01 = a;
            t.m02 = (a = t.m02 + 1); r.m02 = a;
            t.m10 = (a = t.m10 + 1); r.m10 = a;
            t.m11 = (a = t.m11 + 1); r.m11 = a;
            t.m12 = (a = t.m12 + 1); r.m12 = a;
            t.m20 = (a = t.m20 + 1); r.m20 = a;
            t.m21 = (a = t.m21 + 1); r.m21 = a;
            t.m22 = (a = t.m22 + 1); r.m22 = a;
            t.m30 = (a = t.m30 + 1); r.m30 = a;
            t.m31 = (a = t.m31 + 1); r.m31 = a;
            t.m32 = (a = t.m32 + 1); r.m32 = a;
        }

        /// <summary>Performs elementwise unary --.</summary>
        public static void Decrement(ref dmat4x3 t, out dmat4x3 r)
        {
            // Each of the twelve entries of t drops by one and is copied to r: 0.25 becomes -0.75,
            // while magnitudes above 2^53 may not move at all.
            double a;
            t.m00 = (a = t.m00 - 1); r.m00 = a;
            t.m01 = (a = t.m01 - 1); r.m01 = a;
            t.m02 = (a = t.m02 - 1); r.m02 = a;
            t.m10 = (a = t.m10 - 1); r.m10 = a;
            t.m11 = (a = t.m11 - 1); r.m11 = a;
            t.m12 = (a = t.m12 - 1); r.m12 = a;
            t.m20 = (a = t.m20 - 1); r.m20 = a;
            t.m21 = (a = t.m21 - 1); r.m21 = a;
            t.m22 = (a = t.m22 - 1); r.m22 = a;
            t.m30 = (a = t.m30 - 1); r.m30 = a;
            t.m31 = (a = t.m31 - 1); r.m31 = a;
            t.m32 = (a = t.m32 - 1); r.m32 = a;
        }

        #region Binary Scalar-Vector

        /// <summary>Performs elementwise addition (+) of a double with a dmat4x3.</summary>
        public static void Add(double s1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // Adds s1 to each of the twelve entries; with s1 = 0 the result copies t2 except that
            // -0.0 entries become 0.0, since 0 + -0.0 is 0.0.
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

        /// <summary>Performs elementwise subtraction (-) of a dmat4x3 from a double.</summary>
        public static void Subtract(double s1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // Scalar minus entry: s1 = 1 with entries 0.25 and 1.5 gives 0.75 and -0.5.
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

        /// <summary>Performs elementwise multiplication (*) of a double with a dmat4x3.</summary>
        public static void Multiply(double s1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // s1 = 2 doubles every entry exactly unless it overflows to an infinity, because
            // multiplying a double by two only changes its exponent.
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

        /// <summary>Performs elementwise division (/) of a double by a dmat4x3.</summary>
        public static void Divide(double s1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // s1 over each entry; an infinite entry gives a signed zero, so 3 / -Infinity is -0.0.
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

        /// <summary>Performs elementwise modulo (%) of a double by a dmat4x3.</summary>
        public static void Modulo(double s1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // s1 % entry for all twelve entries; an entry larger in magnitude than s1 returns s1
            // itself, so 2 % 5 is 2.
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
        #endregion

        #region Binary Vector-Scalar

        /// <summary>Performs elementwise addition (+) of a dmat4x3 with a double.</summary>
        public static void Add(ref dmat4x3 t1, double s2, out dmat4x3 r)
        {
            // Same sums as the scalar-first Add, with the matrix written first.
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

        /// <summary>Performs elementwise subtraction (-) of a double from a dmat4x3.</summary>
        public static void Subtract(ref dmat4x3 t1, double s2, out dmat4x3 r)
        {
            // Entry minus s2; with s2 = 0.5 an entry of 2 gives 1.5.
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

        /// <summary>Performs elementwise multiplication (*) of a dmat4x3 with a double.</summary>
        public static void Multiply(ref dmat4x3 t1, double s2, out dmat4x3 r)
        {
            // Same products as the scalar-first Multiply; s2 = NaN makes every entry NaN.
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

        /// <summary>Performs elementwise division (/) of a dmat4x3 by a double.</summary>
        public static void Divide(ref dmat4x3 t1, double s2, out dmat4x3 r)
        {
            // Each entry is divided directly by s2 rather than multiplied by a precomputed 1/s2,
            // so every quotient is rounded only once.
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

        /// <summary>Performs elementwise modulo (%) of a dmat4x3 by a double.</summary>
        public static void Modulo(ref dmat4x3 t1, double s2, out dmat4x3 r)
        {
            // Remainders with a shared divisor are computed exactly in IEEE arithmetic, so 10.5 %
            // 2 is exactly 0.5 and the sign of each result follows its entry.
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
        #endregion

        #region Binary Vector-Vector

        /// <summary>Performs elementwise addition (+) of two dmat4x3.</summary>
        public static void Add(ref dmat4x3 t1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // Pairs the twelve entries by name and sums them; a sum that exceeds the double range,
            // such as 1e308 + 1e308, becomes +Infinity rather than throwing.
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

        /// <summary>Performs elementwise subtraction (-) of two dmat4x3.</summary>
        public static void Subtract(ref dmat4x3 t1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // t1 minus t2 per entry; an entry is NaN where both inputs hold the same infinity and
            // 0.0 where they hold the same finite value.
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

        /// <summary>Performs elementwise multiplication (*) of two dmat4x3.</summary>
        public static void Multiply(ref dmat4x3 t1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // Entrywise product, each entry times its namesake, not a row-by-column matrix
            // product.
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

        /// <summary>Performs elementwise division (/) of two dmat4x3.</summary>
        public static void Divide(ref dmat4x3 t1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // Per-entry quotient; a zero divisor gives an infinity or NaN in that entry only.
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

        /// <summary>Performs elementwise modulo (%) of two dmat4x3.</summary>
        public static void Modulo(ref dmat4x3 t1, ref dmat4x3 t2, out dmat4x3 r)
        {
            // Per-entry remainder that keeps the sign of t1's entry, so -5.5 % 2 gives -1.5.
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
        #endregion

        #region Relational

        /// <summary>Performs elementwise relational == on two dmat4x3. The resulting boolean matrix is stored in r.</summary>
        public static void Equal(ref dmat4x3 t1, ref dmat4x3 t2, out bmat4x3 r)
        {
            // Exact per-entry equality into a bmat4x3; values that differ only by rounding, such
            // as 0.1 * 3 and 0.3, compare unequal.
            r.m00 = t1.m00 == t2.m00;
            r.m01 = t1.m01 == t2.m01;
            r.m02 = t1.m02 == t2.m02;
            r.m10 = t1.m10 == t2.m10;
            r.m11 = t1.m11 == t2.m11;
            r.m12 = t1.m12 == t2.m12;
            r.m20 = t1.m20 == t2.m20;
            r.m21 = t1.m21 == t2.m21;
            r.m22 = t1.m22 == t2.m22;
            r.m30 = t1.m30 == t2.m30;
            r.m31 = t1.m31 == t2.m31;
            r.m32 = t1.m32 == t2.m32;
        }
        #endregion
    }
}
