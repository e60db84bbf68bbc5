#pragma warning disable 0660, 0661
using System;
using Math = System.Math;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    [DataContract]
    public struct umat3x2
    {
			/// <summary>
			/// The declaration order is load-bearing, because the indexer walks these fields
			/// through a pointer. The first digit is the column (i0) and the second is the row
			/// (i1). Renaming the fields also changes the names written by DataContract
			/// serialization.
			/// </summary>
			[DataMember] internal uint m00, m01, m10, m11, m20, m21;

        /// <summary>
        /// Constructs a new umat3x2 with s on the diagonal and zeros elsewhere.
        /// </summary>
        /// <param name="s">the value to set the diagonal fields to</param>
        public umat3x2(uint s)
            {
                // The diagonal of a 3x2 matrix covers only m00 and m11, so the whole third column
                // (m20, m21) is zero.
                m00 = s; m01 = 0; m10 = 0; m11 = s; m20 = 0; m21 = 0; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 from 1 old value out of various types
        /// </summary>
        /// <param name="m00">the matrix to copy all fields from</param>
        public umat3x2(umat3x2 m00)
            {
                this.m00 = m00.m00; m01 = m00.m01; m10 = m00.m10; m11 = m00.m11; m20 = m00.m20; m21 = m00.m21; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 from 2 old values out of various types
        /// </summary>
        /// <param name="m00">the matrix for the first two columns</param>
        public umat3x2(umat2 m00, uvec2 m10)
            {
                // The first two columns come from the 2x2 matrix, and the vector fills the third
                // column, despite being named m10.
                this.m00 = m00.m00; m01 = m00.m01; this.m10 = m00.m10; m11 = m00.m11; m20 = m10.v0; m21 = m10.v1; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 from 2 old values out of various types
        /// </summary>
        /// <param name="m00">the vector for the first column</param>
        public umat3x2(uvec2 m00, umat2 m10)
            {
                // The vector fills the first column, and the 2x2 matrix shifts into columns two
                // and three.
                this.m00 = m00.v0; m01 = m00.v1; this.m10 = m10.m00; m11 = m10.m01; m20 = m10.m10; m21 = m10.m11; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 from 3 old values out of various types
        /// </summary>
        /// <param name="m00">the vector for the first column</param>
        public umat3x2(uvec2 m00, uvec2 m10, uvec2 m20)
            {
                this.m00 = m00.v0; m01 = m00.v1; this.m10 = m10.v0; m11 = m10.v1; this.m20 = m20.v0; m21 = m20.v1; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 from 6 old values out of various types
        /// </summary>
        /// <param name="m00">the value for the first field</param>
        public umat3x2(uint m00, uint m01, uint m10, uint m11, uint m20, uint m21)
            {
                this.m00 = m00; this.m01 = m01; this.m10 = m10; this.m11 = m11; this.m20 = m20; this.m21 = m21; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat2
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat2 s)
            {
                // Only two columns exist in the source, so the third column is zero-filled.
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = 0; m21 = 0; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat2x3
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat2x3 s)
            {
                // The first two rows of the two source columns are kept, and any extra rows are
                // dropped. The third column is zero.
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = 0; m21 = 0; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat2x4
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat2x4 s)
            {
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = 0; m21 = 0; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat3
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat3 s)
            {
                // The first two rows of the first three columns are kept, and anything beyond them
                // is dropped.
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = s.m20; m21 = s.m21; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat3x4
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat3x4 s)
            {
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = s.m20; m21 = s.m21; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat4x2
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat4x2 s)
            {
                // The fourth column of the source is discarded.
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = s.m20; m21 = s.m21; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat4x3
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat4x3 s)
            {
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = s.m20; m21 = s.m21; 
            }
        
        /// <summary>
        /// Constructs a new umat3x2 by resizing from umat4
        /// </summary>
        /// <param name="s">the value to resize</param>
        public umat3x2(umat4 s)
            {
                m00 = s.m00; m01 = s.m01; m10 = s.m10; m11 = s.m11; m20 = s.m20; m21 = s.m21; 
            }
        

        public unsafe uint this[int i0, int i1]
        {
            get
            {
                // The getter relies on the six fields being laid out one after another in
                // declaration order, so that pData[i1 + i0 * 2] reaches field m<i0><i1>. For
                // example, [2, 1] gives 1 + 2 * 2 = 5, which is m21. Reordering or adding fields
                // breaks this mapping. The two range checks are the only thing stopping the
                // pointer from reading outside the struct, so they must stay ahead of the fixed
                // access.
                if (!((i0 >= 0) && (i0 <= 2))) throw new System.IndexOutOfRangeException("i0"); if (!((i1 >= 0) && (i1 <= 1))) throw new System.IndexOutOfRangeException("i1"); fixed(uint* pData = &m00) return pData[i1 + i0 * 2];
            }
            set
            {
                // The setter uses the same contiguous layout and the same index formula as the
                // getter. An out-of-range i0 or i1 throws before anything is written.
                if (!((i0 >= 0) && (i0 <= 2))) throw new System.IndexOutOfRangeException("i0"); if (!((i1 >= 0) && (i1 <= 1))) throw new System.IndexOutOfRangeException("i1"); fixed(uint* pData = &m00) pData[i1 + i0 * 2] = value;
            }
        }
        public uvec2 this[int i0]
        {
            get
            {
                return new uvec2(this[i0, 0], this[i0, 1]);
            }
            set
            {
                // A bad i0 throws on the first assignment, before any element has changed.
                this[i0, 0] = value[0]; this[i0, 1] = value[1]; 
            }
        }
        #region Operators
        

        /// <summary>
        /// Returns an element-for-element copy with no change in value.
        /// </summary>
        public static umat3x2 operator +(umat3x2 v) => new umat3x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21);
        /// <summary>
        /// Each element is bitwise complemented. For example, 0 becomes 4294967295.
        /// </summary>
        public static umat3x2 operator ~(umat3x2 v) => new umat3x2(~v.m00, ~v.m01, ~v.m10, ~v.m11, ~v.m20, ~v.m21);
        /// <summary>
        /// The operand is a copy of the caller's value, so incrementing v.m00 and the others alters
        /// only the local copy. Each element wraps from uint.MaxValue to 0 unless the code runs in
        /// a checked context.
        /// </summary>
        public static umat3x2 operator ++(umat3x2 v) { uint t0 = ++v.m00; uint t1 = ++v.m01; uint t2 = ++v.m10; uint t3 = ++v.m11; uint t4 = ++v.m20; uint t5 = ++v.m21; return new umat3x2(t0, t1, t2, t3, t4, t5); } 
        /// <summary>
        /// Each element wraps from 0 to uint.MaxValue unless the code runs in a checked context.
        /// </summary>
        public static umat3x2 operator --(umat3x2 v) { uint t0 = --v.m00; uint t1 = --v.m01; uint t2 = --v.m10; uint t3 = --v.m11; uint t4 = --v.m20; uint t5 = --v.m21; return new umat3x2(t0, t1, t2, t3, t4, t5); } 
        public static umat3x2 operator +(uint s, umat3x2 v2) => new umat3x2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11, s + v2.m20, s + v2.m21);
        /// <summary>
        /// Unsigned subtraction wraps when an element exceeds s. For example, 1 - 2 gives
        /// 4294967295 in an unchecked context.
        /// </summary>
        public static umat3x2 operator -(uint s, umat3x2 v2) => new umat3x2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11, s - v2.m20, s - v2.m21);
        public static umat3x2 operator *(uint s, umat3x2 v2) => new umat3x2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11, s * v2.m20, s * v2.m21);
        /// <summary>
        /// Throws DivideByZeroException if any element of v2 is zero.
        /// </summary>
        public static umat3x2 operator /(uint s, umat3x2 v2) => new umat3x2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11, s / v2.m20, s / v2.m21);
        public static umat3x2 operator %(uint s, umat3x2 v2) => new umat3x2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11, s % v2.m20, s % v2.m21);
        public static umat3x2 operator &(uint s, umat3x2 v2) => new umat3x2(s & v2.m00, s & v2.m01, s & v2.m10, s & v2.m11, s & v2.m20, s & v2.m21);
        public static umat3x2 operator |(uint s, umat3x2 v2) => new umat3x2(s | v2.m00, s | v2.m01, s | v2.m10, s | v2.m11, s | v2.m20, s | v2.m21);
        public static umat3x2 operator ^(uint s, umat3x2 v2) => new umat3x2(s ^ v2.m00, s ^ v2.m01, s ^ v2.m10, s ^ v2.m11, s ^ v2.m20, s ^ v2.m21);
        public static umat3x2 operator +(umat3x2 v1, uint s) => new umat3x2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s, v1.m20 + s, v1.m21 + s);
        public static umat3x2 operator -(umat3x2 v1, uint s) => new umat3x2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s, v1.m20 - s, v1.m21 - s);
        public static umat3x2 operator *(umat3x2 v1, uint s) => new umat3x2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s, v1.m20 * s, v1.m21 * s);
        /// <summary>
        /// Throws DivideByZeroException when s is zero.
        /// </summary>
        public static umat3x2 operator /(umat3x2 v1, uint s) => new umat3x2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s, v1.m20 / s, v1.m21 / s);
        public static umat3x2 operator %(umat3x2 v1, uint s) => new umat3x2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s, v1.m20 % s, v1.m21 % s);
        public static umat3x2 operator &(umat3x2 v1, uint s) => new umat3x2(v1.m00 & s, v1.m01 & s, v1.m10 & s, v1.m11 & s, v1.m20 & s, v1.m21 & s);
        public static umat3x2 operator |(umat3x2 v1, uint s) => new umat3x2(v1.m00 | s, v1.m01 | s, v1.m10 | s, v1.m11 | s, v1.m20 | s, v1.m21 | s);
        public static umat3x2 operator ^(umat3x2 v1, uint s) => new umat3x2(v1.m00 ^ s, v1.m01 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m20 ^ s, v1.m21 ^ s);
        public static umat3x2 operator +(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m20 + v2.m20, v1.m21 + v2.m21);
        public static umat3x2 operator -(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m20 - v2.m20, v1.m21 - v2.m21);
        /// <summary>
        /// Throws DivideByZeroException if any element of v2 is zero, and the same applies to %
        /// below.
        /// </summary>
        public static umat3x2 operator /(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m20 / v2.m20, v1.m21 / v2.m21);
        public static umat3x2 operator %(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m20 % v2.m20, v1.m21 % v2.m21);
        public static umat3x2 operator &(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m20 & v2.m20, v1.m21 & v2.m21);
        public static umat3x2 operator |(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m20 | v2.m20, v1.m21 | v2.m21);
        public static umat3x2 operator ^(umat3x2 v1, umat3x2 v2) => new umat3x2(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21);
        /// <summary>
        /// Equality is element-wise and returns a bmat3x2 rather than a bool. This is why warnings
        /// 0660 and 0661 are suppressed at the top of the file. Use Equals for a single bool
        /// result.
        /// </summary>
        public static bmat3x2 operator ==(umat3x2 v1, umat3x2 v2) => new bmat3x2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m20 == v2.m20, v1.m21 == v2.m21);
        public static bmat3x2 operator >(umat3x2 v1, umat3x2 v2) => new bmat3x2(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m20 > v2.m20, v1.m21 > v2.m21);
        public static bmat3x2 operator >=(umat3x2 v1, umat3x2 v2) => new bmat3x2(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m20 >= v2.m20, v1.m21 >= v2.m21);
        public static bmat3x2 operator <(umat3x2 v1, umat3x2 v2) => new bmat3x2(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m20 < v2.m20, v1.m21 < v2.m21);
        public static bmat3x2 operator <=(umat3x2 v1, umat3x2 v2) => new bmat3x2(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m20 <= v2.m20, v1.m21 <= v2.m21);
        public static bmat3x2 operator !=(umat3x2 v1, umat3x2 v2) => new bmat3x2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m20 != v2.m20, v1.m21 != v2.m21);
        /// <summary>
        /// A row vector of length 3 times this 3-column, 2-row matrix gives a vector of length 2.
        /// </summary>
        public static uvec2 operator *(uvec3 v0, umat3x2 m1) => umath.InnerProduct1(ref v0, ref m1);
        /// <summary>
        /// The 3-column, 2-row matrix times a length-2 vector gives a length-3 result. The result
        /// is computed in umath, not here.
        /// </summary>
        public static uvec3 operator *(umat3x2 m0, uvec2 v1) => umath.InnerProduct1(ref m0, ref v1);
        public static umat3x2 operator *(umat3x2 m0, umat2 m1) => umath.InnerProduct1(ref m0, ref m1);
        /// <summary>
        /// The inner dimension is 2, so the result takes the outer sizes and becomes 3 by 3.
        /// </summary>
        public static umat3 operator *(umat3x2 m0, umat2x3 m1) => umath.InnerProduct1(ref m0, ref m1);
        public static umat3x4 operator *(umat3x2 m0, umat2x4 m1) => umath.InnerProduct1(ref m0, ref m1);
        /// <summary>
        /// A null or a boxed value of any other type yields false. Otherwise the result is true
        /// only when all six elements match.
        /// </summary>
        public override bool Equals(object obj) => obj is umat3x2 ? bmath.All(this == (umat3x2)obj) : false;
        /// <summary>
        /// Combining with XOR means that swapping any two element values gives the same hash. A
        /// matrix holding two equal values also gets the same hash as one where those two are both
        /// zero, because x ^ x = 0.
        /// </summary>
        public override int GetHashCode() => m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode();
        /// <summary>
        /// Elements are listed column by column: m00, m01, then m10, m11, then m20, m21.
        /// </summary>
        public override string ToString() => "umat3x2(" + m00 + "," + m01 + "," + m10 + "," + m11 + "," + m20 + "," + m21 + ")";
        #endregion
    }
}
