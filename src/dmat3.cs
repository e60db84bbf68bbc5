/*
 * Defines dmat3, a 3x3 matrix of doubles kept as nine row-major fields that are serialized by
 * fixed names. Constructors build it from a scalar, from vectors or from other matrix shapes,
 * zero-filling anything the source lacks. The indexers read and write elements through a pointer
 * over that field layout. Most operators work element by element, comparisons return a bmat3 of
 * per-element results, and vector and matrix products delegate to dmath.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Diagnostics.Contracts;

#pragma warning disable 0660, 0661

namespace BELSAVEX
{
    /// <summary>
    /// Nine doubles stored row by row: mRC is row R, column C. The DataMember names, not the
    /// field names, form the serialized contract, so fields can be renamed safely but the Name
    /// strings cannot.
    /// </summary>
    [DataContract(Name = "dmat3")]
    public struct dmat3
    {
        #region Fields

        /// <summary>
        /// The declaration order here is the memory order, and the indexer depends on it. It reads
        /// element [r,c] at offset c + 3r from m00, so reordering these fields changes which
        /// element the indexer reaches.
        /// </summary>
        [DataMember(Name="m00")] internal Double m00;
        [DataMember(Name="m01")] internal Double m01;
        [DataMember(Name="m02")] internal Double m02;
        [DataMember(Name="m10")] internal Double m10;
        [DataMember(Name="m11")] internal Double m11;
        [DataMember(Name="m12")] internal Double m12;
        [DataMember(Name="m20")] internal Double m20;
        [DataMember(Name="m21")] internal Double m21;
        [DataMember(Name="m22")] internal Double m22;

        #endregion

        #region Constructors

        /// <summary>
        /// Puts s on the diagonal and zero elsewhere, so dmat3(2) has 2 at m00, m11 and m22 and 0
        /// in the other six cells.
        /// </summary>
        public dmat3(Double s) { m00 = s; m01 = 0; m02 = 0; m10 = 0; m11 = s; m12 = 0; m20 = 0; m21 = 0; m22 = s; }
        /// <summary>
        /// The parameter is named m00 like a field, so every target needs this. to reach the field
        /// rather than the parameter.
        /// </summary>
        public dmat3(dmat3 m00) { this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22; }
        /// <summary>
        /// The six elements of the dmat2x3 fill rows 0 and 1, and the vector's components fill row
        /// 2.
        /// </summary>
        public dmat3(dmat2x3 m00, dvec3 m10) { this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m10.v2; }
        /// <summary>
        /// The vector becomes row 0, and the dmat2x3's two rows move down to rows 1 and 2.
        /// </summary>
        public dmat3(dvec3 m00, dmat2x3 m10) { this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02; this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12; }
        /// <summary>
        /// Each vector is one row, in argument order: the first fills m00..m02, the second
        /// m10..m12, the third m20..m22.
        /// </summary>
        public dmat3(dvec3 m00, dvec3 m10, dvec3 m20) { this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; }
        /// <summary>
        /// Each dvec2 fills columns 0 and 1 of a row, and the following Double fills column 2;
        /// parameter m01 lands in m02, m11 in m12 and m21 in m22.
        /// </summary>
        public dmat3(dvec2 m00, Double m01, dvec2 m10, Double m11, dvec2 m20, Double m21) { this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01; this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11; this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21; }
        /// <summary>
        /// Each Double fills column 0 of a row, and the following dvec2 fills columns 1 and 2.
        /// </summary>
        public dmat3(Double m00, dvec2 m01, Double m10, dvec2 m11, Double m20, dvec2 m21) { this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; }
        /// <summary>
        /// Arguments run row by row, so the fourth argument is row 1, column 0.
        /// </summary>
        public dmat3(Double m00, Double m01, Double m02, Double m10, Double m11, Double m12, Double m20, Double m21, Double m22) { this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m20 = m20; this.m21 = m21; this.m22 = m22; }
        /// <summary>
        /// The dmat2 fills the top-left 2x2 block and all five other cells, m22 included, are set
        /// to zero.
        /// </summary>
        public dmat3(dmat2 s) { m00 = s.m00; m01 = s.m01; m02 = 0; m10 = s.m10; m11 = s.m11; m12 = 0; m20 = 0; m21 = 0; m22 = 0; }
        public dmat3(dmat2x3 s) { m00 = s.m00; m01 = s.m01; m02 = s.m02; m10 = s.m10; m11 = s.m11; m12 = s.m12; m20 = 0; m21 = 0; m22 = 0; }
        /// <summary>
        /// Only the source elements named m00 through m12 are read, and row 2 is zero.
        /// </summary>
        public dmat3(dmat2x4 s) { m00 = s.m00; m01 = s.m01; m02 = s.m02; m10 = s.m10; m11 = s.m11; m12 = s.m12; m20 = 0; m21 = 0; m22 = 0; }
        /// <summary>
        /// The dmat3x2 supplies columns 0 and 1 of all three rows, and column 2 is zero.
        /// </summary>
        public dmat3(dmat3x2 s) { m00 = s.m00; m01 = s.m01; m02 = 0; m10 = s.m10; m11 = s.m11; m12 = 0; m20 = s.m20; m21 = s.m21; m22 = 0; }
        /// <summary>
        /// Copies the nine elements whose names match, and anything else in the source is not read.
        /// </summary>
        public dmat3(dmat3x4 s) { m00 = s.m00; m01 = s.m01; m02 = s.m02; m10 = s.m10; m11 = s.m11; m12 = s.m12; m20 = s.m20; m21 = s.m21; m22 = s.m22; }
        /// <summary>
        /// Rows 0 to 2 of columns 0 and 1 are copied, column 2 is zero, and the rest of the source
        /// is not read.
        /// </summary>
        public dmat3(dmat4x2 s) { m00 = s.m00; m01 = s.m01; m02 = 0; m10 = s.m10; m11 = s.m11; m12 = 0; m20 = s.m20; m21 = s.m21; m22 = 0; }
        public dmat3(dmat4x3 s) { m00 = s.m00; m01 = s.m01; m02 = s.m02; m10 = s.m10; m11 = s.m11; m12 = s.m12; m20 = s.m20; m21 = s.m21; m22 = s.m22; }
        public dmat3(dmat4 s) { m00 = s.m00; m01 = s.m01; m02 = s.m02; m10 = s.m10; m11 = s.m11; m12 = s.m12; m20 = s.m20; m21 = s.m21; m22 = s.m22; }

        #endregion

        #region Indexer

        /// <summary>
        /// Both indices are checked first because the pointer read below has no bounds check.
        /// Example: [1,2] gives offset 2 + 1*3 = 5, which is m12.
        /// </summary>
        public unsafe Double this[int i0, int i1]
        {
            get
            {
                if (!(0 <= i0 && i0 <= 2))
                    throw new IndexOutOfRangeException("i0");
                if (!(0 <= i1 && i1 <= 2))
                    throw new IndexOutOfRangeException("i1");
                // fixed pins the struct while the raw pointer is in use, since the instance may
                // live inside a movable object such as an array.
                fixed (Double* p = &m00)
                    return p[i1 + i0 * 3];
            }
            // Writing through a copy of a dmat3, such as one returned from a property, changes
            // only that copy because the type is a struct.
            set
            {
                if (!(0 <= i0 && i0 <= 2))
                    throw new IndexOutOfRangeException("i0");
                if (!(0 <= i1 && i1 <= 2))
                    throw new IndexOutOfRangeException("i1");
                fixed (Double* p = &m00)
                    p[i1 + i0 * 3] = value;
            }
        }

        /// <summary>
        /// Returns row i0, so m[1] is (m10, m11, m12). The row is range-checked through the
        /// two-index indexer, so a bad i0 throws on the first element before anything is read or
        /// written.
        /// </summary>
        public unsafe dvec3 this[int i0]
        {
            get { return new dvec3(this[i0, 0], this[i0, 1], this[i0, 2]); }
            // value[0..2] uses dvec3's own indexer, and the three cells are written one at a time.
            set { this[i0, 0] = value[0]; this[i0, 1] = value[1]; this[i0, 2] = value[2]; }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Returns a new matrix with the same values, so the caller gets a copy.
        /// </summary>
        public static dmat3 operator +(dmat3 v)
        {
            return new dmat3(+v.m00, +v.m01, +v.m02, +v.m10, +v.m11, +v.m12, +v.m20, +v.m21, +v.m22);
        }
        
        public static dmat3 operator -(dmat3 v)
        {
            return new dmat3(-v.m00, -v.m01, -v.m02, -v.m10, -v.m11, -v.m12, -v.m20, -v.m21, -v.m22);
        }

        /// <summary>
        /// v is a by-value copy, so the prefix increments change only the copy, and the result has
        /// 1 added to every element. For postfix use, the language assigns this result to the
        /// variable and yields its old value.
        /// </summary>
        public static dmat3 operator ++(dmat3 v)
        {
            return new dmat3(++v.m00, ++v.m01, ++v.m02, ++v.m10, ++v.m11, ++v.m12, ++v.m20, ++v.m21, ++v.m22);
        }

        public static dmat3 operator --(dmat3 v)
        {
            return new dmat3(--v.m00, --v.m01, --v.m02, --v.m10, --v.m11, --v.m12, --v.m20, --v.m21, --v.m22);
        }

        public static dmat3 operator +(Double s, dmat3 v2)
        {
            return new dmat3(s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m20, s + v2.m21, s + v2.m22);
        }
        
        /// <summary>
        /// The scalar is the left operand of each subtraction, so 10 - m with m00 = 3 gives 7 at
        /// m00.
        /// </summary>
        public static dmat3 operator -(Double s, dmat3 v2)
        {
            return new dmat3(s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m20, s - v2.m21, s - v2.m22);
        }

        public static dmat3 operator *(Double s, dmat3 v2)
        {
            return new dmat3(s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m20, s * v2.m21, s * v2.m22);
        }

        /// <summary>
        /// Divides the scalar by each element; a zero element gives an infinity, or NaN when s is
        /// also zero, following double rules.
        /// </summary>
        public static dmat3 operator /(Double s, dmat3 v2)
        {
            return new dmat3(s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m20, s / v2.m21, s / v2.m22);
        }

        /// <summary>
        /// Double remainder keeps the sign of the dividend s, so -7 % m with m00 = 3 gives -1 at
        /// m00.
        /// </summary>
        public static dmat3 operator %(Double s, dmat3 v2)
        {
            return new dmat3(s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m20, s % v2.m21, s % v2.m22);
        }
              
        public static dmat3 operator +(dmat3 v1, Double s)
        {
            return new dmat3(v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m20 + s, v1.m21 + s, v1.m22 + s);
        }
        
        public static dmat3 operator -(dmat3 v1, Double s)
        {
            return new dmat3(v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m20 - s, v1.m21 - s, v1.m22 - s);
        }

        public static dmat3 operator *(dmat3 v1, Double s)
        {
            return new dmat3(v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m20 * s, v1.m21 * s, v1.m22 * s);
        }

        public static dmat3 operator /(dmat3 v1, Double s)
        {
            return new dmat3(v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m20 / s, v1.m21 / s, v1.m22 / s);
        }

        public static dmat3 operator %(dmat3 v1, Double s)
        {
            return new dmat3(v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m20 % s, v1.m21 % s, v1.m22 % s);
        }

        public static dmat3 operator +(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22);
        }
        
        public static dmat3 operator -(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22);
        }

        /// <summary>
        /// Element-wise quotient: v1.m00 / v2.m00 and so on. It is not a multiplication by an
        /// inverse.
        /// </summary>
        public static dmat3 operator /(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22);
        }

        public static dmat3 operator %(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22);
        }

        /// <summary>
        /// Returns a bmat3 of nine per-element results rather than a single bool.
        /// </summary>
        public static bmat3 operator ==(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22);
        }

        public static bmat3 operator >(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22);
        }

        public static bmat3 operator >=(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22);
        }

        public static bmat3 operator <(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22);
        }

        public static bmat3 operator <=(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22);
        }

        public static bmat3 operator !=(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22);
        }

        /// <summary>
        /// Both operands are already copies, so passing them by ref to dmath cannot change the
        /// caller's variables.
        /// </summary>
        public static dvec3 operator *(dvec3 v0, dmat3 m1)
        {
            return dmath.InnerProduct1(ref v0, ref m1);
        }

        public static dvec3 operator *(dmat3 m0, dvec3 v1)
        {
            return dmath.InnerProduct1(ref m0, ref v1);
        }

        public static dmat3x2 operator *(dmat3 m0, dmat3x2 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        /// <summary>
        /// Unlike + and -, the dmat3 * dmat3 operator is not element-wise; the result comes
        /// entirely from dmath.InnerProduct1.
        /// </summary>
        public static dmat3 operator *(dmat3 m0, dmat3 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        public static dmat3x4 operator *(dmat3 m0, dmat3x4 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        public override bool Equals(object obj)
        {
            // Anything that is not a dmat3, null included, gives false. Otherwise the nine
            // per-element == results are reduced to one bool by bmath.All, where double == treats
            // NaN as unequal to itself and 0.0 as equal to -0.0.
            return (obj is dmat3) ? bmath.All(this == (dmat3)obj) : false;
        }

        public override int GetHashCode()
        {
            // XOR is order-independent, so any two matrices holding the same nine values in a
            // different arrangement, such as a matrix and its transpose, get the same hash.
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode();
        }

        public override string ToString()
        {
            // Lists the nine elements row by row, with each number formatted by string
            // concatenation under the current culture.
            return "dmat3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + ")";
        }

        #endregion

	}
}

#pragma warning restore 0660, 0661
