/*
 * Static linear-algebra helpers for the shared math class: matrix products, entrywise inner
 * products, transposes, minors and magnitudes for mat4x3 and mat4, then length, distance, dot,
 * cross, normalize, face-forward, reflect and refract for vec2, vec3 and vec4. In every formula
 * here, a field mRC is read with its first digit as the row and its second as the column. The
 * vector helpers build their results from the class's vector overloads of InnerProduct1,
 * MagnitudeSquared, Magnitude and Divide. Each operation comes as a by-value overload and a ref
 * overload with the same formula. No method keeps state, so calls may come in any order.
 */
using System;

namespace BELSAVEX
{
    //SL built-in functions' matrix arguments
    public partial class math
    {
        //Inner product : mat(x)N * mat(x)M = mat(xN)M
        //Type I : row-major * column-major = column-major
        //{
        public static mat4 InnerProduct1(mat4x3 t0, mat3x4 t1)
        {
            // Entry (r, c) of the 4x4 result is the sum over k of t0.m{r}{k} * t1.m{k}{c}, with k
            // running 0..2 because t0 has three columns and t1 three rows. The sixteen arguments
            // are given row by row, so the first four form row 0. For example, entry (0, 0) is
            // t0.m00*t1.m00 + t0.m01*t1.m10 + t0.m02*t1.m20.
            return new mat4
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22, t0.m30 * t1.m03 + t0.m31 * t1.m13 + t0.m32 * t1.m23
                );
        }

        /// <summary>
        /// Same product as the by-value overload; both arguments are taken by reference and only
        /// read, never written.
        /// </summary>
        public static mat4 InnerProduct1(ref mat4x3 t0, ref mat3x4 t1)
        {
            return new mat4
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22, t0.m30 * t1.m03 + t0.m31 * t1.m13 + t0.m32 * t1.m23
                );
        }

        //}

        //Type II : column-major * column-major = constant-major
        //{
        public static float InnerProduct2(mat4x3 t0, mat4x3 t1)
        {
            // Multiplies matching entries of the two matrices and adds all twelve products into
            // one scalar; with every entry of both matrices set to 1 the result is 12.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02
                + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12
                + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22
                + t0.m30 * t1.m30 + t0.m31 * t1.m31 + t0.m32 * t1.m32;
        }

        /// <summary>
        /// By-reference form of the same sum; MagnitudeSquared calls it with one matrix passed as
        /// both arguments.
        /// </summary>
        public static float InnerProduct2(ref mat4x3 t0, ref mat4x3 t1)
        {
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02
                + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12
                + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22
                + t0.m30 * t1.m30 + t0.m31 * t1.m31 + t0.m32 * t1.m32;
        }

        //}
        //}

        //Transpose
        //{
        public static mat3x4 Transpose(mat4x3 t0)
        {
            // Entry (i, j) of the result is t0's entry (j, i), so the first four arguments are
            // t0's column 0 read down its four rows, and t0.m10 lands in result position (0, 1).
            return new mat3x4(
                t0.m00, t0.m10, t0.m20, t0.m30,
                t0.m01, t0.m11, t0.m21, t0.m31,
                t0.m02, t0.m12, t0.m22, t0.m32
                );
        }

        /// <summary>
        /// Same transpose, reading t0 by reference without writing to it.
        /// </summary>
        public static mat3x4 Transpose(ref mat4x3 t0)
        {
            return new mat3x4(
                t0.m00, t0.m10, t0.m20, t0.m30,
                t0.m01, t0.m11, t0.m21, t0.m31,
                t0.m02, t0.m12, t0.m22, t0.m32
                );
        }
        //}

        //Minor
        //{
        public static mat3x2 Minor(mat4x3 t0, int i0, int i1)
        {
            // Removes row i0 and column i1: result row k reads source row k when k < i0 and k + 1
            // otherwise, and columns shift the same way against i1. With i0 = 1 and i1 = 0, the
            // kept rows are 0, 2, 3 and the kept columns 1, 2. An i0 of 3 or more keeps rows 0, 1,
            // 2, a negative i0 keeps rows 1, 2, 3, and neither index is range-checked here.
            return new mat3x2(
                t0[(0 < i0 ? 0 : 1), (0 < i1 ? 0 : 1)], t0[(0 < i0 ? 0 : 1), ((1 < i1 ? 0 : 1) + 1)],
                t0[((1 < i0 ? 0 : 1) + 1), (0 < i1 ? 0 : 1)], t0[((1 < i0 ? 0 : 1) + 1), ((1 < i1 ? 0 : 1) + 1)],
                t0[((2 < i0 ? 0 : 1) + 2), (0 < i1 ? 0 : 1)], t0[((2 < i0 ? 0 : 1) + 2), ((1 < i1 ? 0 : 1) + 1)]
            );
        }

        /// <summary>
        /// Same index mapping as the by-value minor, reading t0 through the reference.
        /// </summary>
        public static mat3x2 Minor(ref mat4x3 t0, int i0, int i1)
        {
            return new mat3x2(
                t0[(0 < i0 ? 0 : 1), (0 < i1 ? 0 : 1)], t0[(0 < i0 ? 0 : 1), ((1 < i1 ? 0 : 1) + 1)],
                t0[((1 < i0 ? 0 : 1) + 1), (0 < i1 ? 0 : 1)], t0[((1 < i0 ? 0 : 1) + 1), ((1 < i1 ? 0 : 1) + 1)],
                t0[((2 < i0 ? 0 : 1) + 2), (0 < i1 ? 0 : 1)], t0[((2 < i0 ? 0 : 1) + 2), ((1 < i1 ? 0 : 1) + 1)]
            );
        }
        //}

        //Magnitude
        //{
        public static float MagnitudeSquared(mat4x3 t0)
        {
            // Inner product of the matrix with itself, which is the sum of the squares of all
            // twelve entries, so the result is never negative apart from NaN input.
            return InnerProduct2(ref t0, ref t0);
        }

        public static float MagnitudeSquared(ref mat4x3 t0)
        {
            return InnerProduct2(ref t0, ref t0);
        }

        /// <summary>
        /// Math.Sqrt widens the float sum to double and returns a double; a matrix whose entries
        /// are all zero gives 0.
        /// </summary>
        public static double Magnitude(mat4x3 t)
        {
            return Math.Sqrt(MagnitudeSquared(ref t));
        }

        public static double Magnitude(ref mat4x3 t)
        {
            return Math.Sqrt(MagnitudeSquared(ref t));
        }
        //}

        //Inner product : mat(x)N * vec4 = vec4, mat(x)N * mat4xM = mat4xM
        //{
        //Type I : row-major * column-major = column-major
        //{
        public static vec4 InnerProduct1(mat4 t0, vec4 t1)
        {
            // Component r is row r of t0 times t1, a four-term sum. With t0 the identity (ones at
            // m00, m11, m22, m33 and zeros elsewhere), t1 comes back with the same components.
            return new vec4
                (
                    t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3,
                    t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3,
                    t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3,
                    t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2 + t0.m33 * t1.v3
                );
        }

        /// <summary>
        /// Same matrix-times-column-vector formula, reading both operands by reference.
        /// </summary>
        public static vec4 InnerProduct1(ref mat4 t0, ref vec4 t1)
        {
            return new vec4
                (
                    t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3,
                    t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3,
                    t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3,
                    t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2 + t0.m33 * t1.v3
                );
        }

        /// <summary>
        /// Treats t0 as a row vector: component c sums t0.v{k} * t1.m{k}{c} down column c of t1.
        /// This equals multiplying Transpose(t1) by t0 in the column form above, and in general
        /// differs from InnerProduct1(t1, t0).
        /// </summary>
        public static vec4 InnerProduct1(ref vec4 t0, ref mat4 t1)
        {
            return new vec4
                (
                    t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20 + t0.v3 * t1.m30,
                    t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 + t0.v3 * t1.m31,
                    t0.v0 * t1.m02 + t0.v1 * t1.m12 + t0.v2 * t1.m22 + t0.v3 * t1.m32,
                    t0.v0 * t1.m03 + t0.v1 * t1.m13 + t0.v2 * t1.m23 + t0.v3 * t1.m33
                );
        }

        public static mat4x2 InnerProduct1(mat4 t0, mat4x2 t1)
        {
            // A 4x4 times a 4x2: entry (r, c) sums t0.m{r}{k} * t1.m{k}{c} over k = 0..3, giving
            // four rows of two columns, passed row by row.
            return new mat4x2
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20 + t0.m33 * t1.m30, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21 + t0.m33 * t1.m31
                );
        }

        /// <summary>
        /// Reference form of the 4x4-by-4x2 product; same eight sums.
        /// </summary>
        public static mat4x2 InnerProduct1(ref mat4 t0, ref mat4x2 t1)
        {
            return new mat4x2
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20 + t0.m33 * t1.m30, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21 + t0.m33 * t1.m31
                );
        }

        public static mat4x3 InnerProduct1(mat4 t0, mat4x3 t1)
        {
            // Same row-times-column rule with three result columns; for example, entry (3, 2) is
            // t0.m30*t1.m02 + t0.m31*t1.m12 + t0.m32*t1.m22 + t0.m33*t1.m32.
            return new mat4x3
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20 + t0.m33 * t1.m30, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21 + t0.m33 * t1.m31, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22 + t0.m33 * t1.m32
                );
        }

        /// <summary>
        /// Reference form of the 4x4-by-4x3 product.
        /// </summary>
        public static mat4x3 InnerProduct1(ref mat4 t0, ref mat4x3 t1)
        {
            return new mat4x3
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20 + t0.m33 * t1.m30, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21 + t0.m33 * t1.m31, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22 + t0.m33 * t1.m32
                );
        }

        public static mat4 InnerProduct1(mat4 t0, mat4 t1)
        {
            // Full 4x4 product with t0 on the left; swapping the arguments generally gives a
            // different matrix. If either operand is the identity, the result has the same entries
            // as the other.
            return new mat4
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20 + t0.m33 * t1.m30, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21 + t0.m33 * t1.m31, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22 + t0.m33 * t1.m32, t0.m30 * t1.m03 + t0.m31 * t1.m13 + t0.m32 * t1.m23 + t0.m33 * t1.m33
                );
        }

        /// <summary>
        /// Reference form of the 4x4 product; only reads t0 and t1.
        /// </summary>
        public static mat4 InnerProduct1(ref mat4 t0, ref mat4 t1)
        {
            return new mat4
                (
                    t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30, t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31, t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32, t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33,
                    t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30, t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31, t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32, t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33,
                    t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30, t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31, t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32, t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33,
                    t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20 + t0.m33 * t1.m30, t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21 + t0.m33 * t1.m31, t0.m30 * t1.m02 + t0.m31 * t1.m12 + t0.m32 * t1.m22 + t0.m33 * t1.m32, t0.m30 * t1.m03 + t0.m31 * t1.m13 + t0.m32 * t1.m23 + t0.m33 * t1.m33
                );
        }

        //}

        //Type II : column-major * column-major = constant-major
        //{
        public static float InnerProduct2(mat4 t0, mat4 t1)
        {
            // Adds all sixteen entrywise products; the identity taken with itself gives 4, because
            // only the four diagonal products are 1.
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03
                + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13
                + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23
                + t0.m30 * t1.m30 + t0.m31 * t1.m31 + t0.m32 * t1.m32 + t0.m33 * t1.m33;
        }

        /// <summary>
        /// Reference form of the sixteen-term sum, used by the mat4 MagnitudeSquared.
        /// </summary>
        public static float InnerProduct2(ref mat4 t0, ref mat4 t1)
        {
            return t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03
                + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13
                + t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23
                + t0.m30 * t1.m30 + t0.m31 * t1.m31 + t0.m32 * t1.m32 + t0.m33 * t1.m33;
        }

        //}
        //}

        //Transpose
        //{
        public static mat4 Transpose(mat4 t0)
        {
            // Mirrors entries across the main diagonal: m01 and m10 trade places, while m00, m11,
            // m22 and m33 stay put, and transposing twice restores the original.
            return new mat4(
                t0.m00, t0.m10, t0.m20, t0.m30,
                t0.m01, t0.m11, t0.m21, t0.m31,
                t0.m02, t0.m12, t0.m22, t0.m32,
                t0.m03, t0.m13, t0.m23, t0.m33
                );
        }

        /// <summary>
        /// Same diagonal mirror, reading the source by reference.
        /// </summary>
        public static mat4 Transpose(ref mat4 t0)
        {
            return new mat4(
                t0.m00, t0.m10, t0.m20, t0.m30,
                t0.m01, t0.m11, t0.m21, t0.m31,
                t0.m02, t0.m12, t0.m22, t0.m32,
                t0.m03, t0.m13, t0.m23, t0.m33
                );
        }
        //}

        //Minor
        //{
        public static mat3 Minor(mat4 t0, int i0, int i1)
        {
            // Same skip rule as the 4x3 minor, now over three result columns: result column k
            // reads source column k when k < i1 and k + 1 otherwise. With i0 = 0 and i1 = 3, the
            // kept rows are 1, 2, 3 and the kept columns 0, 1, 2.
            return new mat3
                (
                    t0[(0 < i0 ? 0 : 1), (0 < i1 ? 0 : 1)], t0[(0 < i0 ? 0 : 1), ((1 < i1 ? 0 : 1) + 1)], t0[(0 < i0 ? 0 : 1), ((2 < i1 ? 0 : 1) + 2)],
                    t0[((1 < i0 ? 0 : 1) + 1), (0 < i1 ? 0 : 1)], t0[((1 < i0 ? 0 : 1) + 1), ((1 < i1 ? 0 : 1) + 1)], t0[((1 < i0 ? 0 : 1) + 1), ((2 < i1 ? 0 : 1) + 2)],
                    t0[((2 < i0 ? 0 : 1) + 2), (0 < i1 ? 0 : 1)], t0[((2 < i0 ? 0 : 1) + 2), ((1 < i1 ? 0 : 1) + 1)], t0[((2 < i0 ? 0 : 1) + 2), ((2 < i1 ? 0 : 1) + 2)]
                );
        }

        /// <summary>
        /// Reference form of the 4x4 minor with the same row and column mapping.
        /// </summary>
        public static mat3 Minor(ref mat4 t0, int i0, int i1)
        {
            return new mat3
                (
                    t0[(0 < i0 ? 0 : 1), (0 < i1 ? 0 : 1)], t0[(0 < i0 ? 0 : 1), ((1 < i1 ? 0 : 1) + 1)], t0[(0 < i0 ? 0 : 1), ((2 < i1 ? 0 : 1) + 2)],
                    t0[((1 < i0 ? 0 : 1) + 1), (0 < i1 ? 0 : 1)], t0[((1 < i0 ? 0 : 1) + 1), ((1 < i1 ? 0 : 1) + 1)], t0[((1 < i0 ? 0 : 1) + 1), ((2 < i1 ? 0 : 1) + 2)],
                    t0[((2 < i0 ? 0 : 1) + 2), (0 < i1 ? 0 : 1)], t0[((2 < i0 ? 0 : 1) + 2), ((1 < i1 ? 0 : 1) + 1)], t0[((2 < i0 ? 0 : 1) + 2), ((2 < i1 ? 0 : 1) + 2)]
                );
        }
        //}

        //Magnitude
        //{
        public static float MagnitudeSquared(mat4 t0)
        {
            // Sum of the squares of all sixteen entries; the identity gives 4.
            return InnerProduct2(ref t0, ref t0);
        }

        public static float MagnitudeSquared(ref mat4 t0)
        {
            // Passes the same reference as both operands of InnerProduct2.
            return InnerProduct2(ref t0, ref t0);
        }

        public static double Magnitude(mat4 t)
        {
            // Square root of the squared magnitude, in double; the identity gives 2.
            return Math.Sqrt(MagnitudeSquared(ref t));
        }

        public static double Magnitude(ref mat4 t)
        {
            return Math.Sqrt(MagnitudeSquared(ref t));
        }
        //}

        //Length
        //{
        public static float LengthSquared(vec2 v0)
        {
            // Length helpers forward to the vec2 overloads of MagnitudeSquared and Magnitude; the
            // squared form stays float, while Length returns double.
            return MagnitudeSquared(ref v0);
        }

        public static float LengthSquared(ref vec2 v0)
        {
            return MagnitudeSquared(ref v0);
        }

        public static double Length(vec2 v0)
        {
            // Returns Magnitude of the parameter, as a double.
            return Magnitude(ref v0);
        }

        public static double Length(ref vec2 v0)
        {
            return Magnitude(ref v0);
        }
        //}

        //Distance
        //{
        public static float DistanceSquared(vec2 v0, vec2 v1)
        {
            // Forms the difference v1 - v0 first and returns its squared magnitude as a float;
            // Distance below applies Magnitude to the same difference and returns a double.
            return MagnitudeSquared(v1 - v0);
        }

        public static float DistanceSquared(ref vec2 v0, ref vec2 v1)
        {
            return MagnitudeSquared(v1 - v0);
        }

        public static double Distance(vec2 v0, vec2 v1)
        {
            // Same v1 - v0 difference, measured with Magnitude.
            return Magnitude(v1 - v0);
        }

        public static double Distance(ref vec2 v0, ref vec2 v1)
        {
            return Magnitude(v1 - v0);
        }
        //}

        //Dot
        //{
        public static float Dot(vec2 t0, vec2 t1)
        {
            // Dot delegates to InnerProduct1. A vector with a vector gives a float, and a vector
            // with a matrix gives a vector sized by the matrix's second dimension, so vec2 with
            // mat2x3 returns a vec3.
            return InnerProduct1(ref t0, ref t1);
        }

        public static float Dot(ref vec2 t0, ref vec2 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec2 Dot(vec2 t0, mat2 t1)
        {
            // The vector acts as a two-component row multiplied into the 2x2 matrix.
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec2 Dot(ref vec2 t0, ref mat2 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec3 Dot(vec2 t0, mat2x3 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec3 Dot(ref vec2 t0, ref mat2x3 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec4 Dot(vec2 t0, mat2x4 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec4 Dot(ref vec2 t0, ref mat2x4 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }
        //}

        //Cross
        //{
        public static vec2 Cross(vec2 v0)
        {
            // Gives (-v1, v0), the input turned a quarter turn. For (1, 0) this yields (-0, 1),
            // the first component being negative zero from -1f * 0.
            return new vec2
                (
                    -1f * (v0.v1), (v0.v0)
                );
        }

        public static vec2 Cross(ref vec2 v0)
        {
            return new vec2
                (
                    -1f * (v0.v1), (v0.v0)
                );
        }
        //}

        //Normalize
        //{
        public static vec2 Normalize(vec2 v0)
        {
            // Magnitude returns a double that is cast to float before Divide; the out argument
            // overwrites the parameter v0, which is then returned.
            Divide(ref v0, (float)Magnitude(ref v0), out v0);
            return v0;
        }

        public static vec2 Normalize(ref vec2 v0)
        {
            // In this overload, out v0 writes through the reference, so the caller's variable
            // itself is replaced by the Divide result.
            Divide(ref v0, (float)Magnitude(ref v0), out v0);
            return v0;
        }
        //}

        //FaceForward
        //{
        public static vec2 FaceForward(vec2 v0, vec2 v1, vec2 v2)
        {
            // Returns v0 when InnerProduct1(v2, v1) is negative and -v0 otherwise, so a product of
            // exactly zero yields -v0.
            if (InnerProduct1(ref v2, ref v1) < 0) return v0;
            else return -v0;
        }

        public static vec2 FaceForward(ref vec2 v0, ref vec2 v1, ref vec2 v2)
        {
            if (InnerProduct1(ref v2, ref v1) < 0) return v0;
            else return -v0;
        }
        //}

        //Reflect
        //{
        public static vec2 Reflect(vec2 v0, vec2 v1)
        {
            // Subtracts twice v1 scaled by InnerProduct1(v1, v0). With v0 = (1, -1) and v1 = (0,
            // 1), the product is -1 and the result is (1, 1). The result mirrors v0 about the line
            // across v1 only when v1 has length 1.
            return v0 - InnerProduct1(ref v1, ref v0) * 2f * v1;
        }

        public static vec2 Reflect(ref vec2 v0, ref vec2 v1)
        {
            return v0 - InnerProduct1(ref v1, ref v0) * 2f * v1;
        }
        //}

        //Refract
        //{
        public static vec2 Refract(vec2 v0, vec2 v1, float eta)
        {
            // _0 is the product of v1 and v0; the formula only gives a direction of the expected
            // length when both are unit vectors.
            float _0 = InnerProduct1(ref v1, ref v0);
            // _1 is 1 - eta^2 * (1 - _0^2). For eta = 1 and _0 = -0.6, _1 = 1 - 0.64 = 0.36.
            float _1 = 1f - eta * eta * (1f - _0 * _0);
            // A negative _1 has no real square root, so default(vec2) is returned; _1 of exactly 0
            // goes on to the formula. Otherwise Math.Sqrt runs in double and eta * _0 + sqrt is
            // cast back to float. In the eta = 1, _0 = -0.6 case, that scale is -0.6 + 0.6 = 0, so
            // v0 is returned unchanged.
            if (_1 < 0) return default(vec2);
            else return eta * v0 - ((float)(eta * _0 + Math.Sqrt(_1))) * v1;
        }

        public static vec2 Refract(ref vec2 v0, ref vec2 v1, float eta)
        {
            // Reference form of the vec2 refraction; the steps and thresholds are identical.
            float _0 = InnerProduct1(ref v1, ref v0);
            float _1 = 1f - eta * eta * (1f - _0 * _0);
            if (_1 < 0) return default(vec2);
            else return eta * v0 - ((float)(eta * _0 + Math.Sqrt(_1))) * v1;
        }
        //}

        //Length
        //{
        public static float LengthSquared(vec3 v0)
        {
            // vec3 squared length, forwarded to the vec3 MagnitudeSquared overload as float.
            return MagnitudeSquared(ref v0);
        }

        public static float LengthSquared(ref vec3 v0)
        {
            return MagnitudeSquared(ref v0);
        }

        public static double Length(vec3 v0)
        {
            // vec3 length, returned as double.
            return Magnitude(ref v0);
        }

        public static double Length(ref vec3 v0)
        {
            return Magnitude(ref v0);
        }
        //}

        //Distance
        //{
        public static float DistanceSquared(vec3 v0, vec3 v1)
        {
            // Squared magnitude of the difference v1 - v0.
            return MagnitudeSquared(v1 - v0);
        }

        public static float DistanceSquared(ref vec3 v0, ref vec3 v1)
        {
            return MagnitudeSquared(v1 - v0);
        }

        public static double Distance(vec3 v0, vec3 v1)
        {
            // Magnitude of v1 - v0, as double.
            return Magnitude(v1 - v0);
        }

        public static double Distance(ref vec3 v0, ref vec3 v1)
        {
            return Magnitude(v1 - v0);
        }
        //}

        //Dot
        //{
        public static float Dot(vec3 t0, vec3 t1)
        {
            // vec3 dot with vec3 gives a float; the matrix forms below return vectors sized by the
            // matrix's second dimension (mat3x2 gives vec2, mat3 vec3, mat3x4 vec4).
            return InnerProduct1(ref t0, ref t1);
        }

        public static float Dot(ref vec3 t0, ref vec3 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec2 Dot(vec3 t0, mat3x2 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec2 Dot(ref vec3 t0, ref mat3x2 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec3 Dot(vec3 t0, mat3 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec3 Dot(ref vec3 t0, ref mat3 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec4 Dot(vec3 t0, mat3x4 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec4 Dot(ref vec3 t0, ref mat3x4 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }
        //}

        //Cross
        //{
        public static vec3 Cross(vec3 v0, vec3 v1)
        {
            // Each component pairs the other two axes, with a minus sign on the second product.
            // For v0 = (1, 0, 0) and v1 = (0, 1, 0), components 0 and 1 are 0 and component 2 is
            // 1*1 - 0*0 = 1, giving (0, 0, 1). Swapping the arguments negates the result.
            return new vec3
                (
                    (v0.v1 * v1.v2) + (-1f * v0.v2 * v1.v1), (-1f * v0.v0 * v1.v2) + (v0.v2 * v1.v0), (v0.v0 * v1.v1) + (-1f * v0.v1 * v1.v0)
                );
        }

        public static vec3 Cross(ref vec3 v0, ref vec3 v1)
        {
            // Reference form of the cross product; both inputs are only read.
            return new vec3
                (
                    (v0.v1 * v1.v2) + (-1f * v0.v2 * v1.v1), (-1f * v0.v0 * v1.v2) + (v0.v2 * v1.v0), (v0.v0 * v1.v1) + (-1f * v0.v1 * v1.v0)
                );
        }
        //}

        //Normalize
        //{
        public static vec3 Normalize(vec3 v0)
        {
            // Same float-cast Magnitude and Divide sequence as the vec2 Normalize.
            Divide(ref v0, (float)Magnitude(ref v0), out v0);
            return v0;
        }

        public static vec3 Normalize(ref vec3 v0)
        {
            // As with the vec2 form, out v0 replaces the caller's variable with the Divide result.
            Divide(ref v0, (float)Magnitude(ref v0), out v0);
            return v0;
        }
        //}

        //FaceForward
        //{
        public static vec3 FaceForward(vec3 v0, vec3 v1, vec3 v2)
        {
            // A negative InnerProduct1(v2, v1) keeps v0; zero or positive returns -v0.
            if (InnerProduct1(ref v2, ref v1) < 0) return v0;
            else return -v0;
        }

        public static vec3 FaceForward(ref vec3 v0, ref vec3 v1, ref vec3 v2)
        {
            if (InnerProduct1(ref v2, ref v1) < 0) return v0;
            else return -v0;
        }
        //}

        //Reflect
        //{
        public static vec3 Reflect(vec3 v0, vec3 v1)
        {
            // For v0 = (0, -1, 0) and v1 = (0, 1, 0), the product is -1 and the result is (0, 1,
            // 0).
            return v0 - InnerProduct1(ref v1, ref v0) * 2f * v1;
        }

        public static vec3 Reflect(ref vec3 v0, ref vec3 v1)
        {
            return v0 - InnerProduct1(ref v1, ref v0) * 2f * v1;
        }
        //}

        //Refract
        //{
        public static vec3 Refract(vec3 v0, vec3 v1, float eta)
        {
            // Same three steps as the vec2 refraction. With eta = 1.5 and _0 = -0.5, _1 = 1 - 2.25
            // * 0.75 = -0.6875, so default(vec3) is returned.
            float _0 = InnerProduct1(ref v1, ref v0);
            float _1 = 1f - eta * eta * (1f - _0 * _0);
            if (_1 < 0) return default(vec3);
            else return eta * v0 - ((float)(eta * _0 + Math.Sqrt(_1))) * v1;
        }

        public static vec3 Refract(ref vec3 v0, ref vec3 v1, float eta)
        {
            // Reference form of the vec3 refraction, with the same negative-_1 test.
            float _0 = InnerProduct1(ref v1, ref v0);
            float _1 = 1f - eta * eta * (1f - _0 * _0);
            if (_1 < 0) return default(vec3);
            else return eta * v0 - ((float)(eta * _0 + Math.Sqrt(_1))) * v1;
        }
        //}

        //Length
        //{
        public static float LengthSquared(vec4 v0)
        {
            // vec4 squared length as float, using the vec4 MagnitudeSquared overload.
            return MagnitudeSquared(ref v0);
        }

        public static float LengthSquared(ref vec4 v0)
        {
            return MagnitudeSquared(ref v0);
        }

        public static double Length(vec4 v0)
        {
            // vec4 length, returned as double.
            return Magnitude(ref v0);
        }

        public static double Length(ref vec4 v0)
        {
            return Magnitude(ref v0);
        }
        //}

        //Distance
        //{
        public static float DistanceSquared(vec4 v0, vec4 v1)
        {
            // Squared magnitude of the difference v1 - v0 for four components.
            return MagnitudeSquared(v1 - v0);
        }

        public static float DistanceSquared(ref vec4 v0, ref vec4 v1)
        {
            return MagnitudeSquared(v1 - v0);
        }

        public static double Distance(vec4 v0, vec4 v1)
        {
            // Magnitude of v1 - v0, as double.
            return Magnitude(v1 - v0);
        }

        public static double Distance(ref vec4 v0, ref vec4 v1)
        {
            return Magnitude(v1 - v0);
        }
        //}

        //Dot
        //{
        public static float Dot(vec4 t0, vec4 t1)
        {
            // Four-component dot product through InnerProduct1, returned as float.
            return InnerProduct1(ref t0, ref t1);
        }

        public static float Dot(ref vec4 t0, ref vec4 t1)
        {
            return InnerProduct1(ref t0, ref t1);
        }

        public static vec2 Dot(vec4 t0, mat4x2 t1)
        {
            // A vec4 row multiplied into a 4x2 matrix gives a vec2, one component per matrix
            // column.
            return InnerProduct1(ref t0, ref t1);
        }
        //}
    }
}
