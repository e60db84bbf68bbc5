/*
 * Static arithmetic for small unsigned-integer matrices and vectors (2×2, 2×3, 2×4, 3×2, 3×3),
 * covering products, element-wise inner products, transposes, minors and Frobenius magnitudes.
 * Every formula reads a field mRC as row R, column C, and every constructor call passes entries
 * row by row, so new umat2(a, b, c, d) is [[a, b], [c, d]]. Each operation comes as a by-value
 * overload and a ref overload with identical formulas; the ref form only reads its arguments and
 * never writes through them. Sums are uint, so in the default unchecked context they wrap modulo
 * 2^32 instead of throwing. No method keeps state, so calls can come in any order.
 */
using System;

namespace BELSAVEX {
	public partial class umath {
		/// <summary>
		/// Column-vector product: component r is row r of t0 dotted with t1, e.g. [[1,2],[3,4]]
		/// times (5,6) gives (1*5+2*6, 3*5+4*6) = (17, 39).
		/// </summary>
		public static uvec2 InnerProduct1( umat2 t0, uvec2 t1 ) { return new uvec2( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1 ); }
		/// <summary>
		/// Same result as the by-value overload; passing by ref only avoids copying the structs,
		/// and neither argument is modified.
		/// </summary>
		public static uvec2 InnerProduct1( ref umat2 t0, ref uvec2 t1 ) { return new uvec2( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1 ); }
		/// <summary>
		/// Row vector times matrix: component c is the sum over k of t0[k] * t1[k, c].
		/// </summary>
		public static uvec2 InnerProduct1( ref uvec2 t0, ref umat2 t1 ) { return new uvec2( t0.v0 * t1.m00 + t0.v1 * t1.m10, t0.v0 * t1.m01 + t0.v1 * t1.m11 ); }
		/// <summary>
		/// Standard matrix product, entry (i,j) = sum over k of t0[i,k]*t1[k,j]; operand order
		/// matters. Example: [[1,2],[3,4]] times [[5,6],[7,8]] gives m00 = 1*5+2*7 = 19, m01 =
		/// 1*6+2*8 = 22, m10 = 3*5+4*7 = 43, m11 = 3*6+4*8 = 50.
		/// </summary>
		public static umat2 InnerProduct1( umat2 t0, umat2 t1 ) { return new umat2( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11 ); }
		public static umat2 InnerProduct1( ref umat2 t0, ref umat2 t1 ) { return new umat2( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11 ); }
		/// <summary>
		/// A 2×2 times a 2×3 gives a 2×3: each of the three columns of t1 is mixed by the rows of
		/// t0, and the six results are passed to the constructor row by row.
		/// </summary>
		public static umat2x3 InnerProduct1( umat2 t0, umat2x3 t1 ) { return new umat2x3( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12 ); }
		public static umat2x3 InnerProduct1( ref umat2 t0, ref umat2x3 t1 ) { return new umat2x3( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12 ); }
		/// <summary>
		/// Same pattern widened to four columns; the inner dimension is still 2, so every entry has
		/// exactly two products.
		/// </summary>
		public static umat2x4 InnerProduct1( umat2 t0, umat2x4 t1 ) { return new umat2x4( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13 ); }
		public static umat2x4 InnerProduct1( ref umat2 t0, ref umat2x4 t1 ) { return new umat2x4( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13 ); }
		/// <summary>
		/// Element-wise (Frobenius) inner product, not a matrix product: the four entry-by-entry
		/// products are summed to one uint. Example: [[1,2],[3,4]] with [[5,6],[7,8]] gives
		/// 5+12+21+32 = 70.
		/// </summary>
		public static uint InnerProduct2( umat2 t0, umat2 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11; }
		public static uint InnerProduct2( ref umat2 t0, ref umat2 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11; }
		/// <summary>
		/// Swaps only the off-diagonal entries; since the constructor takes row-major arguments,
		/// passing m10 second puts it at row 0, column 1.
		/// </summary>
		public static umat2 Transpose( umat2 t0 ) { return new umat2( t0.m00, t0.m10, t0.m01, t0.m11 ); }
		public static umat2 Transpose( ref umat2 t0 ) { return new umat2( t0.m00, t0.m10, t0.m01, t0.m11 ); }
		/// <summary>
		/// For i0, i1 in {0,1} this returns the single entry whose first index differs from i0 and
		/// whose second differs from i1, e.g. Minor(t0, 0, 1) reads t0[1, 0]. Any index above 0 is
		/// handled like 1, and any index below 1 is handled like 0, so out-of-range values never
		/// throw here.
		/// </summary>
		public static uint Minor( umat2 t0, int i0, int i1 ) { return t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ]; }
		public static uint Minor( ref umat2 t0, int i0, int i1 ) { return t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ]; }
		/// <summary>
		/// Sum of squares of all entries via InnerProduct2 with the same matrix on both sides; the
		/// by-value overload passes its own parameter copy by ref, so the caller's matrix is
		/// untouched.
		/// </summary>
		public static uint MagnitudeSquared( umat2 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		public static uint MagnitudeSquared( ref umat2 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		/// <summary>
		/// The uint sum of squares is converted to double before the square root; the result is
		/// exact only while that sum fits in uint, otherwise the wrapped value is rooted. Example:
		/// [[1,2],[2,4]] gives sqrt(25) = 5.
		/// </summary>
		public static double Magnitude( umat2 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		public static double Magnitude( ref umat2 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		/// <summary>
		/// A 2×3 matrix maps a 3-vector to a 2-vector; each output component is a three-term dot
		/// product of one row with t1.
		/// </summary>
		public static uvec2 InnerProduct1( umat2x3 t0, uvec3 t1 ) { return new uvec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 ); }
		public static uvec2 InnerProduct1( ref umat2x3 t0, ref uvec3 t1 ) { return new uvec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 ); }
		/// <summary>
		/// Row vector times matrix, as in the documented uvec2 × umat2 overload: output component c
		/// is t0.v0*t1.m0c + t0.v1*t1.m1c, one per column of t1. This form exists only with ref
		/// parameters.
		/// </summary>
		public static uvec3 InnerProduct1( ref uvec2 t0, ref umat2x3 t1 ) { return new uvec3( t0.v0 * t1.m00 + t0.v1 * t1.m10, t0.v0 * t1.m01 + t0.v1 * t1.m11, t0.v0 * t1.m02 + t0.v1 * t1.m12 ); }
		/// <summary>
		/// A 2×3 times a 3×2 collapses to a 2×2; each entry sums three products over the shared
		/// dimension.
		/// </summary>
		public static umat2 InnerProduct1( umat2x3 t0, umat3x2 t1 ) { return new umat2( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 ); }
		public static umat2 InnerProduct1( ref umat2x3 t0, ref umat3x2 t1 ) { return new umat2( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 ); }
		/// <summary>
		/// Multiplying by a 3×3 on the right keeps the 2×3 shape; entry (i,j) is row i of t0 dotted
		/// with column j of t1.
		/// </summary>
		public static umat2x3 InnerProduct1( umat2x3 t0, umat3 t1 ) { return new umat2x3( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 ); }
		public static umat2x3 InnerProduct1( ref umat2x3 t0, ref umat3 t1 ) { return new umat2x3( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 ); }
		/// <summary>
		/// A 2×3 times a 3×4 yields a 2×4; eight entries, each a three-term sum, passed row by row.
		/// </summary>
		public static umat2x4 InnerProduct1( umat2x3 t0, umat3x4 t1 ) { return new umat2x4( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 ); }
		public static umat2x4 InnerProduct1( ref umat2x3 t0, ref umat3x4 t1 ) { return new umat2x4( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 ); }
		/// <summary>
		/// Frobenius inner product over all six entries; both operands must have the same 2×3
		/// shape, which the parameter types enforce.
		/// </summary>
		public static uint InnerProduct2( umat2x3 t0, umat2x3 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12; }
		public static uint InnerProduct2( ref umat2x3 t0, ref umat2x3 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12; }
		/// <summary>
		/// Row i of the result is column i of t0, so the row-major argument list for the 3×2 reads
		/// (m00, m10), (m01, m11), (m02, m12).
		/// </summary>
		public static umat3x2 Transpose( umat2x3 t0 ) { return new umat3x2( t0.m00, t0.m10, t0.m01, t0.m11, t0.m02, t0.m12 ); }
		public static umat3x2 Transpose( ref umat2x3 t0 ) { return new umat3x2( t0.m00, t0.m10, t0.m01, t0.m11, t0.m02, t0.m12 ); }
		/// <summary>
		/// Selects the row of t0 other than i0 and the two columns other than i1, kept in order.
		/// The second column is ((1 &lt; i1) ? 0 : 1) + 1: i1 = 0 picks columns 1, 2; i1 = 1 picks
		/// columns 0, 2; i1 = 2 picks columns 0, 1.
		/// </summary>
		public static uvec2 Minor( umat2x3 t0, int i0, int i1 ) { return new uvec2( t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ], t0[ ( 0 < i0 ) ? 0 : 1, ( ( 1 < i1 ) ? 0 : 1 ) + 1 ] ); }
		public static uvec2 Minor( ref umat2x3 t0, int i0, int i1 ) { return new uvec2( t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ], t0[ ( 0 < i0 ) ? 0 : 1, ( ( 1 < i1 ) ? 0 : 1 ) + 1 ] ); }
		/// <summary>
		/// Sum of the squares of all six entries, computed through InnerProduct2 on a local copy.
		/// </summary>
		public static uint MagnitudeSquared( umat2x3 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		public static uint MagnitudeSquared( ref umat2x3 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		/// <summary>
		/// Square root of the six-entry sum of squares, with the same uint range limit as the 2×2
		/// case.
		/// </summary>
		public static double Magnitude( umat2x3 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		public static double Magnitude( ref umat2x3 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		/// <summary>
		/// A 2×4 matrix times a 4-vector gives a 2-vector; each component sums four products.
		/// </summary>
		public static uvec2 InnerProduct1( umat2x4 t0, uvec4 t1 ) { return new uvec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3 ); }
		public static uvec2 InnerProduct1( ref umat2x4 t0, ref uvec4 t1 ) { return new uvec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3 ); }
		/// <summary>
		/// Row vector times 2×4 matrix, ref-only: output component c combines column c of t1
		/// weighted by v0 and v1, giving four components.
		/// </summary>
		public static uvec4 InnerProduct1( ref uvec2 t0, ref umat2x4 t1 ) { return new uvec4( t0.v0 * t1.m00 + t0.v1 * t1.m10, t0.v0 * t1.m01 + t0.v1 * t1.m11, t0.v0 * t1.m02 + t0.v1 * t1.m12, t0.v0 * t1.m03 + t0.v1 * t1.m13 ); }
		/// <summary>
		/// A 2×4 times a 4×2 gives a 2×2; every entry sums four products over the shared dimension.
		/// </summary>
		public static umat2 InnerProduct1( umat2x4 t0, umat4x2 t1 ) { return new umat2( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31 ); }
		public static umat2 InnerProduct1( ref umat2x4 t0, ref umat4x2 t1 ) { return new umat2( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31 ); }
		/// <summary>
		/// A 2×4 times a 4×3 gives a 2×3; entry (i,j) pairs row i of t0 with column j of t1 over
		/// four terms.
		/// </summary>
		public static umat2x3 InnerProduct1( umat2x4 t0, umat4x3 t1 ) { return new umat2x3( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32 ); }
		public static umat2x3 InnerProduct1( ref umat2x4 t0, ref umat4x3 t1 ) { return new umat2x3( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32 ); }
		/// <summary>
		/// Multiplying by a 4×4 on the right keeps the 2×4 shape; sixteen entries of t1 are each
		/// used twice, once per row of t0.
		/// </summary>
		public static umat2x4 InnerProduct1( umat2x4 t0, umat4 t1 ) { return new umat2x4( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33 ); }
		public static umat2x4 InnerProduct1( ref umat2x4 t0, ref umat4 t1 ) { return new umat2x4( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33 ); }
		/// <summary>
		/// Frobenius inner product over all eight entries of two 2×4 matrices.
		/// </summary>
		public static uint InnerProduct2( umat2x4 t0, umat2x4 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13; }
		public static uint InnerProduct2( ref umat2x4 t0, ref umat2x4 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13; }
		/// <summary>
		/// Each column of t0 becomes a row of the 4×2 result, giving the argument pairs (m0c, m1c)
		/// for c = 0..3.
		/// </summary>
		public static umat4x2 Transpose( umat2x4 t0 ) { return new umat4x2( t0.m00, t0.m10, t0.m01, t0.m11, t0.m02, t0.m12, t0.m03, t0.m13 ); }
		public static umat4x2 Transpose( ref umat2x4 t0 ) { return new umat4x2( t0.m00, t0.m10, t0.m01, t0.m11, t0.m02, t0.m12, t0.m03, t0.m13 ); }
		/// <summary>
		/// Keeps the row other than i0 and the three columns other than i1. Column k of the result
		/// is k when k &lt; i1 and k + 1 otherwise, e.g. i1 = 2 gives columns 0, 1, 3 and i1 = 3
		/// gives columns 0, 1, 2.
		/// </summary>
		public static uvec3 Minor( umat2x4 t0, int i0, int i1 ) { return new uvec3( t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ], t0[ ( 0 < i0 ) ? 0 : 1, ( ( 1 < i1 ) ? 0 : 1 ) + 1 ], t0[ ( 0 < i0 ) ? 0 : 1, ( ( 2 < i1 ) ? 0 : 1 ) + 2 ] ); }
		public static uvec3 Minor( ref umat2x4 t0, int i0, int i1 ) { return new uvec3( t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ], t0[ ( 0 < i0 ) ? 0 : 1, ( ( 1 < i1 ) ? 0 : 1 ) + 1 ], t0[ ( 0 < i0 ) ? 0 : 1, ( ( 2 < i1 ) ? 0 : 1 ) + 2 ] ); }
		/// <summary>
		/// Sum of squares of all eight entries, via InnerProduct2 on the method's own copy.
		/// </summary>
		public static uint MagnitudeSquared( umat2x4 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		public static uint MagnitudeSquared( ref umat2x4 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		/// <summary>
		/// Square root of that eight-entry uint sum, converted to double first.
		/// </summary>
		public static double Magnitude( umat2x4 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		public static double Magnitude( ref umat2x4 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		/// <summary>
		/// A 3×2 matrix maps a 2-vector to a 3-vector; each row of t0 is dotted with t1.
		/// </summary>
		public static uvec3 InnerProduct1( umat3x2 t0, uvec2 t1 ) { return new uvec3( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1 ); }
		public static uvec3 InnerProduct1( ref umat3x2 t0, ref uvec2 t1 ) { return new uvec3( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1 ); }
		/// <summary>
		/// Row 3-vector times a 3×2 matrix gives a 2-vector: component c is v0*m0c + v1*m1c +
		/// v2*m2c; ref-only.
		/// </summary>
		public static uvec2 InnerProduct1( ref uvec3 t0, ref umat3x2 t1 ) { return new uvec2( t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 ); }
		/// <summary>
		/// A 3×2 times a 2×2 keeps the 3×2 shape; each of the three rows of t0 is transformed by
		/// t1.
		/// </summary>
		public static umat3x2 InnerProduct1( umat3x2 t0, umat2 t1 ) { return new umat3x2( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11 ); }
		public static umat3x2 InnerProduct1( ref umat3x2 t0, ref umat2 t1 ) { return new umat3x2( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11 ); }
		/// <summary>
		/// A 3×2 times a 2×3 expands to a 3×3; each of the nine entries has only two products,
		/// since the shared dimension is 2.
		/// </summary>
		public static umat3 InnerProduct1( umat3x2 t0, umat2x3 t1 ) { return new umat3( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12 ); }
		public static umat3 InnerProduct1( ref umat3x2 t0, ref umat2x3 t1 ) { return new umat3( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12 ); }
		/// <summary>
		/// A 3×2 times a 2×4 gives a 3×4; twelve two-term entries passed row by row.
		/// </summary>
		public static umat3x4 InnerProduct1( umat3x2 t0, umat2x4 t1 ) { return new umat3x4( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m20 * t1.m03 + t0.m21 * t1.m13 ); }
		public static umat3x4 InnerProduct1( ref umat3x2 t0, ref umat2x4 t1 ) { return new umat3x4( t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m20 * t1.m03 + t0.m21 * t1.m13 ); }
		/// <summary>
		/// Frobenius inner product over the six entries of two 3×2 matrices.
		/// </summary>
		public static uint InnerProduct2( umat3x2 t0, umat3x2 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21; }
		public static uint InnerProduct2( ref umat3x2 t0, ref umat3x2 t1 ) { return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21; }
		/// <summary>
		/// Inverse of the 2×3 transpose: the two columns of t0 become the rows (m00, m10, m20) and
		/// (m01, m11, m21).
		/// </summary>
		public static umat2x3 Transpose( umat3x2 t0 ) { return new umat2x3( t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21 ); }
		public static umat2x3 Transpose( ref umat3x2 t0 ) { return new umat2x3( t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21 ); }
		/// <summary>
		/// Here the two kept entries run down a column: the column is the one other than i1, and
		/// the rows skip i0. The second row index is ((1 &lt; i0) ? 0 : 1) + 1, so i0 = 0 keeps
		/// rows 1, 2, i0 = 1 keeps rows 0, 2 and i0 = 2 keeps rows 0, 1.
		/// </summary>
		public static uvec2 Minor( umat3x2 t0, int i0, int i1 ) { return new uvec2( t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ], t0[ ( ( 1 < i0 ) ? 0 : 1 ) + 1, ( 0 < i1 ) ? 0 : 1 ] ); }
		public static uvec2 Minor( ref umat3x2 t0, int i0, int i1 ) { return new uvec2( t0[ ( 0 < i0 ) ? 0 : 1, ( 0 < i1 ) ? 0 : 1 ], t0[ ( ( 1 < i0 ) ? 0 : 1 ) + 1, ( 0 < i1 ) ? 0 : 1 ] ); }
		/// <summary>
		/// Sum of squares of all six entries of the 3×2, computed on a local copy.
		/// </summary>
		public static uint MagnitudeSquared( umat3x2 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		public static uint MagnitudeSquared( ref umat3x2 t0 ) { return InnerProduct2( ref t0, ref t0 ); }
		/// <summary>
		/// Square root of that sum as a double, exact only while the uint sum of squares does not
		/// wrap.
		/// </summary>
		public static double Magnitude( umat3x2 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		public static double Magnitude( ref umat3x2 t ) { return Math.Sqrt( MagnitudeSquared( ref t ) ); }
		/// <summary>
		/// A 3×3 matrix times a column 3-vector; component r is row r dotted with t1. Example: the
		/// identity times (4, 5, 6) gives (4, 5, 6).
		/// </summary>
		public static uvec3 InnerProduct1( umat3 t0, uvec3 t1 ) { return new uvec3( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 ); }
		public static uvec3 InnerProduct1( ref umat3 t0, ref uvec3 t1 ) { return new uvec3( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 ); }
		/// <summary>
		/// Row 3-vector times a 3×3 matrix, combining rows of t1 weighted by v0, v1, v2; ref-only,
		/// and generally not equal to the matrix-times-vector product.
		/// </summary>
		public static uvec3 InnerProduct1( ref uvec3 t0, ref umat3 t1 ) { return new uvec3( t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21, t0.v0 * t1.m02 + t0.v1 * t1.m12 + t0.v2 * t1.m22 ); }
		/// <summary>
		/// A 3×3 times a 3×2 gives a 3×2; each entry is a three-term sum over the shared dimension.
		/// </summary>
		public static umat3x2 InnerProduct1( umat3 t0, umat3x2 t1 ) { return new umat3x2( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 ); }
		public static umat3x2 InnerProduct1( ref umat3 t0, ref umat3x2 t1 ) { return new umat3x2( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 ); }
		/// <summary>
		/// Full 3×3 matrix product, nine entries of three products each; not commutative, so
		/// swapping t0 and t1 generally changes the result.
		/// </summary>
		public static umat3 InnerProduct1( umat3 t0, umat3 t1 ) { return new umat3( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 ); }
		public static umat3 InnerProduct1( ref umat3 t0, ref umat3 t1 ) { return new umat3( t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 ); }
	}
}
