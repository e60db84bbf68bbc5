/*
 * Static helpers on the partial math class for 3x3, 3x4, 4x2 and 4x3 matrices: matrix-by-matrix
 * and matrix-by-vector products (InnerProduct1), the entrywise sum of products (InnerProduct2),
 * transposes, minors that drop one row and one column, and squared and plain magnitudes. Most
 * operations come as a by-value overload and a ref overload with the same arithmetic, while the
 * row-vector-times-matrix products exist only in ref form. MagnitudeSquared passes its argument to
 * InnerProduct2 as both operands, and Magnitude takes the square root of that result in double. No
 * method keeps state or assigns to its arguments, so the calls can be made in any order.
 */
using System;

namespace BELSAVEX
{
	public partial class math
	{
	    /// <summary>
	    /// Matrix product of a 3x3 and a 3x4. Entry (r, c) is row r of t0 dotted with column c of
	    /// t1, three terms each, and the twelve sums are passed row by row. For example, entry
	    /// (1,2) is t0.m10*t1.m02 + t0.m11*t1.m12 + t0.m12*t1.m22. With t0 the identity, each sum
	    /// collapses to the matching t1 entry.
	    /// </summary>
	    public static mat3x4 InnerProduct1(mat3 t0, mat3x4 t1)
	    {
	        return new mat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23);
	    }
	    /// <summary>
	    /// Same twelve sums as the by-value overload. Both arguments are only read and never
	    /// assigned, so the caller's variables are unchanged afterward.
	    /// </summary>
	    public static mat3x4 InnerProduct1(ref mat3 t0, ref mat3x4 t1)
	    {
	        return new mat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23);
	    }
	    /// <summary>
	    /// Entrywise (Frobenius) inner product: multiplies the nine matching entries and adds them
	    /// in row order. Two identity matrices give 1+1+1 = 3, and swapping t0 and t1 gives the
	    /// same result.
	    /// </summary>
	    public static float InnerProduct2(mat3 t0, mat3 t1)
	    {
	        return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22;
	    }
	    /// <summary>
	    /// Ref twin of the nine-term sum above. MagnitudeSquared calls this form with one matrix as
	    /// both arguments, which works because neither is written.
	    /// </summary>
	    public static float InnerProduct2(ref mat3 t0, ref mat3 t1)
	    {
	        return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22;
	    }
	    /// <summary>
	    /// Swaps rows and columns. The arguments are t0's columns in turn, starting m00, m10, m20,
	    /// which is the same order in which the products here pass their rows, so result (r, c) is
	    /// t0's (c, r). The diagonal stays in place.
	    /// </summary>
	    public static mat3 Transpose(mat3 t0)
	    {
	        return new mat3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22);
	    }
	    /// <summary>
	    /// By-reference form of the 3x3 transpose. It builds a new matrix and leaves t0 as it was,
	    /// so it is not an in-place transpose.
	    /// </summary>
	    public static mat3 Transpose(ref mat3 t0)
	    {
	        return new mat3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22);
	    }
	    /// <summary>
	    /// Returns the 2x2 left after deleting row i0 and column i1, read through t0's indexer. The
	    /// first kept index is 0, or 1 when i0 is 0 or less; the second is 2, or 1 when i0 is 2 or
	    /// more. So i0 = 1 keeps rows 0 and 2, i0 = 0 keeps rows 1 and 2, and i0 = 2 keeps rows 0
	    /// and 1. Columns follow the same rule with i1.
	    /// </summary>
	    public static mat2 Minor(mat3 t0, int i0, int i1)
	    {
	        // Out-of-range indices are folded in rather than rejected. Any i0 at or below 0 acts
	        // like 0 and any at or above 2 acts like 2; for example, i0 = 5 keeps rows 0 and 1.
	        // The indexer therefore only ever sees 0 to 2.
	        return new mat2(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1]);
	    }
	    /// <summary>
	    /// Ref overload of the 3x3 minor with the identical index selection; t0 is only read.
	    /// </summary>
	    public static mat2 Minor(ref mat3 t0, int i0, int i1)
	    {
	        return new mat2(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1]);
	    }
	    /// <summary>
	    /// Sum of squares of all nine entries, obtained as InnerProduct2 of the matrix with itself.
	    /// Passing the parameter by ref picks the ref overload. The identity gives 3, and entries
	    /// large enough make the float result infinity.
	    /// </summary>
	    public static float MagnitudeSquared(mat3 t0)
	    {
	        return InnerProduct2(ref t0, ref t0);
	    }
	    /// <summary>
	    /// Same sum of squares for a matrix held by reference, forwarding that reference straight
	    /// to InnerProduct2 for both operands.
	    /// </summary>
	    public static float MagnitudeSquared(ref mat3 t0)
	    {
	        return InnerProduct2(ref t0, ref t0);
	    }
	    /// <summary>
	    /// Frobenius norm: the square root of MagnitudeSquared, taken in double after the float sum
	    /// is widened, so precision is that of the float sum. The identity gives sqrt(3), about
	    /// 1.732, and a zero matrix gives 0.
	    /// </summary>
	    public static double Magnitude(mat3 t)
	    {
	        return System.Math.Sqrt(MagnitudeSquared(ref t));
	    }
	    /// <summary>
	    /// Ref form of the 3x3 norm, with an identical result for the same entries.
	    /// </summary>
	    public static double Magnitude(ref mat3 t)
	    {
	        return System.Math.Sqrt(MagnitudeSquared(ref t));
	    }
	    /// <summary>
	    /// Matrix times column vector: component r is row r of the 3x4 dotted with the four
	    /// components of t1. For t1 = (0, 0, 0, 1) the result is t0's last column (m03, m13, m23).
	    /// </summary>
	    public static vec3 InnerProduct1(mat3x4 t0, vec4 t1)
	    {
	        return new vec3(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3);
	    }
	    /// <summary>
	    /// Ref twin of the 3x4-by-vec4 product, with the same four-term sum per component.
	    /// </summary>
	    public static vec3 InnerProduct1(ref mat3x4 t0, ref vec4 t1)
	    {
	        return new vec3(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3);
	    }
	    /// <summary>
	    /// Row vector times matrix, 3 components in and 4 out. Component c is t0 dotted with column
	    /// c of t1, which gives the same sums as the mat4x3-by-vec3 product applied to
	    /// Transpose(t1). Only this ref form exists.
	    /// </summary>
	    public static vec4 InnerProduct1(ref vec3 t0, ref mat3x4 t1)
	    {
	        return new vec4(t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21, t0.v0 * t1.m02 + t0.v1 * t1.m12 + t0.v2 * t1.m22, t0.v0 * t1.m03 + t0.v1 * t1.m13 + t0.v2 * t1.m23);
	    }
	    /// <summary>
	    /// 3x4 times 4x2 giving 3x2. Each of the six entries sums four products, the shared
	    /// dimension being t0's columns and t1's rows.
	    /// </summary>
	    public static mat3x2 InnerProduct1(mat3x4 t0, mat4x2 t1)
	    {
	        return new mat3x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31);
	    }
	    /// <summary>
	    /// Ref overload of the 3x4-by-4x2 product; neither operand is written.
	    /// </summary>
	    public static mat3x2 InnerProduct1(ref mat3x4 t0, ref mat4x2 t1)
	    {
	        return new mat3x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31);
	    }
	    /// <summary>
	    /// 3x4 times 4x3 gives a square 3x3. Multiplying t0 by Transpose(t0) this way yields a
	    /// symmetric result whose diagonal holds the squared lengths of t0's rows, so its trace is
	    /// mathematically MagnitudeSquared(t0).
	    /// </summary>
	    public static mat3 InnerProduct1(mat3x4 t0, mat4x3 t1)
	    {
	        return new mat3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32);
	    }
	    /// <summary>
	    /// Ref form of the 3x4-by-4x3 product, with the same nine four-term sums.
	    /// </summary>
	    public static mat3 InnerProduct1(ref mat3x4 t0, ref mat4x3 t1)
	    {
	        return new mat3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32);
	    }
	    /// <summary>
	    /// 3x4 times 4x4 keeps the 3x4 shape. When t1 is the 4x4 identity, every sum reduces to the
	    /// matching t0 entry.
	    /// </summary>
	    public static mat3x4 InnerProduct1(mat3x4 t0, mat4 t1)
	    {
	        return new mat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33);
	    }
	    /// <summary>
	    /// Ref twin of the 3x4-by-4x4 product.
	    /// </summary>
	    public static mat3x4 InnerProduct1(ref mat3x4 t0, ref mat4 t1)
	    {
	        return new mat3x4(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33);
	    }
	    /// <summary>
	    /// Entrywise inner product of two 3x4 matrices: twelve matching products summed row by row.
	    /// Unlike InnerProduct1 it never pairs rows with columns, which is why both operands have
	    /// the same shape.
	    /// </summary>
	    public static float InnerProduct2(mat3x4 t0, mat3x4 t1)
	    {
	        return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23;
	    }
	    /// <summary>
	    /// Ref form of the twelve-term entrywise sum, which the mat3x4 MagnitudeSquared calls.
	    /// </summary>
	    public static float InnerProduct2(ref mat3x4 t0, ref mat3x4 t1)
	    {
	        return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23;
	    }
	    /// <summary>
	    /// Transpose from 3x4 to 4x3. The arguments are t0's four columns in turn, each three
	    /// entries long, so column c of t0 becomes row c of the result.
	    /// </summary>
	    public static mat4x3 Transpose(mat3x4 t0)
	    {
	        return new mat4x3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22, t0.m03, t0.m13, t0.m23);
	    }
	    /// <summary>
	    /// Reference overload of the 3x4 transpose; it returns a new 4x3 and leaves t0 alone.
	    /// </summary>
	    public static mat4x3 Transpose(ref mat3x4 t0)
	    {
	        return new mat4x3(t0.m00, t0.m10, t0.m20, t0.m01, t0.m11, t0.m21, t0.m02, t0.m12, t0.m22, t0.m03, t0.m13, t0.m23);
	    }
	    /// <summary>
	    /// Deletes row i0 of three and column i1 of four, leaving 2x3. Rows use the same two-step
	    /// choice as the 3x3 minor. Columns add a third step, (2 &lt; i1 ? 0 : 1) + 2, so i1 = 2
	    /// keeps columns 0, 1 and 3, and i1 = 0 keeps columns 1, 2 and 3.
	    /// </summary>
	    public static mat2x3 Minor(mat3x4 t0, int i0, int i1)
	    {
	        // As with the 3x3 minor, i1 at or below 0 behaves like 0 and at or above 3 like 3.
	        // Likewise, i0 at or below 0 behaves like 0 and at or above 2 like 2.
	        return new mat2x3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, (2 < i1 ? 0 : 1) + 2]);
	    }
	    /// <summary>
	    /// Ref overload of the 3x4 minor, with identical index picks.
	    /// </summary>
	    public static mat2x3 Minor(ref mat3x4 t0, int i0, int i1)
	    {
	        return new mat2x3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1], t0[(1 < i0 ? 0 : 1) + 1, (2 < i1 ? 0 : 1) + 2]);
	    }
	    /// <summary>
	    /// Sum of squares of the twelve entries, via the entrywise product of the matrix with
	    /// itself.
	    /// </summary>
	    public static float MagnitudeSquared(mat3x4 t0)
	    {
	        return InnerProduct2(ref t0, ref t0);
	    }
	    /// <summary>
	    /// Ref form that hands the reference to InnerProduct2 for both operands.
	    /// </summary>
	    public static float MagnitudeSquared(ref mat3x4 t0)
	    {
	        return InnerProduct2(ref t0, ref t0);
	    }
	    /// <summary>
	    /// Norm of a 3x4 as a double square root of the float sum of squares. For a matrix of all
	    /// ones it is sqrt(12), about 3.464.
	    /// </summary>
	    public static double Magnitude(mat3x4 t)
	    {
	        return System.Math.Sqrt(MagnitudeSquared(ref t));
	    }
	    /// <summary>
	    /// Ref twin of the 3x4 norm.
	    /// </summary>
	    public static double Magnitude(ref mat3x4 t)
	    {
	        return System.Math.Sqrt(MagnitudeSquared(ref t));
	    }
	    /// <summary>
	    /// 4x2 times a 2-vector gives a 4-vector, with two products per component. With t1 = (1, 0)
	    /// the result is t0's first column (m00, m10, m20, m30).
	    /// </summary>
	    public static vec4 InnerProduct1(mat4x2 t0, vec2 t1)
	    {
	        return new vec4(t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1, t0.m30 * t1.v0 + t0.m31 * t1.v1);
	    }
	    /// <summary>
	    /// Ref form of the 4x2-by-vec2 product.
	    /// </summary>
	    public static vec4 InnerProduct1(ref mat4x2 t0, ref vec2 t1)
	    {
	        return new vec4(t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1, t0.m30 * t1.v0 + t0.m31 * t1.v1);
	    }
	    /// <summary>
	    /// A 4-component row vector times a 4x2 gives 2 components, each the dot product of t0 with
	    /// one column of t1. Only a ref overload exists.
	    /// </summary>
	    public static vec2 InnerProduct1(ref vec4 t0, ref mat4x2 t1)
	    {
	        return new vec2(t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20 + t0.v3 * t1.m30, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 + t0.v3 * t1.m31);
	    }
	    /// <summary>
	    /// 4x2 times 2x2 keeps the 4x2 shape, mixing each row's two entries through t1. With t1 =
	    /// ((0,1),(1,0)), entry (r,0) gets t0's (r,1) and entry (r,1) gets t0's (r,0), so each
	    /// row's pair swaps.
	    /// </summary>
	    public static mat4x2 InnerProduct1(mat4x2 t0, mat2 t1)
	    {
	        return new mat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11);
	    }
	    /// <summary>
	    /// Ref overload of the 4x2-by-2x2 product.
	    /// </summary>
	    public static mat4x2 InnerProduct1(ref mat4x2 t0, ref mat2 t1)
	    {
	        return new mat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11);
	    }
	    /// <summary>
	    /// 4x2 times 2x3 gives 4x3. Each of the twelve entries has only two terms because the
	    /// shared dimension is 2, so the result has rank at most 2.
	    /// </summary>
	    public static mat4x3 InnerProduct1(mat4x2 t0, mat2x3 t1)
	    {
	        return new mat4x3(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12);
	    }
	    /// <summary>
	    /// Ref form of the 4x2-by-2x3 product.
	    /// </summary>
	    public static mat4x3 InnerProduct1(ref mat4x2 t0, ref mat2x3 t1)
	    {
	        return new mat4x3(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12);
	    }
	    /// <summary>
	    /// 4x2 times 2x4 gives a full 4x4 of sixteen two-term sums. Called with Transpose(t0) as
	    /// t1, it yields the symmetric 4x4 of dot products between t0's rows.
	    /// </summary>
	    public static mat4 InnerProduct1(mat4x2 t0, mat2x4 t1)
	    {
	        return new mat4(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m20 * t1.m03 + t0.m21 * t1.m13, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12, t0.m30 * t1.m03 + t0.m31 * t1.m13);
	    }
	    /// <summary>
	    /// Ref twin of the 4x2-by-2x4 product.
	    /// </summary>
	    public static mat4 InnerProduct1(ref mat4x2 t0, ref mat2x4 t1)
	    {
	        return new mat4(t0.m00 * t1.m00 + t0.m01 * t1.m10, t0.m00 * t1.m01 + t0.m01 * t1.m11, t0.m00 * t1.m02 + t0.m01 * t1.m12, t0.m00 * t1.m03 + t0.m01 * t1.m13, t0.m10 * t1.m00 + t0.m11 * t1.m10, t0.m10 * t1.m01 + t0.m11 * t1.m11, t0.m10 * t1.m02 + t0.m11 * t1.m12, t0.m10 * t1.m03 + t0.m11 * t1.m13, t0.m20 * t1.m00 + t0.m21 * t1.m10, t0.m20 * t1.m01 + t0.m21 * t1.m11, t0.m20 * t1.m02 + t0.m21 * t1.m12, t0.m20 * t1.m03 + t0.m21 * t1.m13, t0.m30 * t1.m00 + t0.m31 * t1.m10, t0.m30 * t1.m01 + t0.m31 * t1.m11, t0.m30 * t1.m02 + t0.m31 * t1.m12, t0.m30 * t1.m03 + t0.m31 * t1.m13);
	    }
	    /// <summary>
	    /// Entrywise inner product of two 4x2 matrices over their eight matching entries.
	    /// </summary>
	    public static float InnerProduct2(mat4x2 t0, mat4x2 t1)
	    {
	        return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m30 * t1.m30 + t0.m31 * t1.m31;
	    }
	    /// <summary>
	    /// Ref form of the eight-term entrywise sum, used by the mat4x2 MagnitudeSquared.
	    /// </summary>
	    public static float InnerProduct2(ref mat4x2 t0, ref mat4x2 t1)
	    {
	        return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m30 * t1.m30 + t0.m31 * t1.m31;
	    }
	    /// <summary>
	    /// Transpose from 4x2 to 2x4: the first four arguments are t0's column 0 and the last four
	    /// its column 1.
	    /// </summary>
	    public static mat2x4 Transpose(mat4x2 t0)
	    {
	        return new mat2x4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31);
	    }
	    /// <summary>
	    /// Reference overload of the 4x2 transpose; t0 is not modified.
	    /// </summary>
	    public static mat2x4 Transpose(ref mat4x2 t0)
	    {
	        return new mat2x4(t0.m00, t0.m10, t0.m20, t0.m30, t0.m01, t0.m11, t0.m21, t0.m31);
	    }
	    /// <summary>
	    /// Deletes row i0 of four and column i1 of two, leaving one column of three entries,
	    /// returned as a vec3. Rows use three steps, so i0 = 2 keeps rows 0, 1 and 3. The single
	    /// column index is 1 when i1 is 0 or less and 0 otherwise, so i1 = 1 keeps column 0.
	    /// </summary>
	    public static vec3 Minor(mat4x2 t0, int i0, int i1)
	    {
	        // Indices out of range are folded in rather than rejected. An i0 of 3 or more acts as
	        // 3, a negative i0 acts as 0, and any i1 of 1 or more acts as 1.
	        return new vec3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(2 < i0 ? 0 : 1) + 2, 0 < i1 ? 0 : 1]);
	    }
	    /// <summary>
	    /// Ref overload of the 4x2 minor.
	    /// </summary>
	    public static vec3 Minor(ref mat4x2 t0, int i0, int i1)
	    {
	        return new vec3(t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1], t0[(2 < i0 ? 0 : 1) + 2, 0 < i1 ? 0 : 1]);
	    }
	    /// <summary>
	    /// Sum of squares of the eight entries of a 4x2.
	    /// </summary>
	    public static float MagnitudeSquared(mat4x2 t0)
	    {
	        return InnerProduct2(ref t0, ref t0);
	    }
	    /// <summary>
	    /// Ref form that squares through the ref entrywise product.
	    /// </summary>
	    public static float MagnitudeSquared(ref mat4x2 t0)
	    {
	        return InnerProduct2(ref t0, ref t0);
	    }
	    /// <summary>
	    /// Norm of a 4x2, computed in double from the float sum of squares.
	    /// </summary>
	    public static double Magnitude(mat4x2 t)
	    {
	        return System.Math.Sqrt(MagnitudeSquared(ref t));
	    }
	    /// <summary>
	    /// Ref twin of the 4x2 norm.
	    /// </summary>
	    public static double Magnitude(ref mat4x2 t)
	    {
	        return System.Math.Sqrt(MagnitudeSquared(ref t));
	    }
	    /// <summary>
	    /// 4x3 times a 3-vector gives a 4-vector; component r is row r of t0 dotted with t1. With
	    /// t1 = (0, 1, 0) it returns t0's middle column.
	    /// </summary>
	    public static vec4 InnerProduct1(mat4x3 t0, vec3 t1)
	    {
	        return new vec4(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2, t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2);
	    }
	    /// <summary>
	    /// Ref form of the 4x3-by-vec3 product.
	    /// </summary>
	    public static vec4 InnerProduct1(ref mat4x3 t0, ref vec3 t1)
	    {
	        return new vec4(t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2, t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2);
	    }
	    /// <summary>
	    /// A 4-component row vector times a 4x3 gives 3 components, one per column of t1. It
	    /// produces the same sums as the mat3x4-by-vec4 product applied to Transpose(t1). Only a
	    /// ref form exists.
	    /// </summary>
	    public static vec3 InnerProduct1(ref vec4 t0, ref mat4x3 t1)
	    {
	        return new vec3(t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20 + t0.v3 * t1.m30, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 + t0.v3 * t1.m31, t0.v0 * t1.m02 + t0.v1 * t1.m12 + t0.v2 * t1.m22 + t0.v3 * t1.m32);
	    }
	    /// <summary>
	    /// 4x3 times 3x2 gives 4x2: eight three-term sums passed row by row.
	    /// </summary>
	    public static mat4x2 InnerProduct1(mat4x3 t0, mat3x2 t1)
	    {
	        return new mat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21);
	    }
	    /// <summary>
	    /// Ref form of the 4x3-by-3x2 product.
	    /// </summary>
	    public static mat4x2 InnerProduct1(ref mat4x3 t0, ref mat3x2 t1)
	    {
	        return new mat4x2(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21);
	    }
	    /// <summary>
	    /// 4x3 times 3x3 keeps the 4x3 shape. With t1 the 3x3 identity every entry comes back
	    /// unchanged. With t1 = Transpose(M) for some 3x3 M, it applies M to each row of t0 taken
	    /// as a vector.
	    /// </summary>
	    public static mat4x3 InnerProduct1(mat4x3 t0, mat3 t1)
	    {
	        return new mat4x3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22);
	    }
	    /// <summary>
	    /// Ref twin of the 4x3-by-3x3 product; both operands are only read.
	    /// </summary>
	    public static mat4x3 InnerProduct1(ref mat4x3 t0, ref mat3 t1)
	    {
	        return new mat4x3(t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22);
	    }
	}
}
