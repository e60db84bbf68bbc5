using System;

namespace BELSAVEX {
public partial class dmath {
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x2 InnerProduct1 ( dmat3 t0, dmat3x2 t1 ) {  return new dmat3x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x2 InnerProduct1 ( ref dmat3 t0, ref dmat3x2 t1 ) {  return new dmat3x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3 InnerProduct1 ( dmat3 t0, dmat3 t1 ) {  return new dmat3(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3 InnerProduct1 ( ref dmat3 t0, ref dmat3 t1 ) {  return new dmat3(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x4 InnerProduct1 ( dmat3 t0, dmat3x4 t1 ) {  return new dmat3x4(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,
t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22,
t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x4 InnerProduct1 ( ref dmat3 t0, ref dmat3x4 t1 ) {  return new dmat3x4(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22,
t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22,
t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22,
t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23
); }
/// <summary>
/// Sum of the component-wise products of two matrices (Frobenius inner product).
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The sum of the component-wise products of the two matrices.</returns>
public static double InnerProduct2 ( dmat3 t0, dmat3 t1 ) {  return 
t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 +
t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 +
t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22
; }
/// <summary>
/// Sum of the component-wise products of two matrices (Frobenius inner product).
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The sum of the component-wise products of the two matrices.</returns>
public static double InnerProduct2 ( ref dmat3 t0, ref dmat3 t1 ) {  return 
t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 +
t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 +
t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22
; }
/// <summary>
/// Returns a transposed matrix (swaps rows with columns.)
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> A transposed matrix (swaps rows with columns.)</returns>
public static dmat3 Transpose ( dmat3 t0 ) {  return new dmat3(
t0.m00, t0.m10, t0.m20,
t0.m01, t0.m11, t0.m21,
t0.m02, t0.m12, t0.m22
); }
/// <summary>
/// Returns a transposed matrix (swaps rows with columns.)
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> A transposed matrix (swaps rows with columns.)</returns>
public static dmat3 Transpose ( ref dmat3 t0 ) {  return new dmat3(
t0.m00, t0.m10, t0.m20,
t0.m01, t0.m11, t0.m21,
t0.m02, t0.m12, t0.m22
); }
/// <summary>
/// Construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="i0"> Source matrix row index</param>
/// <param name="i1"> Source matrix column index</param>
/// <returns> The result of construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.</returns>
public static dmat2 Minor ( dmat3 t0, int i0, int i1 ) {  return new dmat2 ( 
t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1],
t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1],
t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1],
t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1]
); }
/// <summary>
/// Construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="i0"> Source matrix row index</param>
/// <param name="i1"> Source matrix column index</param>
/// <returns> The result of construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.</returns>
public static dmat2 Minor ( ref dmat3 t0, int i0, int i1 ) {  return new dmat2 ( 
t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1],
t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1],
t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1],
t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1]
); }
/// <summary>
/// Norm of a matrix; the same Euclidean vector norm, here squared.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> Norm of a matrix; the same Euclidean vector norm, here squared.</returns>
public static double MagnitudeSquared ( dmat3 t0 ) {  return InnerProduct2(ref t0, ref t0); }
/// <summary>
/// Norm of a matrix; the same Euclidean vector norm, here squared.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> Norm of a matrix; the same Euclidean vector norm, here squared.</returns>
public static double MagnitudeSquared ( ref dmat3 t0 ) {  return InnerProduct2(ref t0, ref t0); }
/// <summary>
/// Norm of a matrix, same as Euclidean vector norm.
/// </summary>
/// <param name="t"> Source matrix</param>
/// <returns> Norm of a matrix, same as Euclidean vector norm.</returns>
public static double Magnitude ( dmat3 t ) {  return System.Math.Sqrt(MagnitudeSquared(ref t)); }
/// <summary>
/// Norm of a matrix, same as Euclidean vector norm.
/// </summary>
/// <param name="t"> Source matrix</param>
/// <returns> Norm of a matrix, same as Euclidean vector norm.</returns>
public static double Magnitude ( ref dmat3 t ) {  return System.Math.Sqrt(MagnitudeSquared(ref t)); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dvec3 InnerProduct1 ( dmat3x4 t0, dvec4 t1 ) {  return new dvec3(
t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3,
t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3,
t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dvec3 InnerProduct1 ( ref dmat3x4 t0, ref dvec4 t1 ) {  return new dvec3(
t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2 + t0.m03 * t1.v3,
t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2 + t0.m13 * t1.v3,
t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2 + t0.m23 * t1.v3
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x2 InnerProduct1 ( dmat3x4 t0, dmat4x2 t1 ) {  return new dmat3x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x2 InnerProduct1 ( ref dmat3x4 t0, ref dmat4x2 t1 ) {  return new dmat3x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3 InnerProduct1 ( dmat3x4 t0, dmat4x3 t1 ) {  return new dmat3(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3 InnerProduct1 ( ref dmat3x4 t0, ref dmat4x3 t1 ) {  return new dmat3(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x4 InnerProduct1 ( dmat3x4 t0, dmat4 t1 ) {  return new dmat3x4(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,
t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32,
t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat3x4 InnerProduct1 ( ref dmat3x4 t0, ref dmat4 t1 ) {  return new dmat3x4(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20 + t0.m03 * t1.m30,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21 + t0.m03 * t1.m31,
t0.m00 * t1.m02 + t0.m01 * t1.m12 + t0.m02 * t1.m22 + t0.m03 * t1.m32,
t0.m00 * t1.m03 + t0.m01 * t1.m13 + t0.m02 * t1.m23 + t0.m03 * t1.m33,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20 + t0.m13 * t1.m30,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21 + t0.m13 * t1.m31,
t0.m10 * t1.m02 + t0.m11 * t1.m12 + t0.m12 * t1.m22 + t0.m13 * t1.m32,
t0.m10 * t1.m03 + t0.m11 * t1.m13 + t0.m12 * t1.m23 + t0.m13 * t1.m33,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20 + t0.m23 * t1.m30,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21 + t0.m23 * t1.m31,
t0.m20 * t1.m02 + t0.m21 * t1.m12 + t0.m22 * t1.m22 + t0.m23 * t1.m32,
t0.m20 * t1.m03 + t0.m21 * t1.m13 + t0.m22 * t1.m23 + t0.m23 * t1.m33
); }
/// <summary>
/// Sum of the component-wise products of two matrices (Frobenius inner product).
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The sum of the component-wise products of the two matrices.</returns>
public static double InnerProduct2 ( dmat3x4 t0, dmat3x4 t1 ) {  return 
t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 +
t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13 +
t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23
; }
/// <summary>
/// Sum of the component-wise products of two matrices (Frobenius inner product).
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The sum of the component-wise products of the two matrices.</returns>
public static double InnerProduct2 ( ref dmat3x4 t0, ref dmat3x4 t1 ) {  return 
t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m02 * t1.m02 + t0.m03 * t1.m03 +
t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m12 * t1.m12 + t0.m13 * t1.m13 +
t0.m20 * t1.m20 + t0.m21 * t1.m21 + t0.m22 * t1.m22 + t0.m23 * t1.m23
; }
/// <summary>
/// Returns a transposed matrix (swaps rows with columns.)
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> A transposed matrix (swaps rows with columns.)</returns>
public static dmat4x3 Transpose ( dmat3x4 t0 ) {  return new dmat4x3(
t0.m00, t0.m10, t0.m20,
t0.m01, t0.m11, t0.m21,
t0.m02, t0.m12, t0.m22,
t0.m03, t0.m13, t0.m23
); }
/// <summary>
/// Returns a transposed matrix (swaps rows with columns.)
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> A transposed matrix (swaps rows with columns.)</returns>
public static dmat4x3 Transpose ( ref dmat3x4 t0 ) {  return new dmat4x3(
t0.m00, t0.m10, t0.m20,
t0.m01, t0.m11, t0.m21,
t0.m02, t0.m12, t0.m22,
t0.m03, t0.m13, t0.m23
); }
/// <summary>
/// Construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="i0"> Source matrix row index</param>
/// <param name="i1"> Source matrix column index</param>
/// <returns> The result of construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.</returns>
public static dmat2x3 Minor ( dmat3x4 t0, int i0, int i1 ) {  return new dmat2x3 ( 
t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1],
t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1],
t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2],
t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1],
t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1],
t0[(1 < i0 ? 0 : 1) + 1, (2 < i1 ? 0 : 1) + 2]
); }
/// <summary>
/// Construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="i0"> Source matrix row index</param>
/// <param name="i1"> Source matrix column index</param>
/// <returns> The result of construct two-dimensional matrix minor from three-dimensional matrix and matrix element index.</returns>
public static dmat2x3 Minor ( ref dmat3x4 t0, int i0, int i1 ) {  return new dmat2x3 ( 
t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1],
t0[0 < i0 ? 0 : 1, (1 < i1 ? 0 : 1) + 1],
t0[0 < i0 ? 0 : 1, (2 < i1 ? 0 : 1) + 2],
t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1],
t0[(1 < i0 ? 0 : 1) + 1, (1 < i1 ? 0 : 1) + 1],
t0[(1 < i0 ? 0 : 1) + 1, (2 < i1 ? 0 : 1) + 2]
); }
/// <summary>
/// Norm of a matrix; the same Euclidean vector norm, here squared.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> Norm of a matrix; the same Euclidean vector norm, here squared.</returns>
public static double MagnitudeSquared ( dmat3x4 t0 ) {  return InnerProduct2(ref t0, ref t0); }
/// <summary>
/// Norm of a matrix; the same Euclidean vector norm, here squared.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> Norm of a matrix; the same Euclidean vector norm, here squared.</returns>
public static double MagnitudeSquared ( ref dmat3x4 t0 ) {  return InnerProduct2(ref t0, ref t0); }
/// <summary>
/// Norm of a matrix, same as Euclidean vector norm.
/// </summary>
/// <param name="t"> Source matrix</param>
/// <returns> Norm of a matrix, same as Euclidean vector norm.</returns>
public static double Magnitude ( dmat3x4 t ) {  return System.Math.Sqrt(MagnitudeSquared(ref t)); }
/// <summary>
/// Norm of a matrix, same as Euclidean vector norm.
/// </summary>
/// <param name="t"> Source matrix</param>
/// <returns> Norm of a matrix, same as Euclidean vector norm.</returns>
public static double Magnitude ( ref dmat3x4 t ) {  return System.Math.Sqrt(MagnitudeSquared(ref t)); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dvec4 InnerProduct1 ( dmat4x2 t0, dvec2 t1 ) {  return new dvec4(
t0.m00 * t1.v0 + t0.m01 * t1.v1,
t0.m10 * t1.v0 + t0.m11 * t1.v1,
t0.m20 * t1.v0 + t0.m21 * t1.v1,
t0.m30 * t1.v0 + t0.m31 * t1.v1
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dvec4 InnerProduct1 ( ref dmat4x2 t0, ref dvec2 t1 ) {  return new dvec4(
t0.m00 * t1.v0 + t0.m01 * t1.v1,
t0.m10 * t1.v0 + t0.m11 * t1.v1,
t0.m20 * t1.v0 + t0.m21 * t1.v1,
t0.m30 * t1.v0 + t0.m31 * t1.v1
); }
/// <summary>
/// Row vector times matrix: component c is the sum over k of t0[k] * t1[k, c].
/// </summary>
public static dvec2 InnerProduct1 ( ref dvec4 t0, ref dmat4x2 t1 ) {  return new dvec2(
t0.v0 * t1.m00 + t0.v1 * t1.m10 + t0.v2 * t1.m20 + t0.v3 * t1.m30,
t0.v0 * t1.m01 + t0.v1 * t1.m11 + t0.v2 * t1.m21 + t0.v3 * t1.m31
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4x2 InnerProduct1 ( dmat4x2 t0, dmat2 t1 ) {  return new dmat4x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10,
t0.m00 * t1.m01 + t0.m01 * t1.m11,
t0.m10 * t1.m00 + t0.m11 * t1.m10,
t0.m10 * t1.m01 + t0.m11 * t1.m11,
t0.m20 * t1.m00 + t0.m21 * t1.m10,
t0.m20 * t1.m01 + t0.m21 * t1.m11,
t0.m30 * t1.m00 + t0.m31 * t1.m10,
t0.m30 * t1.m01 + t0.m31 * t1.m11
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4x2 InnerProduct1 ( ref dmat4x2 t0, ref dmat2 t1 ) {  return new dmat4x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10,
t0.m00 * t1.m01 + t0.m01 * t1.m11,
t0.m10 * t1.m00 + t0.m11 * t1.m10,
t0.m10 * t1.m01 + t0.m11 * t1.m11,
t0.m20 * t1.m00 + t0.m21 * t1.m10,
t0.m20 * t1.m01 + t0.m21 * t1.m11,
t0.m30 * t1.m00 + t0.m31 * t1.m10,
t0.m30 * t1.m01 + t0.m31 * t1.m11
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4x3 InnerProduct1 ( dmat4x2 t0, dmat2x3 t1 ) {  return new dmat4x3(
t0.m00 * t1.m00 + t0.m01 * t1.m10,
t0.m00 * t1.m01 + t0.m01 * t1.m11,
t0.m00 * t1.m02 + t0.m01 * t1.m12,
t0.m10 * t1.m00 + t0.m11 * t1.m10,
t0.m10 * t1.m01 + t0.m11 * t1.m11,
t0.m10 * t1.m02 + t0.m11 * t1.m12,
t0.m20 * t1.m00 + t0.m21 * t1.m10,
t0.m20 * t1.m01 + t0.m21 * t1.m11,
t0.m20 * t1.m02 + t0.m21 * t1.m12,
t0.m30 * t1.m00 + t0.m31 * t1.m10,
t0.m30 * t1.m01 + t0.m31 * t1.m11,
t0.m30 * t1.m02 + t0.m31 * t1.m12
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4x3 InnerProduct1 ( ref dmat4x2 t0, ref dmat2x3 t1 ) {  return new dmat4x3(
t0.m00 * t1.m00 + t0.m01 * t1.m10,
t0.m00 * t1.m01 + t0.m01 * t1.m11,
t0.m00 * t1.m02 + t0.m01 * t1.m12,
t0.m10 * t1.m00 + t0.m11 * t1.m10,
t0.m10 * t1.m01 + t0.m11 * t1.m11,
t0.m10 * t1.m02 + t0.m11 * t1.m12,
t0.m20 * t1.m00 + t0.m21 * t1.m10,
t0.m20 * t1.m01 + t0.m21 * t1.m11,
t0.m20 * t1.m02 + t0.m21 * t1.m12,
t0.m30 * t1.m00 + t0.m31 * t1.m10,
t0.m30 * t1.m01 + t0.m31 * t1.m11,
t0.m30 * t1.m02 + t0.m31 * t1.m12
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4 InnerProduct1 ( dmat4x2 t0, dmat2x4 t1 ) {  return new dmat4(
t0.m00 * t1.m00 + t0.m01 * t1.m10,
t0.m00 * t1.m01 + t0.m01 * t1.m11,
t0.m00 * t1.m02 + t0.m01 * t1.m12,
t0.m00 * t1.m03 + t0.m01 * t1.m13,
t0.m10 * t1.m00 + t0.m11 * t1.m10,
t0.m10 * t1.m01 + t0.m11 * t1.m11,
t0.m10 * t1.m02 + t0.m11 * t1.m12,
t0.m10 * t1.m03 + t0.m11 * t1.m13,
t0.m20 * t1.m00 + t0.m21 * t1.m10,
t0.m20 * t1.m01 + t0.m21 * t1.m11,
t0.m20 * t1.m02 + t0.m21 * t1.m12,
t0.m20 * t1.m03 + t0.m21 * t1.m13,
t0.m30 * t1.m00 + t0.m31 * t1.m10,
t0.m30 * t1.m01 + t0.m31 * t1.m11,
t0.m30 * t1.m02 + t0.m31 * t1.m12,
t0.m30 * t1.m03 + t0.m31 * t1.m13
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4 InnerProduct1 ( ref dmat4x2 t0, ref dmat2x4 t1 ) {  return new dmat4(
t0.m00 * t1.m00 + t0.m01 * t1.m10,
t0.m00 * t1.m01 + t0.m01 * t1.m11,
t0.m00 * t1.m02 + t0.m01 * t1.m12,
t0.m00 * t1.m03 + t0.m01 * t1.m13,
t0.m10 * t1.m00 + t0.m11 * t1.m10,
t0.m10 * t1.m01 + t0.m11 * t1.m11,
t0.m10 * t1.m02 + t0.m11 * t1.m12,
t0.m10 * t1.m03 + t0.m11 * t1.m13,
t0.m20 * t1.m00 + t0.m21 * t1.m10,
t0.m20 * t1.m01 + t0.m21 * t1.m11,
t0.m20 * t1.m02 + t0.m21 * t1.m12,
t0.m20 * t1.m03 + t0.m21 * t1.m13,
t0.m30 * t1.m00 + t0.m31 * t1.m10,
t0.m30 * t1.m01 + t0.m31 * t1.m11,
t0.m30 * t1.m02 + t0.m31 * t1.m12,
t0.m30 * t1.m03 + t0.m31 * t1.m13
); }
/// <summary>
/// Sum of the component-wise products of two matrices (Frobenius inner product).
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The sum of the component-wise products of the two matrices.</returns>
public static double InnerProduct2 ( dmat4x2 t0, dmat4x2 t1 ) {  return 
t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21 +
t0.m30 * t1.m30 + t0.m31 * t1.m31
; }
/// <summary>
/// Sum of the component-wise products of two matrices (Frobenius inner product).
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The sum of the component-wise products of the two matrices.</returns>
public static double InnerProduct2 ( ref dmat4x2 t0, ref dmat4x2 t1 ) {  return 
t0.m00 * t1.m00 + t0.m01 * t1.m01 + t0.m10 * t1.m10 + t0.m11 * t1.m11 + t0.m20 * t1.m20 + t0.m21 * t1.m21 +
t0.m30 * t1.m30 + t0.m31 * t1.m31
; }
/// <summary>
/// Returns a transposed matrix (swaps rows with columns.)
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> A transposed matrix (swaps rows with columns.)</returns>
public static dmat2x4 Transpose ( dmat4x2 t0 ) {  return new dmat2x4(
t0.m00, t0.m10, t0.m20, t0.m30,
t0.m01, t0.m11, t0.m21, t0.m31
); }
/// <summary>
/// Returns a transposed matrix (swaps rows with columns.)
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> A transposed matrix (swaps rows with columns.)</returns>
public static dmat2x4 Transpose ( ref dmat4x2 t0 ) {  return new dmat2x4(
t0.m00, t0.m10, t0.m20, t0.m30,
t0.m01, t0.m11, t0.m21, t0.m31
); }
/// <summary>
/// Returns a vector of length three extracted from a two-dimensional matrix using component indices.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="i0"> Source matrix row index</param>
/// <param name="i1"> Source matrix column index</param>
/// <returns> A vector of length three extracted from a two-dimensional matrix using component indices.</returns>
public static dvec3 Minor ( dmat4x2 t0, int i0, int i1 ) {  return new dvec3 ( 
t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1],
t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1],
t0[(2 < i0 ? 0 : 1) + 2, 0 < i1 ? 0 : 1]
); }
/// <summary>
/// Returns a vector of length three extracted from a two-dimensional matrix using component indices.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="i0"> Source matrix row index</param>
/// <param name="i1"> Source matrix column index</param>
/// <returns> A vector of length three extracted from a two-dimensional matrix using component indices.</returns>
public static dvec3 Minor ( ref dmat4x2 t0, int i0, int i1 ) {  return new dvec3 ( 
t0[0 < i0 ? 0 : 1, 0 < i1 ? 0 : 1],
t0[(1 < i0 ? 0 : 1) + 1, 0 < i1 ? 0 : 1],
t0[(2 < i0 ? 0 : 1) + 2, 0 < i1 ? 0 : 1]
); }
/// <summary>
/// Norm of a matrix; the same Euclidean vector norm, here squared.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> Norm of a matrix; the same Euclidean vector norm, here squared.</returns>
public static double MagnitudeSquared ( dmat4x2 t0 ) {  return InnerProduct2(ref t0, ref t0); }
/// <summary>
/// Norm of a matrix; the same Euclidean vector norm, here squared.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <returns> Norm of a matrix; the same Euclidean vector norm, here squared.</returns>
public static double MagnitudeSquared ( ref dmat4x2 t0 ) {  return InnerProduct2(ref t0, ref t0); }
/// <summary>
/// Norm of a matrix, same as Euclidean vector norm.
/// </summary>
/// <param name="t"> Source matrix</param>
/// <returns> Norm of a matrix, same as Euclidean vector norm.</returns>
public static double Magnitude ( dmat4x2 t ) {  return System.Math.Sqrt(MagnitudeSquared(ref t)); }
/// <summary>
/// Norm of a matrix, same as Euclidean vector norm.
/// </summary>
/// <param name="t"> Source matrix</param>
/// <returns> Norm of a matrix, same as Euclidean vector norm.</returns>
public static double Magnitude ( ref dmat4x2 t ) {  return System.Math.Sqrt(MagnitudeSquared(ref t)); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dvec4 InnerProduct1 ( dmat4x3 t0, dvec3 t1 ) {  return new dvec4(
t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2,
t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2,
t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2,
t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dvec4 InnerProduct1 ( ref dmat4x3 t0, ref dvec3 t1 ) {  return new dvec4(
t0.m00 * t1.v0 + t0.m01 * t1.v1 + t0.m02 * t1.v2,
t0.m10 * t1.v0 + t0.m11 * t1.v1 + t0.m12 * t1.v2,
t0.m20 * t1.v0 + t0.m21 * t1.v1 + t0.m22 * t1.v2,
t0.m30 * t1.v0 + t0.m31 * t1.v1 + t0.m32 * t1.v2
); }
/// <summary>
/// Component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.
/// </summary>
/// <param name="t0"> Source matrix</param>
/// <param name="t1"> Source matrix</param>
/// <returns> The result of component-wise multiplication of matrices by matrix product. This appears to be the matrix product in all matrix operations.</returns>
public static dmat4x2 InnerProduct1 ( dmat4x3 t0, dmat3x2 t1 ) {  return new dmat4x2(
t0.m00 * t1.m00 + t0.m01 * t1.m10 + t0.m02 * t1.m20,
t0.m00 * t1.m01 + t0.m01 * t1.m11 + t0.m02 * t1.m21,
t0.m10 * t1.m00 + t0.m11 * t1.m10 + t0.m12 * t1.m20,
t0.m10 * t1.m01 + t0.m11 * t1.m11 + t0.m12 * t1.m21,
t0.m20 * t1.m00 + t0.m21 * t1.m10 + t0.m22 * t1.m20,
t0.m20 * t1.m01 + t0.m21 * t1.m11 + t0.m22 * t1.m21,
t0.m30 * t1.m00 + t0.m31 * t1.m10 + t0.m32 * t1.m20,
t0.m30 * t1.m01 + t0.m31 * t1.m11 + t0.m32 * t1.m21
); }
}
}
