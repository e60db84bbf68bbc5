/*
 * Holds a boolean grid with first index 0–2 and second index 0–1 in six fields. It follows the
 * same construction, indexing and element-wise operator scheme as the 3×3 type, with two elements
 * per first index. Conversions from larger matrices read only the six fields whose names match.
 * Conversions from smaller ones set the elements with first index 2 to false. The indexer
 * addresses field i1 + i0*2 from m00, and the one-index indexer returns bvec2 rows built through
 * it. Equals reduces the element-wise == matrix through bmath.All.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    [DataContract]
    public struct bmat3x2
    {
#region Fields

        /// <summary>
        /// Every field carries DataMember, so data-contract serialization includes all six despite
        /// their internal access.
        /// </summary>
        [DataMember]
        internal bool m00;

        [DataMember]
        internal bool m01;

        [DataMember]
        internal bool m10;

        [DataMember]
        internal bool m11;

        [DataMember]
        internal bool m20;

        [DataMember]
        internal bool m21;
#endregion

#region Constructors

        /// <summary>
        /// Sets m00 and m11 to s and the other four to false, including both elements with first
        /// index 2, since this grid has no m22 to receive s.
        /// </summary>
        public bmat3x2(bool s)
        {
            m00 = s;
            m01 = false;
            m10 = false;
            m11 = s;
            m20 = false;
            m21 = false;
        }

        /// <summary>
        /// The parameter has the same name as the field m00, so each assignment uses this. to reach
        /// the field.
        /// </summary>
        public bmat3x2(bmat3x2 m00)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
        }

        /// <summary>
        /// The bmat2 supplies m00–m11, and the vector supplies m20 and m21.
        /// </summary>
        public bmat3x2(bmat2 m00, bvec2 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m10.v0;
            this.m21 = m10.v1;
        }

        /// <summary>
        /// The vector supplies m00 and m01, and the bmat2 shifts down one first index: its m00
        /// lands in m10 and its m11 in m21.
        /// </summary>
        public bmat3x2(bvec2 m00, bmat2 m10)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
        }

        /// <summary>
        /// Each vector fills the two elements of one first index, in argument order.
        /// </summary>
        public bmat3x2(bvec2 m00, bvec2 m10, 
            bvec2 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
        }

        /// <summary>
        /// The arguments follow declaration order, which the indexer offsets and ToString also use.
        /// </summary>
        public bmat3x2(bool m00, bool m01, bool m10,
            bool m11, bool m20, bool m21)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
            this.m20 = m20;
            this.m21 = m21;
        }

        /// <summary>
        /// Copies the four shared elements and sets m20 and m21 to false.
        /// </summary>
        public bmat3x2(bmat2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = false;
            m21 = false;
        }

        /// <summary>
        /// Reads only the source's m00, m01, m10 and m11, drops its m02 and m12, and sets the
        /// elements with first index 2 to false.
        /// </summary>
        public bmat3x2(bmat2x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = false;
            m21 = false;
        }

        /// <summary>
        /// Reads the same four elements as the bmat2x3 conversion and sets m20 and m21 to false.
        /// </summary>
        public bmat3x2(bmat2x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = false;
            m21 = false;
        }

        /// <summary>
        /// Reads the six elements with second index 0 or 1 and drops the source's m02, m12 and m22.
        /// </summary>
        public bmat3x2(bmat3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public bmat3x2(bmat3x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        /// <summary>
        /// This conversion and the following ones read only m00–m21 from the source, by name.
        /// </summary>
        public bmat3x2(bmat4x2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public bmat3x2(bmat4x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }

        public bmat3x2(bmat4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
        }
#endregion

#region Indexer

        /// <summary>
        /// The first index must be 0–2 and the second 0–1. The offset is i1 + i0*2, so [2,1] gives
        /// 5, the last field m21, and [1,0] gives 2, m10. Each check throws
        /// IndexOutOfRangeException naming its index before the pointer is used.
        /// </summary>
        public unsafe bool this[int i0, int i1]
        {
            get {
                if ((i0 < 0) || (i0 > 2)) throw new IndexOutOfRangeException("i0");
                if ((i1 < 0) || (i1 > 1)) throw new IndexOutOfRangeException("i1");
                // Reads the byte as an sbyte, so any nonzero value counts as true.
                fixed (bool* p = &m00)
                    return ((sbyte*) p)[i1+i0*2]!=0;
            }
            set {
                if ((i0 < 0) || (i0 > 2)) throw new IndexOutOfRangeException("i0");
                if ((i1 < 0) || (i1 > 1)) throw new IndexOutOfRangeException("i1");
                // Writes the bool through the pointer at the same offset the getter reads.
                fixed (bool* p = &m00)
                    p[i1+i0*2] = value;
            }
        }

        /// <summary>
        /// this[1] returns (m10, m11). The setter writes two elements through the checked indexer,
        /// so a bad i0 throws before either element changes.
        /// </summary>
        public bvec2 this[int i0]
        {
            get {
                return new bvec2 (this[i0, 0], this[i0, 1]);
            }
            set {
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
            }
        }
#endregion

#region Unary operators

        /// <summary>
        /// Negates each element, so !new bmat3x2(true) has m01, m10, m20 and m21 true.
        /// </summary>
        public static bmat3x2 operator !(bmat3x2 v)
        {
            return new bmat3x2 (
                    !v.m00,
                    !v.m01,
                    !v.m10,
                    !v.m11,
                    !v.m20,
                    !v.m21);
        }
#endregion

#region Binary operators
        /// <summary>
        /// Applies the bool operator between s and each element. For &amp;, s false gives all false
        /// and s true returns a copy of v2.
        /// </summary>
        public static bmat3x2 operator &(bool s, bmat3x2 v2)
        {
            return new bmat3x2 (
                    s & v2.m00,
                    s & v2.m01,
                    s & v2.m10,
                    s & v2.m11,
                    s & v2.m20,
                    s & v2.m21);
        }

        public static bmat3x2 operator |(bool s, bmat3x2 v2)
        {
            return new bmat3x2 (
                    s | v2.m00,
                    s | v2.m01,
                    s | v2.m10,
                    s | v2.m11,
                    s | v2.m20,
                    s | v2.m21);
        }

        public static bmat3x2 operator ^(bool s, bmat3x2 v2)
        {
            return new bmat3x2 (
                    s ^ v2.m00,
                    s ^ v2.m01,
                    s ^ v2.m10,
                    s ^ v2.m11,
                    s ^ v2.m20,
                    s ^ v2.m21);
        }

        /// <summary>
        /// These overloads take the scalar on the right and give the same elements as the
        /// scalar-first ones, because the bool operators are commutative.
        /// </summary>
        public static bmat3x2 operator &(bmat3x2 v1, bool s)
        {
            return new bmat3x2 (
                    v1.m00 & s,
                    v1.m01 & s,
                    v1.m10 & s,
                    v1.m11 & s,
                    v1.m20 & s,
                    v1.m21 & s);
        }

        public static bmat3x2 operator |(bmat3x2 v1, bool s)
        {
            return new bmat3x2 (
                    v1.m00 | s,
                    v1.m01 | s,
                    v1.m10 | s,
                    v1.m11 | s,
                    v1.m20 | s,
                    v1.m21 | s);
        }

        public static bmat3x2 operator ^(bmat3x2 v1, bool s)
        {
            return new bmat3x2 (
                    v1.m00 ^ s,
                    v1.m01 ^ s,
                    v1.m10 ^ s,
                    v1.m11 ^ s,
                    v1.m20 ^ s,
                    v1.m21 ^ s);
        }

        /// <summary>
        /// Pairs elements with the same indices; for example, the result's m21 is v1.m21 &amp;
        /// v2.m21.
        /// </summary>
        public static bmat3x2 operator &(bmat3x2 v1, bmat3x2 v2)
        {
            return new bmat3x2 (
                    v1.m00 & v2.m00,
                    v1.m01 & v2.m01,
                    v1.m10 & v2.m10,
                    v1.m11 & v2.m11,
                    v1.m20 & v2.m20,
                    v1.m21 & v2.m21);
        }

        public static bmat3x2 operator |(bmat3x2 v1, bmat3x2 v2)
        {
            return new bmat3x2 (
                    v1.m00 | v2.m00,
                    v1.m01 | v2.m01,
                    v1.m10 | v2.m10,
                    v1.m11 | v2.m11,
                    v1.m20 | v2.m20,
                    v1.m21 | v2.m21);
        }

        public static bmat3x2 operator ^(bmat3x2 v1, bmat3x2 v2)
        {
            return new bmat3x2 (
                    v1.m00 ^ v2.m00,
                    v1.m01 ^ v2.m01,
                    v1.m10 ^ v2.m10,
                    v1.m11 ^ v2.m11,
                    v1.m20 ^ v2.m20,
                    v1.m21 ^ v2.m21);
        }

        /// <summary>
        /// Returns a bmat3x2 of per-element comparisons, not a bool. A true element means the
        /// inputs match at that position.
        /// </summary>
        public static bmat3x2 operator ==(bmat3x2 v1, bmat3x2 v2)
        {
            return new bmat3x2 (
                    v1.m00 == v2.m00,
                    v1.m01 == v2.m01,
                    v1.m10 == v2.m10,
                    v1.m11 == v2.m11,
                    v1.m20 == v2.m20,
                    v1.m21 == v2.m21);
        }

        /// <summary>
        /// Each result element is the negation of the == result at the same position.
        /// </summary>
        public static bmat3x2 operator !=(bmat3x2 v1, bmat3x2 v2)
        {
            return new bmat3x2 (
                    v1.m00 != v2.m00,
                    v1.m01 != v2.m01,
                    v1.m10 != v2.m10,
                    v1.m11 != v2.m11,
                    v1.m20 != v2.m20,
                    v1.m21 != v2.m21);
        }
#endregion
        /// <summary>
        /// Returns false for null or a non-bmat3x2 object. Otherwise it passes the per-element ==
        /// matrix to bmath.All and returns its answer.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return obj is bmat3x2 ? bmath.All(this == (bmat3x2) obj) : false;
        }

        public override int GetHashCode()
        {
            // Since bool hashes to 1 or 0, this XOR is 1 when an odd number of the six elements
            // are true and 0 otherwise. For example, bmat3x2(true) has two true elements and
            // hashes to 0.
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode();
        }

        public override string ToString()
        {
            // Lists the elements in declaration order, so new bmat3x2(true) gives
            // "bmat3x2(True,False,False,True,False,False)".
            return "bmat3x2(" + m00 + "," + m01 + "," + m10 + "," + m11 + "," + m20 + "," + m21 + ")";
        }
    }
}
