/*
 * Static helpers on the partial umath class that multiply unsigned-integer matrices and vectors,
 * transpose them, cut out minors and measure their size. Each operation comes as a pair: one
 * overload takes its arguments by value and one takes them by ref, and both use the same formula.
 * Entries are named m followed by a first and a second index digit. Every product pairs t0 entries
 * along their second digit with t1 entries along their first digit. Magnitude calls
 * MagnitudeSquared, which calls InnerProduct2, and every Dot forwards to an InnerProduct1
 * overload. All arithmetic is uint, so products and sums wrap modulo 2^32 in the default unchecked
 * context, and they throw OverflowException only in a checked build.
 */
using System;

namespace BELSAVEX {
    public partial class umath {

        // matrix/matrix multiplication
        public static umat4 InnerProduct1(umat4x3 t0, umat3x4 t1) { return new umat4((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23)); }
        /// <summary>
        /// Same formula as the by-value overload above. The result entry with digits ij is
        /// t0.mi0*t1.m0j + t0.mi1*t1.m1j + t0.mi2*t1.m2j, and the sixteen sums go to the umat4
        /// constructor in the order 00, 01, 02, 03, 10 and so on. For example, entry 21 is
        /// t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21.
        /// </summary>
        public static umat4 InnerProduct1(ref umat4x3 t0, ref umat3x4 t1) { return new umat4((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23)); }
        /// <summary>
        /// Pairs entries that have the same two digits and adds all twelve products, so the result
        /// is one uint rather than a matrix. If t0 and t1 are both all ones, the result is 12.
        /// </summary>
        public static uint InnerProduct2(umat4x3 t0, umat4x3 t1) { return ((t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32)); }
        /// <summary>
        /// By-ref twin of the twelve-term sum. MagnitudeSquared passes the same matrix as both
        /// arguments, so each term becomes an entry squared.
        /// </summary>
        public static uint InnerProduct2(ref umat4x3 t0, ref umat4x3 t1) { return ((t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32)); }

        // matrix transposing
        public static umat3x4 Transpose(umat4x3 t0) { return new umat3x4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32); }
        /// <summary>
        /// The result entry with digits ij is the t0 entry with digits ji. The constructor receives
        /// m00, m10, m20, m30 of t0 as its first four values, then the same pattern with second
        /// digit 1 and then 2, making three groups of four.
        /// </summary>
        public static umat3x4 Transpose(ref umat4x3 t0) { return new umat3x4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32); }

        // submatrices
        public static umat3x2 Minor(umat4x3 t0, int i0, int i1) { return new umat3x2(t0[(0 < i0) ? 0 : 1,(0 < i1) ? 0 : 1],t0[(0 < i0) ? 0 : 1,((1 < i1) ? 0 : 1) + 1],t0[((1 < i0) ? 0 : 1) + 1,(0 < i1) ? 0 : 1],t0[((1 < i0) ? 0 : 1) + 1,((1 < i1) ? 0 : 1) + 1],t0[((2 < i0) ? 0 : 1) + 2,(0 < i1) ? 0 : 1],t0[((2 < i0) ? 0 : 1) + 2,((1 < i1) ? 0 : 1) + 1]); }
        /// <summary>
        /// Removes row i0 and column i1 and keeps the other six entries in order. Output row r
        /// reads source row r when r &lt; i0 and row r + 1 otherwise, and output column c follows
        /// the same rule against i1. With i0 = 1 and i1 = 0, rows 0, 2, 3 and columns 1, 2 survive,
        /// so the first entry read is t0[0,1]. The rule uses only comparisons, so any i0 of 3 or
        /// more acts like 3 and any i0 of 0 or less acts like 0. In the same way, i1 behaves as if
        /// clamped to 0..2.
        /// </summary>
        public static umat3x2 Minor(ref umat4x3 t0, int i0, int i1) { return new umat3x2(t0[(0 < i0) ? 0 : 1,(0 < i1) ? 0 : 1],t0[(0 < i0) ? 0 : 1,((1 < i1) ? 0 : 1) + 1],t0[((1 < i0) ? 0 : 1) + 1,(0 < i1) ? 0 : 1],t0[((1 < i0) ? 0 : 1) + 1,((1 < i1) ? 0 : 1) + 1],t0[((2 < i0) ? 0 : 1) + 2,(0 < i1) ? 0 : 1],t0[((2 < i0) ? 0 : 1) + 2,((1 < i1) ? 0 : 1) + 1]); }

        // magnitude
        public static uint MagnitudeSquared(umat4x3 t0) { return umath.InnerProduct2(ref t0,ref t0); }
        /// <summary>
        /// Sum of the squares of all twelve entries, computed as InnerProduct2 of the matrix with
        /// itself. An all-zero matrix gives 0, and a matrix whose only nonzero entry is 3 gives 9.
        /// Once the total passes 2^32 - 1 it wraps, like the other uint sums here.
        /// </summary>
        public static uint MagnitudeSquared(ref umat4x3 t0) { return umath.InnerProduct2(ref t0,ref t0); }
        /// <summary>
        /// Takes the uint from MagnitudeSquared, converts it to double and passes it to Math.Sqrt.
        /// Entries 3 and 4 with the rest zero give 5.0. The conversion happens only after the uint
        /// total has been formed.
        /// </summary>
        public static double Magnitude(umat4x3 t) { return System.Math.Sqrt(MagnitudeSquared(ref t)); }
        /// <summary>
        /// By-ref twin; the matrix is read through the reference and handed straight to
        /// MagnitudeSquared.
        /// </summary>
        public static double Magnitude(ref umat4x3 t) { return System.Math.Sqrt(MagnitudeSquared(ref t)); }
        // matrix/vector multiplication
        public static uvec4 InnerProduct1(umat4 t0, uvec4 t1) { return new uvec4(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3, t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2 + t0.m33 * t1.v3); }
        /// <summary>
        /// Matrix times column vector: component i is t0.mi0*v0 + t0.mi1*v1 + t0.mi2*v2 +
        /// t0.mi3*v3. If t0 has ones where both digits match and zeros elsewhere, the vector comes
        /// back unchanged. Same formula as the by-value overload above.
        /// </summary>
        public static uvec4 InnerProduct1(ref umat4 t0, ref uvec4 t1) { return new uvec4(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3, t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2 + t0.m33 * t1.v3); }
        /// <summary>
        /// Row vector times matrix: component c is the sum over k of t0[k] * t1[k, c].
        /// </summary>
        public static uvec4 InnerProduct1(ref uvec4 t0, ref umat4 t1) { return new uvec4(t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20 + t0.v3 * t1.m30, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 + t0.v3 * t1.m31, t0.v0 * t1.m02 + t0.v1 * t1.m12 + t0.v2 * t1.m22 + t0.v3 * t1.m32, t0.v0 * t1.m03 + t0.v1 * t1.m13 + t0.v2 * t1.m23 + t0.v3 * t1.m33); }
        /// <summary>
        /// Multiplies a matrix with digits 0..3 by one whose second digit runs only 0..1. Each of
        /// the eight results is a four-term sum, passed in the order 00, 01, 10, 11, 20, 21, 30,
        /// 31.
        /// </summary>
        public static umat4x2 InnerProduct1(umat4 t0, umat4x2 t1) { return new umat4x2((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31)); }
        /// <summary>
        /// By-ref twin of the eight-sum product; the formula is unchanged.
        /// </summary>
        public static umat4x2 InnerProduct1(ref umat4 t0, ref umat4x2 t1) { return new umat4x2((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31)); }
        /// <summary>
        /// Same pattern with t1 second digits 0..2, giving twelve four-term sums in the order 00,
        /// 01, 02, 10 and on through 32.
        /// </summary>
        public static umat4x3 InnerProduct1(umat4 t0, umat4x3 t1) { return new umat4x3((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32)); }
        /// <summary>
        /// By-ref twin of the twelve-sum product above.
        /// </summary>
        public static umat4x3 InnerProduct1(ref umat4 t0, ref umat4x3 t1) { return new umat4x3((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32)); }
        /// <summary>
        /// Full four-by-four product, in which entry ij uses t0 entries with first digit i and t1
        /// entries with second digit j. Swapping the operands generally changes the result.
        /// Example: if a has only m01 = 1 and b has only m10 = 1, then InnerProduct1(a, b) has only
        /// m00 = 1, while InnerProduct1(b, a) has only m11 = 1.
        /// </summary>
        public static umat4 InnerProduct1(umat4 t0, umat4 t1) { return new umat4((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23) + (t0.m03 * t1.m33), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23) + (t0.m13 * t1.m33), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23) + (t0.m23 * t1.m33), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23) + (t0.m33 * t1.m33)); }
        /// <summary>
        /// By-ref twin of the four-by-four product; the same order rule applies.
        /// </summary>
        public static umat4 InnerProduct1(ref umat4 t0, ref umat4 t1) { return new umat4((t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23) + (t0.m03 * t1.m33), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23) + (t0.m13 * t1.m33), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23) + (t0.m23 * t1.m33), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23) + (t0.m33 * t1.m33)); }
        /// <summary>
        /// Sixteen-term entrywise sum. A matrix with ones where the digits match and zeros
        /// elsewhere gives 4 against itself. Against any other matrix it gives that matrix's m00 +
        /// m11 + m22 + m33.
        /// </summary>
        public static uint InnerProduct2(umat4 t0, umat4 t1) { return ((t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m03 * t1.m03) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m13 * t1.m13) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m23 * t1.m23) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32) + (t0.m33 * t1.m33)); }
        /// <summary>
        /// By-ref twin of the sixteen-term sum; MagnitudeSquared passes one matrix as both
        /// arguments.
        /// </summary>
        public static uint InnerProduct2(ref umat4 t0, ref umat4 t1) { return ((t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m03 * t1.m03) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m13 * t1.m13) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m23 * t1.m23) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32) + (t0.m33 * t1.m33)); }

        // matrix transposing
        public static umat4 Transpose(umat4 t0) { return new umat4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32, t0.m03, t0.m13, t0.m23, t0.m33); }
        /// <summary>
        /// Swaps the two digits of every entry. m00, m11, m22 and m33 stay in place, and
        /// transposing twice gives back the original values.
        /// </summary>
        public static umat4 Transpose(ref umat4 t0) { return new umat4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32, t0.m03, t0.m13, t0.m23, t0.m33); }

        // submatrices
        public static umat3 Minor(umat4 t0, int i0, int i1) { return new umat3(t0[(0 < i0) ? 0 : 1,(0 < i1) ? 0 : 1],t0[(0 < i0) ? 0 : 1,((1 < i1) ? 0 : 1) + 1],t0[(0 < i0) ? 0 : 1,((2 < i1) ? 0 : 1) + 2],t0[((1 < i0) ? 0 : 1) + 1,(0 < i1) ? 0 : 1],t0[((1 < i0) ? 0 : 1) + 1,((1 < i1) ? 0 : 1) + 1],t0[((1 < i0) ? 0 : 1) + 1,((2 < i1) ? 0 : 1) + 2],t0[((2 < i0) ? 0 : 1) + 2,(0 < i1) ? 0 : 1],t0[((2 < i0) ? 0 : 1) + 2,((1 < i1) ? 0 : 1) + 1],t0[((2 < i0) ? 0 : 1) + 2,((2 < i1) ? 0 : 1) + 2]); }
        /// <summary>
        /// Three-by-three minor with the same compare-and-shift rule as the smaller Minor above.
        /// For example, i0 = 2 and i1 = 3 keep rows 0, 1, 3 and columns 0, 1, 2. The nine values go
        /// to the umat3 constructor in order, three reads per output row, and out-of-range indices
        /// behave as if clamped to 0..3.
        /// </summary>
        public static umat3 Minor(ref umat4 t0, int i0, int i1) { return new umat3(t0[(0 < i0) ? 0 : 1,(0 < i1) ? 0 : 1],t0[(0 < i0) ? 0 : 1,((1 < i1) ? 0 : 1) + 1],t0[(0 < i0) ? 0 : 1,((2 < i1) ? 0 : 1) + 2],t0[((1 < i0) ? 0 : 1) + 1,(0 < i1) ? 0 : 1],t0[((1 < i0) ? 0 : 1) + 1,((1 < i1) ? 0 : 1) + 1],t0[((1 < i0) ? 0 : 1) + 1,((2 < i1) ? 0 : 1) + 2],t0[((2 < i0) ? 0 : 1) + 2,(0 < i1) ? 0 : 1],t0[((2 < i0) ? 0 : 1) + 2,((1 < i1) ? 0 : 1) + 1],t0[((2 < i0) ? 0 : 1) + 2,((2 < i1) ? 0 : 1) + 2]); }

        // magnitude
        public static uint MagnitudeSquared(umat4 t0) { return umath.InnerProduct2(ref t0,ref t0); }
        /// <summary>
        /// Sum of the squares of all sixteen entries, via the sixteen-term InnerProduct2. A matrix
        /// with ones where the digits match and zeros elsewhere gives 4.
        /// </summary>
        public static uint MagnitudeSquared(ref umat4 t0) { return umath.InnerProduct2(ref t0,ref t0); }
        /// <summary>
        /// Square root, as a double, of the sixteen-entry sum of squares. The same
        /// ones-on-matching-digits matrix gives 2.0.
        /// </summary>
        public static double Magnitude(umat4 t) { return System.Math.Sqrt(MagnitudeSquared(ref t)); }
        /// <summary>
        /// By-ref twin; the matrix is passed straight to MagnitudeSquared.
        /// </summary>
        public static double Magnitude(ref umat4 t) { return System.Math.Sqrt(MagnitudeSquared(ref t)); }
        // matrix/vector multiplication
        public static uvec2 Dot(umat2 t0, uvec2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// Each Dot from here down only forwards to the InnerProduct1 overload chosen by its
        /// parameter types, always passing its arguments by ref. The by-value form passes
        /// references to its own parameters, so the result matches calling InnerProduct1 directly.
        /// </summary>
        public static uvec2 Dot(ref umat2 t0, ref uvec2 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat2 Dot(umat2 t0, umat2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// As with the products above, each Dot returns whatever its InnerProduct1 overload
        /// returns. For example, umat2 with umat2x3 gives umat2x3.
        /// </summary>
        public static umat2 Dot(ref umat2 t0, ref umat2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x3 Dot(umat2 t0, umat2x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x3 Dot(ref umat2 t0, ref umat2x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x4 Dot(umat2 t0, umat2x4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x4 Dot(ref umat2 t0, ref umat2x4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec2 Dot(umat2x3 t0, uvec3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec2 Dot(ref umat2x3 t0, ref uvec3 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat2 Dot(umat2x3 t0, umat3x2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// umat2x3 with umat3x2 gives umat2, while the reverse order, Dot(umat3x2, umat2x3), gives
        /// umat3. Operand order decides the result type as well as the values.
        /// </summary>
        public static umat2 Dot(ref umat2x3 t0, ref umat3x2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x3 Dot(umat2x3 t0, umat3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x3 Dot(ref umat2x3 t0, ref umat3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x4 Dot(umat2x3 t0, umat3x4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x4 Dot(ref umat2x3 t0, ref umat3x4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec2 Dot(umat2x4 t0, uvec4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec2 Dot(ref umat2x4 t0, ref uvec4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat2 Dot(umat2x4 t0, umat4x2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// Same forwarding for umat2x4 on the left. Overloads resolve by parameter types alone, so
        /// swapping the arguments selects a different overload.
        /// </summary>
        public static umat2 Dot(ref umat2x4 t0, ref umat4x2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x3 Dot(umat2x4 t0, umat4x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x3 Dot(ref umat2x4 t0, ref umat4x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x4 Dot(umat2x4 t0, umat4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat2x4 Dot(ref umat2x4 t0, ref umat4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec3 Dot(umat3x2 t0, uvec2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec3 Dot(ref umat3x2 t0, ref uvec2 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat3x2 Dot(umat3x2 t0, umat2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x2 Dot(ref umat3x2 t0, ref umat2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3 Dot(umat3x2 t0, umat2x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3 Dot(ref umat3x2 t0, ref umat2x3 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// umat3x2 with umat2x4 forwards to the overload that returns umat3x4.
        /// </summary>
        public static umat3x4 Dot(umat3x2 t0, umat2x4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x4 Dot(ref umat3x2 t0, ref umat2x4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec3 Dot(umat3 t0, uvec3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec3 Dot(ref umat3 t0, ref uvec3 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat3x2 Dot(umat3 t0, umat3x2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x2 Dot(ref umat3 t0, ref umat3x2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// The three-by-three product is forwarded unchanged, so the same wrapping uint arithmetic
        /// applies inside it.
        /// </summary>
        public static umat3 Dot(umat3 t0, umat3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3 Dot(ref umat3 t0, ref umat3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x4 Dot(umat3 t0, umat3x4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x4 Dot(ref umat3 t0, ref umat3x4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec3 Dot(umat3x4 t0, uvec4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec3 Dot(ref umat3x4 t0, ref uvec4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat3x2 Dot(umat3x4 t0, umat4x2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x2 Dot(ref umat3x4 t0, ref umat4x2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// umat3x4 with umat4x3 gives umat3, the counterpart of Dot(umat4x3, umat3x4) below, which
        /// gives umat4.
        /// </summary>
        public static umat3 Dot(umat3x4 t0, umat4x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3 Dot(ref umat3x4 t0, ref umat4x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x4 Dot(umat3x4 t0, umat4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat3x4 Dot(ref umat3x4 t0, ref umat4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec4 Dot(umat4x2 t0, uvec2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec4 Dot(ref umat4x2 t0, ref uvec2 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat4x2 Dot(umat4x2 t0, umat2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4x2 Dot(ref umat4x2 t0, ref umat2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4x3 Dot(umat4x2 t0, umat2x3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4x3 Dot(ref umat4x2 t0, ref umat2x3 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// umat4x2 with umat2x4 returns umat4, a type with more entries than either operand.
        /// </summary>
        public static umat4 Dot(umat4x2 t0, umat2x4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4 Dot(ref umat4x2 t0, ref umat2x4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec4 Dot(umat4x3 t0, uvec3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static uvec4 Dot(ref umat4x3 t0, ref uvec3 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat4x2 Dot(umat4x3 t0, umat3x2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4x2 Dot(ref umat4x3 t0, ref umat3x2 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4x3 Dot(umat4x3 t0, umat3 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4x3 Dot(ref umat4x3 t0, ref umat3 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// Forwards to the sixteen-sum product at the top of this listing. For these operand types,
        /// Dot(a, b) and InnerProduct1(a, b) give identical entries.
        /// </summary>
        public static umat4 Dot(umat4x3 t0, umat3x4 t1) { return InnerProduct1(ref t0, ref t1); }
        public static umat4 Dot(ref umat4x3 t0, ref umat3x4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/vector multiplication
        public static uvec4 Dot(umat4 t0, uvec4 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// Forwards to the four-component matrix-times-column-vector product. With the vector on
        /// the left, InnerProduct1(ref uvec4, ref umat4) is used instead, and it multiplies by
        /// columns.
        /// </summary>
        public static uvec4 Dot(ref umat4 t0, ref uvec4 t1) { return InnerProduct1(ref t0, ref t1); }

        // matrix/matrix multiplication
        public static umat4x2 Dot(umat4 t0, umat4x2 t1) { return InnerProduct1(ref t0, ref t1); }
        /// <summary>
        /// Last of the Dot forwards: a four-by-four matrix times one with second digits 0..1,
        /// giving the eight four-term sums computed by the InnerProduct1 overload above.
        /// </summary>
        public static umat4x2 Dot(ref umat4 t0, ref umat4x2 t1) { return InnerProduct1(ref t0, ref t1); }
        }
}
