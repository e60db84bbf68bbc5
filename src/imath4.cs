/*
 * Element-wise arithmetic, bitwise and comparison operations on imat4 values, applied
 * independently to each of the sixteen int fields m00 to m33. Nothing is computed across fields,
 * so the Multiply here is a per-field product and not a matrix product. The arithmetic and bitwise
 * operations come in three shapes: scalar on the left, scalar on the right, and two matrices, with
 * results written through the out parameter r. Each imat4-returning method reads a position before
 * writing that same position of r and touches no other position, so r may be the same variable as
 * an input. Int arithmetic follows C# rules: overflow wraps in an unchecked context, division
 * truncates toward zero, and a zero divisor throws.
 */
namespace BELSAVEX {
    public partial class imath {
        /// <summary>
        /// Copies each field of t into r unchanged, with no arithmetic and no effect on t.
        /// </summary>
        public static void UnaryPlus(ref imat4 t, out imat4 r) {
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
        /// <summary>
        /// Negates each field. In an unchecked context int.MinValue negates to itself because
        /// +2147483648 does not fit in an int, so that result field keeps its negative sign.
        /// </summary>
        public static void Negate(ref imat4 t, out imat4 r) {
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m02 = -t.m02;
            r.m03 = -t.m03;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
            r.m12 = -t.m12;
            r.m13 = -t.m13;
            r.m20 = -t.m20;
            r.m21 = -t.m21;
            r.m22 = -t.m22;
            r.m23 = -t.m23;
            r.m30 = -t.m30;
            r.m31 = -t.m31;
            r.m32 = -t.m32;
            r.m33 = -t.m33;
        }
        /// <summary>
        /// Flips every bit of each field, which for two's-complement ints equals -x - 1: 0 becomes
        /// -1 and 5 becomes -6.
        /// </summary>
        public static void OnesComplement(ref imat4 t, out imat4 r) {
            r.m00 = ~t.m00;
            r.m01 = ~t.m01;
            r.m02 = ~t.m02;
            r.m03 = ~t.m03;
            r.m10 = ~t.m10;
            r.m11 = ~t.m11;
            r.m12 = ~t.m12;
            r.m13 = ~t.m13;
            r.m20 = ~t.m20;
            r.m21 = ~t.m21;
            r.m22 = ~t.m22;
            r.m23 = ~t.m23;
            r.m30 = ~t.m30;
            r.m31 = ~t.m31;
            r.m32 = ~t.m32;
            r.m33 = ~t.m33;
        }
        /// <summary>
        /// Unlike the other methods, this one changes its input: each field of t is raised by one
        /// and the new value is also copied into r, matching prefix ++ where the result is the
        /// updated value. Example: a field of 7 leaves both t and r holding 8.
        /// </summary>
        public static void Increment(ref imat4 t, out imat4 r) {
            int e;
            // The temporary e carries the new value so t and r receive the same number from a
            // single addition; int.MaxValue wraps to int.MinValue when unchecked.
            t.m00 = e = t.m00 + 1; r.m00 = e;
            t.m01 = e = t.m01 + 1; r.m01 = e;
            t.m02 = e = t.m02 + 1; r.m02 = e;
            t.m03 = e = t.m03 + 1; r.m03 = e;
            t.m10 = e = t.m10 + 1; r.m10 = e;
            t.m11 = e = t.m11 + 1; r.m11 = e;
            t.m12 = e = t.m12 + 1; r.m12 = e;
            t.m13 = e = t.m13 + 1; r.m13 = e;
            t.m20 = e = t.m20 + 1; r.m20 = e;
            t.m21 = e = t.m21 + 1; r.m21 = e;
            t.m22 = e = t.m22 + 1; r.m22 = e;
            t.m23 = e = t.m23 + 1; r.m23 = e;
            t.m30 = e = t.m30 + 1; r.m30 = e;
            t.m31 = e = t.m31 + 1; r.m31 = e;
            t.m32 = e = t.m32 + 1; r.m32 = e;
            t.m33 = e = t.m33 + 1; r.m33 = e;
        }
        /// <summary>
        /// Mirror of Increment: lowers each field of t by one in place and returns the lowered
        /// values in r, so a field of 0 leaves -1 in both. int.MinValue wraps to int.MaxValue when
        /// unchecked.
        /// </summary>
        public static void Decrement(ref imat4 t, out imat4 r) {
            int e;
            t.m00 = e = t.m00 - 1; r.m00 = e;
            t.m01 = e = t.m01 - 1; r.m01 = e;
            t.m02 = e = t.m02 - 1; r.m02 = e;
            t.m03 = e = t.m03 - 1; r.m03 = e;
            t.m10 = e = t.m10 - 1; r.m10 = e;
            t.m11 = e = t.m11 - 1; r.m11 = e;
            t.m12 = e = t.m12 - 1; r.m12 = e;
            t.m13 = e = t.m13 - 1; r.m13 = e;
            t.m20 = e = t.m20 - 1; r.m20 = e;
            t.m21 = e = t.m21 - 1; r.m21 = e;
            t.m22 = e = t.m22 - 1; r.m22 = e;
            t.m23 = e = t.m23 - 1; r.m23 = e;
            t.m30 = e = t.m30 - 1; r.m30 = e;
            t.m31 = e = t.m31 - 1; r.m31 = e;
            t.m32 = e = t.m32 - 1; r.m32 = e;
            t.m33 = e = t.m33 - 1; r.m33 = e;
        }
        /// <summary>
        /// Adds the scalar to each field, so s1 = 3 on a field of 4 gives 7. The result matches
        /// Add(ref t1, s2) with the same numbers because int addition commutes.
        /// </summary>
        public static void Add(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m02 = s1 + t2.m02;
            r.m03 = s1 + t2.m03;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
            r.m12 = s1 + t2.m12;
            r.m13 = s1 + t2.m13;
            r.m20 = s1 + t2.m20;
            r.m21 = s1 + t2.m21;
            r.m22 = s1 + t2.m22;
            r.m23 = s1 + t2.m23;
            r.m30 = s1 + t2.m30;
            r.m31 = s1 + t2.m31;
            r.m32 = s1 + t2.m32;
            r.m33 = s1 + t2.m33;
        }
        /// <summary>
        /// Order matters: the scalar is the minuend, so s1 = 10 with a field of 4 gives 6, whereas
        /// the matrix-first overload would give -6.
        /// </summary>
        public static void Subtract(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m02 = s1 - t2.m02;
            r.m03 = s1 - t2.m03;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
            r.m12 = s1 - t2.m12;
            r.m13 = s1 - t2.m13;
            r.m20 = s1 - t2.m20;
            r.m21 = s1 - t2.m21;
            r.m22 = s1 - t2.m22;
            r.m23 = s1 - t2.m23;
            r.m30 = s1 - t2.m30;
            r.m31 = s1 - t2.m31;
            r.m32 = s1 - t2.m32;
            r.m33 = s1 - t2.m33;
        }
        /// <summary>
        /// Scales each field by s1; s1 = 0 zeroes the whole result, and large products wrap rather
        /// than saturate when unchecked.
        /// </summary>
        public static void Multiply(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m02 = s1 * t2.m02;
            r.m03 = s1 * t2.m03;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
            r.m12 = s1 * t2.m12;
            r.m13 = s1 * t2.m13;
            r.m20 = s1 * t2.m20;
            r.m21 = s1 * t2.m21;
            r.m22 = s1 * t2.m22;
            r.m23 = s1 * t2.m23;
            r.m30 = s1 * t2.m30;
            r.m31 = s1 * t2.m31;
            r.m32 = s1 * t2.m32;
            r.m33 = s1 * t2.m33;
        }
        /// <summary>
        /// Divides the scalar by each field, so each field of t2 is a divisor. Any zero field
        /// throws DivideByZeroException, and earlier fields of r may already have been written
        /// through the out reference. With s1 = 7, a field of 2 gives 3 and a field of -2 gives -3,
        /// truncating toward zero.
        /// </summary>
        public static void Divide(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 / t2.m00;
            r.m01 = s1 / t2.m01;
            r.m02 = s1 / t2.m02;
            r.m03 = s1 / t2.m03;
            r.m10 = s1 / t2.m10;
            r.m11 = s1 / t2.m11;
            r.m12 = s1 / t2.m12;
            r.m13 = s1 / t2.m13;
            r.m20 = s1 / t2.m20;
            r.m21 = s1 / t2.m21;
            r.m22 = s1 / t2.m22;
            r.m23 = s1 / t2.m23;
            r.m30 = s1 / t2.m30;
            r.m31 = s1 / t2.m31;
            r.m32 = s1 / t2.m32;
            r.m33 = s1 / t2.m33;
        }
        /// <summary>
        /// The remainder takes the sign of the dividend s1, not of the field: 7 % -3 gives 1 and -7
        /// % 3 gives -1. A zero field throws as in Divide.
        /// </summary>
        public static void Modulo(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 % t2.m00;
            r.m01 = s1 % t2.m01;
            r.m02 = s1 % t2.m02;
            r.m03 = s1 % t2.m03;
            r.m10 = s1 % t2.m10;
            r.m11 = s1 % t2.m11;
            r.m12 = s1 % t2.m12;
            r.m13 = s1 % t2.m13;
            r.m20 = s1 % t2.m20;
            r.m21 = s1 % t2.m21;
            r.m22 = s1 % t2.m22;
            r.m23 = s1 % t2.m23;
            r.m30 = s1 % t2.m30;
            r.m31 = s1 % t2.m31;
            r.m32 = s1 % t2.m32;
            r.m33 = s1 % t2.m33;
        }
        /// <summary>
        /// Keeps only the bits set in both s1 and the field, so s1 = 0xFF masks each field to its
        /// low eight bits; for example 0x1234 becomes 0x34.
        /// </summary>
        public static void And(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 & t2.m00;
            r.m01 = s1 & t2.m01;
            r.m02 = s1 & t2.m02;
            r.m03 = s1 & t2.m03;
            r.m10 = s1 & t2.m10;
            r.m11 = s1 & t2.m11;
            r.m12 = s1 & t2.m12;
            r.m13 = s1 & t2.m13;
            r.m20 = s1 & t2.m20;
            r.m21 = s1 & t2.m21;
            r.m22 = s1 & t2.m22;
            r.m23 = s1 & t2.m23;
            r.m30 = s1 & t2.m30;
            r.m31 = s1 & t2.m31;
            r.m32 = s1 & t2.m32;
            r.m33 = s1 & t2.m33;
        }
        /// <summary>
        /// Sets every bit of s1 in each field; s1 = 0 copies t2 unchanged and s1 = -1 makes each
        /// field -1.
        /// </summary>
        public static void Or(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 | t2.m00;
            r.m01 = s1 | t2.m01;
            r.m02 = s1 | t2.m02;
            r.m03 = s1 | t2.m03;
            r.m10 = s1 | t2.m10;
            r.m11 = s1 | t2.m11;
            r.m12 = s1 | t2.m12;
            r.m13 = s1 | t2.m13;
            r.m20 = s1 | t2.m20;
            r.m21 = s1 | t2.m21;
            r.m22 = s1 | t2.m22;
            r.m23 = s1 | t2.m23;
            r.m30 = s1 | t2.m30;
            r.m31 = s1 | t2.m31;
            r.m32 = s1 | t2.m32;
            r.m33 = s1 | t2.m33;
        }
        /// <summary>
        /// Toggles the bits of s1 in each field. s1 = -1 gives the same result as OnesComplement,
        /// and repeating with the same s1 restores the input.
        /// </summary>
        public static void ExclusiveOr(int s1, ref imat4 t2, out imat4 r) {
            r.m00 = s1 ^ t2.m00;
            r.m01 = s1 ^ t2.m01;
            r.m02 = s1 ^ t2.m02;
            r.m03 = s1 ^ t2.m03;
            r.m10 = s1 ^ t2.m10;
            r.m11 = s1 ^ t2.m11;
            r.m12 = s1 ^ t2.m12;
            r.m13 = s1 ^ t2.m13;
            r.m20 = s1 ^ t2.m20;
            r.m21 = s1 ^ t2.m21;
            r.m22 = s1 ^ t2.m22;
            r.m23 = s1 ^ t2.m23;
            r.m30 = s1 ^ t2.m30;
            r.m31 = s1 ^ t2.m31;
            r.m32 = s1 ^ t2.m32;
            r.m33 = s1 ^ t2.m33;
        }
        /// <summary>
        /// Matrix-first form of the scalar add: each field plus s2, so fields 1 and -1 with s2 = 1
        /// become 2 and 0.
        /// </summary>
        public static void Add(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 + s2;
            r.m01 = t1.m01 + s2;
            r.m02 = t1.m02 + s2;
            r.m03 = t1.m03 + s2;
            r.m10 = t1.m10 + s2;
            r.m11 = t1.m11 + s2;
            r.m12 = t1.m12 + s2;
            r.m13 = t1.m13 + s2;
            r.m20 = t1.m20 + s2;
            r.m21 = t1.m21 + s2;
            r.m22 = t1.m22 + s2;
            r.m23 = t1.m23 + s2;
            r.m30 = t1.m30 + s2;
            r.m31 = t1.m31 + s2;
            r.m32 = t1.m32 + s2;
            r.m33 = t1.m33 + s2;
        }
        /// <summary>
        /// Subtracts s2 from each field, the reverse of the scalar-first overload: a field of 4
        /// with s2 = 10 gives -6.
        /// </summary>
        public static void Subtract(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 - s2;
            r.m01 = t1.m01 - s2;
            r.m02 = t1.m02 - s2;
            r.m03 = t1.m03 - s2;
            r.m10 = t1.m10 - s2;
            r.m11 = t1.m11 - s2;
            r.m12 = t1.m12 - s2;
            r.m13 = t1.m13 - s2;
            r.m20 = t1.m20 - s2;
            r.m21 = t1.m21 - s2;
            r.m22 = t1.m22 - s2;
            r.m23 = t1.m23 - s2;
            r.m30 = t1.m30 - s2;
            r.m31 = t1.m31 - s2;
            r.m32 = t1.m32 - s2;
            r.m33 = t1.m33 - s2;
        }
        /// <summary>
        /// Per-field product with s2, identical in result to Multiply(s1, ref t2) with the same
        /// numbers.
        /// </summary>
        public static void Multiply(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 * s2;
            r.m01 = t1.m01 * s2;
            r.m02 = t1.m02 * s2;
            r.m03 = t1.m03 * s2;
            r.m10 = t1.m10 * s2;
            r.m11 = t1.m11 * s2;
            r.m12 = t1.m12 * s2;
            r.m13 = t1.m13 * s2;
            r.m20 = t1.m20 * s2;
            r.m21 = t1.m21 * s2;
            r.m22 = t1.m22 * s2;
            r.m23 = t1.m23 * s2;
            r.m30 = t1.m30 * s2;
            r.m31 = t1.m31 * s2;
            r.m32 = t1.m32 * s2;
            r.m33 = t1.m33 * s2;
        }
        /// <summary>
        /// A single divisor is shared by all sixteen fields, so s2 = 0 throws at the first field
        /// and r.m00 is never assigned. With s2 = 4, fields 9 and -9 give 2 and -2.
        /// </summary>
        public static void Divide(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 / s2;
            r.m01 = t1.m01 / s2;
            r.m02 = t1.m02 / s2;
            r.m03 = t1.m03 / s2;
            r.m10 = t1.m10 / s2;
            r.m11 = t1.m11 / s2;
            r.m12 = t1.m12 / s2;
            r.m13 = t1.m13 / s2;
            r.m20 = t1.m20 / s2;
            r.m21 = t1.m21 / s2;
            r.m22 = t1.m22 / s2;
            r.m23 = t1.m23 / s2;
            r.m30 = t1.m30 / s2;
            r.m31 = t1.m31 / s2;
            r.m32 = t1.m32 / s2;
            r.m33 = t1.m33 / s2;
        }
        /// <summary>
        /// Remainder of each field by s2, with the sign of the field: with s2 = 5, 12 gives 2 and
        /// -12 gives -2. s2 = 0 throws.
        /// </summary>
        public static void Modulo(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 % s2;
            r.m01 = t1.m01 % s2;
            r.m02 = t1.m02 % s2;
            r.m03 = t1.m03 % s2;
            r.m10 = t1.m10 % s2;
            r.m11 = t1.m11 % s2;
            r.m12 = t1.m12 % s2;
            r.m13 = t1.m13 % s2;
            r.m20 = t1.m20 % s2;
            r.m21 = t1.m21 % s2;
            r.m22 = t1.m22 % s2;
            r.m23 = t1.m23 % s2;
            r.m30 = t1.m30 % s2;
            r.m31 = t1.m31 % s2;
            r.m32 = t1.m32 % s2;
            r.m33 = t1.m33 % s2;
        }
        /// <summary>
        /// Masks each field with s2. With s2 = 1, odd fields give 1 and even ones give 0, negative
        /// odd values included, since two's complement keeps the low bit.
        /// </summary>
        public static void And(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 & s2;
            r.m01 = t1.m01 & s2;
            r.m02 = t1.m02 & s2;
            r.m03 = t1.m03 & s2;
            r.m10 = t1.m10 & s2;
            r.m11 = t1.m11 & s2;
            r.m12 = t1.m12 & s2;
            r.m13 = t1.m13 & s2;
            r.m20 = t1.m20 & s2;
            r.m21 = t1.m21 & s2;
            r.m22 = t1.m22 & s2;
            r.m23 = t1.m23 & s2;
            r.m30 = t1.m30 & s2;
            r.m31 = t1.m31 & s2;
            r.m32 = t1.m32 & s2;
            r.m33 = t1.m33 & s2;
        }
        /// <summary>
        /// Sets the bits of s2 in each field. With s2 = 1, each even field rises to the next odd
        /// number, such as 4 to 5, and odd fields are left unchanged.
        /// </summary>
        public static void Or(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 | s2;
            r.m01 = t1.m01 | s2;
            r.m02 = t1.m02 | s2;
            r.m03 = t1.m03 | s2;
            r.m10 = t1.m10 | s2;
            r.m11 = t1.m11 | s2;
            r.m12 = t1.m12 | s2;
            r.m13 = t1.m13 | s2;
            r.m20 = t1.m20 | s2;
            r.m21 = t1.m21 | s2;
            r.m22 = t1.m22 | s2;
            r.m23 = t1.m23 | s2;
            r.m30 = t1.m30 | s2;
            r.m31 = t1.m31 | s2;
            r.m32 = t1.m32 | s2;
            r.m33 = t1.m33 | s2;
        }
        /// <summary>
        /// Toggles the bits of s2 in each field, so s2 = 1 swaps 4 and 5, and s2 = int.MinValue
        /// flips only the sign bit.
        /// </summary>
        public static void ExclusiveOr(ref imat4 t1, int s2, out imat4 r) {
            r.m00 = t1.m00 ^ s2;
            r.m01 = t1.m01 ^ s2;
            r.m02 = t1.m02 ^ s2;
            r.m03 = t1.m03 ^ s2;
            r.m10 = t1.m10 ^ s2;
            r.m11 = t1.m11 ^ s2;
            r.m12 = t1.m12 ^ s2;
            r.m13 = t1.m13 ^ s2;
            r.m20 = t1.m20 ^ s2;
            r.m21 = t1.m21 ^ s2;
            r.m22 = t1.m22 ^ s2;
            r.m23 = t1.m23 ^ s2;
            r.m30 = t1.m30 ^ s2;
            r.m31 = t1.m31 ^ s2;
            r.m32 = t1.m32 ^ s2;
            r.m33 = t1.m33 ^ s2;
        }
        /// <summary>
        /// Adds fields at matching positions, so m12 of t1 plus m12 of t2 goes to r.m12; no field
        /// is combined with a field from another position.
        /// </summary>
        public static void Add(ref imat4 t1, ref imat4 t2, out imat4 r) {
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m02 = t1.m02 + t2.m02;
            r.m03 = t1.m03 + t2.m03;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
            r.m12 = t1.m12 + t2.m12;
            r.m13 = t1.m13 + t2.m13;
            r.m20 = t1.m20 + t2.m20;
            r.m21 = t1.m21 + t2.m21;
            r.m22 = t1.m22 + t2.m22;
            r.m23 = t1.m23 + t2.m23;
            r.m30 = t1.m30 + t2.m30;
            r.m31 = t1.m31 + t2.m31;
            r.m32 = t1.m32 + t2.m32;
            r.m33 = t1.m33 + t2.m33;
        }
        /// <summary>
        /// Subtracts t2 from t1 position by position; swapping the arguments negates each result
        /// field.
        /// </summary>
        public static void Subtract(ref imat4 t1, ref imat4 t2, out imat4 r) {
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m02 = t1.m02 - t2.m02;
            r.m03 = t1.m03 - t2.m03;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
            r.m12 = t1.m12 - t2.m12;
            r.m13 = t1.m13 - t2.m13;
            r.m20 = t1.m20 - t2.m20;
            r.m21 = t1.m21 - t2.m21;
            r.m22 = t1.m22 - t2.m22;
            r.m23 = t1.m23 - t2.m23;
            r.m30 = t1.m30 - t2.m30;
            r.m31 = t1.m31 - t2.m31;
            r.m32 = t1.m32 - t2.m32;
            r.m33 = t1.m33 - t2.m33;
        }
        /// <summary>
        /// Hadamard-style per-field product, not the row-by-column matrix product: fields 2 and 3
        /// at the same position give 6 regardless of the other fields.
        /// </summary>
        public static void Multiply(ref imat4 t1, ref imat4 t2, out imat4 r) {
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m02 = t1.m02 * t2.m02;
            r.m03 = t1.m03 * t2.m03;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
            r.m12 = t1.m12 * t2.m12;
            r.m13 = t1.m13 * t2.m13;
            r.m20 = t1.m20 * t2.m20;
            r.m21 = t1.m21 * t2.m21;
            r.m22 = t1.m22 * t2.m22;
            r.m23 = t1.m23 * t2.m23;
            r.m30 = t1.m30 * t2.m30;
            r.m31 = t1.m31 * t2.m31;
            r.m32 = t1.m32 * t2.m32;
            r.m33 = t1.m33 * t2.m33;
        }
        /// <summary>
        /// Per-field quotient truncated toward zero. A zero in any field of t2 throws
        /// DivideByZeroException and may leave r partly written, since r refers to the caller's
        /// variable.
        /// </summary>
        public static void Divide(ref imat4 t1, ref imat4 t2, out imat4 r) {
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
            r.m30 = t1.m30 / t2.m30;
            r.m31 = t1.m31 / t2.m31;
            r.m32 = t1.m32 / t2.m32;
            r.m33 = t1.m33 / t2.m33;
        }
        /// <summary>
        /// Per-field remainder with the sign of t1's field, so -9 % 4 is -1 and 9 % -4 is 1. Zeros
        /// in t2 throw as in Divide.
        /// </summary>
        public static void Modulo(ref imat4 t1, ref imat4 t2, out imat4 r) {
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
            r.m30 = t1.m30 % t2.m30;
            r.m31 = t1.m31 % t2.m31;
            r.m32 = t1.m32 % t2.m32;
            r.m33 = t1.m33 % t2.m33;
        }
        /// <summary>
        /// Bitwise and of matching fields. A field of t2 set to -1 passes t1's field through and 0
        /// clears it, so t2 can act as a per-position mask.
        /// </summary>
        public static void And(ref imat4 t1, ref imat4 t2, out imat4 r) {
            r.m00 = t1.m00 & t2.m00;
            r.m01 = t1.m01 & t2.m01;
            r.m02 = t1.m02 & t2.m02;
            r.m03 = t1.m03 & t2.m03;
            r.m10 = t1.m10 & t2.m10;
            r.m11 = t1.m11 & t2.m11;
            r.m12 = t1.m12 & t2.m12;
            r.m13 = t1.m13 & t2.m13;
            r.m20 = t1.m20 & t2.m20;
            r.m21 = t1.m21 & t2.m21;
            r.m22 = t1.m22 & t2.m22;
            r.m23 = t1.m23 & t2.m23;
            r.m30 = t1.m30 & t2.m30;
            r.m31 = t1.m31 & t2.m31;
            r.m32 = t1.m32 & t2.m32;
            r.m33 = t1.m33 & t2.m33;
        }
        /// <summary>
        /// Bitwise or of matching fields; a 0 in either operand yields the other operand's field.
        /// </summary>
        public static void Or(ref imat4 t1, ref imat4 t2, out imat4 r) {
            r.m00 = t1.m00 | t2.m00;
            r.m01 = t1.m01 | t2.m01;
            r.m02 = t1.m02 | t2.m02;
            r.m03 = t1.m03 | t2.m03;
            r.m10 = t1.m10 | t2.m10;
            r.m11 = t1.m11 | t2.m11;
            r.m12 = t1.m12 | t2.m12;
            r.m13 = t1.m13 | t2.m13;
            r.m20 = t1.m20 | t2.m20;
            r.m21 = t1.m21 | t2.m21;
            r.m22 = t1.m22 | t2.m22;
            r.m23 = t1.m23 | t2.m23;
            r.m30 = t1.m30 | t2.m30;
            r.m31 = t1.m31 | t2.m31;
            r.m32 = t1.m32 | t2.m32;
            r.m33 = t1.m33 | t2.m33;
        }
        /// <summary>
        /// Bitwise exclusive or of matching fields; r is 0 exactly where the two fields are equal,
        /// giving a bitwise view of what Equal reports.
        /// </summary>
        public static void ExclusiveOr(ref imat4 t1, ref imat4 t2, out imat4 r) {
            r.m00 = t1.m00 ^ t2.m00;
            r.m01 = t1.m01 ^ t2.m01;
            r.m02 = t1.m02 ^ t2.m02;
            r.m03 = t1.m03 ^ t2.m03;
            r.m10 = t1.m10 ^ t2.m10;
            r.m11 = t1.m11 ^ t2.m11;
            r.m12 = t1.m12 ^ t2.m12;
            r.m13 = t1.m13 ^ t2.m13;
            r.m20 = t1.m20 ^ t2.m20;
            r.m21 = t1.m21 ^ t2.m21;
            r.m22 = t1.m22 ^ t2.m22;
            r.m23 = t1.m23 ^ t2.m23;
            r.m30 = t1.m30 ^ t2.m30;
            r.m31 = t1.m31 ^ t2.m31;
            r.m32 = t1.m32 ^ t2.m32;
            r.m33 = t1.m33 ^ t2.m33;
        }
        /// <summary>
        /// Writes true in r at each position where the two int fields match. Equal gives a bmat4
        /// rather than one bool, so two matrices are equal overall only when all sixteen results
        /// are true.
        /// </summary>
        public static void Equal(ref imat4 t1, ref imat4 t2, out bmat4 r) {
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
            r.m30 = t1.m30 == t2.m30;
            r.m31 = t1.m31 == t2.m31;
            r.m32 = t1.m32 == t2.m32;
            r.m33 = t1.m33 == t2.m33;
        }
        /// <summary>
        /// Signed per-field comparison, so -5 &gt; 3 is false; positions with equal fields give
        /// false.
        /// </summary>
        public static void GreaterThan(ref imat4 t1, ref imat4 t2, out bmat4 r) {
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
            r.m30 = t1.m30 > t2.m30;
            r.m31 = t1.m31 > t2.m31;
            r.m32 = t1.m32 > t2.m32;
            r.m33 = t1.m33 > t2.m33;
        }
    }
}
