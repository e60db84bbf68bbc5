/*
 * Represents a 2×2 matrix of uint held in four fields, m00, m01, m10 and m11. The first digit
 * picks the group of two and the second picks the element within that group. Constructors build
 * the matrix from a diagonal scalar, from two vectors, from loose elements, or from the leading
 * block of another uint matrix type. The indexers reach the same fields through pointer arithmetic
 * over that storage order. Arithmetic and bitwise operators work element by element with uint
 * semantics, comparisons yield a bmat2 of per-element results, and products with vectors and
 * conforming matrices go through umath.InnerProduct1.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

#pragma warning disable 0660, 0661

namespace BELSAVEX
{
    #region Structure Definition declaration

    [DataContractAttribute]
    public struct umat2
    {
        /// <summary>
        /// These fields are serialized through the DataContract attributes. They are internal so
        /// that the sibling matrix types can read them directly, as the conversion constructors do.
        /// The declaration order matters, because the indexer treats m00, m01, m10 and m11 as four
        /// consecutive uints.
        /// </summary>
        [DataMemberAttribute]
        internal uint m00, m01;
        [DataMemberAttribute]
        internal uint m10, m11;

        #region Constructors

        /// <summary>
        /// Builds a diagonal matrix with s on m00 and m11 and zero elsewhere. For example, umat2(1)
        /// is the identity and umat2(3) is 3,0,0,3.
        /// </summary>
        public umat2(uint s)
        {
            this.m00 = s; this.m01 = 0; this.m10 = 0; this.m11 = s;
        }

        /// <summary>
        /// Copies all four elements. The parameter is named m00 but holds a whole matrix.
        /// </summary>
        public umat2(umat2 m00)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m10 = m00.m10; this.m11 = m00.m11;
        }

        /// <summary>
        /// Each vector supplies one group: the first fills m00 and m01, and the second fills m10
        /// and m11.
        /// </summary>
        public umat2(uvec2 m00, uvec2 m10)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m10 = m10.v0; this.m11 = m10.v1;
        }

        public umat2(uint m00, uint m01, uint m10, uint m11)
        {
            this.m00 = m00; this.m01 = m01; this.m10 = m10; this.m11 = m11;
        }

        /// <summary>
        /// Conversions from the larger matrix types keep only the four elements whose indices are
        /// both 0 or 1 and drop every other element of the source.
        /// </summary>
        public umat2(umat2x3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat2x4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat3x2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat3x4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat4x2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat4x3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }

        public umat2(umat4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m10 = s.m10; this.m11 = s.m11;
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Gives element access by (i0, i1), with each index limited to 0..1. Both indices are
        /// checked before the pointer offset is used, because only these checks keep p within
        /// m00..m11.
        /// </summary>
        unsafe public uint this[int i0, int i1]
        {
            get
            {
                if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || 1 < i1) throw new IndexOutOfRangeException("i1");

                // The offset i1 + i0 * 2 follows the field order, so [0,1] reads p[1] = m01 and
                // [1,0] reads p[2] = m10. C# requires fixed to take the address of m00, because
                // this may sit inside a movable heap object.
                fixed (uint* p = &m00) { return p[i1 + i0 * 2]; }
            }

            set
            {
                if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || 1 < i1) throw new IndexOutOfRangeException("i1");

                fixed (uint* p = &m00) { p[i1 + i0 * 2] = value; }
            }
        }

        /// <summary>
        /// Returns group i0 as a uvec2 built from two element reads, so an out-of-range i0 throws
        /// from the two-index accessor.
        /// </summary>
        public uvec2 this[int i0]
        {
            get
            {
                return new uvec2(this[i0, 0], this[i0, 1]);
            }

            // Writes elements 0 and 1 of value into group i0, one at a time. As a struct member,
            // it changes only the variable it is called on.
            set
            {
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
            }
        }

        #endregion

        #region Class Operator Definitions

        /// <summary>
        /// Unary plus returns an element-wise copy. The ~ operator flips every bit of each element,
        /// so ~umat2(0) has 4294967295 in all four places.
        /// </summary>
        public static umat2 operator +  (umat2 v)                          { return new umat2(+v.m00, +v.m01, +v.m10, +v.m11); }
        public static umat2 operator ~  (umat2 v)                          { return new umat2(~v.m00, ~v.m01, ~v.m10, ~v.m11); }
        
        /// <summary>
        /// The ++ and -- operators step the parameter copy and return it. In an unchecked context,
        /// 4294967295 wraps to 0 and 0 wraps to 4294967295.
        /// </summary>
        public static umat2 operator ++ (umat2 v)                          { return new umat2(++v.m00, ++v.m01, ++v.m10, ++v.m11); }
        public static umat2 operator -- (umat2 v)                          { return new umat2(--v.m00, --v.m01, --v.m10, --v.m11); }

        /// <summary>
        /// Scalar-on-the-left operators keep s as the left operand, which matters for the
        /// non-commutative ones. For example, 1 - umat2(2) gives 4294967295,1,1,4294967295 under
        /// wrapping, and s / v2 throws DivideByZeroException if any element of v2 is 0.
        /// </summary>
        public static umat2 operator +  (uint s, umat2 v2)                   { return new umat2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11); }
        public static umat2 operator -  (uint s, umat2 v2)                   { return new umat2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11); }
        public static umat2 operator *  (uint s, umat2 v2)                   { return new umat2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11); }
        public static umat2 operator /  (uint s, umat2 v2)                   { return new umat2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11); }
        public static umat2 operator %  (uint s, umat2 v2)                   { return new umat2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11); }
        public static umat2 operator &  (uint s, umat2 v2)                   { return new umat2(s & v2.m00, s & v2.m01, s & v2.m10, s & v2.m11); }
        public static umat2 operator |  (uint s, umat2 v2)                   { return new umat2(s | v2.m00, s | v2.m01, s | v2.m10, s | v2.m11); }
        public static umat2 operator ^  (uint s, umat2 v2)                   { return new umat2(s ^ v2.m00, s ^ v2.m01, s ^ v2.m10, s ^ v2.m11); }

        /// <summary>
        /// Scalar-on-the-right operators combine every element with s. So v1 / 0 and v1 % 0 throw
        /// DivideByZeroException, and v1 * s is plain scaling rather than a matrix product.
        /// </summary>
        public static umat2 operator +  (umat2 v1, uint s)                   { return new umat2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s); }
        public static umat2 operator -  (umat2 v1, uint s)                   { return new umat2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s); }
        public static umat2 operator *  (umat2 v1, uint s)                   { return new umat2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s); }
        public static umat2 operator /  (umat2 v1, uint s)                   { return new umat2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s); }
        public static umat2 operator %  (umat2 v1, uint s)                   { return new umat2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s); }
        public static umat2 operator &  (umat2 v1, uint s)                   { return new umat2(v1.m00 & s, v1.m01 & s, v1.m10 & s, v1.m11 & s); }
        public static umat2 operator |  (umat2 v1, uint s)                   { return new umat2(v1.m00 | s, v1.m01 | s, v1.m10 | s, v1.m11 | s); }
        public static umat2 operator ^  (umat2 v1, uint s)                   { return new umat2(v1.m00 ^ s, v1.m01 ^ s, v1.m10 ^ s, v1.m11 ^ s); }

        /// <summary>
        /// Matrix-with-matrix operators pair elements by position. There is no element-wise *,
        /// because * between matrices is the product defined further down. The / and % operators
        /// throw if any element of v2 is 0.
        /// </summary>
        public static umat2 operator +  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11); }
        public static umat2 operator -  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11); }
        public static umat2 operator /  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11); }
        public static umat2 operator %  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11); }
        public static umat2 operator &  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m10 & v2.m10, v1.m11 & v2.m11); }
        public static umat2 operator |  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m10 | v2.m10, v1.m11 | v2.m11); }
        public static umat2 operator ^  (umat2 v1, umat2 v2)               { return new umat2(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11); }

        /// <summary>
        /// Comparisons return a bmat2 of per-element results rather than a single bool. Getting one
        /// answer needs a reduction such as the one in Equals.
        /// </summary>
        public static bmat2 operator == (umat2 v1, umat2 v2)   { return new bmat2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11); }
        public static bmat2 operator >  (umat2 v1, umat2 v2)   { return new bmat2(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m10 > v2.m10, v1.m11 > v2.m11); }
        public static bmat2 operator >= (umat2 v1, umat2 v2)   { return new bmat2(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m10 >= v2.m10, v1.m11 >= v2.m11); }
        public static bmat2 operator <  (umat2 v1, umat2 v2)   { return new bmat2(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m10 < v2.m10, v1.m11 < v2.m11); }
        public static bmat2 operator <= (umat2 v1, umat2 v2)   { return new bmat2(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m10 <= v2.m10, v1.m11 <= v2.m11); }
        public static bmat2 operator != (umat2 v1, umat2 v2)   { return new bmat2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11); }
        
        /// <summary>
        /// Products delegate to umath.InnerProduct1, and the types pair the left operand's second
        /// dimension with the right operand's first. For example, umat2 * umat2x3 gives umat2x3.
        /// The ref arguments are the operators' own parameter copies, so the caller's values are
        /// not touched.
        /// </summary>
        public static uvec2 operator *  (uvec2 v0, umat2 m1) { return umath.InnerProduct1(ref v0, ref m1); }
        public static uvec2 operator *  (umat2 m0, uvec2 v1) { return umath.InnerProduct1(ref m0, ref v1); }
        public static umat2 operator *  (umat2 m0, umat2 m1) { return umath.InnerProduct1(ref m0, ref m1); }
        public static umat2x3 operator *  (umat2 m0, umat2x3 m1) { return umath.InnerProduct1(ref m0, ref m1); }
        public static umat2x4 operator *  (umat2 m0, umat2x4 m1) { return umath.InnerProduct1(ref m0, ref m1); }

        #endregion

        #region Object overrides

        /// <summary>
        /// Returns true only for a boxed umat2 whose four elements all equal this one's. Any other
        /// type, including null, gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is umat2) ? bmath.All(this == (umat2)(obj)) : false;
        }

        /// <summary>
        /// XORs the element hashes together. Equal matrices hash alike, and the result ignores
        /// element position, so umat2(1,2,3,4) and umat2(4,3,2,1) hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode();
        }

        /// <summary>
        /// Prints the elements in storage order; for example, umat2(3) gives umat2(3,0,0,3).
        /// </summary>
        public override string ToString()
        {
            return "umat2(" + m00.ToString() + "," + m01.ToString() + "," + m10.ToString() + "," + m11.ToString() + ")";
        }

        #endregion
    }

    #endregion
}
