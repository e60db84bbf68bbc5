/*
 * Provides unsigned 32-bit matrix and vector arithmetic as static overloads on the partial umath
 * class. It covers matrix and vector products (InnerProduct1), element-wise sums of products
 * (InnerProduct2), transposes, minors and magnitudes. Most operations come as a by-value and ref
 * pair with identical bodies, so a formula changed in one must be changed in its twin.
 * MagnitudeSquared builds on InnerProduct2, and Magnitude builds on MagnitudeSquared. No method
 * keeps state. Every sum is UInt32, so in an unchecked context large products wrap modulo 2^32
 * instead of failing.
 */
using System;


namespace BELSAVEX
{
  public partial class umath
  {
    /// <summary>
    /// Standard matrix product of a 3x3 by a 3x4, treating the first digit of each mRC field as the
    /// row and the second as the column. Result entry (i,j) is the sum over k of t0.m_ik*t1.m_kj,
    /// so the shared inner size is 3. For example, if t0 is the identity, every sum keeps only one
    /// term and the result equals t1.
    /// </summary>
    public static umat3x4 InnerProduct1(umat3 t0,umat3x4 t1)
    {
      return new umat3x4((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22),(t0.m00*t1.m03+t0.m01*t1.m13+t0.m02*t1.m23),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22),(t0.m10*t1.m03+t0.m11*t1.m13+t0.m12*t1.m23),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22),(t0.m20*t1.m03+t0.m21*t1.m13+t0.m22*t1.m23));
    }

    /// <summary>
    /// Same formula as the by-value overload. Arguments must be assignable variables, and neither
    /// operand is written, so passing the same variable twice gives the same answer.
    /// </summary>
    public static umat3x4 InnerProduct1(ref umat3 t0,ref umat3x4 t1)
    {
      return new umat3x4((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22),(t0.m00*t1.m03+t0.m01*t1.m13+t0.m02*t1.m23),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22),(t0.m10*t1.m03+t0.m11*t1.m13+t0.m12*t1.m23),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22),(t0.m20*t1.m03+t0.m21*t1.m13+t0.m22*t1.m23));
    }

    /// <summary>
    /// Multiplies matching entries of two 3x3 matrices and adds all nine products; no row-by-column
    /// mixing happens here. For example, the identity with itself gives 1+1+1 = 3. An entry of
    /// 65536 squared is 2^32, which wraps to 0 unless the code runs in a checked context.
    /// </summary>
    public static UInt32 InnerProduct2(umat3 t0,umat3 t1)
    {
      return (t0.m00*t1.m00+t0.m01*t1.m01+t0.m02*t1.m02+t0.m10*t1.m10+t0.m11*t1.m11+t0.m12*t1.m12+t0.m20*t1.m20+t0.m21*t1.m21+t0.m22*t1.m22);
    }

    /// <summary>
    /// Ref twin of the element-wise sum; it is the overload that MagnitudeSquared calls.
    /// </summary>
    public static UInt32 InnerProduct2(ref umat3 t0,ref umat3 t1)
    {
      return (t0.m00*t1.m00+t0.m01*t1.m01+t0.m02*t1.m02+t0.m10*t1.m10+t0.m11*t1.m11+t0.m12*t1.m12+t0.m20*t1.m20+t0.m21*t1.m21+t0.m22*t1.m22);
    }

    /// <summary>
    /// Passes input columns as output rows: the first three constructor arguments are column 0
    /// (m00, m10, m20), so the result's m01 is the input's m10.
    /// </summary>
    public static umat3 Transpose(umat3 t0)
    {
      return new umat3(t0.m00,t0.m10,t0.m20,t0.m01,t0.m11,t0.m21,t0.m02,t0.m12,t0.m22);
    }

    public static umat3 Transpose(ref umat3 t0)
    {
      return new umat3(t0.m00,t0.m10,t0.m20,t0.m01,t0.m11,t0.m21,t0.m02,t0.m12,t0.m22);
    }

    /// <summary>
    /// Drops row i0 and column i1 by index arithmetic: output row r reads source row r when r &lt;
    /// i0, else r+1, and columns follow the same rule with i1. For example, i0 = 1 and i1 = 2 read
    /// rows 0 and 2 and columns 0 and 1. An index of 3 or more drops nothing from the first two
    /// rows, and a negative one acts like 0; neither throws here.
    /// </summary>
    public static umat2 Minor(umat3 t0,int i0,int i1)
    {
      return new umat2(t0[(0<i0?0:1)+0,(0<i1?0:1)+0],t0[(0<i0?0:1)+0,(1<i1?0:1)+1],t0[(1<i0?0:1)+1,(0<i1?0:1)+0],t0[(1<i0?0:1)+1,(1<i1?0:1)+1]);
    }

    /// <summary>
    /// Same row and column skipping as the by-value Minor, reading through the matrix's two-index
    /// indexer.
    /// </summary>
    public static umat2 Minor(ref umat3 t0,int i0,int i1)
    {
      return new umat2(t0[(0<i0?0:1)+0,(0<i1?0:1)+0],t0[(0<i0?0:1)+0,(1<i1?0:1)+1],t0[(1<i0?0:1)+1,(0<i1?0:1)+0],t0[(1<i0?0:1)+1,(1<i1?0:1)+1]);
    }

    /// <summary>
    /// Squared Frobenius norm: the matrix's element-wise product with itself, passed by ref as both
    /// operands. Because InnerProduct2 only reads, the aliasing is harmless.
    /// </summary>
    public static UInt32 MagnitudeSquared(umat3 t0)
    {
      return InnerProduct2(ref t0,ref t0);
    }

    public static UInt32 MagnitudeSquared(ref umat3 t0)
    {
      return InnerProduct2(ref t0,ref t0);
    }

    /// <summary>
    /// The UInt32 sum is converted to Double before Math.Sqrt, so any wrap-around has already
    /// happened. For example, a 3x3 matrix of all 2s gives 9*4 = 36 and a magnitude of 6.
    /// </summary>
    public static Double Magnitude(umat3 t)
    {
      return Math.Sqrt(MagnitudeSquared(ref t));
    }

    public static Double Magnitude(ref umat3 t)
    {
      return Math.Sqrt(MagnitudeSquared(ref t));
    }

    /// <summary>
    /// Matrix times column vector: component i is row i of t0 dotted with (v0..v3), giving three
    /// components from a 4-vector.
    /// </summary>
    public static uvec3 InnerProduct1(umat3x4 t0,uvec4 t1)
    {
      return new uvec3(t0.m00*t1.v0+t0.m01*t1.v1+t0.m02*t1.v2+t0.m03*t1.v3,t0.m10*t1.v0+t0.m11*t1.v1+t0.m12*t1.v2+t0.m13*t1.v3,t0.m20*t1.v0+t0.m21*t1.v1+t0.m22*t1.v2+t0.m23*t1.v3);
    }

    public static uvec3 InnerProduct1(ref umat3x4 t0,ref uvec4 t1)
    {
      return new uvec3(t0.m00*t1.v0+t0.m01*t1.v1+t0.m02*t1.v2+t0.m03*t1.v3,t0.m10*t1.v0+t0.m11*t1.v1+t0.m12*t1.v2+t0.m13*t1.v3,t0.m20*t1.v0+t0.m21*t1.v1+t0.m22*t1.v2+t0.m23*t1.v3);
    }

    /// <summary>
    /// Row vector times matrix: component j is v0*m0j + v1*m1j + v2*m2j, so a 3-vector against a
    /// 3x4 yields four components. This direction exists only as a ref overload.
    /// </summary>
    public static uvec4 InnerProduct1(ref uvec3 t0,ref umat3x4 t1)
    {
      return new uvec4(t0.v0*t1.m00+t0.v1*t1.m10+t0.v2*t1.m20,t0.v0*t1.m01+t0.v1*t1.m11+t0.v2*t1.m21,t0.v0*t1.m02+t0.v1*t1.m12+t0.v2*t1.m22,t0.v0*t1.m03+t0.v1*t1.m13+t0.v2*t1.m23);
    }

    /// <summary>
    /// A 3x4 times a 4x2 gives a 3x2, each entry summing four products over the shared size 4. The
    /// constructor arguments are in row-major order: m00, m01, m10, and so on.
    /// </summary>
    public static umat3x2 InnerProduct1(umat3x4 t0,umat4x2 t1)
    {
      return new umat3x2((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20+t0.m03*t1.m30),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21+t0.m03*t1.m31),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20+t0.m13*t1.m30),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21+t0.m13*t1.m31),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20+t0.m23*t1.m30),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21+t0.m23*t1.m31));
    }

    public static umat3x2 InnerProduct1(ref umat3x4 t0,ref umat4x2 t1)
    {
      return new umat3x2((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20+t0.m03*t1.m30),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21+t0.m03*t1.m31),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20+t0.m13*t1.m30),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21+t0.m13*t1.m31),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20+t0.m23*t1.m30),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21+t0.m23*t1.m31));
    }

    /// <summary>
    /// A 3x4 times a 4x3 closes to a square 3x3; for example, t0 times its own Transpose gives a
    /// symmetric result.
    /// </summary>
    public static umat3 InnerProduct1(umat3x4 t0,umat4x3 t1)
    {
      return new umat3((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20+t0.m03*t1.m30),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21+t0.m03*t1.m31),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22+t0.m03*t1.m32),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20+t0.m13*t1.m30),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21+t0.m13*t1.m31),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22+t0.m13*t1.m32),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20+t0.m23*t1.m30),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21+t0.m23*t1.m31),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22+t0.m23*t1.m32));
    }

    public static umat3 InnerProduct1(ref umat3x4 t0,ref umat4x3 t1)
    {
      return new umat3((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20+t0.m03*t1.m30),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21+t0.m03*t1.m31),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22+t0.m03*t1.m32),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20+t0.m13*t1.m30),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21+t0.m13*t1.m31),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22+t0.m13*t1.m32),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20+t0.m23*t1.m30),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21+t0.m23*t1.m31),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22+t0.m23*t1.m32));
    }

    /// <summary>
    /// Right-multiplies a 3x4 by a 4x4; with an identity t1 the result equals t0.
    /// </summary>
    public static umat3x4 InnerProduct1(umat3x4 t0,umat4 t1)
    {
      return new umat3x4((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20+t0.m03*t1.m30),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21+t0.m03*t1.m31),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22+t0.m03*t1.m32),(t0.m00*t1.m03+t0.m01*t1.m13+t0.m02*t1.m23+t0.m03*t1.m33),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20+t0.m13*t1.m30),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21+t0.m13*t1.m31),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22+t0.m13*t1.m32),(t0.m10*t1.m03+t0.m11*t1.m13+t0.m12*t1.m23+t0.m13*t1.m33),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20+t0.m23*t1.m30),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21+t0.m23*t1.m31),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22+t0.m23*t1.m32),(t0.m20*t1.m03+t0.m21*t1.m13+t0.m22*t1.m23+t0.m23*t1.m33));
    }

    public static umat3x4 InnerProduct1(ref umat3x4 t0,ref umat4 t1)
    {
      return new umat3x4((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20+t0.m03*t1.m30),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21+t0.m03*t1.m31),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22+t0.m03*t1.m32),(t0.m00*t1.m03+t0.m01*t1.m13+t0.m02*t1.m23+t0.m03*t1.m33),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20+t0.m13*t1.m30),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21+t0.m13*t1.m31),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22+t0.m13*t1.m32),(t0.m10*t1.m03+t0.m11*t1.m13+t0.m12*t1.m23+t0.m13*t1.m33),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20+t0.m23*t1.m30),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21+t0.m23*t1.m31),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22+t0.m23*t1.m32),(t0.m20*t1.m03+t0.m21*t1.m13+t0.m22*t1.m23+t0.m23*t1.m33));
    }

    /// <summary>
    /// Adds the twelve element-wise products of two 3x4 matrices; no entry is skipped.
    /// </summary>
    public static UInt32 InnerProduct2(umat3x4 t0,umat3x4 t1)
    {
      return (t0.m00*t1.m00+t0.m01*t1.m01+t0.m02*t1.m02+t0.m03*t1.m03+t0.m10*t1.m10+t0.m11*t1.m11+t0.m12*t1.m12+t0.m13*t1.m13+t0.m20*t1.m20+t0.m21*t1.m21+t0.m22*t1.m22+t0.m23*t1.m23);
    }

    public static UInt32 InnerProduct2(ref umat3x4 t0,ref umat3x4 t1)
    {
      return (t0.m00*t1.m00+t0.m01*t1.m01+t0.m02*t1.m02+t0.m03*t1.m03+t0.m10*t1.m10+t0.m11*t1.m11+t0.m12*t1.m12+t0.m13*t1.m13+t0.m20*t1.m20+t0.m21*t1.m21+t0.m22*t1.m22+t0.m23*t1.m23);
    }

    /// <summary>
    /// A 3x4 becomes a 4x3: each source column, such as m03, m13, m23, becomes one output row.
    /// </summary>
    public static umat4x3 Transpose(umat3x4 t0)
    {
      return new umat4x3(t0.m00,t0.m10,t0.m20,t0.m01,t0.m11,t0.m21,t0.m02,t0.m12,t0.m22,t0.m03,t0.m13,t0.m23);
    }

    public static umat4x3 Transpose(ref umat3x4 t0)
    {
      return new umat4x3(t0.m00,t0.m10,t0.m20,t0.m01,t0.m11,t0.m21,t0.m02,t0.m12,t0.m22,t0.m03,t0.m13,t0.m23);
    }

    /// <summary>
    /// Removes one of the three rows and one of the four columns, leaving two rows by three
    /// columns. Output column c reads source column c when c &lt; i1, else c+1. For example, i1 = 0
    /// reads columns 1, 2 and 3.
    /// </summary>
    public static umat2x3 Minor(umat3x4 t0,int i0,int i1)
    {
      return new umat2x3(t0[(0<i0?0:1)+0,(0<i1?0:1)+0],t0[(0<i0?0:1)+0,(1<i1?0:1)+1],t0[(0<i0?0:1)+0,(2<i1?0:1)+2],t0[(1<i0?0:1)+1,(0<i1?0:1)+0],t0[(1<i0?0:1)+1,(1<i1?0:1)+1],t0[(1<i0?0:1)+1,(2<i1?0:1)+2]);
    }

    public static umat2x3 Minor(ref umat3x4 t0,int i0,int i1)
    {
      return new umat2x3(t0[(0<i0?0:1)+0,(0<i1?0:1)+0],t0[(0<i0?0:1)+0,(1<i1?0:1)+1],t0[(0<i0?0:1)+0,(2<i1?0:1)+2],t0[(1<i0?0:1)+1,(0<i1?0:1)+0],t0[(1<i0?0:1)+1,(1<i1?0:1)+1],t0[(1<i0?0:1)+1,(2<i1?0:1)+2]);
    }

    /// <summary>
    /// Sum of squares of all twelve entries, computed by the ref InnerProduct2 overload for 3x4
    /// matrices.
    /// </summary>
    public static UInt32 MagnitudeSquared(umat3x4 t0)
    {
      return InnerProduct2(ref t0,ref t0);
    }

    public static UInt32 MagnitudeSquared(ref umat3x4 t0)
    {
      return InnerProduct2(ref t0,ref t0);
    }

    /// <summary>
    /// For a 3x4 of all 1s, MagnitudeSquared is 12 and this returns sqrt(12), about 3.464.
    /// </summary>
    public static Double Magnitude(umat3x4 t)
    {
      return Math.Sqrt(MagnitudeSquared(ref t));
    }

    public static Double Magnitude(ref umat3x4 t)
    {
      return Math.Sqrt(MagnitudeSquared(ref t));
    }

    /// <summary>
    /// Matrix times column vector: four rows, each dotted with the two components of t1.
    /// </summary>
    public static uvec4 InnerProduct1(umat4x2 t0,uvec2 t1)
    {
      return new uvec4(t0.m00*t1.v0+t0.m01*t1.v1,t0.m10*t1.v0+t0.m11*t1.v1,t0.m20*t1.v0+t0.m21*t1.v1,t0.m30*t1.v0+t0.m31*t1.v1);
    }

    public static uvec4 InnerProduct1(ref umat4x2 t0,ref uvec2 t1)
    {
      return new uvec4(t0.m00*t1.v0+t0.m01*t1.v1,t0.m10*t1.v0+t0.m11*t1.v1,t0.m20*t1.v0+t0.m21*t1.v1,t0.m30*t1.v0+t0.m31*t1.v1);
    }

    /// <summary>
    /// Row vector times matrix: a 4-vector against a 4x2 gives two sums of four products.
    /// </summary>
    public static uvec2 InnerProduct1(ref uvec4 t0,ref umat4x2 t1)
    {
      return new uvec2(t0.v0*t1.m00+t0.v1*t1.m10+t0.v2*t1.m20+t0.v3*t1.m30,t0.v0*t1.m01+t0.v1*t1.m11+t0.v2*t1.m21+t0.v3*t1.m31);
    }

    /// <summary>
    /// A 4x2 times a 2x2 keeps the 4x2 shape; each entry sums just two products.
    /// </summary>
    public static umat4x2 InnerProduct1(umat4x2 t0,umat2 t1)
    {
      return new umat4x2((t0.m00*t1.m00+t0.m01*t1.m10),(t0.m00*t1.m01+t0.m01*t1.m11),(t0.m10*t1.m00+t0.m11*t1.m10),(t0.m10*t1.m01+t0.m11*t1.m11),(t0.m20*t1.m00+t0.m21*t1.m10),(t0.m20*t1.m01+t0.m21*t1.m11),(t0.m30*t1.m00+t0.m31*t1.m10),(t0.m30*t1.m01+t0.m31*t1.m11));
    }

    public static umat4x2 InnerProduct1(ref umat4x2 t0,ref umat2 t1)
    {
      return new umat4x2((t0.m00*t1.m00+t0.m01*t1.m10),(t0.m00*t1.m01+t0.m01*t1.m11),(t0.m10*t1.m00+t0.m11*t1.m10),(t0.m10*t1.m01+t0.m11*t1.m11),(t0.m20*t1.m00+t0.m21*t1.m10),(t0.m20*t1.m01+t0.m21*t1.m11),(t0.m30*t1.m00+t0.m31*t1.m10),(t0.m30*t1.m01+t0.m31*t1.m11));
    }

    /// <summary>
    /// A 4x2 times a 2x3 widens the result to 4x3 through an inner size of 2.
    /// </summary>
    public static umat4x3 InnerProduct1(umat4x2 t0,umat2x3 t1)
    {
      return new umat4x3((t0.m00*t1.m00+t0.m01*t1.m10),(t0.m00*t1.m01+t0.m01*t1.m11),(t0.m00*t1.m02+t0.m01*t1.m12),(t0.m10*t1.m00+t0.m11*t1.m10),(t0.m10*t1.m01+t0.m11*t1.m11),(t0.m10*t1.m02+t0.m11*t1.m12),(t0.m20*t1.m00+t0.m21*t1.m10),(t0.m20*t1.m01+t0.m21*t1.m11),(t0.m20*t1.m02+t0.m21*t1.m12),(t0.m30*t1.m00+t0.m31*t1.m10),(t0.m30*t1.m01+t0.m31*t1.m11),(t0.m30*t1.m02+t0.m31*t1.m12));
    }

    public static umat4x3 InnerProduct1(ref umat4x2 t0,ref umat2x3 t1)
    {
      return new umat4x3((t0.m00*t1.m00+t0.m01*t1.m10),(t0.m00*t1.m01+t0.m01*t1.m11),(t0.m00*t1.m02+t0.m01*t1.m12),(t0.m10*t1.m00+t0.m11*t1.m10),(t0.m10*t1.m01+t0.m11*t1.m11),(t0.m10*t1.m02+t0.m11*t1.m12),(t0.m20*t1.m00+t0.m21*t1.m10),(t0.m20*t1.m01+t0.m21*t1.m11),(t0.m20*t1.m02+t0.m21*t1.m12),(t0.m30*t1.m00+t0.m31*t1.m10),(t0.m30*t1.m01+t0.m31*t1.m11),(t0.m30*t1.m02+t0.m31*t1.m12));
    }

    /// <summary>
    /// A 4x2 times a 2x4 yields a full 4x4 from inner size 2, so its rank is at most 2.
    /// </summary>
    public static umat4 InnerProduct1(umat4x2 t0,umat2x4 t1)
    {
      return new umat4((t0.m00*t1.m00+t0.m01*t1.m10),(t0.m00*t1.m01+t0.m01*t1.m11),(t0.m00*t1.m02+t0.m01*t1.m12),(t0.m00*t1.m03+t0.m01*t1.m13),(t0.m10*t1.m00+t0.m11*t1.m10),(t0.m10*t1.m01+t0.m11*t1.m11),(t0.m10*t1.m02+t0.m11*t1.m12),(t0.m10*t1.m03+t0.m11*t1.m13),(t0.m20*t1.m00+t0.m21*t1.m10),(t0.m20*t1.m01+t0.m21*t1.m11),(t0.m20*t1.m02+t0.m21*t1.m12),(t0.m20*t1.m03+t0.m21*t1.m13),(t0.m30*t1.m00+t0.m31*t1.m10),(t0.m30*t1.m01+t0.m31*t1.m11),(t0.m30*t1.m02+t0.m31*t1.m12),(t0.m30*t1.m03+t0.m31*t1.m13));
    }

    public static umat4 InnerProduct1(ref umat4x2 t0,ref umat2x4 t1)
    {
      return new umat4((t0.m00*t1.m00+t0.m01*t1.m10),(t0.m00*t1.m01+t0.m01*t1.m11),(t0.m00*t1.m02+t0.m01*t1.m12),(t0.m00*t1.m03+t0.m01*t1.m13),(t0.m10*t1.m00+t0.m11*t1.m10),(t0.m10*t1.m01+t0.m11*t1.m11),(t0.m10*t1.m02+t0.m11*t1.m12),(t0.m10*t1.m03+t0.m11*t1.m13),(t0.m20*t1.m00+t0.m21*t1.m10),(t0.m20*t1.m01+t0.m21*t1.m11),(t0.m20*t1.m02+t0.m21*t1.m12),(t0.m20*t1.m03+t0.m21*t1.m13),(t0.m30*t1.m00+t0.m31*t1.m10),(t0.m30*t1.m01+t0.m31*t1.m11),(t0.m30*t1.m02+t0.m31*t1.m12),(t0.m30*t1.m03+t0.m31*t1.m13));
    }

    /// <summary>
    /// Adds the eight element-wise products of two 4x2 matrices.
    /// </summary>
    public static UInt32 InnerProduct2(umat4x2 t0,umat4x2 t1)
    {
      return (t0.m00*t1.m00+t0.m01*t1.m01+t0.m10*t1.m10+t0.m11*t1.m11+t0.m20*t1.m20+t0.m21*t1.m21+t0.m30*t1.m30+t0.m31*t1.m31);
    }

    public static UInt32 InnerProduct2(ref umat4x2 t0,ref umat4x2 t1)
    {
      return (t0.m00*t1.m00+t0.m01*t1.m01+t0.m10*t1.m10+t0.m11*t1.m11+t0.m20*t1.m20+t0.m21*t1.m21+t0.m30*t1.m30+t0.m31*t1.m31);
    }

    /// <summary>
    /// The four entries of column 0 become the first output row, and column 1 becomes the second.
    /// </summary>
    public static umat2x4 Transpose(umat4x2 t0)
    {
      return new umat2x4(t0.m00,t0.m10,t0.m20,t0.m30,t0.m01,t0.m11,t0.m21,t0.m31);
    }

    public static umat2x4 Transpose(ref umat4x2 t0)
    {
      return new umat2x4(t0.m00,t0.m10,t0.m20,t0.m30,t0.m01,t0.m11,t0.m21,t0.m31);
    }

    /// <summary>
    /// Removing a row and a column from a 4x2 leaves three rows by one column, so the result is a
    /// uvec3. The kept column is 0 unless i1 is 0 or less, which selects column 1. For example, i0
    /// = 3 and i1 = 1 read m00, m10, m20.
    /// </summary>
    public static uvec3 Minor(umat4x2 t0,int i0,int i1)
    {
      return new uvec3(t0[(0<i0?0:1)+0,(0<i1?0:1)+0],t0[(1<i0?0:1)+1,(0<i1?0:1)+0],t0[(2<i0?0:1)+2,(0<i1?0:1)+0]);
    }

    public static uvec3 Minor(ref umat4x2 t0,int i0,int i1)
    {
      return new uvec3(t0[(0<i0?0:1)+0,(0<i1?0:1)+0],t0[(1<i0?0:1)+1,(0<i1?0:1)+0],t0[(2<i0?0:1)+2,(0<i1?0:1)+0]);
    }

    public static UInt32 MagnitudeSquared(umat4x2 t0)
    {
      return InnerProduct2(ref t0,ref t0);
    }

    public static UInt32 MagnitudeSquared(ref umat4x2 t0)
    {
      return InnerProduct2(ref t0,ref t0);
    }

    /// <summary>
    /// Square root of the sum of the eight squared entries; the sum is converted to Double only
    /// after it is complete.
    /// </summary>
    public static Double Magnitude(umat4x2 t)
    {
      return Math.Sqrt(MagnitudeSquared(ref t));
    }

    public static Double Magnitude(ref umat4x2 t)
    {
      return Math.Sqrt(MagnitudeSquared(ref t));
    }

    /// <summary>
    /// Matrix times column vector: each of the four rows is dotted with the three components of t1.
    /// </summary>
    public static uvec4 InnerProduct1(umat4x3 t0,uvec3 t1)
    {
      return new uvec4(t0.m00*t1.v0+t0.m01*t1.v1+t0.m02*t1.v2,t0.m10*t1.v0+t0.m11*t1.v1+t0.m12*t1.v2,t0.m20*t1.v0+t0.m21*t1.v1+t0.m22*t1.v2,t0.m30*t1.v0+t0.m31*t1.v1+t0.m32*t1.v2);
    }

    public static uvec4 InnerProduct1(ref umat4x3 t0,ref uvec3 t1)
    {
      return new uvec4(t0.m00*t1.v0+t0.m01*t1.v1+t0.m02*t1.v2,t0.m10*t1.v0+t0.m11*t1.v1+t0.m12*t1.v2,t0.m20*t1.v0+t0.m21*t1.v1+t0.m22*t1.v2,t0.m30*t1.v0+t0.m31*t1.v1+t0.m32*t1.v2);
    }

    /// <summary>
    /// Row vector times matrix: a 4-vector against a 4x3 gives three sums of four products.
    /// </summary>
    public static uvec3 InnerProduct1(ref uvec4 t0,ref umat4x3 t1)
    {
      return new uvec3(t0.v0*t1.m00+t0.v1*t1.m10+t0.v2*t1.m20+t0.v3*t1.m30,t0.v0*t1.m01+t0.v1*t1.m11+t0.v2*t1.m21+t0.v3*t1.m31,t0.v0*t1.m02+t0.v1*t1.m12+t0.v2*t1.m22+t0.v3*t1.m32);
    }

    /// <summary>
    /// A 4x3 times a 3x2 gives a 4x2, each entry summing three products.
    /// </summary>
    public static umat4x2 InnerProduct1(umat4x3 t0,umat3x2 t1)
    {
      return new umat4x2((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21),(t0.m30*t1.m00+t0.m31*t1.m10+t0.m32*t1.m20),(t0.m30*t1.m01+t0.m31*t1.m11+t0.m32*t1.m21));
    }

    public static umat4x2 InnerProduct1(ref umat4x3 t0,ref umat3x2 t1)
    {
      return new umat4x2((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21),(t0.m30*t1.m00+t0.m31*t1.m10+t0.m32*t1.m20),(t0.m30*t1.m01+t0.m31*t1.m11+t0.m32*t1.m21));
    }

    /// <summary>
    /// Right-multiplies a 4x3 by a 3x3; the row count of 4 passes through unchanged.
    /// </summary>
    public static umat4x3 InnerProduct1(umat4x3 t0,umat3 t1)
    {
      return new umat4x3((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22),(t0.m30*t1.m00+t0.m31*t1.m10+t0.m32*t1.m20),(t0.m30*t1.m01+t0.m31*t1.m11+t0.m32*t1.m21),(t0.m30*t1.m02+t0.m31*t1.m12+t0.m32*t1.m22));
    }

    /// <summary>
    /// Same twelve sums as the by-value overload, with both operands read through references and
    /// never written.
    /// </summary>
    public static umat4x3 InnerProduct1(ref umat4x3 t0,ref umat3 t1)
    {
      return new umat4x3((t0.m00*t1.m00+t0.m01*t1.m10+t0.m02*t1.m20),(t0.m00*t1.m01+t0.m01*t1.m11+t0.m02*t1.m21),(t0.m00*t1.m02+t0.m01*t1.m12+t0.m02*t1.m22),(t0.m10*t1.m00+t0.m11*t1.m10+t0.m12*t1.m20),(t0.m10*t1.m01+t0.m11*t1.m11+t0.m12*t1.m21),(t0.m10*t1.m02+t0.m11*t1.m12+t0.m12*t1.m22),(t0.m20*t1.m00+t0.m21*t1.m10+t0.m22*t1.m20),(t0.m20*t1.m01+t0.m21*t1.m11+t0.m22*t1.m21),(t0.m20*t1.m02+t0.m21*t1.m12+t0.m22*t1.m22),(t0.m30*t1.m00+t0.m31*t1.m10+t0.m32*t1.m20),(t0.m30*t1.m01+t0.m31*t1.m11+t0.m32*t1.m21),(t0.m30*t1.m02+t0.m31*t1.m12+t0.m32*t1.m22));
    }
  }
}
