/*
 * Defines a value type holding twelve unsigned integers as a grid of 4 rows and 3 columns, stored
 * row by row in fields m00 through m32, where the first digit is the row and the second the
 * column. Constructors build it from a scalar, from matrices and vectors of other shapes, or from
 * raw values, filling rows top to bottom and zeroing any cell they are not given. The indexers
 * reach the fields through a pinned pointer, which depends on the sequential layout and the field
 * declaration order. Arithmetic, bitwise and comparison operators work cell by cell, and
 * comparisons return a bmat4x3 rather than a bool. Products with vectors and other matrices are
 * handed to umath, and Equals, GetHashCode and ToString build on the same cell-by-cell view.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace BELSAVEX {
/// <summary>
/// A matrix with 4 rows and 3 Columns.
/// </summary>
[DataContract(Name = "umat4x3")]
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
public struct umat4x3
{
  #region Values

  /// <summary>
  /// The twelve fields are declared row by row (m00, m01, m02, then m10 and so on), and the pointer
  /// indexer depends on exactly this order and the sequential layout. The cell at row r, column c
  /// sits c + 3r uints after m00. Reordering or inserting a field would silently remap every index.
  /// The DataMember names keep serialized keys equal to the field names.
  /// </summary>
  [DataMember(Name = "m00")]
  internal uint m00;
  [DataMember(Name = "m01")]
  internal uint m01;
  [DataMember(Name = "m02")]
  internal uint m02;
  [DataMember(Name = "m10")]
  internal uint m10;
  [DataMember(Name = "m11")]
  internal uint m11;
  [DataMember(Name = "m12")]
  internal uint m12;
  [DataMember(Name = "m20")]
  internal uint m20;
  [DataMember(Name = "m21")]
  internal uint m21;
  [DataMember(Name = "m22")]
  internal uint m22;
  [DataMember(Name = "m30")]
  internal uint m30;
  [DataMember(Name = "m31")]
  internal uint m31;
  [DataMember(Name = "m32")]
  internal uint m32;

  #endregion

  #region Constructors

  /// <summary>
  /// Places s on the three diagonal cells of the upper 3x3 block and zero everywhere else,
  /// including the whole last row. For example, s = 1 gives rows (1,0,0), (0,1,0), (0,0,1),
  /// (0,0,0), and s = 0 gives an all-zero matrix.
  /// </summary>
  public umat4x3(uint s)
  {
    this.m00 = s;
    this.m01 = 0u;
    this.m02 = 0u;
    this.m10 = 0u;
    this.m11 = s;
    this.m12 = 0u;
    this.m20 = 0u;
    this.m21 = 0u;
    this.m22 = s;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  /// <summary>
  /// Copies all twelve cells of the argument one to one.
  /// </summary>
  public umat4x3(umat4x3 m00)
  {
    this.m00 = m00.m00;
    this.m01 = m00.m01;
    this.m02 = m00.m02;
    this.m10 = m00.m10;
    this.m11 = m00.m11;
    this.m12 = m00.m12;
    this.m20 = m00.m20;
    this.m21 = m00.m21;
    this.m22 = m00.m22;
    this.m30 = m00.m30;
    this.m31 = m00.m31;
    this.m32 = m00.m32;
  }

  /// <summary>
  /// Stacks two 2x3 blocks: the first supplies rows 0 and 1, the second rows 2 and 3, so row 0 of
  /// m10 lands in row 2 here.
  /// </summary>
  public umat4x3(umat2x3 m00, umat2x3 m10)
  {
    this.m00 = m00.m00;
    this.m01 = m00.m01;
    this.m02 = m00.m02;
    this.m10 = m00.m10;
    this.m11 = m00.m11;
    this.m12 = m00.m12;
    this.m20 = m10.m00;
    this.m21 = m10.m01;
    this.m22 = m10.m02;
    this.m30 = m10.m10;
    this.m31 = m10.m11;
    this.m32 = m10.m12;
  }

  /// <summary>
  /// The 3x3 block fills rows 0 to 2, and the vector becomes row 3, with v0, v1 and v2 going to
  /// columns 0, 1 and 2.
  /// </summary>
  public umat4x3(umat3 m00, uvec3 m10)
  {
    this.m00 = m00.m00;
    this.m01 = m00.m01;
    this.m02 = m00.m02;
    this.m10 = m00.m10;
    this.m11 = m00.m11;
    this.m12 = m00.m12;
    this.m20 = m00.m20;
    this.m21 = m00.m21;
    this.m22 = m00.m22;
    this.m30 = m10.v0;
    this.m31 = m10.v1;
    this.m32 = m10.v2;
  }

  /// <summary>
  /// Mirrors the previous constructor: the vector is row 0 and the 3x3 block fills rows 1 to 3,
  /// each source row shifted down by one.
  /// </summary>
  public umat4x3(uvec3 m00, umat3 m10)
  {
    this.m00 = m00.v0;
    this.m01 = m00.v1;
    this.m02 = m00.v2;
    this.m10 = m10.m00;
    this.m11 = m10.m01;
    this.m12 = m10.m02;
    this.m20 = m10.m10;
    this.m21 = m10.m11;
    this.m22 = m10.m12;
    this.m30 = m10.m20;
    this.m31 = m10.m21;
    this.m32 = m10.m22;
  }

  /// <summary>
  /// This overload and the next two place one 2x3 block and two vectors in argument order. Each
  /// vector takes one full row and the block takes two consecutive rows.
  /// </summary>
  public umat4x3(umat2x3 m00, uvec3 m10, uvec3 m20)
  {
    this.m00 = m00.m00;
    this.m01 = m00.m01;
    this.m02 = m00.m02;
    this.m10 = m00.m10;
    this.m11 = m00.m11;
    this.m12 = m00.m12;
    this.m20 = m10.v0;
    this.m21 = m10.v1;
    this.m22 = m10.v2;
    this.m30 = m20.v0;
    this.m31 = m20.v1;
    this.m32 = m20.v2;
  }

  public umat4x3(uvec3 m00, umat2x3 m10, uvec3 m20)
  {
    this.m00 = m00.v0;
    this.m01 = m00.v1;
    this.m02 = m00.v2;
    this.m10 = m10.m00;
    this.m11 = m10.m01;
    this.m12 = m10.m02;
    this.m20 = m10.m10;
    this.m21 = m10.m11;
    this.m22 = m10.m12;
    this.m30 = m20.v0;
    this.m31 = m20.v1;
    this.m32 = m20.v2;
  }

  public umat4x3(uvec3 m00, uvec3 m10, umat2x3 m20)
  {
    this.m00 = m00.v0;
    this.m01 = m00.v1;
    this.m02 = m00.v2;
    this.m10 = m10.v0;
    this.m11 = m10.v1;
    this.m12 = m10.v2;
    this.m20 = m20.m00;
    this.m21 = m20.m01;
    this.m22 = m20.m02;
    this.m30 = m20.m10;
    this.m31 = m20.m11;
    this.m32 = m20.m12;
  }

  /// <summary>
  /// Each vector becomes one row, in argument order.
  /// </summary>
  public umat4x3(uvec3 m00, uvec3 m10, uvec3 m20, uvec3 m30)
  {
    this.m00 = m00.v0;
    this.m01 = m00.v1;
    this.m02 = m00.v2;
    this.m10 = m10.v0;
    this.m11 = m10.v1;
    this.m12 = m10.v2;
    this.m20 = m20.v0;
    this.m21 = m20.v1;
    this.m22 = m20.v2;
    this.m30 = m30.v0;
    this.m31 = m30.v1;
    this.m32 = m30.v2;
  }

  /// <summary>
  /// Each row is built from a 2-vector for columns 0 and 1 plus a scalar for column 2. For example,
  /// arguments starting (uvec2(1,2), 3, ...) make row 0 equal to 1, 2, 3.
  /// </summary>
  public umat4x3(uvec2 m00, uint m01, uvec2 m10, uint m11, uvec2 m20, uint m21, uvec2 m30, uint m31)
  {
    this.m00 = m00.v0;
    this.m01 = m00.v1;
    this.m02 = m01;
    this.m10 = m10.v0;
    this.m11 = m10.v1;
    this.m12 = m11;
    this.m20 = m20.v0;
    this.m21 = m20.v1;
    this.m22 = m21;
    this.m30 = m30.v0;
    this.m31 = m30.v1;
    this.m32 = m31;
  }

  /// <summary>
  /// Here the scalar goes first into column 0, and the 2-vector fills columns 1 and 2 of the same
  /// row.
  /// </summary>
  public umat4x3(uint m00, uvec2 m01, uint m10, uvec2 m11, uint m20, uvec2 m21, uint m30, uvec2 m31)
  {
    this.m00 = m00;
    this.m01 = m01.v0;
    this.m02 = m01.v1;
    this.m10 = m10;
    this.m11 = m11.v0;
    this.m12 = m11.v1;
    this.m20 = m20;
    this.m21 = m21.v0;
    this.m22 = m21.v1;
    this.m30 = m30;
    this.m31 = m31.v0;
    this.m32 = m31.v1;
  }

  /// <summary>
  /// Takes the twelve values in row-major order, the same order ToString prints, so the k-th
  /// argument (counting from 0) lands at pointer offset k from m00.
  /// </summary>
  public umat4x3(uint m00, uint m01, uint m02, uint m10, uint m11, uint m12, uint m20, uint m21, uint m22, uint m30, uint m31, uint m32)
  {
    this.m00 = m00;
    this.m01 = m01;
    this.m02 = m02;
    this.m10 = m10;
    this.m11 = m11;
    this.m12 = m12;
    this.m20 = m20;
    this.m21 = m21;
    this.m22 = m22;
    this.m30 = m30;
    this.m31 = m31;
    this.m32 = m32;
  }

  /// <summary>
  /// Conversions from other shapes copy the overlapping top-left region and zero the rest. From a
  /// 2x2 only m00, m01, m10 and m11 survive, so m22 stays 0 rather than taking a diagonal value.
  /// </summary>
  public umat4x3(umat2 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = 0u;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = 0u;
    this.m20 = 0u;
    this.m21 = 0u;
    this.m22 = 0u;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  /// <summary>
  /// Fills rows 0 and 1; rows 2 and 3 stay zero.
  /// </summary>
  public umat4x3(umat2x3 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = s.m02;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = s.m12;
    this.m20 = 0u;
    this.m21 = 0u;
    this.m22 = 0u;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  /// <summary>
  /// Only s.m00 through s.m12 are read, so anything s holds beyond column 2 is not carried over.
  /// </summary>
  public umat4x3(umat2x4 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = s.m02;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = s.m12;
    this.m20 = 0u;
    this.m21 = 0u;
    this.m22 = 0u;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  /// <summary>
  /// Copies three rows of two columns; column 2 and all of row 3 stay zero.
  /// </summary>
  public umat4x3(umat3x2 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = 0u;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = 0u;
    this.m20 = s.m20;
    this.m21 = s.m21;
    this.m22 = 0u;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  public umat4x3(umat3 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = s.m02;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = s.m12;
    this.m20 = s.m20;
    this.m21 = s.m21;
    this.m22 = s.m22;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  /// <summary>
  /// Reads rows 0 to 2, columns 0 to 2 of s, and leaves row 3 zero.
  /// </summary>
  public umat4x3(umat3x4 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = s.m02;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = s.m12;
    this.m20 = s.m20;
    this.m21 = s.m21;
    this.m22 = s.m22;
    this.m30 = 0u;
    this.m31 = 0u;
    this.m32 = 0u;
  }

  /// <summary>
  /// Copies two columns of all four rows and leaves column 2 zero.
  /// </summary>
  public umat4x3(umat4x2 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = 0u;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = 0u;
    this.m20 = s.m20;
    this.m21 = s.m21;
    this.m22 = 0u;
    this.m30 = s.m30;
    this.m31 = s.m31;
    this.m32 = 0u;
  }

  /// <summary>
  /// Copies the first three columns of all four rows of s, so any fourth-column data in s is
  /// dropped.
  /// </summary>
  public umat4x3(umat4 s)
  {
    this.m00 = s.m00;
    this.m01 = s.m01;
    this.m02 = s.m02;
    this.m10 = s.m10;
    this.m11 = s.m11;
    this.m12 = s.m12;
    this.m20 = s.m20;
    this.m21 = s.m21;
    this.m22 = s.m22;
    this.m30 = s.m30;
    this.m31 = s.m31;
    this.m32 = s.m32;
  }
  #endregion

  #region Properties
  /// <summary>
  /// Accesses one cell by row i0 (0 to 3) and column i1 (0 to 2). Both indices are checked before
  /// the pointer is formed, so a pair such as [4,0] or [0,3] throws IndexOutOfRangeException
  /// instead of reading past m32. The fixed statement pins m00 for the access, and the offset is i1
  /// + i0 * 3, so [2,1] reads offset 7, which is m21.
  /// </summary>
  public unsafe uint this[int i0, int i1]
  {
    get
    {
      if (!(0 <= i0 && i0 <= 3)) throw new IndexOutOfRangeException("i0");
      if (!(0 <= i1 && i1 <= 2)) throw new IndexOutOfRangeException("i1");
      fixed (uint* p = &m00)
        return p[i1 + i0 * 3];
    }
    // Uses the same checks and offset as the getter, so a failed check throws before anything is
    // written.
    set
    {
      if (!(0 <= i0 && i0 <= 3)) throw new IndexOutOfRangeException("i0");
      if (!(0 <= i1 && i1 <= 2)) throw new IndexOutOfRangeException("i1");
      fixed (uint* p = &m00)
        p[i1 + i0 * 3] = value;
    }
  }

  /// <summary>
  /// Row access: the getter assembles row i0 from three cell reads, each of which repeats the range
  /// check, so an invalid i0 throws on the first read.
  /// </summary>
  public uvec3 this[int i0]
  {
    get
    {
      return new uvec3(this[i0, 0], this[i0, 1], this[i0, 2]);
    }
    // Writes columns 0, 1 and 2 in that order through the checked cell indexer. A bad i0 fails on
    // the first write, so no cell is changed.
    set
    {
      this[i0, 0] = value[0];
      this[i0, 1] = value[1];
      this[i0, 2] = value[2];
    }
  }

  #endregion

  #region Operators

  /// <summary>
  /// Unary plus on uint returns the value unchanged, so this yields a cell-for-cell copy.
  /// </summary>
  public static umat4x3 operator +(umat4x3 v)
  {
    return new umat4x3(
      +v.m00, +v.m01, +v.m02,
      +v.m10, +v.m11, +v.m12,
      +v.m20, +v.m21, +v.m22,
      +v.m30, +v.m31, +v.m32);
  }

  /// <summary>
  /// Flips every bit of each cell independently: 0 becomes 4294967295 and 5 becomes 4294967290.
  /// </summary>
  public static umat4x3 operator ~(umat4x3 v)
  {
    return new umat4x3(
      ~v.m00, ~v.m01, ~v.m02,
      ~v.m10, ~v.m11, ~v.m12,
      ~v.m20, ~v.m21, ~v.m22,
      ~v.m30, ~v.m31, ~v.m32);
  }

  /// <summary>
  /// v is the operator's own copy of the operand, so incrementing its fields does not touch the
  /// caller's variable; the caller's ++ then assigns the returned matrix back. In the default
  /// unchecked context, a cell at uint.MaxValue wraps to 0.
  /// </summary>
  public static umat4x3 operator ++(umat4x3 v)
  {
    uint m00 = ++v.m00, m01 = ++v.m01, m02 = ++v.m02;
    uint m10 = ++v.m10, m11 = ++v.m11, m12 = ++v.m12;
    uint m20 = ++v.m20, m21 = ++v.m21, m22 = ++v.m22;
    uint m30 = ++v.m30, m31 = ++v.m31, m32 = ++v.m32;
    return new umat4x3(
      m00, m01, m02,
      m10, m11, m12,
      m20, m21, m22,
      m30, m31, m32);
  }

  /// <summary>
  /// Follows the same scheme as ++ but decrements; a zero cell wraps to 4294967295 when unchecked.
  /// </summary>
  public static umat4x3 operator --(umat4x3 v)
  {
    uint m00 = --v.m00, m01 = --v.m01, m02 = --v.m02;
    uint m10 = --v.m10, m11 = --v.m11, m12 = --v.m12;
    uint m20 = --v.m20, m21 = --v.m21, m22 = --v.m22;
    uint m30 = --v.m30, m31 = --v.m31, m32 = --v.m32;
    return new umat4x3(
      m00, m01, m02,
      m10, m11, m12,
      m20, m21, m22,
      m30, m31, m32);
  }

  /// <summary>
  /// The scalar-first operators put s on the left of every cell, which changes the result for -, /
  /// and %.
  /// </summary>
  public static umat4x3 operator +(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s + v2.m00, s + v2.m01, s + v2.m02,
      s + v2.m10, s + v2.m11, s + v2.m12,
      s + v2.m20, s + v2.m21, s + v2.m22,
      s + v2.m30, s + v2.m31, s + v2.m32);
  }

  /// <summary>
  /// Computes s minus each cell in unsigned arithmetic. With s = 1, a cell holding 3 yields
  /// 4294967294 when unchecked, not -2.
  /// </summary>
  public static umat4x3 operator -(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s - v2.m00, s - v2.m01, s - v2.m02,
      s - v2.m10, s - v2.m11, s - v2.m12,
      s - v2.m20, s - v2.m21, s - v2.m22,
      s - v2.m30, s - v2.m31, s - v2.m32);
  }

  public static umat4x3 operator *(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s * v2.m00, s * v2.m01, s * v2.m02,
      s * v2.m10, s * v2.m11, s * v2.m12,
      s * v2.m20, s * v2.m21, s * v2.m22,
      s * v2.m30, s * v2.m31, s * v2.m32);
  }

  /// <summary>
  /// Divides s by each cell, and a zero anywhere in v2 throws DivideByZeroException; the same holds
  /// for % below. Integer division truncates, so 7 / 2 gives 3.
  /// </summary>
  public static umat4x3 operator /(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s / v2.m00, s / v2.m01, s / v2.m02,
      s / v2.m10, s / v2.m11, s / v2.m12,
      s / v2.m20, s / v2.m21, s / v2.m22,
      s / v2.m30, s / v2.m31, s / v2.m32);
  }

  public static umat4x3 operator %(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s % v2.m00, s % v2.m01, s % v2.m02,
      s % v2.m10, s % v2.m11, s % v2.m12,
      s % v2.m20, s % v2.m21, s % v2.m22,
      s % v2.m30, s % v2.m31, s % v2.m32);
  }

  public static umat4x3 operator &(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s & v2.m00, s & v2.m01, s & v2.m02,
      s & v2.m10, s & v2.m11, s & v2.m12,
      s & v2.m20, s & v2.m21, s & v2.m22,
      s & v2.m30, s & v2.m31, s & v2.m32);
  }

  public static umat4x3 operator |(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s | v2.m00, s | v2.m01, s | v2.m02,
      s | v2.m10, s | v2.m11, s | v2.m12,
      s | v2.m20, s | v2.m21, s | v2.m22,
      s | v2.m30, s | v2.m31, s | v2.m32);
  }

  public static umat4x3 operator ^(uint s, umat4x3 v2)
  {
    return new umat4x3(
      s ^ v2.m00, s ^ v2.m01, s ^ v2.m02,
      s ^ v2.m10, s ^ v2.m11, s ^ v2.m12,
      s ^ v2.m20, s ^ v2.m21, s ^ v2.m22,
      s ^ v2.m30, s ^ v2.m31, s ^ v2.m32);
  }

  /// <summary>
  /// The matrix-first scalar operators mirror the scalar-first ones with s on the right, so v1 - s
  /// subtracts s from each cell.
  /// </summary>
  public static umat4x3 operator +(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 + s, v1.m01 + s, v1.m02 + s,
      v1.m10 + s, v1.m11 + s, v1.m12 + s,
      v1.m20 + s, v1.m21 + s, v1.m22 + s,
      v1.m30 + s, v1.m31 + s, v1.m32 + s);
  }

  public static umat4x3 operator -(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 - s, v1.m01 - s, v1.m02 - s,
      v1.m10 - s, v1.m11 - s, v1.m12 - s,
      v1.m20 - s, v1.m21 - s, v1.m22 - s,
      v1.m30 - s, v1.m31 - s, v1.m32 - s);
  }

  public static umat4x3 operator *(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 * s, v1.m01 * s, v1.m02 * s,
      v1.m10 * s, v1.m11 * s, v1.m12 * s,
      v1.m20 * s, v1.m21 * s, v1.m22 * s,
      v1.m30 * s, v1.m31 * s, v1.m32 * s);
  }

  /// <summary>
  /// Dividing by s = 0 throws DivideByZeroException, here and in % below. Any nonzero s truncates,
  /// so a cell holding 9 divided by 4 becomes 2.
  /// </summary>
  public static umat4x3 operator /(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 / s, v1.m01 / s, v1.m02 / s,
      v1.m10 / s, v1.m11 / s, v1.m12 / s,
      v1.m20 / s, v1.m21 / s, v1.m22 / s,
      v1.m30 / s, v1.m31 / s, v1.m32 / s);
  }

  public static umat4x3 operator %(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 % s, v1.m01 % s, v1.m02 % s,
      v1.m10 % s, v1.m11 % s, v1.m12 % s,
      v1.m20 % s, v1.m21 % s, v1.m22 % s,
      v1.m30 % s, v1.m31 % s, v1.m32 % s);
  }

  public static umat4x3 operator &(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 & s, v1.m01 & s, v1.m02 & s,
      v1.m10 & s, v1.m11 & s, v1.m12 & s,
      v1.m20 & s, v1.m21 & s, v1.m22 & s,
      v1.m30 & s, v1.m31 & s, v1.m32 & s);
  }

  public static umat4x3 operator |(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 | s, v1.m01 | s, v1.m02 | s,
      v1.m10 | s, v1.m11 | s, v1.m12 | s,
      v1.m20 | s, v1.m21 | s, v1.m22 | s,
      v1.m30 | s, v1.m31 | s, v1.m32 | s);
  }

  public static umat4x3 operator ^(umat4x3 v1, uint s)
  {
    return new umat4x3(
      v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s,
      v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s,
      v1.m20 ^ s, v1.m21 ^ s, v1.m22 ^ s,
      v1.m30 ^ s, v1.m31 ^ s, v1.m32 ^ s);
  }

  /// <summary>
  /// Sums matching cells. There is no cell-by-cell * between two umat4x3 values; * with matrices on
  /// both sides is the product defined further down.
  /// </summary>
  public static umat4x3 operator +(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02,
      v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12,
      v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22,
      v1.m30 + v2.m30, v1.m31 + v2.m31, v1.m32 + v2.m32);
  }

  public static umat4x3 operator -(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02,
      v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12,
      v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22,
      v1.m30 - v2.m30, v1.m31 - v2.m31, v1.m32 - v2.m32);
  }

  /// <summary>
  /// Divides matching cells; a zero in any cell of v2 throws DivideByZeroException, and the same
  /// applies to % below.
  /// </summary>
  public static umat4x3 operator /(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02,
      v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12,
      v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22,
      v1.m30 / v2.m30, v1.m31 / v2.m31, v1.m32 / v2.m32);
  }

  public static umat4x3 operator %(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02,
      v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12,
      v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22,
      v1.m30 % v2.m30, v1.m31 % v2.m31, v1.m32 % v2.m32);
  }

  public static umat4x3 operator &(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02,
      v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12,
      v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m22 & v2.m22,
      v1.m30 & v2.m30, v1.m31 & v2.m31, v1.m32 & v2.m32);
  }

  public static umat4x3 operator |(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02,
      v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12,
      v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m22 | v2.m22,
      v1.m30 | v2.m30, v1.m31 | v2.m31, v1.m32 | v2.m32);
  }

  public static umat4x3 operator ^(umat4x3 v1, umat4x3 v2)
  {
    return new umat4x3(
      v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02,
      v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12,
      v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m22 ^ v2.m22,
      v1.m30 ^ v2.m30, v1.m31 ^ v2.m31, v1.m32 ^ v2.m32);
  }

  /// <summary>
  /// Comparisons return a bmat4x3 with one bool per cell rather than a single bool, so whole-matrix
  /// equality needs a reduction such as the one in Equals. Ordering is unsigned and decided per
  /// cell.
  /// </summary>
  public static bmat4x3 operator ==(umat4x3 v1, umat4x3 v2)
  {
    return new bmat4x3(
      v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02,
      v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12,
      v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22,
      v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32);
  }

  public static bmat4x3 operator >(umat4x3 v1, umat4x3 v2)
  {
    return new bmat4x3(
      v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02,
      v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12,
      v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22,
      v1.m30 > v2.m30, v1.m31 > v2.m31, v1.m32 > v2.m32);
  }

  public static bmat4x3 operator >=(umat4x3 v1, umat4x3 v2)
  {
    return new bmat4x3(
      v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02,
      v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12,
      v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22,
      v1.m30 >= v2.m30, v1.m31 >= v2.m31, v1.m32 >= v2.m32);
  }

  public static bmat4x3 operator <(umat4x3 v1, umat4x3 v2)
  {
    return new bmat4x3(
      v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02,
      v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12,
      v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22,
      v1.m30 < v2.m30, v1.m31 < v2.m31, v1.m32 < v2.m32);
  }

  public static bmat4x3 operator <=(umat4x3 v1, umat4x3 v2)
  {
    return new bmat4x3(
      v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02,
      v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12,
      v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22,
      v1.m30 <= v2.m30, v1.m31 <= v2.m31, v1.m32 <= v2.m32);
  }

  public static bmat4x3 operator !=(umat4x3 v1, umat4x3 v2)
  {
    return new bmat4x3(
      v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02,
      v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12,
      v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22,
      v1.m30 != v2.m30, v1.m31 != v2.m31, v1.m32 != v2.m32);
  }

  /// <summary>
  /// Shapes follow the row-vector convention: a 4-component vector on the left of a 4x3 matrix
  /// gives a 3-component vector. The work is done in umath.InnerProduct1, and ref refers to this
  /// operator's own copies of the operands, so the caller's values cannot be altered through it.
  /// </summary>
  public static uvec3 operator *(uvec4 v0, umat4x3 m1) {
    return umath.InnerProduct1(ref v0, ref m1);
  }

  /// <summary>
  /// A 3-component vector on the right gives a 4-component result, one entry per row.
  /// </summary>
  public static uvec4 operator *(umat4x3 m0, uvec3 v1) {
    return umath.InnerProduct1(ref m0, ref v1);
  }

  /// <summary>
  /// Matrix products keep the outer dimensions: 4x3 times 3x2 is 4x2, times 3x3 is 4x3, and times
  /// 3x4 is 4x4.
  /// </summary>
  public static umat4x2 operator *(umat4x3 m0, umat3x2 m1) {
    return umath.InnerProduct1(ref m0, ref m1);
  }

  public static umat4x3 operator *(umat4x3 m0, umat3 m1) {
    return umath.InnerProduct1(ref m0, ref m1);
  }

  public static umat4 operator *(umat4x3 m0, umat3x4 m1) {
    return umath.InnerProduct1(ref m0, ref m1);
  }


  #endregion

  #region Overrides

  /// <summary>
  /// Anything that is not a boxed umat4x3, null included, compares unequal. Otherwise the
  /// cell-by-cell == result is reduced with bmath.All.
  /// </summary>
  public override bool Equals( object obj ) {
        return obj is umat4x3 ? bmath.All(this == (umat4x3) obj) : false;
    }

    /// <summary>
    /// XORs the cell hashes, and for uint these equal the values, so new umat4x3(5) hashes to 5 ^ 5
    /// ^ 5 = 5. XOR ignores position, so matrices holding the same values in a different
    /// arrangement get the same hash.
    /// </summary>
    public override int GetHashCode() {
        return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode() ^ m32.GetHashCode();
    }

  /// <summary>
  /// Prints all twelve cells in row-major order, for example umat4x3(1,0,0,0,1,0,0,0,1,0,0,0) for
  /// new umat4x3(1u).
  /// </summary>
  public override string ToString()
  {
    return "umat4x3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + "," + m30 + "," + m31 + "," + m32 + ")";
  }

  #endregion
}

}
