/*
 * A 3-by-2 matrix of doubles is stored as six fields in row order: the first index selects one of
 * three rows and the second one of two columns. Arithmetic operators work element by element and
 * return new values. Comparison operators return a bmat3x2 of per-element results instead of a
 * bool. Products with vectors and other matrices hand their operands to dmath. Only the indexer
 * setters change an instance in place, and the unsafe indexer depends on the field order matching
 * the row-major layout.
 */
using System;
using System.Runtime.Serialization;


namespace BELSAVEX
{

    /// <summary>
    /// With DataContract, only the DataMember fields are serialized, and each is named after its
    /// field. Renaming a field therefore changes the serialized form.
    /// </summary>
    [DataContract]
    public struct dmat3x2
    {

        #region -------------------- data members --------------------


        /// <summary>
        /// The first digit is the row, 0 to 2, and the second is the column, 0 to 1. The indexer's
        /// offset i0*2+i1 relies on exactly this scheme.
        /// </summary>
        [DataMember]
        internal double m00;

        [DataMember]
        internal double m01;

        [DataMember]
        internal double m10;

        [DataMember]
        internal double m11;

        [DataMember]
        internal double m20;

        [DataMember]
        internal double m21;

        #endregion


        #region -------------------- indexer --------------------


        public unsafe double this[int i0, int i1]
        {
            get
            {
                // Casting to uint turns a negative index into a huge value, so -1 fails this same
                // single check instead of needing a separate lower-bound test.
                if ((uint)i0 >= 3) throw new IndexOutOfRangeException("i0");
                if ((uint)i1 >= 2) throw new IndexOutOfRangeException("i1");
                // Reads through a pointer, so this relies on the six fields staying in declaration
                // order, row by row. For example, [2,1] maps to offset 2*2+1 = 5, which is
                // m21. Reordering or inserting fields breaks every indexed access.
                fixed (double* pthis = &m00)
                    return pthis[i0 * 2 + i1];
            }
            set
            {
                if ((uint)i0 >= 3) throw new IndexOutOfRangeException("i0");
                if ((uint)i1 >= 2) throw new IndexOutOfRangeException("i1");
                // This writes through the pointer into this instance's own storage. Apart from the
                // row setter, which calls this one, it is the only path in the type that mutates a
                // matrix after construction.
                fixed (double* pthis = &m00)
                    pthis[i0 * 2 + i1] = value;
            }
        }


        /// <summary>
        /// Returns or replaces one whole row. For example, this[1] is (m10, m11) and this[2] is
        /// (m20, m21).
        /// </summary>
        public dvec2 this[int i0]
        {

            get
            {
                return new dvec2(
                    this[i0, 0],
                    this[i0, 1]
                );
            }
            // Each write goes through the bounds-checked two-index setter, so a bad i0 throws on
            // the first write before either element changes.
            set
            {
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
            }
        }


        #endregion


        #region -------------------- constructors --------------------


        /// <summary>
        /// Puts s on the diagonal of the top 2-by-2 block and zero everywhere else, including the
        /// whole third row. For example, s = 1 gives rows (1,0), (0,1), (0,0).
        /// </summary>
        public dmat3x2(double s)
        {
            m00 = s;
            m01 = 0;
            m10 = 0;
            m11 = s;
            m20 = 0;
            m21 = 0;
        }

        /// <summary>
        /// The parameter shadows the field m00, which is why every field assignment needs the this.
        /// prefix.
        /// </summary>
        public dmat3x2(dmat3x2 m00)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
        }

        /// <summary>
        /// The dmat2 fills rows 0 and 1, and the vector becomes row 2, as (v0, v1).
        /// </summary>
        public dmat3x2(dmat2 m00, dvec2 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m10.v0;
            this.m21 = m10.v1;
        }

        /// <summary>
        /// The vector becomes row 0, and the dmat2's rows move down to rows 1 and 2.
        /// </summary>
        public dmat3x2(dvec2 m00, dmat2 m10)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
        }

        /// <summary>
        /// The three vectors become rows 0, 1 and 2 in argument order.
        /// </summary>
        public dmat3x2(dvec2 m00, dvec2 m10, dvec2 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
        }

        /// <summary>
        /// The arguments are in row-major order, so they line up with this[0,0], this[0,1],
        /// this[1,0], and so on.
        /// </summary>
        public dmat3x2(
            double m00, double m01,
            double m10, double m11,
            double m20, double m21
            )
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
            this.m20 = m20;
            this.m21 = m21;
        }

        /// <summary>
        /// Only the source's four upper-left elements are read, and the third row is filled with
        /// zeros.
        /// </summary>
        public dmat3x2(dmat2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = 0;
            m21 = 0;
        }

        /// <summary>
        /// As with dmat2, only m00, m01, m10 and m11 are read, and row 2 is zero-filled. The next
        /// constructor follows the same pattern.
        /// </summary>
        public dmat3x2(dmat2x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = 0;
            m21 = 0;
        }

        public dmat3x2(dmat2x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = 0;
            m21 = 0;
        }

        /// <summary>
        /// Exactly the six elements at rows 0 to 2 and columns 0 to 1 are read. This holds for each
        /// of the following conversions as well, and no other element of the source is used.
        /// </summary>
        public dmat3x2(dmat3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public dmat3x2(dmat3x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public dmat3x2(dmat4x2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public dmat3x2(dmat4x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public dmat3x2(dmat4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        #endregion


        #region -------------------- operators --------------------



        public static dmat3x2 operator +(dmat3x2 v)
        {
            return new dmat3x2(
                v.m00, v.m01,
                v.m10, v.m11,
                v.m20, v.m21
                );
        }

        public static dmat3x2 operator -(dmat3x2 v)
        {
            return new dmat3x2(
                -v.m00, -v.m01,
                -v.m10, -v.m11,
                -v.m20, -v.m21
                );
        }

        /// <summary>
        /// The operand is a by-value copy, so incrementing its fields does not touch the caller's
        /// matrix. For m++ or ++m, C# assigns the returned matrix back to m, and m++ yields the old
        /// value.
        /// </summary>
        public static dmat3x2 operator ++(dmat3x2 v)
        {
            return new dmat3x2(
                ++v.m00, ++v.m01,
                ++v.m10, ++v.m11,
                ++v.m20, ++v.m21
                );
        }

        public static dmat3x2 operator --(dmat3x2 v)
        {
            return new dmat3x2(
                --v.m00, --v.m01,
                --v.m10, --v.m11,
                --v.m20, --v.m21
                );
        }

        public static dmat3x2 operator +(double s, dmat3x2 v2)
        {
            return new dmat3x2(
                s + v2.m00, s + v2.m01,
                s + v2.m10, s + v2.m11,
                s + v2.m20, s + v2.m21
                );
        }

        /// <summary>
        /// Operand order matters: 10 - M gives 10 - m00 for each element, while M - 10 below gives
        /// m00 - 10.
        /// </summary>
        public static dmat3x2 operator -(double s, dmat3x2 v2)
        {
            return new dmat3x2(
                s - v2.m00, s - v2.m01,
                s - v2.m10, s - v2.m11,
                s - v2.m20, s - v2.m21
                );
        }

        public static dmat3x2 operator *(double s, dmat3x2 v2)
        {
            return new dmat3x2(
                s * v2.m00, s * v2.m01,
                s * v2.m10, s * v2.m11,
                s * v2.m20, s * v2.m21
                );
        }

        /// <summary>
        /// Division by a zero element follows IEEE rules instead of throwing. For example, 1/0
        /// gives +Infinity and 0/0 gives NaN.
        /// </summary>
        public static dmat3x2 operator /(double s, dmat3x2 v2)
        {
            return new dmat3x2(
                s / v2.m00, s / v2.m01,
                s / v2.m10, s / v2.m11,
                s / v2.m20, s / v2.m21
                );
        }

        /// <summary>
        /// The double remainder takes the sign of the dividend. For example, -7 % 3 gives -1 and 7
        /// % -3 gives 1.
        /// </summary>
        public static dmat3x2 operator %(double s, dmat3x2 v2)
        {
            return new dmat3x2(
                s % v2.m00, s % v2.m01,
                s % v2.m10, s % v2.m11,
                s % v2.m20, s % v2.m21
                );
        }

        public static dmat3x2 operator +(dmat3x2 v1, double s)
        {
            return new dmat3x2(
                v1.m00 + s, v1.m01 + s,
                v1.m10 + s, v1.m11 + s,
                v1.m20 + s, v1.m21 + s
                );
        }

        public static dmat3x2 operator -(dmat3x2 v1, double s)
        {
            return new dmat3x2(
                v1.m00 - s, v1.m01 - s,
                v1.m10 - s, v1.m11 - s,
                v1.m20 - s, v1.m21 - s
                );
        }

        public static dmat3x2 operator *(dmat3x2 v1, double s)
        {
            return new dmat3x2(
                v1.m00 * s, v1.m01 * s,
                v1.m10 * s, v1.m11 * s,
                v1.m20 * s, v1.m21 * s
                );
        }

        public static dmat3x2 operator /(dmat3x2 v1, double s)
        {
            return new dmat3x2(
                v1.m00 / s, v1.m01 / s,
                v1.m10 / s, v1.m11 / s,
                v1.m20 / s, v1.m21 / s
                );
        }

        /// <summary>
        /// If s is 0, every element of the result is NaN, with no exception.
        /// </summary>
        public static dmat3x2 operator %(dmat3x2 v1, double s)
        {
            return new dmat3x2(
                v1.m00 % s, v1.m01 % s,
                v1.m10 % s, v1.m11 % s,
                v1.m20 % s, v1.m21 % s
                );
        }

        public static dmat3x2 operator +(dmat3x2 v1, dmat3x2 v2)
        {
            return new dmat3x2(
                v1.m00 + v2.m00, v1.m01 + v2.m01,
                v1.m10 + v2.m10, v1.m11 + v2.m11,
                v1.m20 + v2.m20, v1.m21 + v2.m21
                );
        }

        public static dmat3x2 operator -(dmat3x2 v1, dmat3x2 v2)
        {
            return new dmat3x2(
                v1.m00 - v2.m00, v1.m01 - v2.m01,
                v1.m10 - v2.m10, v1.m11 - v2.m11,
                v1.m20 - v2.m20, v1.m21 - v2.m21
                );
        }

        /// <summary>
        /// Divides element by element: the result's m00 is v1.m00 / v2.m00. It is not a matrix
        /// inverse or product.
        /// </summary>
        public static dmat3x2 operator /(dmat3x2 v1, dmat3x2 v2)
        {
            return new dmat3x2(
                v1.m00 / v2.m00, v1.m01 / v2.m01,
                v1.m10 / v2.m10, v1.m11 / v2.m11,
                v1.m20 / v2.m20, v1.m21 / v2.m21
                );
        }

        public static dmat3x2 operator %(dmat3x2 v1, dmat3x2 v2)
        {
            return new dmat3x2(
                v1.m00 % v2.m00, v1.m01 % v2.m01,
                v1.m10 % v2.m10, v1.m11 % v2.m11,
                v1.m20 % v2.m20, v1.m21 % v2.m21
                );
        }

        /// <summary>
        /// Returns a bmat3x2 rather than a bool, so the result cannot sit directly in an if; Equals
        /// reduces it with bmath.All. Because NaN == NaN is false, a NaN element compares unequal
        /// to itself.
        /// </summary>
        public static bmat3x2 operator ==(dmat3x2 v1, dmat3x2 v2)
        {
            return new bmat3x2(
                v1.m00 == v2.m00, v1.m01 == v2.m01,
                v1.m10 == v2.m10, v1.m11 == v2.m11,
                v1.m20 == v2.m20, v1.m21 == v2.m21
                );
        }

        public static bmat3x2 operator >(dmat3x2 v1, dmat3x2 v2)
        {
            return new bmat3x2(
                v1.m00 > v2.m00, v1.m01 > v2.m01,
                v1.m10 > v2.m10, v1.m11 > v2.m11,
                v1.m20 > v2.m20, v1.m21 > v2.m21
                );
        }

        public static bmat3x2 operator >=(dmat3x2 v1, dmat3x2 v2)
        {
            return new bmat3x2(
                v1.m00 >= v2.m00, v1.m01 >= v2.m01,
                v1.m10 >= v2.m10, v1.m11 >= v2.m11,
                v1.m20 >= v2.m20, v1.m21 >= v2.m21
                );
        }

        public static bmat3x2 operator <(dmat3x2 v1, dmat3x2 v2)
        {
            return new bmat3x2(
                v1.m00 < v2.m00, v1.m01 < v2.m01,
                v1.m10 < v2.m10, v1.m11 < v2.m11,
                v1.m20 < v2.m20, v1.m21 < v2.m21
                );
        }

        public static bmat3x2 operator <=(dmat3x2 v1, dmat3x2 v2)
        {
            return new bmat3x2(
                v1.m00 <= v2.m00, v1.m01 <= v2.m01,
                v1.m10 <= v2.m10, v1.m11 <= v2.m11,
                v1.m20 <= v2.m20, v1.m21 <= v2.m21
                );
        }

        /// <summary>
        /// For NaN elements, this reports true, matching the element-wise == reporting false.
        /// </summary>
        public static bmat3x2 operator !=(dmat3x2 v1, dmat3x2 v2)
        {
            return new bmat3x2(
                v1.m00 != v2.m00, v1.m01 != v2.m01,
                v1.m10 != v2.m10, v1.m11 != v2.m11,
                v1.m20 != v2.m20, v1.m21 != v2.m21
                );
        }

        /// <summary>
        /// A dvec3 on the left pairs with the three rows and yields a dvec2. The ref arguments
        /// refer to this operator's own parameter copies, so the caller's values are not passed by
        /// reference.
        /// </summary>
        public static dvec2 operator *(dvec3 v0, dmat3x2 m1)
        {
            return dmath.InnerProduct1(ref v0, ref m1);
        }

        /// <summary>
        /// The two columns meet the dvec2, and the result has one element per row, a dvec3.
        /// </summary>
        public static dvec3 operator *(dmat3x2 m0, dvec2 v1)
        {
            return dmath.InnerProduct1(ref m0, ref v1);
        }

        /// <summary>
        /// The shared dimension is the 2 columns. The result keeps the 3 rows and takes the right
        /// operand's second size: dmat2 gives 3x2, dmat2x3 gives dmat3, and dmat2x4 gives dmat3x4.
        /// </summary>
        public static dmat3x2 operator *(dmat3x2 m0, dmat2 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        public static dmat3 operator *(dmat3x2 m0, dmat2x3 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        public static dmat3x4 operator *(dmat3x2 m0, dmat2x4 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        #endregion


        #region -------------------- methods --------------------

        /// <summary>
        /// The type test fails for null and for every other type, including other matrix shapes.
        /// Otherwise all six elements must compare equal, so a matrix holding NaN is not Equal to
        /// itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is dmat3x2 ?
                bmath.All(this == (dmat3x2)obj) :
                false;
        }

        /// <summary>
        /// XOR does not depend on field order, so swapping the values of any two fields, such as
        /// m00 and m21, leaves the hash unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return m00.GetHashCode() ^
                m01.GetHashCode() ^
                m10.GetHashCode() ^
                m11.GetHashCode() ^
                m20.GetHashCode() ^
                m21.GetHashCode();
        }

        /// <summary>
        /// Concatenation formats each double with the current culture. For example, 1.5 prints as
        /// 1,5 where the decimal separator is a comma, which is the same character used here
        /// between elements.
        /// </summary>
        public override string ToString()
        {
            return
                "dmat3x2(" +
                m00 + "," +
                m01 + "," +
                m10 + "," +
                m11 + "," +
                m20 + "," +
                m21 +")";
        }

        #endregion
    }
}
