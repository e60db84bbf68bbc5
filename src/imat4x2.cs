using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Linq;

using int2 = BELSAVEX.ivec2;
using int3 = BELSAVEX.ivec3;
using int4 = BELSAVEX.ivec4;


using int2x2 = BELSAVEX.imat2;
using int2x3 = BELSAVEX.imat2x3;
using int2x4 = BELSAVEX.imat2x4;
using int3x2 = BELSAVEX.imat3x2;
using int3x3 = BELSAVEX.imat3;
using int3x4 = BELSAVEX.imat3x4;
using int4x2 = BELSAVEX.imat4x2;
using int4x3 = BELSAVEX.imat4x3;
using int4x4 = BELSAVEX.imat4;

using bool2 = BELSAVEX.bvec2;
using bool3 = BELSAVEX.bvec3;
using bool4 = BELSAVEX.bvec4;


using bool2x2 = BELSAVEX.bmat2;
using bool2x3 = BELSAVEX.bmat2x3;
using bool2x4 = BELSAVEX.bmat2x4;
using bool3x2 = BELSAVEX.bmat3x2;
using bool3x3 = BELSAVEX.bmat3;
using bool3x4 = BELSAVEX.bmat3x4;
using bool4x2 = BELSAVEX.bmat4x2;
using bool4x3 = BELSAVEX.bmat4x3;
using bool4x4 = BELSAVEX.bmat4;


namespace BELSAVEX
{
  /// <summary>
  /// Sequential layout keeps the eight fields contiguous in declaration order, which the pointer
  /// arithmetic in the two-index indexer depends on.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  [DataContract]
  public struct imat4x2
  {
    #region Fields
    /// <summary>
    /// Declaration order is the memory order: row 0 (m00, m01), then rows 1, 2 and 3. Reordering
    /// these fields silently changes which element each index reaches in the indexer.
    /// </summary>
    [DataMember]
    internal int m00, m01, m10, m11, m20, m21, m30, m31;
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int s)
    {
      // The scalar goes only on the diagonal (m00 and m11), and everything else is zero. For s = 3
      // the rows are (3,0), (0,3), (0,0), (0,0).
      this.m00 = s; this.m01 = 0;
      this.m10 = 0; this.m11 = s;
      this.m20 = 0; this.m21 = 0;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    public imat4x2(int4x2 m00)
    {
      this.m00 = m00.m00; this.m01 = m00.m01;
      this.m10 = m00.m10; this.m11 = m00.m11;
      this.m20 = m00.m20; this.m21 = m00.m21;
      this.m30 = m00.m30; this.m31 = m00.m31;     }


    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    public imat4x2(int2x2 m00, int2x2 m10)
    {
      this.m00 = m00.m00; this.m01 = m00.m01;
      this.m10 = m00.m10; this.m11 = m00.m11;
      this.m20 = m10.m00; this.m21 = m10.m01;
      this.m30 = m10.m10; this.m31 = m10.m11;     }


    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    public imat4x2(int3x2 m00, int2 m10)
    {
      this.m00 = m00.m00; this.m01 = m00.m01;
      this.m10 = m00.m10; this.m11 = m00.m11;
      this.m20 = m00.m20; this.m21 = m00.m21;
      // The 3x2 matrix fills rows 0 to 2 and the vector becomes row 3.
      this.m30 = m10.v0; this.m31 = m10.v1;     }

    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    public imat4x2(int2 m00, int3x2 m10)
    {
      // The vector becomes row 0, and the 3x2 matrix fills rows 1 to 3.
      this.m00 = m00.v0; this.m01 = m00.v1;
      this.m10 = m10.m00; this.m11 = m10.m01;
      this.m20 = m10.m10; this.m21 = m10.m11;
      this.m30 = m10.m20; this.m31 = m10.m21;     }


    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    /// <param name="m20">The component-wise initializer.</param>
    public imat4x2(int2x2 m00, int2 m10, int2 m20)
    {
      this.m00 = m00.m00; this.m01 = m00.m01;
      this.m10 = m00.m10; this.m11 = m00.m11;
      // The 2x2 matrix fills rows 0 and 1, and the vectors become rows 2 and 3, in argument order.
      this.m20 = m10.v0; this.m21 = m10.v1;
      this.m30 = m20.v0; this.m31 = m20.v1;     }

    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    /// <param name="m20">The component-wise initializer.</param>
    public imat4x2(int2 m00, int2x2 m10, int2 m20)
    {
      // The first vector is row 0, the 2x2 matrix fills rows 1 and 2, and the last vector is row
      // 3.
      this.m00 = m00.v0; this.m01 = m00.v1;
      this.m10 = m10.m00; this.m11 = m10.m01;
      this.m20 = m10.m10; this.m21 = m10.m11;
      this.m30 = m20.v0; this.m31 = m20.v1;     }

    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    /// <param name="m20">The component-wise initializer.</param>
    public imat4x2(int2 m00, int2 m10, int2x2 m20)
    {
      // The two vectors are rows 0 and 1, and the 2x2 matrix fills rows 2 and 3.
      this.m00 = m00.v0; this.m01 = m00.v1;
      this.m10 = m10.v0; this.m11 = m10.v1;
      this.m20 = m20.m00; this.m21 = m20.m01;
      this.m30 = m20.m10; this.m31 = m20.m11;     }

    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    /// <param name="m20">The component-wise initializer.</param>
    /// <param name="m30">The component-wise initializer.</param>
    public imat4x2(int2 m00, int2 m10, int2 m20, int2 m30)
    {
      // Each vector becomes one row, in argument order.
      this.m00 = m00.v0; this.m01 = m00.v1;
      this.m10 = m10.v0; this.m11 = m10.v1;
      this.m20 = m20.v0; this.m21 = m20.v1;
      this.m30 = m30.v0; this.m31 = m30.v1;     }

    /// <summary>
    /// Initializes a new instance of the <see cref="int4x2"/> struct.
    /// </summary>
    /// <param name="m00">The component-wise initializer.</param>
    /// <param name="m01">The component-wise initializer.</param>
    /// <param name="m10">The component-wise initializer.</param>
    /// <param name="m11">The component-wise initializer.</param>
    /// <param name="m20">The component-wise initializer.</param>
    /// <param name="m21">The component-wise initializer.</param>
    /// <param name="m30">The component-wise initializer.</param>
    /// <param name="m31">The component-wise initializer.</param>
    public imat4x2(int m00, int m01, int m10, int m11, int m20, int m21, int m30, int m31)
    {
      this.m00 = m00; this.m01 = m01;
      this.m10 = m10; this.m11 = m11;
      this.m20 = m20; this.m21 = m21;
      this.m30 = m30; this.m31 = m31;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int2x2', filling missing components with zero.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int2x2 s)
    {
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = 0; this.m21 = 0;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int2x3', filling missing components with zero.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int2x3 s)
    {
      // Only the first two values of the first two rows of s are taken. The remaining values of s
      // are not copied, and rows 2 and 3 are zero.
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = 0; this.m21 = 0;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int2x4', filling missing components with zero.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int2x4 s)
    {
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = 0; this.m21 = 0;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int3x2', filling missing components with zero.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int3x2 s)
    {
      // Rows 0 to 2 come from s, and row 3 is zero.
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = s.m20; this.m21 = s.m21;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int3x3', filling missing components with zero.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int3x3 s)
    {
      // Only the first two values of each of the three rows of s are taken, and row 3 is zero.
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = s.m20; this.m21 = s.m21;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int3x4', filling missing components with zero.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int3x4 s)
    {
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = s.m20; this.m21 = s.m21;
      this.m30 = 0; this.m31 = 0;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int4x3'.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int4x3 s)
    {
      // All four rows come from s, but only their first two values are kept.
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = s.m20; this.m21 = s.m21;
      this.m30 = s.m30; this.m31 = s.m31;     }

    /// <summary>
    /// Initializes a new instance from a matrix 'int4x4'.
    /// </summary>
    /// <param name="s">The component-wise initializer.</param>
    public imat4x2(int4x4 s)
    {
      this.m00 = s.m00; this.m01 = s.m01;
      this.m10 = s.m10; this.m11 = s.m11;
      this.m20 = s.m20; this.m21 = s.m21;
      this.m30 = s.m30; this.m31 = s.m31;     }
    #endregion

    #region Indexer

    /// <summary>
    /// Returns or sets a column of matrix using an indexer.
    /// </summary>
    public unsafe int this[int i0, int i1]
    {
       get {
          // Both indices are checked before the pointer is used, since reads through the fixed
          // pointer have no bounds check of their own. First index 0..3, second index 0..1.
          if (i0 < 0 || i0 > 3) { throw new IndexOutOfRangeException("i0"); }
          if (i1 < 0 || i1 > 1) { throw new IndexOutOfRangeException("i1"); }
          // The offset is i1 + i0 * 2, counting from m00 over two values per row. For [2, 1] that
          // gives 1 + 4 = 5, which is m21 in the field order above.
          fixed (int* p0 = &m00) { return p0[i1 + i0 * 2]; }
        }        set {
          // The same range checks guard the write. An out-of-range index throws before any field
          // changes.
          if (i0 < 0 || i0 > 3) { throw new IndexOutOfRangeException("i0"); }
          if (i1 < 0 || i1 > 1) { throw new IndexOutOfRangeException("i1"); }
          // Writes through the pointer land in this instance's own fields. On a copy of the
          // struct, such as one read from a property or collection, the change affects only that
          // copy.
          fixed (int* p0 = &m00) { p0[i1 + i0 * 2] = value; }
        }
    }

    /// <summary>
    /// Returns or sets a column of matrix using an indexer.
    /// </summary>
    public BELSAVEX.ivec2 this[int i0]
    {
      get {
        // Builds the pair from the two values whose first index is i0, so this[1] yields (m10,
        // m11). Range checking is left to the two-index indexer.
        return new BELSAVEX.ivec2(this[i0, 0], this[i0, 1]);
      }      set {
        // Both writes use the same i0. A bad i0 therefore throws on the first write, before
        // anything is stored, so the pair is never half-written.
        this[i0, 0] = value[0]; this[i0, 1] = value[1];
      }
    }
    #endregion

    #region Operators

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator +(int4x2 v)
    {
      // Unary plus returns a new matrix with the same values.
      return new int4x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21, v.m30, v.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator -(int4x2 v)
    {
      // Negation runs in an unchecked context by default. There, negating int.MinValue gives
      // int.MinValue again instead of failing.
      return new int4x2(-v.m00, -v.m01, -v.m10, -v.m11, -v.m20, -v.m21, -v.m30, -v.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator ~(int4x2 v)
    {
      // The bitwise complement of each value equals -x - 1, so ~5 is -6 and ~0 is -1.
      return new int4x2(~v.m00, ~v.m01, ~v.m10, ~v.m11, ~v.m20, ~v.m21, ~v.m30, ~v.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator ++(int4x2 v)
    {
      // The incremented values are computed from v and returned as a new matrix. In an unchecked
      // context int.MaxValue + 1 wraps to int.MinValue.
      int
        t00 = v.m00 + 1, t01 = v.m01 + 1,
        t10 = v.m10 + 1, t11 = v.m11 + 1,
        t20 = v.m20 + 1, t21 = v.m21 + 1,
        t30 = v.m30 + 1, t31 = v.m31 + 1;
      v.m00 = t00; v.m01 = t01;
      v.m10 = t10; v.m11 = t11;
      v.m20 = t20; v.m21 = t21;
      v.m30 = t30; v.m31 = t31;
      return new int4x2(t00, t01, t10, t11, t20, t21, t30, t31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator --(int4x2 v)
    {
      // The decremented values are computed from v and returned as a new matrix. In an unchecked
      // context int.MinValue - 1 wraps to int.MaxValue.
      int
        t00 = v.m00 - 1, t01 = v.m01 - 1,
        t10 = v.m10 - 1, t11 = v.m11 - 1,
        t20 = v.m20 - 1, t21 = v.m21 - 1,
        t30 = v.m30 - 1, t31 = v.m31 - 1;
      v.m00 = t00; v.m01 = t01;
      v.m10 = t10; v.m11 = t11;
      v.m20 = t20; v.m21 = t21;
      v.m30 = t30; v.m31 = t31;
      return new int4x2(t00, t01, t10, t11, t20, t21, t30, t31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator +(int s, int4x2 v2)
    {
      return new int4x2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11, s + v2.m20, s + v2.m21, s + v2.m30, s + v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator -(int s, int4x2 v2)
    {
      // The scalar is on the left, so each result is s minus the element. For s = 10 and an
      // element of 3 the result is 7, not -7.
      return new int4x2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11, s - v2.m20, s - v2.m21, s - v2.m30, s - v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator *(int s, int4x2 v2)
    {
      return new int4x2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11, s * v2.m20, s * v2.m21, s * v2.m30, s * v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator /(int s, int4x2 v2)
    {
      // Each element divides the scalar. Any zero element throws DivideByZeroException, and
      // integer division truncates toward zero, so 7 / 2 is 3 and -7 / 2 is -3.
      return new int4x2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11, s / v2.m20, s / v2.m21, s / v2.m30, s / v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator %(int s, int4x2 v2)
    {
      // The sign of each remainder follows s, the dividend. For s = -7 and an element of 3 the
      // result is -1, and a zero element throws DivideByZeroException.
      return new int4x2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11, s % v2.m20, s % v2.m21, s % v2.m30, s % v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator &(int s, int4x2 v2)
    {
      // The scalar is masked against each element. For s = 6 and an element of 3 the result is 2.
      return new int4x2(s & v2.m00, s & v2.m01, s & v2.m10, s & v2.m11, s & v2.m20, s & v2.m21, s & v2.m30, s & v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator |(int s, int4x2 v2)
    {
      return new int4x2(s | v2.m00, s | v2.m01, s | v2.m10, s | v2.m11, s | v2.m20, s | v2.m21, s | v2.m30, s | v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator ^(int s, int4x2 v2)
    {
      return new int4x2(s ^ v2.m00, s ^ v2.m01, s ^ v2.m10, s ^ v2.m11, s ^ v2.m20, s ^ v2.m21, s ^ v2.m30, s ^ v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator +(int4x2 v1, int s)
    {
      return new int4x2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s, v1.m20 + s, v1.m21 + s, v1.m30 + s, v1.m31 + s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator -(int4x2 v1, int s)
    {
      return new int4x2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s, v1.m20 - s, v1.m21 - s, v1.m30 - s, v1.m31 - s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator *(int4x2 v1, int s)
    {
      return new int4x2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s, v1.m20 * s, v1.m21 * s, v1.m30 * s, v1.m31 * s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator /(int4x2 v1, int s)
    {
      // A zero s throws DivideByZeroException. Each quotient truncates toward zero, so an element
      // of -5 divided by 2 gives -2.
      return new int4x2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s, v1.m20 / s, v1.m21 / s, v1.m30 / s, v1.m31 / s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator %(int4x2 v1, int s)
    {
      // Each remainder takes the sign of the element: -5 % 3 is -2. A zero s throws
      // DivideByZeroException.
      return new int4x2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s, v1.m20 % s, v1.m21 % s, v1.m30 % s, v1.m31 % s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator &(int4x2 v1, int s)
    {
      return new int4x2(v1.m00 & s, v1.m01 & s, v1.m10 & s, v1.m11 & s, v1.m20 & s, v1.m21 & s, v1.m30 & s, v1.m31 & s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator |(int4x2 v1, int s)
    {
      return new int4x2(v1.m00 | s, v1.m01 | s, v1.m10 | s, v1.m11 | s, v1.m20 | s, v1.m21 | s, v1.m30 | s, v1.m31 | s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator ^(int4x2 v1, int s)
    {
      return new int4x2(v1.m00 ^ s, v1.m01 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m30 ^ s, v1.m31 ^ s);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator +(int4x2 v1, int4x2 v2)
    {
      // Addition is element by element and, in an unchecked context, wraps on overflow.
      return new int4x2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m30 + v2.m30, v1.m31 + v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator -(int4x2 v1, int4x2 v2)
    {
      return new int4x2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m30 - v2.m30, v1.m31 - v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator /(int4x2 v1, int4x2 v2)
    {
      // This is element-by-element division, not multiplication by an inverse. Any zero element in
      // v2 throws DivideByZeroException.
      return new int4x2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m30 / v2.m30, v1.m31 / v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator %(int4x2 v1, int4x2 v2)
    {
      // Each remainder uses the matching element of v2 and takes the sign of the v1 element. A
      // zero in v2 throws DivideByZeroException.
      return new int4x2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m30 % v2.m30, v1.m31 % v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator &(int4x2 v1, int4x2 v2)
    {
      return new int4x2(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m30 & v2.m30, v1.m31 & v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator |(int4x2 v1, int4x2 v2)
    {
      return new int4x2(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m30 | v2.m30, v1.m31 | v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static int4x2 operator ^(int4x2 v1, int4x2 v2)
    {
      return new int4x2(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m30 ^ v2.m30, v1.m31 ^ v2.m31);
    }


    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static bool4x2 operator ==(int4x2 v1, int4x2 v2)
    {
      // The result is a boolean matrix, one flag per element, not a single bool. It cannot be used
      // directly as an if condition, so Equals reduces it with bmath.All.
      return new bool4x2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m30 == v2.m30, v1.m31 == v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static bool4x2 operator >(int4x2 v1, int4x2 v2)
    {
      // Each flag compares one pair of elements. The matrix is not ordered as a whole, and the
      // other ordering operators work the same way.
      return new bool4x2(v1.m00 >  v2.m00, v1.m01 >  v2.m01, v1.m10 >  v2.m10, v1.m11 >  v2.m11, v1.m20 >  v2.m20, v1.m21 >  v2.m21, v1.m30 >  v2.m30, v1.m31 >  v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static bool4x2 operator >=(int4x2 v1, int4x2 v2)
    {
      return new bool4x2(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m30 >= v2.m30, v1.m31 >= v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static bool4x2 operator <(int4x2 v1, int4x2 v2)
    {
      return new bool4x2(v1.m00 <  v2.m00, v1.m01 <  v2.m01, v1.m10 <  v2.m10, v1.m11 <  v2.m11, v1.m20 <  v2.m20, v1.m21 <  v2.m21, v1.m30 <  v2.m30, v1.m31 <  v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static bool4x2 operator <=(int4x2 v1, int4x2 v2)
    {
      return new bool4x2(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m30 <= v2.m30, v1.m31 <= v2.m31);
    }

    /// <summary>
    /// Returns the result of a component-wise arithmetic operation.
    /// </summary>
    public static bool4x2 operator !=(int4x2 v1, int4x2 v2)
    {
      // Each flag is true where that pair of elements differs. A single overall "not equal" answer
      // needs the flags combined.
      return new bool4x2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m30 != v2.m30, v1.m31 != v2.m31);
    }

    /// <summary>
    /// Returns the result of a multiplication between a row vector 'int4' and a matrix 'int4x2' using inner product.
    /// </summary>
    public static int2 operator *(int4 v0, int4x2 m1) { return BELSAVEX.imath.InnerProduct1(ref v0, ref m1); }

    /// <summary>
    /// Returns the result of a multiplication a matrix 'int4x2' and a column vector 'int2' using inner product.
    /// </summary>
    public static int4 operator *(int4x2 m0, int2 v1) { return BELSAVEX.imath.InnerProduct1(ref m0, ref v1); }

    /// <summary>
    /// Returns the result of a multiplication between a matrix 'int4x2' and a matrix 'int2x2' using inner product.
    /// </summary>
    public static int4x2 operator *(int4x2 m0, int2x2 m1) { return BELSAVEX.imath.InnerProduct1(ref m0, ref m1); }

    /// <summary>
    /// Returns the result of a multiplication between a matrix 'int4x2' and a matrix 'int2x3' using inner product.
    /// </summary>
    public static int4x3 operator *(int4x2 m0, int2x3 m1) { return BELSAVEX.imath.InnerProduct1(ref m0, ref m1); }

    /// <summary>
    /// Returns the result of a multiplication between a matrix 'int4x2' and a matrix 'int2x4' using inner product.
    /// </summary>
    public static int4x4 operator *(int4x2 m0, int2x4 m1) { return BELSAVEX.imath.InnerProduct1(ref m0, ref m1); }

    /// <summary>
    /// Determines whether the specified 'int4x2' is equal to this instance..
    /// </summary>
    public override bool Equals(object obj)
    {
      // Only a boxed imat4x2 can compare equal. Any other type, including other matrix shapes with
      // the same values, returns false, and so does null.
      return (obj is int4x2) ? bmath.All(this == ((int4x2)obj)) : false;
    }

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    public override int GetHashCode()
    {
      // Equal matrices always produce equal hashes, which keeps this consistent with Equals.
      return m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode();
    }

    /// <summary>
    /// Returns a nicely formated string for this instance.
    /// </summary>
    public override string ToString()
    {
      // Values are listed row by row, separated by commas without spaces, and each is formatted
      // with the current culture's integer formatting.
      return "imat4x2(" + m00 + "," + m01 + "," + m10 + "," + m11 + "," + m20 + "," + m21 + "," + m30 + "," + m31 + ")";
    }
    #endregion
  }
}
