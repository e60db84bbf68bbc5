/*
 * Integer linear algebra on fixed-size matrix and vector types, where a name like imat4x3 holds
 * fields m00 through m32 (four rows of three columns) and each matrix is built by passing its
 * elements row by row. InnerProduct1 is the ordinary matrix product: element [r,c] of the result
 * is the sum over k of t0[r,k]*t1[k,c], so the inner sizes must match, and the result takes t0's
 * row count and t1's column count. InnerProduct2 sums the element-wise products of two matrices of
 * the same shape, and MagnitudeSquared and Magnitude are built on it. Transpose and Minor only
 * move or pick elements and do no arithmetic. Each operation comes as a by-value overload and a
 * ref overload with the same body, and the Dot overloads at the end only forward to InnerProduct1.
 * All arithmetic is int, so large entries can overflow, and in an unchecked context the sums wrap.
 */
using System;

namespace BELSAVEX {
	public partial class imath {
		/// <summary>
		/// A 4x3 times a 3x2 gives a 4x2, and each output element has three products because t0 has
		/// three columns and t1 has three rows. Example: if row 0 of t0 is (1,2,3) and column 0 of
		/// t1 is (4,5,6), then m00 of the result is 1*4+2*5+3*6 = 32.
		/// </summary>
		public static imat4x2 InnerProduct1(ref imat4x3 t0, ref imat3x2 t1)
		{
			return new imat4x2(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21
			);
		}
		/// <summary>
		/// Multiplying by a 3x3 keeps the 4x3 shape. If t1 is the identity (1 on the diagonal, 0
		/// elsewhere), each element reduces to the matching t0 element; for example, result m21 =
		/// t0.m20*0 + t0.m21*1 + t0.m22*0.
		/// </summary>
		public static imat4x3 InnerProduct1(imat4x3 t0, imat3 t1)
		{
			return new imat4x3(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22
			);
		}
		/// <summary>
		/// Gives the same result as the by-value overload; both arguments are only read, never
		/// written.
		/// </summary>
		public static imat4x3 InnerProduct1(ref imat4x3 t0, ref imat3 t1)
		{
			return new imat4x3(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22
			);
		}
		/// <summary>
		/// A 4x3 times a 3x4 gives a square 4x4. Passing t0 and Transpose(t0) lands here, and
		/// diagonal element [r,r] of that result is the sum of squares of row r of t0.
		/// </summary>
		public static imat4 InnerProduct1(imat4x3 t0, imat3x4 t1)
		{
			return new imat4(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 , 
				t0.m00*t1.m03 + t0.m01*t1.m13 + t0.m02*t1.m23 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 , 
				t0.m10*t1.m03 + t0.m11*t1.m13 + t0.m12*t1.m23 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 , 
				t0.m20*t1.m03 + t0.m21*t1.m13 + t0.m22*t1.m23 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 , 
				t0.m30*t1.m03 + t0.m31*t1.m13 + t0.m32*t1.m23
			);
		}
		public static imat4 InnerProduct1(ref imat4x3 t0, ref imat3x4 t1)
		{
			return new imat4(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 , 
				t0.m00*t1.m03 + t0.m01*t1.m13 + t0.m02*t1.m23 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 , 
				t0.m10*t1.m03 + t0.m11*t1.m13 + t0.m12*t1.m23 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 , 
				t0.m20*t1.m03 + t0.m21*t1.m13 + t0.m22*t1.m23 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 , 
				t0.m30*t1.m03 + t0.m31*t1.m13 + t0.m32*t1.m23
			);
		}
		/// <summary>
		/// Not a matrix product: both arguments have the same 4x3 shape, each of the twelve
		/// positions is paired with the same position, and the result is a single int. Example: t0
		/// all 1 and t1 all 2 gives 12*2 = 24.
		/// </summary>
		public static int InnerProduct2(imat4x3 t0, imat4x3 t1)
		{
			return t0.m00*t1.m00 + t0.m01*t1.m01 + t0.m02*t1.m02 + 
			t0.m10*t1.m10 + t0.m11*t1.m11 + t0.m12*t1.m12 + 
			t0.m20*t1.m20 + t0.m21*t1.m21 + t0.m22*t1.m22 + 
			t0.m30*t1.m30 + t0.m31*t1.m31 + t0.m32*t1.m32;
		}
		public static int InnerProduct2(ref imat4x3 t0, ref imat4x3 t1)
		{
			return t0.m00*t1.m00 + t0.m01*t1.m01 + t0.m02*t1.m02 + 
			t0.m10*t1.m10 + t0.m11*t1.m11 + t0.m12*t1.m12 + 
			t0.m20*t1.m20 + t0.m21*t1.m21 + t0.m22*t1.m22 + 
			t0.m30*t1.m30 + t0.m31*t1.m31 + t0.m32*t1.m32;
		}
		/// <summary>
		/// Result element [c,r] is t0[r,c], so the four rows of t0 become the four columns of the
		/// 3x4 result. The arguments walk down each column of t0 in turn, which lists the result
		/// row by row.
		/// </summary>
		public static imat3x4 Transpose(imat4x3 t0)
		{
			return new imat3x4(
				t0.m00 , 
				t0.m10 , 
				t0.m20 , 
				t0.m30 , 
				t0.m01 , 
				t0.m11 , 
				t0.m21 , 
				t0.m31 , 
				t0.m02 , 
				t0.m12 , 
				t0.m22 , 
				t0.m32
			);
		}
		public static imat3x4 Transpose(ref imat4x3 t0)
		{
			return new imat3x4(
				t0.m00 , 
				t0.m10 , 
				t0.m20 , 
				t0.m30 , 
				t0.m01 , 
				t0.m11 , 
				t0.m21 , 
				t0.m31 , 
				t0.m02 , 
				t0.m12 , 
				t0.m22 , 
				t0.m32
			);
		}
		/// <summary>
		/// Drops row i0 and column i1 and keeps the rest in order. Output row r reads source row r
		/// when r &lt; i0 and r+1 otherwise, and the same rule with i1 picks the columns. Example:
		/// i0 = 1, i1 = 2 reads rows 0, 2, 3 and columns 0, 1. An i0 of 3 or more drops the last
		/// row and an i0 of 0 or less drops the first; for columns the limits are 2 and 0.
		/// </summary>
		public static imat3x2 Minor(imat4x3 t0, int i0, int i1)
		{
			return new imat3x2(
				t0[0<i0?0:1,0<i1?0:1] , 
				t0[0<i0?0:1,(1<i1?0:1)+1] , 
				t0[(1<i0?0:1)+1,0<i1?0:1] , 
				t0[(1<i0?0:1)+1,(1<i1?0:1)+1] , 
				t0[(2<i0?0:1)+2,0<i1?0:1] , 
				t0[(2<i0?0:1)+2,(1<i1?0:1)+1]
			);
		}
		public static imat3x2 Minor(ref imat4x3 t0, int i0, int i1)
		{
			return new imat3x2(
				t0[0<i0?0:1,0<i1?0:1] , 
				t0[0<i0?0:1,(1<i1?0:1)+1] , 
				t0[(1<i0?0:1)+1,0<i1?0:1] , 
				t0[(1<i0?0:1)+1,(1<i1?0:1)+1] , 
				t0[(2<i0?0:1)+2,0<i1?0:1] , 
				t0[(2<i0?0:1)+2,(1<i1?0:1)+1]
			);
		}
		/// <summary>
		/// Sum of the squares of all twelve elements, which is the squared Frobenius norm. It is
		/// computed by pairing the matrix with itself in InnerProduct2.
		/// </summary>
		public static int MagnitudeSquared(imat4x3 t0)
		{
			return InnerProduct2(ref t0, ref t0);
		}
		public static int MagnitudeSquared(ref imat4x3 t0)
		{
			return InnerProduct2(ref t0, ref t0);
		}
		/// <summary>
		/// Square root of MagnitudeSquared, as a double. Example: a matrix holding 3 and 4 with
		/// zeros elsewhere gives 9+16 = 25 and a result of 5.0. If the int sum has wrapped to a
		/// negative value, Math.Sqrt returns NaN.
		/// </summary>
		public static double Magnitude(imat4x3 t)
		{
			return (double) Math.Sqrt( 
			MagnitudeSquared(ref t));
		}
		public static double Magnitude(ref imat4x3 t)
		{
			return (double) Math.Sqrt( 
			MagnitudeSquared(ref t));
		}
		/// <summary>
		/// Matrix times column vector: component r of the result is row r of t0 dotted with (v0,
		/// v1, v2, v3) of t1. With t0 the identity the result equals t1; if every element of row 0
		/// is 1, the result's v0 is v0+v1+v2+v3 of t1.
		/// </summary>
		public static ivec4 InnerProduct1(imat4 t0, ivec4 t1)
		{
			return new ivec4(
				t0.m00*t1.v0 + t0.m01*t1.v1 + t0.m02*t1.v2 + t0.m03*t1.v3 , 
				t0.m10*t1.v0 + t0.m11*t1.v1 + t0.m12*t1.v2 + t0.m13*t1.v3 , 
				t0.m20*t1.v0 + t0.m21*t1.v1 + t0.m22*t1.v2 + t0.m23*t1.v3 , 
				t0.m30*t1.v0 + t0.m31*t1.v1 + t0.m32*t1.v2 + t0.m33*t1.v3
			);
		}
		public static ivec4 InnerProduct1(ref imat4 t0, ref ivec4 t1)
		{
			return new ivec4(
				t0.m00*t1.v0 + t0.m01*t1.v1 + t0.m02*t1.v2 + t0.m03*t1.v3 , 
				t0.m10*t1.v0 + t0.m11*t1.v1 + t0.m12*t1.v2 + t0.m13*t1.v3 , 
				t0.m20*t1.v0 + t0.m21*t1.v1 + t0.m22*t1.v2 + t0.m23*t1.v3 , 
				t0.m30*t1.v0 + t0.m31*t1.v1 + t0.m32*t1.v2 + t0.m33*t1.v3
			);
		}
		/// <summary>
		/// A 4x4 times a 4x2: each element is a four-term sum because the shared size is four.
		/// </summary>
		public static imat4x2 InnerProduct1(imat4 t0, imat4x2 t1)
		{
			return new imat4x2(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 + t0.m03*t1.m30 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 + t0.m03*t1.m31 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 + t0.m13*t1.m30 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 + t0.m13*t1.m31 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 + t0.m23*t1.m30 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 + t0.m23*t1.m31 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 + t0.m33*t1.m30 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 + t0.m33*t1.m31
			);
		}
		public static imat4x2 InnerProduct1(ref imat4 t0, ref imat4x2 t1)
		{
			return new imat4x2(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 + t0.m03*t1.m30 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 + t0.m03*t1.m31 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 + t0.m13*t1.m30 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 + t0.m13*t1.m31 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 + t0.m23*t1.m30 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 + t0.m23*t1.m31 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 + t0.m33*t1.m30 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 + t0.m33*t1.m31
			);
		}
		/// <summary>
		/// A 4x4 times a 4x3 gives a 4x3; a square factor on the left leaves the shape of the right
		/// factor unchanged.
		/// </summary>
		public static imat4x3 InnerProduct1(imat4 t0, imat4x3 t1)
		{
			return new imat4x3(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 + t0.m03*t1.m30 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 + t0.m03*t1.m31 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 + t0.m03*t1.m32 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 + t0.m13*t1.m30 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 + t0.m13*t1.m31 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 + t0.m13*t1.m32 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 + t0.m23*t1.m30 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 + t0.m23*t1.m31 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 + t0.m23*t1.m32 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 + t0.m33*t1.m30 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 + t0.m33*t1.m31 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 + t0.m33*t1.m32
			);
		}
		public static imat4x3 InnerProduct1(ref imat4 t0, ref imat4x3 t1)
		{
			return new imat4x3(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 + t0.m03*t1.m30 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 + t0.m03*t1.m31 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 + t0.m03*t1.m32 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 + t0.m13*t1.m30 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 + t0.m13*t1.m31 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 + t0.m13*t1.m32 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 + t0.m23*t1.m30 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 + t0.m23*t1.m31 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 + t0.m23*t1.m32 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 + t0.m33*t1.m30 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 + t0.m33*t1.m31 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 + t0.m33*t1.m32
			);
		}
		/// <summary>
		/// The full 4x4 product, with sixty-four multiplications. Order matters: InnerProduct1(a,b)
		/// and InnerProduct1(b,a) generally differ, because element [r,c] pairs row r of the first
		/// argument with column c of the second.
		/// </summary>
		public static imat4 InnerProduct1(imat4 t0, imat4 t1)
		{
			return new imat4(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 + t0.m03*t1.m30 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 + t0.m03*t1.m31 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 + t0.m03*t1.m32 , 
				t0.m00*t1.m03 + t0.m01*t1.m13 + t0.m02*t1.m23 + t0.m03*t1.m33 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 + t0.m13*t1.m30 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 + t0.m13*t1.m31 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 + t0.m13*t1.m32 , 
				t0.m10*t1.m03 + t0.m11*t1.m13 + t0.m12*t1.m23 + t0.m13*t1.m33 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 + t0.m23*t1.m30 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 + t0.m23*t1.m31 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 + t0.m23*t1.m32 , 
				t0.m20*t1.m03 + t0.m21*t1.m13 + t0.m22*t1.m23 + t0.m23*t1.m33 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 + t0.m33*t1.m30 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 + t0.m33*t1.m31 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 + t0.m33*t1.m32 , 
				t0.m30*t1.m03 + t0.m31*t1.m13 + t0.m32*t1.m23 + t0.m33*t1.m33
			);
		}
		public static imat4 InnerProduct1(ref imat4 t0, ref imat4 t1)
		{
			return new imat4(
				t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20 + t0.m03*t1.m30 , 
				t0.m00*t1.m01 + t0.m01*t1.m11 + t0.m02*t1.m21 + t0.m03*t1.m31 , 
				t0.m00*t1.m02 + t0.m01*t1.m12 + t0.m02*t1.m22 + t0.m03*t1.m32 , 
				t0.m00*t1.m03 + t0.m01*t1.m13 + t0.m02*t1.m23 + t0.m03*t1.m33 , 
				t0.m10*t1.m00 + t0.m11*t1.m10 + t0.m12*t1.m20 + t0.m13*t1.m30 , 
				t0.m10*t1.m01 + t0.m11*t1.m11 + t0.m12*t1.m21 + t0.m13*t1.m31 , 
				t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22 + t0.m13*t1.m32 , 
				t0.m10*t1.m03 + t0.m11*t1.m13 + t0.m12*t1.m23 + t0.m13*t1.m33 , 
				t0.m20*t1.m00 + t0.m21*t1.m10 + t0.m22*t1.m20 + t0.m23*t1.m30 , 
				t0.m20*t1.m01 + t0.m21*t1.m11 + t0.m22*t1.m21 + t0.m23*t1.m31 , 
				t0.m20*t1.m02 + t0.m21*t1.m12 + t0.m22*t1.m22 + t0.m23*t1.m32 , 
				t0.m20*t1.m03 + t0.m21*t1.m13 + t0.m22*t1.m23 + t0.m23*t1.m33 , 
				t0.m30*t1.m00 + t0.m31*t1.m10 + t0.m32*t1.m20 + t0.m33*t1.m30 , 
				t0.m30*t1.m01 + t0.m31*t1.m11 + t0.m32*t1.m21 + t0.m33*t1.m31 , 
				t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 + t0.m33*t1.m32 , 
				t0.m30*t1.m03 + t0.m31*t1.m13 + t0.m32*t1.m23 + t0.m33*t1.m33
			);
		}
		/// <summary>
		/// Sixteen products, each position paired with the same position. This equals the sum of
		/// the diagonal of InnerProduct1(Transpose(t0), t1).
		/// </summary>
		public static int InnerProduct2(imat4 t0, imat4 t1)
		{
			return t0.m00*t1.m00 + t0.m01*t1.m01 + t0.m02*t1.m02 + t0.m03*t1.m03 + 
			t0.m10*t1.m10 + t0.m11*t1.m11 + t0.m12*t1.m12 + t0.m13*t1.m13 + 
			t0.m20*t1.m20 + t0.m21*t1.m21 + t0.m22*t1.m22 + t0.m23*t1.m23 + 
			t0.m30*t1.m30 + t0.m31*t1.m31 + t0.m32*t1.m32 + t0.m33*t1.m33;
		}
		public static int InnerProduct2(ref imat4 t0, ref imat4 t1)
		{
			return t0.m00*t1.m00 + t0.m01*t1.m01 + t0.m02*t1.m02 + t0.m03*t1.m03 + 
			t0.m10*t1.m10 + t0.m11*t1.m11 + t0.m12*t1.m12 + t0.m13*t1.m13 + 
			t0.m20*t1.m20 + t0.m21*t1.m21 + t0.m22*t1.m22 + t0.m23*t1.m23 + 
			t0.m30*t1.m30 + t0.m31*t1.m31 + t0.m32*t1.m32 + t0.m33*t1.m33;
		}
		/// <summary>
		/// Element [r,c] of the result is element [c,r] of t0; the diagonal elements m00, m11, m22
		/// and m33 stay in place.
		/// </summary>
		public static imat4 Transpose(imat4 t0)
		{
			return new imat4(
				t0.m00 , 
				t0.m10 , 
				t0.m20 , 
				t0.m30 , 
				t0.m01 , 
				t0.m11 , 
				t0.m21 , 
				t0.m31 , 
				t0.m02 , 
				t0.m12 , 
				t0.m22 , 
				t0.m32 , 
				t0.m03 , 
				t0.m13 , 
				t0.m23 , 
				t0.m33
			);
		}
		public static imat4 Transpose(ref imat4 t0)
		{
			return new imat4(
				t0.m00 , 
				t0.m10 , 
				t0.m20 , 
				t0.m30 , 
				t0.m01 , 
				t0.m11 , 
				t0.m21 , 
				t0.m31 , 
				t0.m02 , 
				t0.m12 , 
				t0.m22 , 
				t0.m32 , 
				t0.m03 , 
				t0.m13 , 
				t0.m23 , 
				t0.m33
			);
		}
		/// <summary>
		/// Returns the 3x3 minor, skipping row i0 and column i1 with the same shift rule as the 4x3
		/// Minor; both indices are meant to lie in 0..3. Example: i0 = 0, i1 = 3 reads rows 1, 2, 3
		/// and columns 0, 1, 2. Values past either end drop the first or the last row or column.
		/// </summary>
		public static imat3 Minor(imat4 t0, int i0, int i1)
		{
			return new imat3(
				t0[0<i0?0:1,0<i1?0:1] , 
				t0[0<i0?0:1,(1<i1?0:1)+1] , 
				t0[0<i0?0:1,(2<i1?0:1)+2] , 
				t0[(1<i0?0:1)+1,0<i1?0:1] , 
				t0[(1<i0?0:1)+1,(1<i1?0:1)+1] , 
				t0[(1<i0?0:1)+1,(2<i1?0:1)+2] , 
				t0[(2<i0?0:1)+2,0<i1?0:1] , 
				t0[(2<i0?0:1)+2,(1<i1?0:1)+1] , 
				t0[(2<i0?0:1)+2,(2<i1?0:1)+2]
			);
		}
		public static imat3 Minor(ref imat4 t0, int i0, int i1)
		{
			return new imat3(
				t0[0<i0?0:1,0<i1?0:1] , 
				t0[0<i0?0:1,(1<i1?0:1)+1] , 
				t0[0<i0?0:1,(2<i1?0:1)+2] , 
				t0[(1<i0?0:1)+1,0<i1?0:1] , 
				t0[(1<i0?0:1)+1,(1<i1?0:1)+1] , 
				t0[(1<i0?0:1)+1,(2<i1?0:1)+2] , 
				t0[(2<i0?0:1)+2,0<i1?0:1] , 
				t0[(2<i0?0:1)+2,(1<i1?0:1)+1] , 
				t0[(2<i0?0:1)+2,(2<i1?0:1)+2]
			);
		}
		/// <summary>
		/// Sum of the squares of all sixteen elements; the identity gives 4.
		/// </summary>
		public static int MagnitudeSquared(imat4 t0)
		{
			return InnerProduct2(ref t0, ref t0);
		}
		public static int MagnitudeSquared(ref imat4 t0)
		{
			return InnerProduct2(ref t0, ref t0);
		}
		/// <summary>
		/// Returns the square root of MagnitudeSquared, so the identity gives 2.0.
		/// </summary>
		public static double Magnitude(imat4 t)
		{
			return (double) Math.Sqrt( 
			MagnitudeSquared(ref t));
		}
		public static double Magnitude(ref imat4 t)
		{
			return (double) Math.Sqrt( 
			MagnitudeSquared(ref t));
		}
		/// <summary>
		/// The Dot overloads from here to the end add no arithmetic of their own. Each one forwards
		/// both arguments by ref to the InnerProduct1 overload for the same pair of shapes, so the
		/// result has t0's rows and t1's columns.
		/// </summary>
		public static ivec2 Dot(imat2 t0, ivec2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static ivec2 Dot(ref imat2 t0, ref ivec2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2 Dot(imat2 t0, imat2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2 Dot(ref imat2 t0, ref imat2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 2x2 on the left keeps the right factor's column count, giving a 2x3 here and a 2x4 in
		/// the next pair.
		/// </summary>
		public static imat2x3 Dot(imat2 t0, imat2x3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x3 Dot(ref imat2 t0, ref imat2x3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x4 Dot(imat2 t0, imat2x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x4 Dot(ref imat2 t0, ref imat2x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 2x3 on the left accepts a three-component vector or a matrix with three rows, and the
		/// result always has two rows.
		/// </summary>
		public static ivec2 Dot(imat2x3 t0, ivec3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static ivec2 Dot(ref imat2x3 t0, ref ivec3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 2x3 times a 3x2 collapses to a 2x2, while swapping the factors gives a 3x3, as in the
		/// 3x2-by-2x3 overload below.
		/// </summary>
		public static imat2 Dot(imat2x3 t0, imat3x2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2 Dot(ref imat2x3 t0, ref imat3x2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x3 Dot(imat2x3 t0, imat3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x3 Dot(ref imat2x3 t0, ref imat3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x4 Dot(imat2x3 t0, imat3x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x4 Dot(ref imat2x3 t0, ref imat3x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 2x4 on the left pairs with ivec4 or with a four-row matrix, and each element is a
		/// four-term sum.
		/// </summary>
		public static ivec2 Dot(imat2x4 t0, ivec4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static ivec2 Dot(ref imat2x4 t0, ref ivec4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2 Dot(imat2x4 t0, imat4x2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2 Dot(ref imat2x4 t0, ref imat4x2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// Forwards to the 2x4-by-4x3 product, which gives two rows of three columns.
		/// </summary>
		public static imat2x3 Dot(imat2x4 t0, imat4x3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x3 Dot(ref imat2x4 t0, ref imat4x3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x4 Dot(imat2x4 t0, imat4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat2x4 Dot(ref imat2x4 t0, ref imat4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 3x2 times an ivec2 gives an ivec3: the vector's length matches t0's column count and
		/// the result's length matches its row count.
		/// </summary>
		public static ivec3 Dot(imat3x2 t0, ivec2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static ivec3 Dot(ref imat3x2 t0, ref ivec2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x2 Dot(imat3x2 t0, imat2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x2 Dot(ref imat3x2 t0, ref imat2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 3x2 times a 2x3 expands to a 3x3; each element is only a two-term sum.
		/// </summary>
		public static imat3 Dot(imat3x2 t0, imat2x3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3 Dot(ref imat3x2 t0, ref imat2x3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x4 Dot(imat3x2 t0, imat2x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x4 Dot(ref imat3x2 t0, ref imat2x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 3x3 times an ivec3; with t0 the identity the result equals t1.
		/// </summary>
		public static ivec3 Dot(imat3 t0, ivec3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static ivec3 Dot(ref imat3 t0, ref ivec3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x2 Dot(imat3 t0, imat3x2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x2 Dot(ref imat3 t0, ref imat3x2 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 3x3 times a 3x3, where order matters just as in the 4x4 product.
		/// </summary>
		public static imat3 Dot(imat3 t0, imat3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3 Dot(ref imat3 t0, ref imat3 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x4 Dot(imat3 t0, imat3x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static imat3x4 Dot(ref imat3 t0, ref imat3x4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		/// <summary>
		/// A 3x4 times an ivec4 gives three components, each a four-term sum over one row of t0.
		/// </summary>
		public static ivec3 Dot(imat3x4 t0, ivec4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
		public static ivec3 Dot(ref imat3x4 t0, ref ivec4 t1) {
			return InnerProduct1(ref t0, ref t1);
		}
	}
}
