/*
 * Represents a uint matrix of two groups of three elements, m00..m02 and m10..m12, laid out in
 * that order for the pointer-based indexer. It follows the same pattern as umat2. It can be built
 * from a diagonal scalar, from vectors, from mixed vector-and-scalar pieces, or from any other
 * uint matrix type. In conversions, missing elements are set to 0 and surplus ones are dropped.
 * Element-wise arithmetic, bitwise and comparison operators return umat2x3 or bmat2x3. Products
 * with a uvec2 on the left, a uvec3 on the right, or a matrix with three groups go through
 * umath.InnerProduct1, and the result shape comes from the outer dimensions.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

#pragma warning disable 0660, 0661

namespace BELSAVEX
{
    #region Structure Definition declaration

    [DataContractAttribute]
    public struct umat2x3
    {
        /// <summary>
        /// Holds six consecutive uints, group 0 followed by group 1. The indexer's stride of 3
        /// depends on this declaration order, and internal access lets the other matrix types read
        /// the fields in their conversions.
        /// </summary>
        [DataMemberAttribute]
        internal uint m00, m01, m02;
        [DataMemberAttribute]
        internal uint m10, m11, m12;

        #region Constructors

        /// <summary>
        /// Puts s at m00 and m11, the two places where the indices match, and 0 elsewhere. For
        /// example, umat2x3(2) is 2,0,0,0,2,0.
        /// </summary>
        public umat2x3(uint s)
        {
            this.m00 = s; this.m01 = 0; this.m02 = 0; this.m10 = 0; this.m11 = s; this.m12 = 0;
        }

        /// <summary>
        /// Copies all six elements. The parameter is named m00 but holds a whole matrix.
        /// </summary>
        public umat2x3(umat2x3 m00)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12;
        }

        /// <summary>
        /// Each uvec3 fills one group of three: the first fills m00..m02, and the second fills
        /// m10..m12.
        /// </summary>
        public umat2x3(uvec3 m00, uvec3 m10)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2;
        }

        /// <summary>
        /// Takes the vector first and then the scalar, per group. For example, (uvec2(1,2), 3,
        /// uvec2(4,5), 6) gives 1,2,3,4,5,6.
        /// </summary>
        public umat2x3(uvec2 m00, uint m01, uvec2 m10, uint m11)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01; this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11;
        }

        /// <summary>
        /// Takes the scalar first and then the vector, per group. For example, (1, uvec2(2,3), 4,
        /// uvec2(5,6)) also gives 1,2,3,4,5,6.
        /// </summary>
        public umat2x3(uint m00, uvec2 m01, uint m10, uvec2 m11)
        {
            this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1;
        }

        public umat2x3(uint m00, uint m01, uint m02, uint m10, uint m11, uint m12)
        {
            this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m10 = m10; this.m11 = m11; this.m12 = m12;
        }

        /// <summary>
        /// A umat2 source has no m02 or m12, so those are filled with 0. For example,
        /// umat2x3(umat2(7)) is 7,0,0,0,7,0.
        /// </summary>
        public umat2x3(umat2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = 0; this.m10 = s.m10; this.m11 = s.m11; this.m12 = 0;
        }

        /// <summary>
        /// Sources with at least three elements per group supply m00..m02 and m10..m12, and every
        /// further element of the source is dropped.
        /// </summary>
        public umat2x3(umat2x4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
        }

        /// <summary>
        /// Only the first two elements of the source's first two groups are read, and m02 and m12
        /// become 0.
        /// </summary>
        public umat2x3(umat3x2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = 0; this.m10 = s.m10; this.m11 = s.m11; this.m12 = 0;
        }

        public umat2x3(umat3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
        }

        public umat2x3(umat3x4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
        }

        /// <summary>
        /// Uses the same padding as the umat3x2 case: m02 and m12 are set to 0.
        /// </summary>
        public umat2x3(umat4x2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = 0; this.m10 = s.m10; this.m11 = s.m11; this.m12 = 0;
        }

        public umat2x3(umat4x3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
        }

        public umat2x3(umat4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Gives element access with i0 in 0..1 and i1 in 0..2. Both indices are checked before the
        /// pointer offset is computed.
        /// </summary>
        unsafe public uint this[int i0, int i1]
        {
            get
            {
                if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || 2 < i1) throw new IndexOutOfRangeException("i1");

                // The offset i1 + i0 * 3 matches the field order, so [0,2] reads p[2] = m02 and
                // [1,0] reads p[3] = m10. The fixed statement pins m00 because this may sit in a
                // movable heap object.
                fixed (uint* p = &m00) { return p[i1 + i0 * 3]; }
            }

            set
            {
                if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || 2 < i1) throw new IndexOutOfRangeException("i1");

                fixed (uint* p = &m00) { p[i1 + i0 * 3] = value; }
            }
        }

        /// <summary>
        /// Returns group i0 as a uvec3 built from three element reads, so the i0 bounds check comes
        /// from the two-index accessor.
        /// </summary>
        public uvec3 this[int i0]
        {
            get
            {
                return new uvec3(this[i0, 0], this[i0, 1], this[i0, 2]);
            }

            // Copies elements 0, 1 and 2 of value into group i0. A bad i0 throws on the first
            // write, before anything changes.
            set
            {
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
            }
        }

        #endregion

        #region Class Operator Definitions

        /// <summary>
        /// Unary plus returns a copy, and ~ complements every bit of all six elements.
        /// </summary>
        public static umat2x3 operator +  (umat2x3 v)                          { return new umat2x3(+v.m00, +v.m01, +v.m02, +v.m10, +v.m11, +v.m12); }
        public static umat2x3 operator ~  (umat2x3 v)                          { return new umat2x3(~v.m00, ~v.m01, ~v.m02, ~v.m10, ~v.m11, ~v.m12); }
        
        /// <summary>
        /// Steps each element of the parameter copy. In an unchecked context, 4294967295 + 1 wraps
        /// to 0 and 0 - 1 wraps to 4294967295.
        /// </summary>
        public static umat2x3 operator ++ (umat2x3 v)                          { return new umat2x3(++v.m00, ++v.m01, ++v.m02, ++v.m10, ++v.m11, ++v.m12); }
        public static umat2x3 operator -- (umat2x3 v)                          { return new umat2x3(--v.m00, --v.m01, --v.m02, --v.m10, --v.m11, --v.m12); }

        /// <summary>
        /// Scalar-on-the-left operators keep s as the left operand. For example, 10 - umat2x3(3)
        /// gives 7,10,10,10,7,10. The s / v2 and s % v2 forms throw DivideByZeroException on any
        /// zero element, and the diagonal constructor always leaves zeros in m01, m02, m10 and m12.
        /// </summary>
        public static umat2x3 operator +  (uint s, umat2x3 v2)                   { return new umat2x3(s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m10, s + v2.m11, s + v2.m12); }
        public static umat2x3 operator -  (uint s, umat2x3 v2)                   { return new umat2x3(s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m10, s - v2.m11, s - v2.m12); }
        public static umat2x3 operator *  (uint s, umat2x3 v2)                   { return new umat2x3(s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m10, s * v2.m11, s * v2.m12); }
        public static umat2x3 operator /  (uint s, umat2x3 v2)                   { return new umat2x3(s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m10, s / v2.m11, s / v2.m12); }
        public static umat2x3 operator %  (uint s, umat2x3 v2)                   { return new umat2x3(s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m10, s % v2.m11, s % v2.m12); }
        public static umat2x3 operator &  (uint s, umat2x3 v2)                   { return new umat2x3(s & v2.m00, s & v2.m01, s & v2.m02, s & v2.m10, s & v2.m11, s & v2.m12); }
        public static umat2x3 operator |  (uint s, umat2x3 v2)                   { return new umat2x3(s | v2.m00, s | v2.m01, s | v2.m02, s | v2.m10, s | v2.m11, s | v2.m12); }
        public static umat2x3 operator ^  (uint s, umat2x3 v2)                   { return new umat2x3(s ^ v2.m00, s ^ v2.m01, s ^ v2.m02, s ^ v2.m10, s ^ v2.m11, s ^ v2.m12); }

        /// <summary>
        /// Scalar-on-the-right operators scale or combine every element with s. For example,
        /// umat2x3(3) * 2 gives 6,0,0,0,6,0, and dividing by s = 0 throws.
        /// </summary>
        public static umat2x3 operator +  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m10 + s, v1.m11 + s, v1.m12 + s); }
        public static umat2x3 operator -  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m10 - s, v1.m11 - s, v1.m12 - s); }
        public static umat2x3 operator *  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m10 * s, v1.m11 * s, v1.m12 * s); }
        public static umat2x3 operator /  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m10 / s, v1.m11 / s, v1.m12 / s); }
        public static umat2x3 operator %  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m10 % s, v1.m11 % s, v1.m12 % s); }
        public static umat2x3 operator &  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 & s, v1.m01 & s, v1.m02 & s, v1.m10 & s, v1.m11 & s, v1.m12 & s); }
        public static umat2x3 operator |  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 | s, v1.m01 | s, v1.m02 | s, v1.m10 | s, v1.m11 | s, v1.m12 | s); }
        public static umat2x3 operator ^  (umat2x3 v1, uint s)                   { return new umat2x3(v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s); }

        /// <summary>
        /// Matrix-with-matrix operators pair elements by position. Element-wise * is not among
        /// them, because * with a matrix operand means the product defined further down.
        /// </summary>
        public static umat2x3 operator +  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12); }
        public static umat2x3 operator -  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12); }
        public static umat2x3 operator /  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12); }
        public static umat2x3 operator %  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12); }
        public static umat2x3 operator &  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12); }
        public static umat2x3 operator |  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12); }
        public static umat2x3 operator ^  (umat2x3 v1, umat2x3 v2)               { return new umat2x3(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12); }

        /// <summary>
        /// Each comparison yields a bmat2x3 of six independent results. The != operator is per
        /// element, true wherever == is false, and is not one negation of Equals.
        /// </summary>
        public static bmat2x3 operator == (umat2x3 v1, umat2x3 v2)   { return new bmat2x3(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12); }
        public static bmat2x3 operator >  (umat2x3 v1, umat2x3 v2)   { return new bmat2x3(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12); }
        public static bmat2x3 operator >= (umat2x3 v1, umat2x3 v2)   { return new bmat2x3(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12); }
        public static bmat2x3 operator <  (umat2x3 v1, umat2x3 v2)   { return new bmat2x3(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12); }
        public static bmat2x3 operator <= (umat2x3 v1, umat2x3 v2)   { return new bmat2x3(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12); }
        public static bmat2x3 operator != (umat2x3 v1, umat2x3 v2)   { return new bmat2x3(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12); }
        
        /// <summary>
        /// Result shapes follow the outer dimensions. For example, uvec2 * umat2x3 gives uvec3,
        /// umat2x3 * uvec3 gives uvec2, and umat2x3 * umat3x4 gives umat2x4. The ref arguments are
        /// the operators' own copies.
        /// </summary>
        public static uvec3 operator *  (uvec2 v0, umat2x3 m1) { return umath.InnerProduct1(ref v0, ref m1); }
        public static uvec2 operator *  (umat2x3 m0, uvec3 v1) { return umath.InnerProduct1(ref m0, ref v1); }
        public static umat2 operator *  (umat2x3 m0, umat3x2 m1) { return umath.InnerProduct1(ref m0, ref m1); }
        public static umat2x3 operator *  (umat2x3 m0, umat3 m1) { return umath.InnerProduct1(ref m0, ref m1); }
        public static umat2x4 operator *  (umat2x3 m0, umat3x4 m1) { return umath.InnerProduct1(ref m0, ref m1); }

        #endregion

        #region Object overrides

        /// <summary>
        /// Casts the boxed value back and requires all six elements to match through bmath.All.
        /// Objects that are not umat2x3, and null, give false.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is umat2x3) ? bmath.All(this == (umat2x3)(obj)) : false;
        }

        /// <summary>
        /// XORs the six element hashes, which makes the result independent of order. Equal matrices
        /// always hash alike, and any two equal elements cancel each other out.
        /// </summary>
        public override int GetHashCode()
        {
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode();
        }

        /// <summary>
        /// Prints in storage order, group 0 then group 1; for example, umat2x3(2) prints
        /// umat2x3(2,0,0,0,2,0).
        /// </summary>
        public override string ToString()
        {
            return "umat2x3(" + m00.ToString() + "," + m01.ToString() + "," + m02.ToString() + "," + m10.ToString() + "," + m11.ToString() + "," + m12.ToString() + ")";
        }

        #endregion
    }

    #endregion
}
