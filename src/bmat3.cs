/*
 * Holds a 3×3 grid of booleans in nine fields named mIJ. It builds the grid from scalars, vectors
 * or other boolean matrices and combines grids element by element. Constructors either copy each
 * source element they read or set the missing ones to false. The two-index indexer reaches a field
 * by pointer offset i1 + i0*3 from m00, and the one-index indexer reads or writes three elements
 * through it. Every operator, including == and !=, returns a new bmat3 whose element at each
 * position depends only on the elements at that position. To get a single bool, Equals passes the
 * == result to bmath.All.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    [DataContract]
    public struct bmat3
    {
#region Fields

        /// <summary>
        /// Each of the nine fields carries DataMember, so data-contract serialization includes all
        /// of them even though they are internal.
        /// </summary>
        [DataMember]
        internal bool m00;

        [DataMember]
        internal bool m01;

        [DataMember]
        internal bool m02;

        [DataMember]
        internal bool m10;

        [DataMember]
        internal bool m11;

        [DataMember]
        internal bool m12;

        [DataMember]
        internal bool m20;

        [DataMember]
        internal bool m21;

        [DataMember]
        internal bool m22;
#endregion

#region Constructors

        /// <summary>
        /// Sets the diagonal elements m00, m11 and m22 to s and the other six to false. With s true
        /// this gives the identity pattern; with s false it gives an all-false grid.
        /// </summary>
        public bmat3(bool s)
        {
            m00 = s;
            m01 = false;
            m02 = false;
            m10 = false;
            m11 = s;
            m12 = false;
            m20 = false;
            m21 = false;
            m22 = s;
        }

        /// <summary>
        /// Copies all nine elements. The parameter has the same name as the field m00, so the
        /// assignments need this. to reach the fields.
        /// </summary>
        public bmat3(bmat3 m00)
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
        }

        /// <summary>
        /// Takes m00–m12 from the matrix and fills m20, m21 and m22 from the vector's v0, v1 and
        /// v2, so the vector becomes the elements whose first index is 2.
        /// </summary>
        public bmat3(bmat2x3 m00, bvec3 m10)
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
        }

        /// <summary>
        /// The vector supplies m00, m01 and m02, and the matrix's m00–m12 shift down one first
        /// index. For example, the matrix's m10 lands in m20.
        /// </summary>
        public bmat3(bvec3 m00, bmat2x3 m10)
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
        }

        /// <summary>
        /// Each vector fills the three elements that share one first index: the first vector gives
        /// m00–m02, the second m10–m12 and the third m20–m22.
        /// </summary>
        public bmat3(bvec3 m00, bvec3 m10, 
            bvec3 m20)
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
        }

        /// <summary>
        /// For first index 0, 1 and 2 in turn, a bvec2 gives the elements with second index 0 and
        /// 1, and the bool after it gives the element with second index 2.
        /// </summary>
        public bmat3(bvec2 m00, bool m01, bvec2 m10, 
            bool m11, bvec2 m20, bool m21)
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
        }

        /// <summary>
        /// The split is reversed here: each bool gives the element with second index 0, and the
        /// bvec2 after it gives second indices 1 and 2.
        /// </summary>
        public bmat3(bool m00, bvec2 m01, bool m10, 
            bvec2 m11, bool m20, bvec2 m21)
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
        }

        /// <summary>
        /// The arguments come in declaration order, which is the same order the indexer offsets and
        /// ToString use.
        /// </summary>
        public bmat3(bool m00, bool m01, bool m02,
            bool m10, bool m11, bool m12,
            bool m20, bool m21, bool m22)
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
        }

        /// <summary>
        /// Copies the four shared elements and sets the other five to false, including m22. So
        /// bmat3(new bmat2(true)) has only m00 and m11 true, unlike bmat3(true).
        /// </summary>
        public bmat3(bmat2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = false;
            m10 = s.m10;
            m11 = s.m11;
            m12 = false;
            m20 = false;
            m21 = false;
            m22 = false;
        }

        /// <summary>
        /// Reads m00–m12 from the source and sets the three elements with first index 2 to false.
        /// </summary>
        public bmat3(bmat2x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m20 = false;
            m21 = false;
            m22 = false;
        }

        /// <summary>
        /// Reads only the source's m00–m12; m20, m21 and m22 become false.
        /// </summary>
        public bmat3(bmat2x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m20 = false;
            m21 = false;
            m22 = false;
        }

        /// <summary>
        /// Reads the six elements with second index 0 or 1; m02, m12 and m22 become false.
        /// </summary>
        public bmat3(bmat3x2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = false;
            m10 = s.m10;
            m11 = s.m11;
            m12 = false;
            m20 = s.m20;
            m21 = s.m21;
            m22 = false;
        }

        /// <summary>
        /// Copies the nine elements m00–m22 by name and reads no other source field.
        /// </summary>
        public bmat3(bmat3x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m20 = s.m20;
            m21 = s.m21;
            m22 = s.m22;
        }

        /// <summary>
        /// Uses the same selection as the bmat3x2 conversion: the elements with second index 2 are
        /// set to false.
        /// </summary>
        public bmat3(bmat4x2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = false;
            m10 = s.m10;
            m11 = s.m11;
            m12 = false;
            m20 = s.m20;
            m21 = s.m21;
            m22 = false;
        }

        public bmat3(bmat4x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m20 = s.m20;
            m21 = s.m21;
            m22 = s.m22;
        }

        /// <summary>
        /// Reads only m00–m22 from the source, by name.
        /// </summary>
        public bmat3(bmat4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m20 = s.m20;
            m21 = s.m21;
            m22 = s.m22;
        }
#endregion

#region Indexer

        /// <summary>
        /// Checks each index against 0–2 and throws IndexOutOfRangeException naming the bad one. It
        /// then pins the struct at m00 and addresses element i1 + i0*3: for [1,2] the offset is 5,
        /// the sixth field in declaration order, m12. The checks must run before the pointer is
        /// used.
        /// </summary>
        public unsafe bool this[int i0, int i1]
        {
            get {
                if ((i0 < 0) || (i0 > 2)) throw new IndexOutOfRangeException("i0");
                if ((i1 < 0) || (i1 > 2)) throw new IndexOutOfRangeException("i1");
                // The getter reads the byte as an sbyte and treats any nonzero value as true.
                fixed (bool* p = &m00)
                    return ((sbyte*) p)[i1+i0*3]!=0;
            }
            set {
                if ((i0 < 0) || (i0 > 2)) throw new IndexOutOfRangeException("i0");
                if ((i1 < 0) || (i1 > 2)) throw new IndexOutOfRangeException("i1");
                // The setter writes through the bool pointer at the same offset the getter reads.
                fixed (bool* p = &m00)
                    p[i1+i0*3] = value;
            }
        }

        /// <summary>
        /// Gets or sets the three elements whose first index is i0; for example, this[2] is (m20,
        /// m21, m22). Range checking happens in the two-index indexer.
        /// </summary>
        public bvec3 this[int i0]
        {
            get {
                return new bvec3 (this[i0, 0], this[i0, 1], this[i0, 2]);
            }
            set {
                // If i0 is out of range, this first write throws before any element changes.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
            }
        }
#endregion

#region Unary operators

        /// <summary>
        /// Negates each element, so !new bmat3(true) is true everywhere except the diagonal.
        /// </summary>
        public static bmat3 operator !(bmat3 v)
        {
            return new bmat3 (
                    !v.m00,
                    !v.m01,
                    !v.m02,
                    !v.m10,
                    !v.m11,
                    !v.m12,
                    !v.m20,
                    !v.m21,
                    !v.m22);
        }
#endregion

#region Binary operators
        /// <summary>
        /// Applies the bool operator between s and each element. With &amp; and s false the result
        /// is all false.
        /// </summary>
        public static bmat3 operator &(bool s, bmat3 v2)
        {
            return new bmat3 (
                    s & v2.m00,
                    s & v2.m01,
                    s & v2.m02,
                    s & v2.m10,
                    s & v2.m11,
                    s & v2.m12,
                    s & v2.m20,
                    s & v2.m21,
                    s & v2.m22);
        }

        /// <summary>
        /// With s true the result is all true; with s false it is a copy of v2.
        /// </summary>
        public static bmat3 operator |(bool s, bmat3 v2)
        {
            return new bmat3 (
                    s | v2.m00,
                    s | v2.m01,
                    s | v2.m02,
                    s | v2.m10,
                    s | v2.m11,
                    s | v2.m12,
                    s | v2.m20,
                    s | v2.m21,
                    s | v2.m22);
        }

        /// <summary>
        /// With s true each element flips, so the result equals !v2; with s false it is a copy of
        /// v2.
        /// </summary>
        public static bmat3 operator ^(bool s, bmat3 v2)
        {
            return new bmat3 (
                    s ^ v2.m00,
                    s ^ v2.m01,
                    s ^ v2.m02,
                    s ^ v2.m10,
                    s ^ v2.m11,
                    s ^ v2.m12,
                    s ^ v2.m20,
                    s ^ v2.m21,
                    s ^ v2.m22);
        }

        /// <summary>
        /// These overloads take the scalar on the right. Each gives the same elements as its
        /// scalar-first counterpart, because &amp;, | and ^ on bool are commutative.
        /// </summary>
        public static bmat3 operator &(bmat3 v1, bool s)
        {
            return new bmat3 (
                    v1.m00 & s,
                    v1.m01 & s,
                    v1.m02 & s,
                    v1.m10 & s,
                    v1.m11 & s,
                    v1.m12 & s,
                    v1.m20 & s,
                    v1.m21 & s,
                    v1.m22 & s);
        }

        public static bmat3 operator |(bmat3 v1, bool s)
        {
            return new bmat3 (
                    v1.m00 | s,
                    v1.m01 | s,
                    v1.m02 | s,
                    v1.m10 | s,
                    v1.m11 | s,
                    v1.m12 | s,
                    v1.m20 | s,
                    v1.m21 | s,
                    v1.m22 | s);
        }

        public static bmat3 operator ^(bmat3 v1, bool s)
        {
            return new bmat3 (
                    v1.m00 ^ s,
                    v1.m01 ^ s,
                    v1.m02 ^ s,
                    v1.m10 ^ s,
                    v1.m11 ^ s,
                    v1.m12 ^ s,
                    v1.m20 ^ s,
                    v1.m21 ^ s,
                    v1.m22 ^ s);
        }

        /// <summary>
        /// Pairs elements with the same indices; for example, the result's m12 is v1.m12 &amp;
        /// v2.m12.
        /// </summary>
        public static bmat3 operator &(bmat3 v1, bmat3 v2)
        {
            return new bmat3 (
                    v1.m00 & v2.m00,
                    v1.m01 & v2.m01,
                    v1.m02 & v2.m02,
                    v1.m10 & v2.m10,
                    v1.m11 & v2.m11,
                    v1.m12 & v2.m12,
                    v1.m20 & v2.m20,
                    v1.m21 & v2.m21,
                    v1.m22 & v2.m22);
        }

        public static bmat3 operator |(bmat3 v1, bmat3 v2)
        {
            return new bmat3 (
                    v1.m00 | v2.m00,
                    v1.m01 | v2.m01,
                    v1.m02 | v2.m02,
                    v1.m10 | v2.m10,
                    v1.m11 | v2.m11,
                    v1.m12 | v2.m12,
                    v1.m20 | v2.m20,
                    v1.m21 | v2.m21,
                    v1.m22 | v2.m22);
        }

        public static bmat3 operator ^(bmat3 v1, bmat3 v2)
        {
            return new bmat3 (
                    v1.m00 ^ v2.m00,
                    v1.m01 ^ v2.m01,
                    v1.m02 ^ v2.m02,
                    v1.m10 ^ v2.m10,
                    v1.m11 ^ v2.m11,
                    v1.m12 ^ v2.m12,
                    v1.m20 ^ v2.m20,
                    v1.m21 ^ v2.m21,
                    v1.m22 ^ v2.m22);
        }

        /// <summary>
        /// Returns a matrix of per-element comparisons rather than a bool, so it cannot be used
        /// directly as an if condition. A true element means the two inputs match at that position.
        /// </summary>
        public static bmat3 operator ==(bmat3 v1, bmat3 v2)
        {
            return new bmat3 (
                    v1.m00 == v2.m00,
                    v1.m01 == v2.m01,
                    v1.m02 == v2.m02,
                    v1.m10 == v2.m10,
                    v1.m11 == v2.m11,
                    v1.m12 == v2.m12,
                    v1.m20 == v2.m20,
                    v1.m21 == v2.m21,
                    v1.m22 == v2.m22);
        }

        /// <summary>
        /// Each element of the result is the negation of the == result at the same position.
        /// </summary>
        public static bmat3 operator !=(bmat3 v1, bmat3 v2)
        {
            return new bmat3 (
                    v1.m00 != v2.m00,
                    v1.m01 != v2.m01,
                    v1.m02 != v2.m02,
                    v1.m10 != v2.m10,
                    v1.m11 != v2.m11,
                    v1.m12 != v2.m12,
                    v1.m20 != v2.m20,
                    v1.m21 != v2.m21,
                    v1.m22 != v2.m22);
        }
#endregion
        /// <summary>
        /// Returns false for null or any object that is not a bmat3. Otherwise it unboxes, builds
        /// the per-element == matrix and returns what bmath.All gives for it.
        /// </summary>
        public override bool Equals(Object obj)
        {
            return obj is bmat3 ? bmath.All(this == (bmat3) obj) : false;
        }

        /// <summary>
        /// XORs the nine bool hash codes. Since bool hashes to 1 for true and 0 for false, the
        /// result is 1 when an odd number of elements are true and 0 otherwise; bmat3(true) hashes
        /// to 1. Matrices with the same nine values get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode();
        }

        /// <summary>
        /// Lists the elements in declaration order using bool's string form, so bmat3(true) gives
        /// "bmat3(True,False,False,False,True,False,False,False,True)".
        /// </summary>
        public override string ToString()
        {
            return "bmat3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + ")";
        }
    }
}
