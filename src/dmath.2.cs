/*
 * Double-precision matrix and vector routines for the dmath class: general matrix products for 4x3
 * and 4x4 left operands, matrix-vector products for 4x4, an element-wise sum of products,
 * transposes, minors and Frobenius-style magnitudes. Most operations come as a by-value and a ref
 * pair that repeat the same expression. MagnitudeSquared passes one matrix to InnerProduct2 as
 * both operands, and Magnitude takes the square root of that, so the three must stay consistent.
 * The Dot overloads at the end do no arithmetic of their own and return InnerProduct1(ref t0, ref
 * t1) for the same operand types.
 */
using System;
namespace BELSAVEX {
public partial class dmath {
/// <summary>
/// Matrix product of a 4x3 by a 3x2, with shapes read from the m fields each operand uses. Entry
/// (i,j) is t0.m_i0*t1.m_0j + t0.m_i1*t1.m_1j + t0.m_i2*t1.m_2j, and the eight arguments go in the
/// order (0,0), (0,1), (1,0) … (3,1). If row 1 of t0 is (1,2,3) and column 0 of t1 is (4,5,6), the
/// third argument is 4+10+18 = 32.
/// </summary>
public static dmat4x2 InnerProduct1(ref dmat4x3 t0, ref dmat3x2 t1) {
return new dmat4x2 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) );
}
/// <summary>
/// Uses the same row-against-column scheme with a 3x3 right operand, so the 4x3 shape is kept. It
/// makes twelve sums of three products each, listed row by row.
/// </summary>
public static dmat4x3 InnerProduct1(dmat4x3 t0, dmat3 t1) {
return new dmat4x3 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) );
}
/// <summary>
/// Ref twin of the overload above with the identical expression; it only reads t0 and t1, so the
/// caller's variables are left unchanged.
/// </summary>
public static dmat4x3 InnerProduct1(ref dmat4x3 t0, ref dmat3 t1) {
return new dmat4x3 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) );
}
/// <summary>
/// A 4x3 times a 3x4 yields a full 4x4, and each of the sixteen entries is a three-term sum because
/// the shared dimension is 3. The fourth argument, for example, is entry (0,3): t0.m00*t1.m03 +
/// t0.m01*t1.m13 + t0.m02*t1.m23.
/// </summary>
public static dmat4 InnerProduct1(dmat4x3 t0, dmat3x4 t1) {
return new dmat4 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23) );
}
/// <summary>
/// Reference form of the 4x3-by-3x4 product. Any edit to the sum must be mirrored in the by-value
/// overload, because the two hold separate copies of the expression.
/// </summary>
public static dmat4 InnerProduct1(ref dmat4x3 t0, ref dmat3x4 t1) {
return new dmat4 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23) );
}
/// <summary>
/// Element-wise sum of products over all twelve entries, treating both matrices as flat
/// 12-component vectors. Unlike InnerProduct1, both operands have the same shape and no index runs
/// across rows and columns. Two matrices of all 2s give 12*4 = 48.
/// </summary>
public static double InnerProduct2(dmat4x3 t0, dmat4x3 t1) {
return (t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32) ;
}
/// <summary>
/// Reference version; MagnitudeSquared for 4x3 calls this overload, so its sum defines the squared
/// magnitude.
/// </summary>
public static double InnerProduct2(ref dmat4x3 t0, ref dmat4x3 t1) {
return (t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32) ;
}
/// <summary>
/// The arguments list column 0 of t0 (m00, m10, m20, m30) first, then column 1, then column 2, so
/// each column of the 4x3 becomes a row of the 3x4 result.
/// </summary>
public static dmat3x4 Transpose(dmat4x3 t0) {
return new dmat3x4 ( t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32 );
}
/// <summary>
/// Same reordering read through references; there is no arithmetic, so the values pass through
/// exactly.
/// </summary>
public static dmat3x4 Transpose(ref dmat4x3 t0) {
return new dmat3x4 ( t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32 );
}
/// <summary>
/// Builds the 3x2 matrix left after deleting row i0 and column i1. Each test picks the k-th kept
/// row as k when k &lt; i0 and as k+1 otherwise, so i0 = 1, i1 = 2 keeps rows 0, 2, 3 and columns
/// 0, 1. Out-of-range input is not rejected: i0 &lt;= 0 drops row 0 and i0 &gt;= 3 drops row 3, and
/// i1 works the same way for columns. The computed indices always stay within 0..3 and 0..2.
/// </summary>
public static dmat3x2 Minor(dmat4x3 t0, int i0, int i1) {
return new dmat3x2 ( t0[0 < i0?0:1, 0 < i1?0:1], t0[0 < i0?0:1, (1 < i1?0:1)+1], t0[(1 < i0?0:1)+1, 0 < i1?0:1], t0[(1 < i0?0:1)+1, (1 < i1?0:1)+1], t0[(2 < i0?0:1)+2, 0 < i1?0:1], t0[(2 < i0?0:1)+2, (1 < i1?0:1)+1] );
}
/// <summary>
/// Ref variant with the same index arithmetic; keep both in step if the selection rule changes.
/// </summary>
public static dmat3x2 Minor(ref dmat4x3 t0, int i0, int i1) {
return new dmat3x2 ( t0[0 < i0?0:1, 0 < i1?0:1], t0[0 < i0?0:1, (1 < i1?0:1)+1], t0[(1 < i0?0:1)+1, 0 < i1?0:1], t0[(1 < i0?0:1)+1, (1 < i1?0:1)+1], t0[(2 < i0?0:1)+2, 0 < i1?0:1], t0[(2 < i0?0:1)+2, (1 < i1?0:1)+1] );
}
/// <summary>
/// Squared Frobenius norm: the matrix is fed to InnerProduct2 as both operands, so the result is
/// the sum of squares of all twelve entries and is not negative. Very small entries such as 1e-200
/// square to 0 and drop out.
/// </summary>
public static double MagnitudeSquared(dmat4x3 t0) {
return InnerProduct2(ref t0, ref t0);
}
/// <summary>
/// Passes the caller's reference straight through to InnerProduct2 for both arguments.
/// </summary>
public static double MagnitudeSquared(ref dmat4x3 t0) {
return InnerProduct2(ref t0, ref t0);
}
/// <summary>
/// Square root of MagnitudeSquared. Because the squares are summed first, an entry of 1e200 already
/// overflows to infinity, even though a norm of 1e200 would itself fit in a double.
/// </summary>
public static double Magnitude(dmat4x3 t) {
return Math.Sqrt(MagnitudeSquared(ref t));
}
/// <summary>
/// Ref form of the same norm.
/// </summary>
public static double Magnitude(ref dmat4x3 t) {
return Math.Sqrt(MagnitudeSquared(ref t));
}
/// <summary>
/// Matrix times column vector: component i of the result is row i of t0 dotted with (v0, v1, v2,
/// v3). With t0 the identity, the result equals t1.
/// </summary>
public static dvec4 InnerProduct1(dmat4 t0, dvec4 t1) {
return new dvec4 ( (t0.m00 * t1.v0) + (t0.m01 * t1.v1) + (t0.m02 * t1.v2) + (t0.m03 * t1.v3), (t0.m10 * t1.v0) + (t0.m11 * t1.v1) + (t0.m12 * t1.v2) + (t0.m13 * t1.v3), (t0.m20 * t1.v0) + (t0.m21 * t1.v1) + (t0.m22 * t1.v2) + (t0.m23 * t1.v3), (t0.m30 * t1.v0) + (t0.m31 * t1.v1) + (t0.m32 * t1.v2) + (t0.m33 * t1.v3) );
}
/// <summary>
/// Same matrix-vector product through references.
/// </summary>
public static dvec4 InnerProduct1(ref dmat4 t0, ref dvec4 t1) {
return new dvec4 ( (t0.m00 * t1.v0) + (t0.m01 * t1.v1) + (t0.m02 * t1.v2) + (t0.m03 * t1.v3), (t0.m10 * t1.v0) + (t0.m11 * t1.v1) + (t0.m12 * t1.v2) + (t0.m13 * t1.v3), (t0.m20 * t1.v0) + (t0.m21 * t1.v1) + (t0.m22 * t1.v2) + (t0.m23 * t1.v3), (t0.m30 * t1.v0) + (t0.m31 * t1.v1) + (t0.m32 * t1.v2) + (t0.m33 * t1.v3) );
}
/// <summary>
/// Row vector times matrix, which differs from the overload above. Component j sums t0.v_i *
/// t1.m_ij down column j, so it equals the transposed matrix applied to the vector. Swapping the
/// operand order changes the result unless the matrix is symmetric.
/// </summary>
public static dvec4 InnerProduct1(ref dvec4 t0, ref dmat4 t1) {
return new dvec4 ( (t0.v0 * t1.m00) + (t0.v1 * t1.m10) + (t0.v2 * t1.m20) + (t0.v3 * t1.m30), (t0.v0 * t1.m01) + (t0.v1 * t1.m11) + (t0.v2 * t1.m21) + (t0.v3 * t1.m31), (t0.v0 * t1.m02) + (t0.v1 * t1.m12) + (t0.v2 * t1.m22) + (t0.v3 * t1.m32), (t0.v0 * t1.m03) + (t0.v1 * t1.m13) + (t0.v2 * t1.m23) + (t0.v3 * t1.m33) );
}
/// <summary>
/// 4x4 times 4x2: each of the eight entries is a four-term sum over the shared dimension, with
/// arguments in the order (0,0), (0,1), (1,0) … (3,1).
/// </summary>
public static dmat4x2 InnerProduct1(dmat4 t0, dmat4x2 t1) {
return new dmat4x2 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31) );
}
/// <summary>
/// Reference form of the 4x4-by-4x2 product.
/// </summary>
public static dmat4x2 InnerProduct1(ref dmat4 t0, ref dmat4x2 t1) {
return new dmat4x2 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31) );
}
/// <summary>
/// 4x4 times 4x3: the square left operand keeps the row count, so the result has the 4x3 shape of
/// t1.
/// </summary>
public static dmat4x3 InnerProduct1(dmat4 t0, dmat4x3 t1) {
return new dmat4x3 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32) );
}
/// <summary>
/// Reference form of the 4x4-by-4x3 product.
/// </summary>
public static dmat4x3 InnerProduct1(ref dmat4 t0, ref dmat4x3 t1) {
return new dmat4x3 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32) );
}
/// <summary>
/// Full 4x4 product, where entry (i,j) is the sum over k of t0.m_ik * t1.m_kj. Order matters:
/// InnerProduct1(a, b) generally differs from InnerProduct1(b, a). With t1 the identity, each entry
/// reduces to t0's own.
/// </summary>
public static dmat4 InnerProduct1(dmat4 t0, dmat4 t1) {
return new dmat4 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23) + (t0.m03 * t1.m33), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23) + (t0.m13 * t1.m33), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23) + (t0.m23 * t1.m33), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23) + (t0.m33 * t1.m33) );
}
/// <summary>
/// Reference 4x4 product. No field of either operand is written, so passing the same variable for
/// both arguments returns its square.
/// </summary>
public static dmat4 InnerProduct1(ref dmat4 t0, ref dmat4 t1) {
return new dmat4 ( (t0.m00 * t1.m00) + (t0.m01 * t1.m10) + (t0.m02 * t1.m20) + (t0.m03 * t1.m30), (t0.m00 * t1.m01) + (t0.m01 * t1.m11) + (t0.m02 * t1.m21) + (t0.m03 * t1.m31), (t0.m00 * t1.m02) + (t0.m01 * t1.m12) + (t0.m02 * t1.m22) + (t0.m03 * t1.m32), (t0.m00 * t1.m03) + (t0.m01 * t1.m13) + (t0.m02 * t1.m23) + (t0.m03 * t1.m33), (t0.m10 * t1.m00) + (t0.m11 * t1.m10) + (t0.m12 * t1.m20) + (t0.m13 * t1.m30), (t0.m10 * t1.m01) + (t0.m11 * t1.m11) + (t0.m12 * t1.m21) + (t0.m13 * t1.m31), (t0.m10 * t1.m02) + (t0.m11 * t1.m12) + (t0.m12 * t1.m22) + (t0.m13 * t1.m32), (t0.m10 * t1.m03) + (t0.m11 * t1.m13) + (t0.m12 * t1.m23) + (t0.m13 * t1.m33), (t0.m20 * t1.m00) + (t0.m21 * t1.m10) + (t0.m22 * t1.m20) + (t0.m23 * t1.m30), (t0.m20 * t1.m01) + (t0.m21 * t1.m11) + (t0.m22 * t1.m21) + (t0.m23 * t1.m31), (t0.m20 * t1.m02) + (t0.m21 * t1.m12) + (t0.m22 * t1.m22) + (t0.m23 * t1.m32), (t0.m20 * t1.m03) + (t0.m21 * t1.m13) + (t0.m22 * t1.m23) + (t0.m23 * t1.m33), (t0.m30 * t1.m00) + (t0.m31 * t1.m10) + (t0.m32 * t1.m20) + (t0.m33 * t1.m30), (t0.m30 * t1.m01) + (t0.m31 * t1.m11) + (t0.m32 * t1.m21) + (t0.m33 * t1.m31), (t0.m30 * t1.m02) + (t0.m31 * t1.m12) + (t0.m32 * t1.m22) + (t0.m33 * t1.m32), (t0.m30 * t1.m03) + (t0.m31 * t1.m13) + (t0.m32 * t1.m23) + (t0.m33 * t1.m33) );
}
/// <summary>
/// Sum of the sixteen element-wise products; an all-ones 4x4 against itself gives 16.
/// </summary>
public static double InnerProduct2(dmat4 t0, dmat4 t1) {
return (t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m03 * t1.m03) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m13 * t1.m13) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m23 * t1.m23) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32) + (t0.m33 * t1.m33) ;
}
/// <summary>
/// Reference form; the 4x4 MagnitudeSquared goes through this overload.
/// </summary>
public static double InnerProduct2(ref dmat4 t0, ref dmat4 t1) {
return (t0.m00 * t1.m00) + (t0.m01 * t1.m01) + (t0.m02 * t1.m02) + (t0.m03 * t1.m03) + (t0.m10 * t1.m10) + (t0.m11 * t1.m11) + (t0.m12 * t1.m12) + (t0.m13 * t1.m13) + (t0.m20 * t1.m20) + (t0.m21 * t1.m21) + (t0.m22 * t1.m22) + (t0.m23 * t1.m23) + (t0.m30 * t1.m30) + (t0.m31 * t1.m31) + (t0.m32 * t1.m32) + (t0.m33 * t1.m33) ;
}
/// <summary>
/// Row i of the result is column i of t0. The diagonal entries m00, m11, m22 and m33 sit at
/// arguments 1, 6, 11 and 16 and keep their places.
/// </summary>
public static dmat4 Transpose(dmat4 t0) {
return new dmat4 ( t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32, t0.m03, t0.m13, t0.m23, t0.m33 );
}
/// <summary>
/// Same reordering through a reference.
/// </summary>
public static dmat4 Transpose(ref dmat4 t0) {
return new dmat4 ( t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31, t0.m02, t0.m12, t0.m22, t0.m32, t0.m03, t0.m13, t0.m23, t0.m33 );
}
/// <summary>
/// 3x3 minor of a 4x4, where rows and columns both use the kept-index rule of the 4x3 Minor. For
/// example, i0 = 2, i1 = 0 keeps rows 0, 1, 3 and columns 1, 2, 3. An i0 or i1 outside 0..3 behaves
/// like the nearer end and drops row or column 0 or 3.
/// </summary>
public static dmat3 Minor(dmat4 t0, int i0, int i1) {
return new dmat3 ( t0[0 < i0?0:1, 0 < i1?0:1], t0[0 < i0?0:1, (1 < i1?0:1)+1], t0[0 < i0?0:1, (2 < i1?0:1)+2], t0[(1 < i0?0:1)+1, 0 < i1?0:1], t0[(1 < i0?0:1)+1, (1 < i1?0:1)+1], t0[(1 < i0?0:1)+1, (2 < i1?0:1)+2], t0[(2 < i0?0:1)+2, 0 < i1?0:1], t0[(2 < i0?0:1)+2, (1 < i1?0:1)+1], t0[(2 < i0?0:1)+2, (2 < i1?0:1)+2] );
}
/// <summary>
/// Ref variant of the 4x4 minor with identical index selection.
/// </summary>
public static dmat3 Minor(ref dmat4 t0, int i0, int i1) {
return new dmat3 ( t0[0 < i0?0:1, 0 < i1?0:1], t0[0 < i0?0:1, (1 < i1?0:1)+1], t0[0 < i0?0:1, (2 < i1?0:1)+2], t0[(1 < i0?0:1)+1, 0 < i1?0:1], t0[(1 < i0?0:1)+1, (1 < i1?0:1)+1], t0[(1 < i0?0:1)+1, (2 < i1?0:1)+2], t0[(2 < i0?0:1)+2, 0 < i1?0:1], t0[(2 < i0?0:1)+2, (1 < i1?0:1)+1], t0[(2 < i0?0:1)+2, (2 < i1?0:1)+2] );
}
/// <summary>
/// Sum of squares of all sixteen entries; the 4x4 identity gives 4.
/// </summary>
public static double MagnitudeSquared(dmat4 t0) {
return InnerProduct2(ref t0, ref t0);
}
/// <summary>
/// Hands the caller's reference to InnerProduct2 as both operands.
/// </summary>
public static double MagnitudeSquared(ref dmat4 t0) {
return InnerProduct2(ref t0, ref t0);
}
/// <summary>
/// Square root of that sum: the 4x4 identity has magnitude 2 and an all-ones 4x4 has magnitude 4.
/// </summary>
public static double Magnitude(dmat4 t) {
return Math.Sqrt(MagnitudeSquared(ref t));
}
/// <summary>
/// Ref form of the 4x4 norm.
/// </summary>
public static double Magnitude(ref dmat4 t) {
return Math.Sqrt(MagnitudeSquared(ref t));
}
/// <summary>
/// Dot is an alias: each overload from here on returns InnerProduct1(ref t0, ref t1) for the same
/// operand types, and the by-value forms pass their own parameters by ref.
/// </summary>
public static dvec2 Dot(dmat2 t0, dvec2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dvec2 Dot(ref dmat2 t0, ref dvec2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2 Dot(dmat2 t0, dmat2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2 Dot(ref dmat2 t0, ref dmat2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x3 Dot(dmat2 t0, dmat2x3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x3 Dot(ref dmat2 t0, ref dmat2x3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x4 Dot(dmat2 t0, dmat2x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x4 Dot(ref dmat2 t0, ref dmat2x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
/// <summary>
/// The return type dvec2 takes the matrix's leading dimension, and the vector's size 3 matches its
/// trailing one.
/// </summary>
public static dvec2 Dot(dmat2x3 t0, dvec3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dvec2 Dot(ref dmat2x3 t0, ref dvec3 t1) {
return InnerProduct1(ref t0, ref t1);
}
/// <summary>
/// A 2x3 by a 3x2 collapses to a square 2x2, while the dmat3x2-by-dmat2x3 overload below returns a
/// dmat3, so operand order decides the result's size.
/// </summary>
public static dmat2 Dot(dmat2x3 t0, dmat3x2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2 Dot(ref dmat2x3 t0, ref dmat3x2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x3 Dot(dmat2x3 t0, dmat3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x3 Dot(ref dmat2x3 t0, ref dmat3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x4 Dot(dmat2x3 t0, dmat3x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x4 Dot(ref dmat2x3 t0, ref dmat3x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dvec2 Dot(dmat2x4 t0, dvec4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dvec2 Dot(ref dmat2x4 t0, ref dvec4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2 Dot(dmat2x4 t0, dmat4x2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2 Dot(ref dmat2x4 t0, ref dmat4x2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x3 Dot(dmat2x4 t0, dmat4x3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x3 Dot(ref dmat2x4 t0, ref dmat4x3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x4 Dot(dmat2x4 t0, dmat4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat2x4 Dot(ref dmat2x4 t0, ref dmat4 t1) {
return InnerProduct1(ref t0, ref t1);
}
/// <summary>
/// Reversed shapes: a 3x2 against a 2-vector gives a 3-vector.
/// </summary>
public static dvec3 Dot(dmat3x2 t0, dvec2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dvec3 Dot(ref dmat3x2 t0, ref dvec2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3x2 Dot(dmat3x2 t0, dmat2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3x2 Dot(ref dmat3x2 t0, ref dmat2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3 Dot(dmat3x2 t0, dmat2x3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3 Dot(ref dmat3x2 t0, ref dmat2x3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3x4 Dot(dmat3x2 t0, dmat2x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3x4 Dot(ref dmat3x2 t0, ref dmat2x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
/// <summary>
/// Square 3x3 times a 3-vector; the result type matches the vector's.
/// </summary>
public static dvec3 Dot(dmat3 t0, dvec3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dvec3 Dot(ref dmat3 t0, ref dvec3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3x2 Dot(dmat3 t0, dmat3x2 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3x2 Dot(ref dmat3 t0, ref dmat3x2 t1) {
return InnerProduct1(ref t0, ref t1);
}
/// <summary>
/// A 3x3 by a 3x3 keeps the square shape, with the left operand supplying rows and the right one
/// columns.
/// </summary>
public static dmat3 Dot(dmat3 t0, dmat3 t1) {
return InnerProduct1(ref t0, ref t1);
}
public static dmat3 Dot(ref dmat3 t0, ref dmat3 t1) {
return InnerProduct1(ref t0, ref t1);
}
/// <summary>
/// A 3x3 times a 3x4 yields a 3x4, routed like the others through InnerProduct1 by reference.
/// </summary>
public static dmat3x4 Dot(dmat3 t0, dmat3x4 t1) {
return InnerProduct1(ref t0, ref t1);
}
}
}
