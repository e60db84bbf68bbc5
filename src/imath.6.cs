/*
 * Element-wise operations on two imat4x3 values, working over the twelve fields m00 to m32: one
 * bitwise exclusive or that yields an imat4x3, and six comparisons that each yield a bmat4x3 of
 * bools. Each method reads the pair of fields at one position and writes only that position of r.
 * So passing the same variable as an input and as r gives the same result as passing distinct
 * variables. Inputs are passed by ref and are only read; results leave through the out parameter
 * r.
 */
namespace BELSAVEX {
    public partial class imath {
        /// <summary>
        /// Bitwise exclusive or per field, for example 12 (1100) ^ 10 (1010) gives 6 (0110).
        /// Applying it twice with the same t2 returns t1, and a field xored with itself becomes 0.
        /// </summary>
        public static void ExclusiveOr(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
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
        /// Sets each r field to true exactly when the two fields at that position hold the same
        /// int. No single overall answer is produced, so a caller wanting whole-matrix equality
        /// must combine the twelve bools.
        /// </summary>
        public static void Equal(ref imat4x3 t1, ref imat4x3 t2, out bmat4x3 r) {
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
        /// <summary>
        /// Signed comparison per field, so -1 &gt; 0 is false. GreaterThan and LessThanEqual give
        /// opposite bools at each position, as do LessThan and GreaterThanEqual.
        /// </summary>
        public static void GreaterThan(ref imat4x3 t1, ref imat4x3 t2, out bmat4x3 r) {
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m02 = t1.m02 > t2.m02;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
            r.m12 = t1.m12 > t2.m12;
            r.m20 = t1.m20 > t2.m20;
            r.m21 = t1.m21 > t2.m21;
            r.m22 = t1.m22 > t2.m22;
            r.m30 = t1.m30 > t2.m30;
            r.m31 = t1.m31 > t2.m31;
            r.m32 = t1.m32 > t2.m32;
        }
        public static void GreaterThanEqual(ref imat4x3 t1, ref imat4x3 t2, out bmat4x3 r) {
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m02 = t1.m02 >= t2.m02;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
            r.m12 = t1.m12 >= t2.m12;
            r.m20 = t1.m20 >= t2.m20;
            r.m21 = t1.m21 >= t2.m21;
            r.m22 = t1.m22 >= t2.m22;
            r.m30 = t1.m30 >= t2.m30;
            r.m31 = t1.m31 >= t2.m31;
            r.m32 = t1.m32 >= t2.m32;
        }
        public static void LessThan(ref imat4x3 t1, ref imat4x3 t2, out bmat4x3 r) {
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m02 = t1.m02 < t2.m02;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
            r.m12 = t1.m12 < t2.m12;
            r.m20 = t1.m20 < t2.m20;
            r.m21 = t1.m21 < t2.m21;
            r.m22 = t1.m22 < t2.m22;
            r.m30 = t1.m30 < t2.m30;
            r.m31 = t1.m31 < t2.m31;
            r.m32 = t1.m32 < t2.m32;
        }
        public static void LessThanEqual(ref imat4x3 t1, ref imat4x3 t2, out bmat4x3 r) {
            r.m00 = t1.m00 <= t2.m00;
            r.m01 = t1.m01 <= t2.m01;
            r.m02 = t1.m02 <= t2.m02;
            r.m10 = t1.m10 <= t2.m10;
            r.m11 = t1.m11 <= t2.m11;
            r.m12 = t1.m12 <= t2.m12;
            r.m20 = t1.m20 <= t2.m20;
            r.m21 = t1.m21 <= t2.m21;
            r.m22 = t1.m22 <= t2.m22;
            r.m30 = t1.m30 <= t2.m30;
            r.m31 = t1.m31 <= t2.m31;
            r.m32 = t1.m32 <= t2.m32;
        }
        /// <summary>
        /// True at each position where the fields differ, the exact inverse of Equal for the same
        /// inputs.
        /// </summary>
        public static void NotEqual(ref imat4x3 t1, ref imat4x3 t2, out bmat4x3 r) {
            r.m00 = t1.m00 != t2.m00;
            r.m01 = t1.m01 != t2.m01;
            r.m02 = t1.m02 != t2.m02;
            r.m10 = t1.m10 != t2.m10;
            r.m11 = t1.m11 != t2.m11;
            r.m12 = t1.m12 != t2.m12;
            r.m20 = t1.m20 != t2.m20;
            r.m21 = t1.m21 != t2.m21;
            r.m22 = t1.m22 != t2.m22;
            r.m30 = t1.m30 != t2.m30;
            r.m31 = t1.m31 != t2.m31;
            r.m32 = t1.m32 != t2.m32;
        }
    }
}
