using System;

namespace BELSAVEX
{
    public partial class math
    {
        /// <summary>
        /// Matrix Product operation for a mat2 and a vec2
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="t1">A vec2 value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1( mat2 t0, vec2 t1)
        {
            // Row-times-vector. Each output entry is one row of t0 dotted with t1. For example,
            // [[1,2],[3,4]] times (5,6) gives (1*5+2*6, 3*5+4*6) = (17, 39).
            return new vec2( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1);
        }

        /// <summary>
        /// Matrix Product operation for a mat2 and a vec2
        /// </summary>
        /// <param name="t0">A mat2 reference value</param>
        /// <param name="t1">A vec2 reference value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1(ref  mat2 t0, ref vec2 t1)
        {
            // Must keep the same formula as the by-value overload so both give identical results.
            return new vec2( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1);
        }

        /// <summary>
        /// Matrix Product operation for a vec2 and a mat2
        /// </summary>
        /// <param name="t0">A vec2 reference value, a row vector</param>
        /// <param name="t1">A mat2 reference value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1(ref  vec2 t0, ref mat2 t1)
        {
            return new vec2( t0.v0 * t1.m00 + t0.v1 * t1.m10, t0.v0 * t1.m01 + t0.v1 * t1.m11);
        }

        /// <summary>
        /// Matrix Product operation for two mat2's
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="t1">A mat2 value</param>
        /// <returns>A mat2 value containing the result of the product</returns>
        public static mat2 InnerProduct1( mat2 t0, mat2 t1)
        {
            // Entry (i,j) is row i of t0 dotted with column j of t1, so the order of operands
            // matters. For example, [[1,2],[3,4]] times [[5,6],[7,8]] gives [[19,22],[43,50]],
            // while the reverse order gives [[23,34],[31,46]].
            return new mat2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11 );
        }

        /// <summary>
        /// Matrix Product operation for two mat2's
        /// </summary>
        /// <param name="t0">A mat2 reference value</param>
        /// <param name="t1">A mat2 reference value</param>
        /// <returns>A mat2 value containing the result of the product</returns>
        public static mat2 InnerProduct1(ref  mat2 t0, ref mat2 t1)
        {
            // Must keep the same formula as the by-value overload.
            return new mat2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2 and a mat2x3
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="t1">A mat2x3 value</param>
        /// <returns>A mat2x3 value containing the result of the product</returns>
        public static mat2x3 InnerProduct1( mat2 t0, mat2x3 t1)
        {
            // A 2-row matrix times a 2x3 keeps 2 rows and takes 3 columns from t1. The constructor
            // arguments are listed row by row.
            return new mat2x3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2 and a mat2x3
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="t1">A mat2x3 value</param>
        /// <returns>A mat2x3 value containing the result of the product</returns>
        public static mat2x3 InnerProduct1(ref  mat2 t0, ref mat2x3 t1)
        {
            return new mat2x3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2 and a mat2x4
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="t1">A mat2x4 value</param>
        /// <returns>A mat2x4 value containing the result of the product</returns>
        public static mat2x4 InnerProduct1( mat2 t0, mat2x4 t1)
        {
            // The shared dimension is 2, so each entry is a two-term sum. The result takes its
            // four columns from t1.
            return new mat2x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,  t0.m00 * t1.m03 + t0.m01 * t1.m13,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12,  t0.m10 * t1.m03 + t0.m11 * t1.m13 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2 and a mat2x4
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="t1">A mat2x4 value</param>
        /// <returns>A mat2x4 value containing the result of the product</returns>
        public static mat2x4 InnerProduct1(ref  mat2 t0, ref mat2x4 t1)
        {
            return new mat2x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,  t0.m00 * t1.m03 + t0.m01 * t1.m13,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12,  t0.m10 * t1.m03 + t0.m11 * t1.m13 );
        }

        /// <summary>
        /// Inner Product operation between two mat2's
        /// </summary>
        /// <param name="t0">The mat2 value on the LHS</param>
        /// <param name="t1">The mat2 value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2( mat2 t0, mat2 t1)
        {
            // Element-wise (Frobenius) inner product, not a matrix product. Matching entries are
            // multiplied and summed. For example, [[1,2],[3,4]] with [[5,6],[7,8]] gives
            // 5+12+21+32 = 70. Swapping the operands does not change the result.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11;
        }

        /// <summary>
        /// Inner Product operation between two mat2's
        /// </summary>
        /// <param name="t0">The mat2 reference value on the LHS</param>
        /// <param name="t1">The mat2 reference value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2(ref  mat2 t0, ref mat2 t1)
        {
            // Same sum as the by-value overload. Magnitude and MagnitudeSquared call this overload
            // with the same matrix twice.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11;
        }


        /// <summary>
        /// Transpose the mat2
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <returns>A mat2 value containing the transposed mat</returns>
        public static mat2 Transpose( mat2 t0)
        {
            // Arguments are row by row, so the second argument, m10, lands in position (0,1). For
            // example, [[1,2],[3,4]] becomes [[1,3],[2,4]].
            return new mat2(
                 t0.m00,  t0.m10,
                 t0.m01,  t0.m11 );
        }

        /// <summary>
        /// Transpose the mat2
        /// </summary>
        /// <param name="t0">A mat2 reference value</param>
        /// <returns>A mat2 value containing the transposed mat</returns>
        public static mat2 Transpose(ref  mat2 t0)
        {
            // Same element swap as the by-value overload. Applying it twice returns the input.
            return new mat2(
                 t0.m00,  t0.m10,
                 t0.m01,  t0.m11 );
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat2 value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A float value containing the value of the corresponding element</returns>
        public static float Minor( mat2 t0, int i0, int i1)
        {
            // Both indices collapse to a yes/no test: 0 picks element 1 and any other value,
            // negative included, picks element 0, so out-of-range indices never throw here. The
            // first index follows i0 and the second follows i1. For example, i0 = 0, i1 = 1 reads
            // t0[1, 0], the only element left after dropping index 0 of the first axis and index 1
            // of the second.
            return t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1];
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat2 reference value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A float value containing the value of the corresponding element</returns>
        public static float Minor(ref  mat2 t0, int i0, int i1)
        {
            // Same index rule as the by-value overload. Any i0 or i1 other than 0 selects element
            // 0 of that axis, and 0 selects element 1.
            return t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1];
        }


        /// <summary>
        /// Squared Frobenius norm: the sum of the squares of all entries. For [[1,2],[3,4]] this is
        /// 1+4+9+16 = 30. The sum is done in float, so very large entries can overflow to infinity
        /// before any square root is taken.
        /// </summary>
        public static float MagnitudeSquared( mat2 t0)
        {
            // The matrix is passed as both operands, so each term of the element-wise product is
            // an entry squared. The result is never negative, except as NaN when an entry is NaN.
            return math.InnerProduct2(ref t0, ref t0);
        }

        /// <summary>
        /// Same result as the by-value overload.
        /// </summary>
        public static float MagnitudeSquared(ref  mat2 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        /// <summary>
        /// Square root of the float sum, returned as a double. For [[1,2],[3,4]] this is sqrt(30) ≈
        /// 5.477. The zero matrix gives 0.
        /// </summary>
        public static double Magnitude( mat2 t)
        {
            // The parameter is a local copy here, so passing it by ref cannot change the caller's
            // value.
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        /// <summary>
        /// Same result as the by-value overload. The widening to double happens only after the
        /// float sum, so precision lost in the sum is not recovered.
        /// </summary>
        public static double Magnitude(ref  mat2 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a vec3
        /// </summary>
        /// <param name="t0">A mat2x3 value</param>
        /// <param name="t1">A vec3 value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1( mat2x3 t0, vec3 t1)
        {
            // Each of the two output entries is a three-term dot product of a row of t0 with t1.
            return new vec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2);
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a vec3
        /// </summary>
        /// <param name="t0">A mat2x3 reference value</param>
        /// <param name="t1">A vec3 reference value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1(ref  mat2x3 t0, ref vec3 t1)
        {
            return new vec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2);
        }

        /// <summary>
        /// Matrix Product operation for a vec2 and a mat2x3
        /// </summary>
        /// <param name="t0">A vec2 reference value, a row vector</param>
        /// <param name="t1">A mat2x3 reference value</param>
        /// <returns>A vec3 value containing the result of the product</returns>
        public static vec3 InnerProduct1(ref  vec2 t0, ref mat2x3 t1)
        {
            return new vec3( t0.v0 * t1.m00 + t0.v1 * t1.m10, t0.v0 * t1.m01 + t0.v1 * t1.m11, t0.v0 * t1.m02 + t0.v1 * t1.m12);
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a mat3x2
        /// </summary>
        /// <param name="t0">A mat2x3 value</param>
        /// <param name="t1">A mat3x2 value</param>
        /// <returns>A mat2 value containing the result of the product</returns>
        public static mat2 InnerProduct1( mat2x3 t0, mat3x2 t1)
        {
            // A 2x3 times a 3x2 shrinks to 2x2, because the shared dimension of 3 is summed away.
            return new mat2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a mat3x2
        /// </summary>
        /// <param name="t0">A mat2x3 reference value</param>
        /// <param name="t1">A mat3x2 reference value</param>
        /// <returns>A mat2 value containing the result of the product</returns>
        public static mat2 InnerProduct1(ref  mat2x3 t0, ref mat3x2 t1)
        {
            return new mat2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a mat3
        /// </summary>
        /// <param name="t0">A mat2x3 value</param>
        /// <param name="t1">A mat3 value</param>
        /// <returns>A mat2x3 value containing the result of the product</returns>
        public static mat2x3 InnerProduct1( mat2x3 t0, mat3 t1)
        {
            // Right-multiplying by a square mat3 keeps the 2x3 shape.
            return new mat2x3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a mat3
        /// </summary>
        /// <param name="t0">A mat2x3 reference value</param>
        /// <param name="t1">A mat3 reference value</param>
        /// <returns>A mat2x3 value containing the result of the product</returns>
        public static mat2x3 InnerProduct1(ref  mat2x3 t0, ref mat3 t1)
        {
            return new mat2x3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a mat3x4
        /// </summary>
        /// <param name="t0">A mat2x3 value</param>
        /// <param name="t1">A mat3x4 value</param>
        /// <returns>A mat2x4 value containing the result of the product</returns>
        public static mat2x4 InnerProduct1( mat2x3 t0, mat3x4 t1)
        {
            // The shared dimension is 3. The result has t0's 2 rows and t1's 4 columns.
            return new mat2x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,  t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,  t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x3 and a mat3x4
        /// </summary>
        /// <param name="t0">A mat2x3 reference value</param>
        /// <param name="t1">A mat3x4 reference value</param>
        /// <returns>A mat2x4 value containing the result of the product</returns>
        public static mat2x4 InnerProduct1(ref  mat2x3 t0, ref mat3x4 t1)
        {
            return new mat2x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,  t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,  t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 );
        }

        /// <summary>
        /// Inner Product operation between two mat2x3's
        /// </summary>
        /// <param name="t0">The mat2x3 value on the LHS</param>
        /// <param name="t1">The mat2x3 value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2( mat2x3 t0, mat2x3 t1)
        {
            // Sums all six matching entry pairs. Both operands must share the 2x3 shape.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12;
        }

        /// <summary>
        /// Inner Product operation between two mat2x3's
        /// </summary>
        /// <param name="t0">The mat2x3 reference value on the LHS</param>
        /// <param name="t1">The mat2x3 reference value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2(ref  mat2x3 t0, ref mat2x3 t1)
        {
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12;
        }


        /// <summary>
        /// Transpose the mat2x3
        /// </summary>
        /// <param name="t0">A mat2x3 value</param>
        /// <returns>A mat3x2 value containing the transposed mat</returns>
        public static mat3x2 Transpose( mat2x3 t0)
        {
            // Rows of the result are columns of t0, so a 2x3 becomes a 3x2.
            return new mat3x2(
                 t0.m00,  t0.m10,
                 t0.m01,  t0.m11,
                 t0.m02,  t0.m12 );
        }

        /// <summary>
        /// Transpose the mat2x3
        /// </summary>
        /// <param name="t0">A mat2x3 reference value</param>
        /// <returns>A mat3x2 value containing the transposed mat</returns>
        public static mat3x2 Transpose(ref  mat2x3 t0)
        {
            return new mat3x2(
                 t0.m00,  t0.m10,
                 t0.m01,  t0.m11,
                 t0.m02,  t0.m12 );
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat2x3 value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A vec2 value containing the value of the corresponding element</returns>
        public static vec2 Minor( mat2x3 t0, int i0, int i1)
        {
            // The first index follows the two-element rule (0 gives 1, anything else gives 0). The
            // second entry skips i1 along the three-element axis: i1 of 0 or 1 gives 2, and i1 of
            // 2 or more gives 1. For example, i1 = 1 yields (t0[r, 0], t0[r, 2]) and i1 = 2 yields
            // (t0[r, 0], t0[r, 1]). Negative i1 behaves like 0.
            return new vec2( t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1]);
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat2x3 reference value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A vec2 value containing the value of the corresponding element</returns>
        public static vec2 Minor(ref  mat2x3 t0, int i0, int i1)
        {
            // Same skip rule as the by-value overload, so the two kept second-axis positions stay
            // in ascending order.
            return new vec2( t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1]);
        }


        /// <summary>
        /// Sum of the squares of all six entries, accumulated in float.
        /// </summary>
        public static float MagnitudeSquared( mat2x3 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        public static float MagnitudeSquared(ref  mat2x3 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        /// <summary>
        /// Square root of the six-entry squared sum, widened to double after the sum.
        /// </summary>
        public static double Magnitude( mat2x3 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        public static double Magnitude(ref  mat2x3 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a vec4
        /// </summary>
        /// <param name="t0">A mat2x4 value</param>
        /// <param name="t1">A vec4 value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1( mat2x4 t0, vec4 t1)
        {
            // Each output entry is a four-term dot product of a row of t0 with t1.
            return new vec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3);
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a vec4
        /// </summary>
        /// <param name="t0">A mat2x4 reference value</param>
        /// <param name="t1">A vec4 reference value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1(ref  mat2x4 t0, ref vec4 t1)
        {
            return new vec2( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3);
        }

        /// <summary>
        /// Matrix Product operation for a vec2 and a mat2x4
        /// </summary>
        /// <param name="t0">A vec2 reference value, a row vector</param>
        /// <param name="t1">A mat2x4 reference value</param>
        /// <returns>A vec4 value containing the result of the product</returns>
        public static vec4 InnerProduct1(ref  vec2 t0, ref mat2x4 t1)
        {
            return new vec4( t0.v0 * t1.m00 + t0.v1 * t1.m10, t0.v0 * t1.m01 + t0.v1 * t1.m11, t0.v0 * t1.m02 + t0.v1 * t1.m12, t0.v0 * t1.m03 + t0.v1 * t1.m13);
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a mat4x2
        /// </summary>
        /// <param name="t0">A mat2x4 value</param>
        /// <param name="t1">A mat4x2 value</param>
        /// <returns>A mat2 value containing the result of the product</returns>
        public static mat2 InnerProduct1( mat2x4 t0, mat4x2 t1)
        {
            // The shared dimension of 4 is summed away, leaving a 2x2 result.
            return new mat2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a mat4x2
        /// </summary>
        /// <param name="t0">A mat2x4 reference value</param>
        /// <param name="t1">A mat4x2 reference value</param>
        /// <returns>A mat2 value containing the result of the product</returns>
        public static mat2 InnerProduct1(ref  mat2x4 t0, ref mat4x2 t1)
        {
            return new mat2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a mat4x3
        /// </summary>
        /// <param name="t0">A mat2x4 value</param>
        /// <param name="t1">A mat4x3 value</param>
        /// <returns>A mat2x3 value containing the result of the product</returns>
        public static mat2x3 InnerProduct1( mat2x4 t0, mat4x3 t1)
        {
            // The shared dimension is 4. The result takes its three columns from t1.
            return new mat2x3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a mat4x3
        /// </summary>
        /// <param name="t0">A mat2x4 reference value</param>
        /// <param name="t1">A mat4x3 reference value</param>
        /// <returns>A mat2x3 value containing the result of the product</returns>
        public static mat2x3 InnerProduct1(ref  mat2x4 t0, ref mat4x3 t1)
        {
            return new mat2x3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a mat4
        /// </summary>
        /// <param name="t0">A mat2x4 value</param>
        /// <param name="t1">A mat4 value</param>
        /// <returns>A mat2x4 value containing the result of the product</returns>
        public static mat2x4 InnerProduct1( mat2x4 t0, mat4 t1)
        {
            // Right-multiplying by a square mat4 keeps the 2x4 shape.
            return new mat2x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,  t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,  t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33 );
        }

        /// <summary>
        /// Matrix Product operation for a mat2x4 and a mat4
        /// </summary>
        /// <param name="t0">A mat2x4 reference value</param>
        /// <param name="t1">A mat4 reference value</param>
        /// <returns>A mat2x4 value containing the result of the product</returns>
        public static mat2x4 InnerProduct1(ref  mat2x4 t0, ref mat4 t1)
        {
            return new mat2x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,  t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,  t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33 );
        }

        /// <summary>
        /// Inner Product operation between two mat2x4's
        /// </summary>
        /// <param name="t0">The mat2x4 value on the LHS</param>
        /// <param name="t1">The mat2x4 value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2( mat2x4 t0, mat2x4 t1)
        {
            // Sums all eight matching entry pairs.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13;
        }

        /// <summary>
        /// Inner Product operation between two mat2x4's
        /// </summary>
        /// <param name="t0">The mat2x4 reference value on the LHS</param>
        /// <param name="t1">The mat2x4 reference value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2(ref  mat2x4 t0, ref mat2x4 t1)
        {
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13;
        }


        /// <summary>
        /// Transpose the mat2x4
        /// </summary>
        /// <param name="t0">A mat2x4 value</param>
        /// <returns>A mat4x2 value containing the transposed mat</returns>
        public static mat4x2 Transpose( mat2x4 t0)
        {
            // Rows of the result are columns of t0, so a 2x4 becomes a 4x2.
            return new mat4x2(
                 t0.m00,  t0.m10,
                 t0.m01,  t0.m11,
                 t0.m02,  t0.m12,
                 t0.m03,  t0.m13 );
        }

        /// <summary>
        /// Transpose the mat2x4
        /// </summary>
        /// <param name="t0">A mat2x4 reference value</param>
        /// <returns>A mat4x2 value containing the transposed mat</returns>
        public static mat4x2 Transpose(ref  mat2x4 t0)
        {
            return new mat4x2(
                 t0.m00,  t0.m10,
                 t0.m01,  t0.m11,
                 t0.m02,  t0.m12,
                 t0.m03,  t0.m13 );
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat2x4 value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A vec3 value containing the value of the corresponding element</returns>
        public static vec3 Minor( mat2x4 t0, int i0, int i1)
        {
            // Each later entry adds k to (k < i1 ? 0 : 1), which steps past the removed position.
            // For example, i1 = 2 reads second-axis positions 0, 1 and 3. An i1 of 3 or more reads
            // positions 0, 1 and 2, and a negative i1 reads 1, 2 and 3.
            return new vec3( t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2]);
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat2x4 reference value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A vec3 value containing the value of the corresponding element</returns>
        public static vec3 Minor(ref  mat2x4 t0, int i0, int i1)
        {
            // Same skip rule as the by-value overload. The result always has three entries,
            // whatever i1 is.
            return new vec3( t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1], t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2]);
        }


        /// <summary>
        /// Sum of the squares of all eight entries, accumulated in float.
        /// </summary>
        public static float MagnitudeSquared( mat2x4 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        public static float MagnitudeSquared(ref  mat2x4 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        /// <summary>
        /// Square root of the eight-entry squared sum, widened to double after the sum.
        /// </summary>
        public static double Magnitude( mat2x4 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        public static double Magnitude(ref  mat2x4 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a vec2
        /// </summary>
        /// <param name="t0">A mat3x2 value</param>
        /// <param name="t1">A vec2 value</param>
        /// <returns>A vec3 value containing the result of the product</returns>
        public static vec3 InnerProduct1( mat3x2 t0, vec2 t1)
        {
            // Three rows each dotted with a vec2, giving a vec3 result.
            return new vec3( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1);
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a vec2
        /// </summary>
        /// <param name="t0">A mat3x2 reference value</param>
        /// <param name="t1">A vec2 reference value</param>
        /// <returns>A vec3 value containing the result of the product</returns>
        public static vec3 InnerProduct1(ref  mat3x2 t0, ref vec2 t1)
        {
            return new vec3( t0.m00 * t1.v0 + t0.m01 * t1.v1, t0.m10 * t1.v0 + t0.m11 * t1.v1, t0.m20 * t1.v0 + t0.m21 * t1.v1);
        }

        /// <summary>
        /// Matrix Product operation for a vec3 and a mat3x2
        /// </summary>
        /// <param name="t0">A vec3 reference value, a row vector</param>
        /// <param name="t1">A mat3x2 reference value</param>
        /// <returns>A vec2 value containing the result of the product</returns>
        public static vec2 InnerProduct1(ref  vec3 t0, ref mat3x2 t1)
        {
            return new vec2( t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21);
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a mat2
        /// </summary>
        /// <param name="t0">A mat3x2 value</param>
        /// <param name="t1">A mat2 value</param>
        /// <returns>A mat3x2 value containing the result of the product</returns>
        public static mat3x2 InnerProduct1( mat3x2 t0, mat2 t1)
        {
            // Right-multiplying by a square mat2 keeps the 3x2 shape.
            return new mat3x2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10,  t0.m20 * t1.m01 + t0.m21 * t1.m11 );
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a mat2
        /// </summary>
        /// <param name="t0">A mat3x2 reference value</param>
        /// <param name="t1">A mat2 reference value</param>
        /// <returns>A mat3x2 value containing the result of the product</returns>
        public static mat3x2 InnerProduct1(ref  mat3x2 t0, ref mat2 t1)
        {
            return new mat3x2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10,  t0.m20 * t1.m01 + t0.m21 * t1.m11 );
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a mat2x3
        /// </summary>
        /// <param name="t0">A mat3x2 value</param>
        /// <param name="t1">A mat2x3 value</param>
        /// <returns>A mat3 value containing the result of the product</returns>
        public static mat3 InnerProduct1( mat3x2 t0, mat2x3 t1)
        {
            // The outer-style shape: a 3x2 times a 2x3 grows to 3x3, with two-term sums.
            return new mat3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10,  t0.m20 * t1.m01 + t0.m21 * t1.m11,  t0.m20 * t1.m02 + t0.m21 * t1.m12 );
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a mat2x3
        /// </summary>
        /// <param name="t0">A mat3x2 reference value</param>
        /// <param name="t1">A mat2x3 reference value</param>
        /// <returns>A mat3 value containing the result of the product</returns>
        public static mat3 InnerProduct1(ref  mat3x2 t0, ref mat2x3 t1)
        {
            return new mat3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10,  t0.m20 * t1.m01 + t0.m21 * t1.m11,  t0.m20 * t1.m02 + t0.m21 * t1.m12 );
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a mat2x4
        /// </summary>
        /// <param name="t0">A mat3x2 value</param>
        /// <param name="t1">A mat2x4 value</param>
        /// <returns>A mat3x4 value containing the result of the product</returns>
        public static mat3x4 InnerProduct1( mat3x2 t0, mat2x4 t1)
        {
            // The shared dimension is 2. The result has 3 rows and 4 columns.
            return new mat3x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,  t0.m00 * t1.m03 + t0.m01 * t1.m13,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12,  t0.m10 * t1.m03 + t0.m11 * t1.m13,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10,  t0.m20 * t1.m01 + t0.m21 * t1.m11,  t0.m20 * t1.m02 + t0.m21 * t1.m12,  t0.m20 * t1.m03 + t0.m21 * t1.m13 );
        }

        /// <summary>
        /// Matrix Product operation for a mat3x2 and a mat2x4
        /// </summary>
        /// <param name="t0">A mat3x2 reference value</param>
        /// <param name="t1">A mat2x4 reference value</param>
        /// <returns>A mat3x4 value containing the result of the product</returns>
        public static mat3x4 InnerProduct1(ref  mat3x2 t0, ref mat2x4 t1)
        {
            return new mat3x4(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10,  t0.m00 * t1.m01 + t0.m01 * t1.m11,  t0.m00 * t1.m02 + t0.m01 * t1.m12,  t0.m00 * t1.m03 + t0.m01 * t1.m13,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10,  t0.m10 * t1.m01 + t0.m11 * t1.m11,  t0.m10 * t1.m02 + t0.m11 * t1.m12,  t0.m10 * t1.m03 + t0.m11 * t1.m13,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10,  t0.m20 * t1.m01 + t0.m21 * t1.m11,  t0.m20 * t1.m02 + t0.m21 * t1.m12,  t0.m20 * t1.m03 + t0.m21 * t1.m13 );
        }

        /// <summary>
        /// Inner Product operation between two mat3x2's
        /// </summary>
        /// <param name="t0">The mat3x2 value on the LHS</param>
        /// <param name="t1">The mat3x2 value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2( mat3x2 t0, mat3x2 t1)
        {
            // Sums all six matching entry pairs of the 3x2 shape.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21;
        }

        /// <summary>
        /// Inner Product operation between two mat3x2's
        /// </summary>
        /// <param name="t0">The mat3x2 reference value on the LHS</param>
        /// <param name="t1">The mat3x2 reference value on the RHS</param>
        /// <returns>A float value containing the sum of the products of the corresponding elements</returns>
        public static float InnerProduct2(ref  mat3x2 t0, ref mat3x2 t1)
        {
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21;
        }


        /// <summary>
        /// Transpose the mat3x2
        /// </summary>
        /// <param name="t0">A mat3x2 value</param>
        /// <returns>A mat2x3 value containing the transposed mat</returns>
        public static mat2x3 Transpose( mat3x2 t0)
        {
            // Rows of the result are columns of t0, so a 3x2 becomes a 2x3.
            return new mat2x3(
                 t0.m00,  t0.m10,  t0.m20,
                 t0.m01,  t0.m11,  t0.m21 );
        }

        /// <summary>
        /// Transpose the mat3x2
        /// </summary>
        /// <param name="t0">A mat3x2 reference value</param>
        /// <returns>A mat2x3 value containing the transposed mat</returns>
        public static mat2x3 Transpose(ref  mat3x2 t0)
        {
            return new mat2x3(
                 t0.m00,  t0.m10,  t0.m20,
                 t0.m01,  t0.m11,  t0.m21 );
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat3x2 value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A vec2 value containing the value of the corresponding element</returns>
        public static vec2 Minor( mat3x2 t0, int i0, int i1)
        {
            // The skip is on the first axis here, the mirror of the mat2x3 case. i0 of 0 or 1
            // gives first-axis position 2 for the second entry, and i0 of 2 or more gives 1. The
            // second index follows the two-element rule from i1.
            return new vec2( t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1]);
        }

        /// <summary>
        /// Gets a single element of the mat that corresponds to the submatrix that would result if a specified column and
        ///  row were eliminated from a matrix.
        /// </summary>
        /// <param name="t0">A mat3x2 reference value</param>
        /// <param name="i0">The column value</param>
        /// <param name="i1">The row value</param>
        /// <returns>A vec2 value containing the value of the corresponding element</returns>
        public static vec2 Minor(ref  mat3x2 t0, int i0, int i1)
        {
            // Same skip rule as the by-value overload, taken along the first axis.
            return new vec2( t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1], t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1]);
        }


        /// <summary>
        /// Sum of the squares of all six entries, accumulated in float.
        /// </summary>
        public static float MagnitudeSquared( mat3x2 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        public static float MagnitudeSquared(ref  mat3x2 t0)
        {
            return math.InnerProduct2(ref t0, ref t0);
        }

        /// <summary>
        /// Square root of the six-entry squared sum, widened to double after the sum.
        /// </summary>
        public static double Magnitude( mat3x2 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        public static double Magnitude(ref  mat3x2 t)
        {
            return Math.Sqrt(math.MagnitudeSquared(ref t));
        }

        /// <summary>
        /// Matrix Product operation for a mat3 and a vec3
        /// </summary>
        /// <param name="t0">A mat3 value</param>
        /// <param name="t1">A vec3 value</param>
        /// <returns>A vec3 value containing the result of the product</returns>
        public static vec3 InnerProduct1( mat3 t0, vec3 t1)
        {
            // Each output entry is a three-term dot product of a row of t0 with t1.
            return new vec3( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2);
        }

        /// <summary>
        /// Matrix Product operation for a mat3 and a vec3
        /// </summary>
        /// <param name="t0">A mat3 reference value</param>
        /// <param name="t1">A vec3 reference value</param>
        /// <returns>A vec3 value containing the result of the product</returns>
        public static vec3 InnerProduct1(ref  mat3 t0, ref vec3 t1)
        {
            return new vec3( t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2, t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2, t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2);
        }

        /// <summary>
        /// Matrix Product operation for a vec3 and a mat3
        /// </summary>
        /// <param name="t0">A vec3 reference value, a row vector</param>
        /// <param name="t1">A mat3 reference value</param>
        /// <returns>A vec3 value containing the result of the product</returns>
        public static vec3 InnerProduct1(ref  vec3 t0, ref mat3 t1)
        {
            return new vec3( t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20, t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21, t0.v0 * t1.m02 + t0.v1 * t1.m12 + t0.v2 * t1.m22);
        }

        /// <summary>
        /// Matrix Product operation for a mat3 and a mat3x2
        /// </summary>
        /// <param name="t0">A mat3 value</param>
        /// <param name="t1">A mat3x2 value</param>
        /// <returns>A mat3x2 value containing the result of the product</returns>
        public static mat3x2 InnerProduct1( mat3 t0, mat3x2 t1)
        {
            // A square mat3 on the left keeps the 3x2 shape of t1.
            return new mat3x2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,  t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 );
        }

        /// <summary>
        /// Matrix Product operation for a mat3 and a mat3x2
        /// </summary>
        /// <param name="t0">A mat3 reference value</param>
        /// <param name="t1">A mat3x2 reference value</param>
        /// <returns>A mat3x2 value containing the result of the product</returns>
        public static mat3x2 InnerProduct1(ref  mat3 t0, ref mat3x2 t1)
        {
            return new mat3x2(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,  t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 );
        }

        /// <summary>
        /// Matrix Product operation for two mat3's
        /// </summary>
        /// <param name="t0">A mat3 value</param>
        /// <param name="t1">A mat3 value</param>
        /// <returns>A mat3 value containing the result of the product</returns>
        public static mat3 InnerProduct1( mat3 t0, mat3 t1)
        {
            // Entry (i,j) is row i of t0 dotted with column j of t1. In general t0*t1 differs from
            // t1*t0.
            return new mat3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,  t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,  t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 );
        }

        /// <summary>
        /// Matrix Product operation for two mat3's
        /// </summary>
        /// <param name="t0">A mat3 reference value</param>
        /// <param name="t1">A mat3 reference value</param>
        /// <returns>A mat3 value containing the result of the product</returns>
        public static mat3 InnerProduct1(ref  mat3 t0, ref mat3 t1)
        {
            // Must keep the same formula as the by-value overload.
            return new mat3(
                 t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,  t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,  t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
                 t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,  t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,  t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,
                 t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,  t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,  t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 );
        }
    }
}
