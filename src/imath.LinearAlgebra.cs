/*
 * Integer matrix helpers on imath: matrix–vector and matrix–matrix products (InnerProduct1),
 * entry-by-entry sums of products (InnerProduct2), transposes, minors and magnitudes for 3x3, 3x4
 * and 4x2 matrices, plus 4x3 products with a vector and a 3x2. Most operations come as a by-value
 * and a ref overload with identical arithmetic. MagnitudeSquared calls the ref InnerProduct2 with
 * the same matrix twice, and Magnitude takes the square root of that, so these three form one
 * chain. All sums are int arithmetic with no overflow checks, each result is a newly constructed
 * value, and no method assigns to its arguments.
 */
using System;
using System.Linq;

namespace BELSAVEX
    {
    public partial class imath
        {
        /* vector - matrix functions */
        public static ivec3 InnerProduct1(ref imat3 t0, ref ivec3 t1) { return new ivec3(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2); }
        /// <summary>
        /// Result entry (r, c) is the sum over k of t0.m_rk times t1.m_kc. The six constructor
        /// arguments are these sums for row 0, then row 1, then row 2, two columns each. In the
        /// default unchecked context, a large product or sum wraps around without an exception.
        /// </summary>
        public static imat3x2 InnerProduct1(imat3 t0, imat3x2 t1) { return new imat3x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21); }
        /// <summary>
        /// Computes the same sums as the by-value form. The ref parameters are only read, never
        /// assigned, so the caller's matrices come back unchanged.
        /// </summary>
        public static imat3x2 InnerProduct1(ref imat3 t0, ref imat3x2 t1) { return new imat3x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21); }
        /// <summary>
        /// Square 3x3 product, with nine arguments in row order. Operand order matters: if t0 has
        /// only m01 = 1 and t1 has only m10 = 1, the result has only m00 = 1, while swapping them
        /// gives only m11 = 1.
        /// </summary>
        public static imat3 InnerProduct1(imat3 t0, imat3 t1) { return new imat3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22); }
        /// <summary>
        /// Ref twin of the 3x3 product, with the same nine sums in the same order.
        /// </summary>
        public static imat3 InnerProduct1(ref imat3 t0, ref imat3 t1) { return new imat3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22); }
        /// <summary>
        /// A 3x3 times a 3x4 gives a 3x4. There are twelve arguments, four per row, each a
        /// three-term sum because the shared dimension is 3.
        /// </summary>
        public static imat3x4 InnerProduct1(imat3 t0, imat3x4 t1) { return new imat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23); }
        /// <summary>
        /// Ref twin of the 3x3 by 3x4 product.
        /// </summary>
        public static imat3x4 InnerProduct1(ref imat3 t0, ref imat3x4 t1) { return new imat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23); }
        /// <summary>
        /// Multiplies matching entries and adds all nine, as if both matrices were flat 9-element
        /// vectors; this is not a matrix product. The identity with itself gives 3, and swapping t0
        /// and t1 gives the same value.
        /// </summary>
        public static int InnerProduct2(imat3 t0, imat3 t1) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22; }
        /// <summary>
        /// This ref form is the one MagnitudeSquared calls for 3x3 matrices.
        /// </summary>
        public static int InnerProduct2(ref imat3 t0, ref imat3 t1) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22; }
        /* transpose function */
        public static imat3 Transpose(imat3 t0) { return new imat3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22); }
        /// <summary>
        /// Passes t0's column 0 (m00, m10, m20) as the first three constructor arguments, then
        /// columns 1 and 2, so result entry (r, c) takes t0's (c, r). The diagonal stays in place,
        /// and transposing twice restores the original entries.
        /// </summary>
        public static imat3 Transpose(ref imat3 t0) { return new imat3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22); }
        /* minor - produces a (n-1)x(n-1) matrix from an nxn matrix. */
        public static imat2 Minor(imat3 t0, int i0, int i1) { return new imat2(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1]); }
        /// <summary>
        /// Drops index i0 from the first indexer argument and i1 from the second, keeping the other
        /// two in ascending order. The first kept index is 0 when i0 &gt; 0 and 1 otherwise; the
        /// second is 1 when i0 &gt; 1 and 2 otherwise. For example, i0 = 1 keeps 0 and 2.
        /// Out-of-range input is not rejected: i0 ≤ 0 acts like 0 and i0 ≥ 2 acts like 2, so only
        /// indices 0..2 reach the indexer.
        /// </summary>
        public static imat2 Minor(ref imat3 t0, int i0, int i1) { return new imat2(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1]); }
        /// <summary>
        /// Passes its parameter t0 as both ref arguments of InnerProduct2, giving the sum of the
        /// squares of the nine entries. That sum is non-negative unless the int total wraps.
        /// </summary>
        public static int MagnitudeSquared(imat3 t0) { return imath.InnerProduct2(ref t0, ref t0); }
        /// <summary>
        /// Same sum of squares, reached through the caller's own reference.
        /// </summary>
        public static int MagnitudeSquared(ref imat3 t0) { return imath.InnerProduct2(ref t0, ref t0); }
        /// <summary>
        /// Converts the int sum of squares to double for Math.Sqrt. A matrix whose only nonzero
        /// entries are 1, 2 and 2 gives 9, then 3.0. If the sum has wrapped to a negative int,
        /// Math.Sqrt returns NaN.
        /// </summary>
        public static double Magnitude(imat3 t) { return Math.Sqrt(imath.MagnitudeSquared(ref t)); }
        public static double Magnitude(ref imat3 t) { return Math.Sqrt(imath.MagnitudeSquared(ref t)); }
        /// <summary>
        /// Each of the three output components is one four-entry row of t0 dotted with t1. For
        /// example, row (1, 0, 0, 2) with t1 = (3, 4, 5, 6) gives 3 + 12 = 15.
        /// </summary>
        public static ivec3 InnerProduct1(imat3x4 t0, ivec4 t1) { return new ivec3(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3); }
        /// <summary>
        /// Ref twin of the 3x4 matrix by 4-vector product.
        /// </summary>
        public static ivec3 InnerProduct1(ref imat3x4 t0, ref ivec4 t1) { return new ivec3(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3); }
        /// <summary>
        /// A 3x4 times a 4x2 gives a 3x2. Every sum has four terms because the shared dimension is
        /// 4, and the arguments run row by row, two per row.
        /// </summary>
        public static imat3x2 InnerProduct1(imat3x4 t0, imat4x2 t1) { return new imat3x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31); }
        public static imat3x2 InnerProduct1(ref imat3x4 t0, ref imat4x2 t1) { return new imat3x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31); }
        /// <summary>
        /// A 3x4 times a 4x3 produces a square 3x3: nine four-term sums in row order.
        /// </summary>
        public static imat3 InnerProduct1(imat3x4 t0, imat4x3 t1) { return new imat3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32); }
        public static imat3 InnerProduct1(ref imat3x4 t0, ref imat4x3 t1) { return new imat3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32); }
        /// <summary>
        /// Multiplying by a 4x4 on the right keeps the 3x4 shape. Each result row is the matching
        /// row of t0 multiplied by t1.
        /// </summary>
        public static imat3x4 InnerProduct1(imat3x4 t0, imat4 t1) { return new imat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33); }
        public static imat3x4 InnerProduct1(ref imat3x4 t0, ref imat4 t1) { return new imat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33); }
        /// <summary>
        /// Sums twelve entry-by-entry products; both arguments must have the 3x4 shape.
        /// </summary>
        public static int InnerProduct2(imat3x4 t0, imat3x4 t1) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23; }
        public static int InnerProduct2(ref imat3x4 t0, ref imat3x4 t1) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23; }
        /* transpose function */
        public static imat4x3 Transpose(imat3x4 t0) { return new imat4x3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22, t0.m03, t0.m13, t0.m23); }
        /// <summary>
        /// Each column of t0 becomes one row of the 4x3 result, read as m0c, m1c, m2c for c = 0 to
        /// 3.
        /// </summary>
        public static imat4x3 Transpose(ref imat3x4 t0) { return new imat4x3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22, t0.m03, t0.m13, t0.m23); }
        /// <summary>
        /// Rows are chosen as in the 3x3 minor. Columns extend the same rule to three kept columns
        /// out of four: the kth kept column is k when i1 &gt; k and k + 1 otherwise. For example,
        /// i1 = 2 keeps columns 0, 1 and 3. Any i1 ≥ 3 keeps 0, 1, 2, and any i1 ≤ 0 keeps 1, 2, 3.
        /// </summary>
        public static imat2x3 Minor(imat3x4 t0, int i0, int i1) { return new imat2x3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, (2 < i1 ? 0 : 1) + 2]); }
        public static imat2x3 Minor(ref imat3x4 t0, int i0, int i1) { return new imat2x3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, (2 < i1 ? 0 : 1) + 2]); }
        /// <summary>
        /// Sum of the squares of all twelve entries, computed through the ref InnerProduct2 above.
        /// </summary>
        public static int MagnitudeSquared(imat3x4 t0) { return imath.InnerProduct2(ref t0, ref t0); }
        public static int MagnitudeSquared(ref imat3x4 t0) { return imath.InnerProduct2(ref t0, ref t0); }
        /// <summary>
        /// Square root of the 3x4 sum of squares, returned as a double.
        /// </summary>
        public static double Magnitude(imat3x4 t) { return Math.Sqrt(imath.MagnitudeSquared(ref t)); }
        public static double Magnitude(ref imat3x4 t) { return Math.Sqrt(imath.MagnitudeSquared(ref t)); }
        /// <summary>
        /// A 4x2 times a 2-vector: each of the four components is row r of t0 dotted with t1, a
        /// two-term sum.
        /// </summary>
        public static ivec4 InnerProduct1(imat4x2 t0, ivec2 t1) { return new ivec4(t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1, t0.m30 * t1.v0 + t0.m31 * t1.v1); }
        public static ivec4 InnerProduct1(ref imat4x2 t0, ref ivec2 t1) { return new ivec4(t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1, t0.m30 * t1.v0 + t0.m31 * t1.v1); }
        /// <summary>
        /// Here the vector is on the left and is treated as a row. Each of the two results is t0
        /// dotted with one column of t1 (m0c, m1c, m2c, m3c). For example, t0 = (1, 1, 1, 1)
        /// returns the column sums of t1.
        /// </summary>
        public static ivec2 InnerProduct1(ref ivec4 t0, ref imat4x2 t1) { return new ivec2(t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20 + t0.v3 * t1.m30, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 + t0.v3 * t1.m31); }
        /// <summary>
        /// Right-multiplying by a 2x2 keeps the 4x2 shape. Each result row is a row of t0 combined
        /// with t1's two columns.
        /// </summary>
        public static imat4x2 InnerProduct1(imat4x2 t0, imat2 t1) { return new imat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11); }
        public static imat4x2 InnerProduct1(ref imat4x2 t0, ref imat2 t1) { return new imat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11); }
        /// <summary>
        /// A 4x2 times a 2x3 gives a 4x3: twelve two-term sums in row order, three per row.
        /// </summary>
        public static imat4x3 InnerProduct1(imat4x2 t0, imat2x3 t1) { return new imat4x3(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12); }
        public static imat4x3 InnerProduct1(ref imat4x2 t0, ref imat2x3 t1) { return new imat4x3(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12); }
        /// <summary>
        /// A 4x2 times a 2x4 gives a 4x4 of sixteen two-term sums, four per row. Because the shared
        /// dimension is 2, the result has rank at most 2.
        /// </summary>
        public static imat4 InnerProduct1(imat4x2 t0, imat2x4 t1) { return new imat4(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m20 * t1.m03 + t0.m21 * t1.m13, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12, t0.m30 * t1.m03 + t0.m31 * t1.m13); }
        public static imat4 InnerProduct1(ref imat4x2 t0, ref imat2x4 t1) { return new imat4(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m20 * t1.m03 + t0.m21 * t1.m13, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12, t0.m30 * t1.m03 + t0.m31 * t1.m13); }
        /// <summary>
        /// Sums eight entry-by-entry products of two 4x2 matrices.
        /// </summary>
        public static int InnerProduct2(imat4x2 t0, imat4x2 t1) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m30 * t1.m30 + t0.m31 * t1.m31; }
        public static int InnerProduct2(ref imat4x2 t0, ref imat4x2 t1) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m30 * t1.m30 + t0.m31 * t1.m31; }
        /* transpose function */
        public static imat2x4 Transpose(imat4x2 t0) { return new imat2x4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31); }
        /// <summary>
        /// Column 0 of t0 (m00, m10, m20, m30) fills the first four arguments and column 1 fills
        /// the last four, turning the 4x2 into a 2x4.
        /// </summary>
        public static imat2x4 Transpose(ref imat4x2 t0) { return new imat2x4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31); }
        /// <summary>
        /// Deleting one row and one column of a 4x2 leaves a 3x1, returned as an ivec3. Rows follow
        /// the kth-kept rule over 0..3, so any i0 ≥ 3 keeps rows 0, 1, 2. The single column is 0
        /// when i1 &gt; 0 and 1 otherwise, so i1 = 0 keeps column 1 and any positive i1 keeps
        /// column 0.
        /// </summary>
        public static ivec3 Minor(imat4x2 t0, int i0, int i1) { return new ivec3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(2 < i0 ? 0 : 1) + 2, 0 < i1 ? 0 : 1]); }
        public static ivec3 Minor(ref imat4x2 t0, int i0, int i1) { return new ivec3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(2 < i0 ? 0 : 1) + 2, 0 < i1 ? 0 : 1]); }
        /// <summary>
        /// Sum of the squares of the eight entries, via the ref InnerProduct2 for 4x2.
        /// </summary>
        public static int MagnitudeSquared(imat4x2 t0) { return imath.InnerProduct2(ref t0, ref t0); }
        public static int MagnitudeSquared(ref imat4x2 t0) { return imath.InnerProduct2(ref t0, ref t0); }
        /// <summary>
        /// Square root of the 4x2 sum of squares as a double; it is NaN if the int sum has wrapped
        /// negative.
        /// </summary>
        public static double Magnitude(imat4x2 t) { return Math.Sqrt(imath.MagnitudeSquared(ref t)); }
        public static double Magnitude(ref imat4x2 t) { return Math.Sqrt(imath.MagnitudeSquared(ref t)); }
        /// <summary>
        /// A 4x3 times a 3-vector gives a 4-vector, each component a three-term row sum.
        /// </summary>
        public static ivec4 InnerProduct1(imat4x3 t0, ivec3 t1) { return new ivec4(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2, t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2); }
        public static ivec4 InnerProduct1(ref imat4x3 t0, ref ivec3 t1) { return new ivec4(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2, t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2); }
        /// <summary>
        /// A 4x3 times a 3x2 gives a 4x2: eight three-term sums, two per row, in the same row order
        /// as the other products.
        /// </summary>
        public static imat4x2 InnerProduct1(imat4x3 t0, imat3x2 t1) { return new imat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21); }
        }
    }
