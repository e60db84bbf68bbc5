using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Diagnostics.Contracts;

#pragma warning disable 0660, 0661

namespace MatrixMath
{
    /// <summary>
    /// Nine doubles stored row by row: RowRCol C is row R, column C. The DataMember names, not the
    /// field names, form the serialized contract, so fields can be renamed safely but the Name
    /// strings cannot.
    /// </summary>
    [DataContract(Name = "dmat3")]
    public struct dmat3
    {
        #region Fields

        /// <summary>
        /// The declaration order here is the memory order, and the indexer depends on it. It reads
        /// element [r,c] at offset c + 3r from Row0Col0, so reordering these fields changes which
        /// element the indexer reaches.
        /// </summary>
        [DataMember(Name="m00")] internal Double Row0Col0;
        [DataMember(Name="m01")] internal Double Row0Col1;
        [DataMember(Name="m02")] internal Double Row0Col2;
        [DataMember(Name="m10")] internal Double Row1Col0;
        [DataMember(Name="m11")] internal Double Row1Col1;
        [DataMember(Name="m12")] internal Double Row1Col2;
        [DataMember(Name="m20")] internal Double Row2Col0;
        [DataMember(Name="m21")] internal Double Row2Col1;
        [DataMember(Name="m22")] internal Double Row2Col2;

        #endregion

        #region Constructors

        /// <summary>
        /// Puts s on the diagonal and zero elsewhere, so new dmat3(1) is the identity.
        /// </summary>
        public dmat3(Double s) { Row0Col0 = s; Row0Col1 = 0; Row0Col2 = 0; Row1Col0 = 0; Row1Col1 = s; Row1Col2 = 0; Row2Col0 = 0; Row2Col1 = 0; Row2Col2 = s; }
        public dmat3(dmat3 m00) { this.Row0Col0 = m00.Row0Col0; this.Row0Col1 = m00.Row0Col1; this.Row0Col2 = m00.Row0Col2; this.Row1Col0 = m00.Row1Col0; this.Row1Col1 = m00.Row1Col1; this.Row1Col2 = m00.Row1Col2; this.Row2Col0 = m00.Row2Col0; this.Row2Col1 = m00.Row2Col1; this.Row2Col2 = m00.Row2Col2; }
        public dmat3(dmat2x3 m00, dvec3 m10) { this.Row0Col0 = m00.m00; this.Row0Col1 = m00.m01; this.Row0Col2 = m00.m02; this.Row1Col0 = m00.m10; this.Row1Col1 = m00.m11; this.Row1Col2 = m00.m12; this.Row2Col0 = m10.v0; this.Row2Col1 = m10.v1; this.Row2Col2 = m10.v2; }
        public dmat3(dvec3 m00, dmat2x3 m10) { this.Row0Col0 = m00.v0; this.Row0Col1 = m00.v1; this.Row0Col2 = m00.v2; this.Row1Col0 = m10.m00; this.Row1Col1 = m10.m01; this.Row1Col2 = m10.m02; this.Row2Col0 = m10.m10; this.Row2Col1 = m10.m11; this.Row2Col2 = m10.m12; }
        public dmat3(dvec3 m00, dvec3 m10, dvec3 m20) { this.Row0Col0 = m00.v0; this.Row0Col1 = m00.v1; this.Row0Col2 = m00.v2; this.Row1Col0 = m10.v0; this.Row1Col1 = m10.v1; this.Row1Col2 = m10.v2; this.Row2Col0 = m20.v0; this.Row2Col1 = m20.v1; this.Row2Col2 = m20.v2; }
        /// <summary>
        /// Each row is built from a dvec2 in columns 0 and 1, then a double in column 2.
        /// </summary>
        public dmat3(dvec2 m00, Double m01, dvec2 m10, Double m11, dvec2 m20, Double m21) { this.Row0Col0 = m00.v0; this.Row0Col1 = m00.v1; this.Row0Col2 = m01; this.Row1Col0 = m10.v0; this.Row1Col1 = m10.v1; this.Row1Col2 = m11; this.Row2Col0 = m20.v0; this.Row2Col1 = m20.v1; this.Row2Col2 = m21; }
        /// <summary>
        /// Each row is a double in column 0, then a dvec2 in columns 1 and 2.
        /// </summary>
        public dmat3(Double m00, dvec2 m01, Double m10, dvec2 m11, Double m20, dvec2 m21) { this.Row0Col0 = m00; this.Row0Col1 = m01.v0; this.Row0Col2 = m01.v1; this.Row1Col0 = m10; this.Row1Col1 = m11.v0; this.Row1Col2 = m11.v1; this.Row2Col0 = m20; this.Row2Col1 = m21.v0; this.Row2Col2 = m21.v1; }
        public dmat3(Double m00, Double m01, Double m02, Double m10, Double m11, Double m12, Double m20, Double m21, Double m22) { this.Row0Col0 = m00; this.Row0Col1 = m01; this.Row0Col2 = m02; this.Row1Col0 = m10; this.Row1Col1 = m11; this.Row1Col2 = m12; this.Row2Col0 = m20; this.Row2Col1 = m21; this.Row2Col2 = m22; }
        /// <summary>
        /// Fills only the upper-left 2x2. Every other element is zero, including [2,2], so a 2x2
        /// identity does not become a 3x3 identity.
        /// </summary>
        public dmat3(dmat2 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = 0; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = 0; Row2Col0 = 0; Row2Col1 = 0; Row2Col2 = 0; }
        public dmat3(dmat2x3 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = s.m02; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = s.m12; Row2Col0 = 0; Row2Col1 = 0; Row2Col2 = 0; }
        /// <summary>
        /// Reads only the source fields m00 through m12; row 2 is left zero.
        /// </summary>
        public dmat3(dmat2x4 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = s.m02; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = s.m12; Row2Col0 = 0; Row2Col1 = 0; Row2Col2 = 0; }
        /// <summary>
        /// Column 2 is zero.
        /// </summary>
        public dmat3(dmat3x2 s) { Row0Col0 = s.Element00; Row0Col1 = s.Element01; Row0Col2 = 0; Row1Col0 = s.Element10; Row1Col1 = s.Element11; Row1Col2 = 0; Row2Col0 = s.Element20; Row2Col1 = s.Element21; Row2Col2 = 0; }
        public dmat3(dmat3x4 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = s.m02; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = s.m12; Row2Col0 = s.m20; Row2Col1 = s.m21; Row2Col2 = s.m22; }
        public dmat3(dmat4x2 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = 0; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = 0; Row2Col0 = s.m20; Row2Col1 = s.m21; Row2Col2 = 0; }
        public dmat3(dmat4x3 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = s.m02; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = s.m12; Row2Col0 = s.m20; Row2Col1 = s.m21; Row2Col2 = s.m22; }
        public dmat3(dmat4 s) { Row0Col0 = s.m00; Row0Col1 = s.m01; Row0Col2 = s.m02; Row1Col0 = s.m10; Row1Col1 = s.m11; Row1Col2 = s.m12; Row2Col0 = s.m20; Row2Col1 = s.m21; Row2Col2 = s.m22; }

        #endregion

        #region Indexer

        /// <summary>
        /// Both indices are checked first because the pointer read below has no bounds check.
        /// Example: [1,2] gives offset 2 + 1*3 = 5, which is Row1Col2.
        /// </summary>
        public unsafe Double this[int i0, int i1]
        {
            get
            {
                if (!(0 <= i0 && i0 <= 2))
                    throw new IndexOutOfRangeException("i0");
                if (!(0 <= i1 && i1 <= 2))
                    throw new IndexOutOfRangeException("i1");
                // The address of a struct field must be pinned, since the struct may sit inside a
                // heap object such as an array.
                fixed (Double* p = &Row0Col0)
                    return p[i1 + i0 * 3];
            }
            set
            {
                if (!(0 <= i0 && i0 <= 2))
                    throw new IndexOutOfRangeException("i0");
                if (!(0 <= i1 && i1 <= 2))
                    throw new IndexOutOfRangeException("i1");
                // The write changes only this instance. On a copy, such as a matrix returned from
                // a property, it does not reach the original.
                fixed (Double* p = &Row0Col0)
                    p[i1 + i0 * 3] = value;
            }
        }

        /// <summary>
        /// The get returns a new dvec3 holding row i0, so changing that vector leaves the matrix
        /// unchanged. In the set, a bad i0 throws on the first write, before any element changes.
        /// </summary>
        public unsafe dvec3 this[int i0]
        {
            get { return new dvec3(this[i0, 0], this[i0, 1], this[i0, 2]); }
            set { this[i0, 0] = value[0]; this[i0, 1] = value[1]; this[i0, 2] = value[2]; }
        }

        #endregion

        #region Operators

        public static dmat3 operator +(dmat3 v)
        {
            return new dmat3(+v.Row0Col0, +v.Row0Col1, +v.Row0Col2, +v.Row1Col0, +v.Row1Col1, +v.Row1Col2, +v.Row2Col0, +v.Row2Col1, +v.Row2Col2);
        }
        
        public static dmat3 operator -(dmat3 v)
        {
            return new dmat3(-v.Row0Col0, -v.Row0Col1, -v.Row0Col2, -v.Row1Col0, -v.Row1Col1, -v.Row1Col2, -v.Row2Col0, -v.Row2Col1, -v.Row2Col2);
        }

        /// <summary>
        /// v is a copy, so this mutates only the copy. The caller's variable changes only through
        /// the assignment that the language makes for ++. Prefix and postfix both add 1 to every
        /// element.
        /// </summary>
        public static dmat3 operator ++(dmat3 v)
        {
            return new dmat3(++v.Row0Col0, ++v.Row0Col1, ++v.Row0Col2, ++v.Row1Col0, ++v.Row1Col1, ++v.Row1Col2, ++v.Row2Col0, ++v.Row2Col1, ++v.Row2Col2);
        }

        public static dmat3 operator --(dmat3 v)
        {
            return new dmat3(--v.Row0Col0, --v.Row0Col1, --v.Row0Col2, --v.Row1Col0, --v.Row1Col1, --v.Row1Col2, --v.Row2Col0, --v.Row2Col1, --v.Row2Col2);
        }

        public static dmat3 operator +(Double s, dmat3 v2)
        {
            return new dmat3(s + v2.Row0Col0, s + v2.Row0Col1, s + v2.Row0Col2, s + v2.Row1Col0, s + v2.Row1Col1, s + v2.Row1Col2, s + v2.Row2Col0, s + v2.Row2Col1, s + v2.Row2Col2);
        }
        
        /// <summary>
        /// The scalar is the left operand here: 5 - m gives 5 minus each element. This differs from
        /// m - 5.
        /// </summary>
        public static dmat3 operator -(Double s, dmat3 v2)
        {
            return new dmat3(s - v2.Row0Col0, s - v2.Row0Col1, s - v2.Row0Col2, s - v2.Row1Col0, s - v2.Row1Col1, s - v2.Row1Col2, s - v2.Row2Col0, s - v2.Row2Col1, s - v2.Row2Col2);
        }

        public static dmat3 operator *(Double s, dmat3 v2)
        {
            return new dmat3(s * v2.Row0Col0, s * v2.Row0Col1, s * v2.Row0Col2, s * v2.Row1Col0, s * v2.Row1Col1, s * v2.Row1Col2, s * v2.Row2Col0, s * v2.Row2Col1, s * v2.Row2Col2);
        }

        /// <summary>
        /// Element-wise, not an inverse. A zero element gives an infinity, or NaN when s is also
        /// zero.
        /// </summary>
        public static dmat3 operator /(Double s, dmat3 v2)
        {
            return new dmat3(s / v2.Row0Col0, s / v2.Row0Col1, s / v2.Row0Col2, s / v2.Row1Col0, s / v2.Row1Col1, s / v2.Row1Col2, s / v2.Row2Col0, s / v2.Row2Col1, s / v2.Row2Col2);
        }

        /// <summary>
        /// C# double % truncates, and the sign follows the dividend: 7 % 3 = 1 and -7 % 3 = -1. Any
        /// x % 0 gives NaN.
        /// </summary>
        public static dmat3 operator %(Double s, dmat3 v2)
        {
            return new dmat3(s % v2.Row0Col0, s % v2.Row0Col1, s % v2.Row0Col2, s % v2.Row1Col0, s % v2.Row1Col1, s % v2.Row1Col2, s % v2.Row2Col0, s % v2.Row2Col1, s % v2.Row2Col2);
        }
              
        public static dmat3 operator +(dmat3 v1, Double s)
        {
            return new dmat3(v1.Row0Col0 + s, v1.Row0Col1 + s, v1.Row0Col2 + s, v1.Row1Col0 + s, v1.Row1Col1 + s, v1.Row1Col2 + s, v1.Row2Col0 + s, v1.Row2Col1 + s, v1.Row2Col2 + s);
        }
        
        public static dmat3 operator -(dmat3 v1, Double s)
        {
            return new dmat3(v1.Row0Col0 - s, v1.Row0Col1 - s, v1.Row0Col2 - s, v1.Row1Col0 - s, v1.Row1Col1 - s, v1.Row1Col2 - s, v1.Row2Col0 - s, v1.Row2Col1 - s, v1.Row2Col2 - s);
        }

        public static dmat3 operator *(dmat3 v1, Double s)
        {
            return new dmat3(v1.Row0Col0 * s, v1.Row0Col1 * s, v1.Row0Col2 * s, v1.Row1Col0 * s, v1.Row1Col1 * s, v1.Row1Col2 * s, v1.Row2Col0 * s, v1.Row2Col1 * s, v1.Row2Col2 * s);
        }

        public static dmat3 operator /(dmat3 v1, Double s)
        {
            return new dmat3(v1.Row0Col0 / s, v1.Row0Col1 / s, v1.Row0Col2 / s, v1.Row1Col0 / s, v1.Row1Col1 / s, v1.Row1Col2 / s, v1.Row2Col0 / s, v1.Row2Col1 / s, v1.Row2Col2 / s);
        }

        public static dmat3 operator %(dmat3 v1, Double s)
        {
            return new dmat3(v1.Row0Col0 % s, v1.Row0Col1 % s, v1.Row0Col2 % s, v1.Row1Col0 % s, v1.Row1Col1 % s, v1.Row1Col2 % s, v1.Row2Col0 % s, v1.Row2Col1 % s, v1.Row2Col2 % s);
        }

        public static dmat3 operator +(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.Row0Col0 + v2.Row0Col0, v1.Row0Col1 + v2.Row0Col1, v1.Row0Col2 + v2.Row0Col2, v1.Row1Col0 + v2.Row1Col0, v1.Row1Col1 + v2.Row1Col1, v1.Row1Col2 + v2.Row1Col2, v1.Row2Col0 + v2.Row2Col0, v1.Row2Col1 + v2.Row2Col1, v1.Row2Col2 + v2.Row2Col2);
        }
        
        public static dmat3 operator -(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.Row0Col0 - v2.Row0Col0, v1.Row0Col1 - v2.Row0Col1, v1.Row0Col2 - v2.Row0Col2, v1.Row1Col0 - v2.Row1Col0, v1.Row1Col1 - v2.Row1Col1, v1.Row1Col2 - v2.Row1Col2, v1.Row2Col0 - v2.Row2Col0, v1.Row2Col1 - v2.Row2Col1, v1.Row2Col2 - v2.Row2Col2);
        }

        /// <summary>
        /// Element-wise division. The * operator between two dmat3 values is the matrix product, so
        /// / does not undo *.
        /// </summary>
        public static dmat3 operator /(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.Row0Col0 / v2.Row0Col0, v1.Row0Col1 / v2.Row0Col1, v1.Row0Col2 / v2.Row0Col2, v1.Row1Col0 / v2.Row1Col0, v1.Row1Col1 / v2.Row1Col1, v1.Row1Col2 / v2.Row1Col2, v1.Row2Col0 / v2.Row2Col0, v1.Row2Col1 / v2.Row2Col1, v1.Row2Col2 / v2.Row2Col2);
        }

        public static dmat3 operator %(dmat3 v1, dmat3 v2)
        {
            return new dmat3(v1.Row0Col0 % v2.Row0Col0, v1.Row0Col1 % v2.Row0Col1, v1.Row0Col2 % v2.Row0Col2, v1.Row1Col0 % v2.Row1Col0, v1.Row1Col1 % v2.Row1Col1, v1.Row1Col2 % v2.Row1Col2, v1.Row2Col0 % v2.Row2Col0, v1.Row2Col1 % v2.Row2Col1, v1.Row2Col2 % v2.Row2Col2);
        }

        /// <summary>
        /// Returns one bool per element, not a single bool. Use bmath.All, as Equals does, to get
        /// one answer. A NaN element never compares equal, even to itself.
        /// </summary>
        public static bmat3 operator ==(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.Row0Col0 == v2.Row0Col0, v1.Row0Col1 == v2.Row0Col1, v1.Row0Col2 == v2.Row0Col2, v1.Row1Col0 == v2.Row1Col0, v1.Row1Col1 == v2.Row1Col1, v1.Row1Col2 == v2.Row1Col2, v1.Row2Col0 == v2.Row2Col0, v1.Row2Col1 == v2.Row2Col1, v1.Row2Col2 == v2.Row2Col2);
        }

        public static bmat3 operator >(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.Row0Col0 > v2.Row0Col0, v1.Row0Col1 > v2.Row0Col1, v1.Row0Col2 > v2.Row0Col2, v1.Row1Col0 > v2.Row1Col0, v1.Row1Col1 > v2.Row1Col1, v1.Row1Col2 > v2.Row1Col2, v1.Row2Col0 > v2.Row2Col0, v1.Row2Col1 > v2.Row2Col1, v1.Row2Col2 > v2.Row2Col2);
        }

        public static bmat3 operator >=(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.Row0Col0 >= v2.Row0Col0, v1.Row0Col1 >= v2.Row0Col1, v1.Row0Col2 >= v2.Row0Col2, v1.Row1Col0 >= v2.Row1Col0, v1.Row1Col1 >= v2.Row1Col1, v1.Row1Col2 >= v2.Row1Col2, v1.Row2Col0 >= v2.Row2Col0, v1.Row2Col1 >= v2.Row2Col1, v1.Row2Col2 >= v2.Row2Col2);
        }

        public static bmat3 operator <(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.Row0Col0 < v2.Row0Col0, v1.Row0Col1 < v2.Row0Col1, v1.Row0Col2 < v2.Row0Col2, v1.Row1Col0 < v2.Row1Col0, v1.Row1Col1 < v2.Row1Col1, v1.Row1Col2 < v2.Row1Col2, v1.Row2Col0 < v2.Row2Col0, v1.Row2Col1 < v2.Row2Col1, v1.Row2Col2 < v2.Row2Col2);
        }

        public static bmat3 operator <=(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.Row0Col0 <= v2.Row0Col0, v1.Row0Col1 <= v2.Row0Col1, v1.Row0Col2 <= v2.Row0Col2, v1.Row1Col0 <= v2.Row1Col0, v1.Row1Col1 <= v2.Row1Col1, v1.Row1Col2 <= v2.Row1Col2, v1.Row2Col0 <= v2.Row2Col0, v1.Row2Col1 <= v2.Row2Col1, v1.Row2Col2 <= v2.Row2Col2);
        }

        public static bmat3 operator !=(dmat3 v1, dmat3 v2)
        {
            return new bmat3(v1.Row0Col0 != v2.Row0Col0, v1.Row0Col1 != v2.Row0Col1, v1.Row0Col2 != v2.Row0Col2, v1.Row1Col0 != v2.Row1Col0, v1.Row1Col1 != v2.Row1Col1, v1.Row1Col2 != v2.Row1Col2, v1.Row2Col0 != v2.Row2Col0, v1.Row2Col1 != v2.Row2Col1, v1.Row2Col2 != v2.Row2Col2);
        }

        /// <summary>
        /// Operand order picks the dmath.InnerProduct1 overload, so v * m and m * v are different
        /// products. The arguments are local copies, so passing them by ref cannot alter the
        /// caller's values.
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
        /// The matrix product, unlike the element-wise +, -, / and %.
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
            // Any object that is not a boxed dmat3, including null, gives false. A matrix holding
            // NaN is not Equal to itself.
            return (obj is dmat3) ? bmath.All(this == (dmat3)obj) : false;
        }

        public override int GetHashCode()
        {
            // XOR ignores order, so a matrix and its transpose, or any rearrangement of the same
            // nine values, hash alike. A pair of identical element hashes cancels out.
            return Row0Col0.GetHashCode() ^ Row0Col1.GetHashCode() ^ Row0Col2.GetHashCode() ^ Row1Col0.GetHashCode() ^ Row1Col1.GetHashCode() ^ Row1Col2.GetHashCode() ^ Row2Col0.GetHashCode() ^ Row2Col1.GetHashCode() ^ Row2Col2.GetHashCode();
        }

        public override string ToString()
        {
            // The doubles use the current culture. Under a comma-decimal culture, 1.5 prints as
            // "1,5", the same character as the delimiter.
            return "dmat3(" + Row0Col0 + "," + Row0Col1 + "," + Row0Col2 + "," + Row1Col0 + "," + Row1Col1 + "," + Row1Col2 + "," + Row2Col0 + "," + Row2Col1 + "," + Row2Col2 + ")";
        }

        #endregion

	}
}

#pragma warning restore 0660, 0661
