/*
 * A float matrix value type holding six entries in three pairs: m00/m01, m10/m11 and m20/m21.
 * Constructors copy entries from scalars, vectors or other matrix types, and zero any entries the
 * source lacks. The indexers reach the fields through a pointer. Arithmetic and comparisons work
 * entry by entry, and comparisons return a bmat3x2 of per-entry results that Equals reduces with
 * bmath.All. Products with vectors and other matrices are handed to math.InnerProduct1, which
 * picks its overload by the operand types.
 */
using System;
using System.Linq;

namespace BELSAVEX
{
    /// <summary>
    /// DataMember on internal fields still lets DataContractSerializer write and read all six
    /// entries, because data contracts include non-public members that carry the attribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public struct mat3x2
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m00;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m01;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m10;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m11;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m20;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m21;

        /// <summary>
        /// Puts s on the two diagonal entries m00 and m11 and zeroes the rest, so s = 1 gives the
        /// identity in the first two pairs with a zero third pair.
        /// </summary>
        public mat3x2(float s)
        {
            this.m00 = s;
            this.m01 = 0.0f;
            this.m10 = 0.0f;
            this.m11 = s;
            this.m20 = 0.0f;
            this.m21 = 0.0f;
        }
        public mat3x2(mat3x2 m00)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
        }
        /// <summary>
        /// The four matrix entries fill the first two pairs and the vector becomes the third pair
        /// (m20, m21).
        /// </summary>
        public mat3x2(mat2 m00, vec2 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m10.v0;
            this.m21 = m10.v1;
        }
        /// <summary>
        /// The vector becomes the first pair, and the matrix shifts down one pair: its m00, m01,
        /// m10, m11 land in m10, m11, m20, m21.
        /// </summary>
        public mat3x2(vec2 m00, mat2 m10)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
        }
        public mat3x2(vec2 m00, vec2 m10, vec2 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
        }
        public mat3x2(float m00, float m01, float m10, float m11, float m20, float m21)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
            this.m20 = m20;
            this.m21 = m21;
        }
        public mat3x2(mat2 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = 0.0f;
            this.m21 = 0.0f;
        }
        /// <summary>
        /// Only the overlapping entries are copied: s.m02 and s.m12 are dropped, and the third pair
        /// is zero-filled because the source has none.
        /// </summary>
        public mat3x2(mat2x3 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = 0.0f;
            this.m21 = 0.0f;
        }
        public mat3x2(mat2x4 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = 0.0f;
            this.m21 = 0.0f;
        }
        /// <summary>
        /// Each of the three-pair and four-pair sources supplies all six entries directly, and
        /// anything beyond m21 is ignored.
        /// </summary>
        public mat3x2(mat3 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        public mat3x2(mat3x4 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        public mat3x2(mat4x2 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        public mat3x2(mat4x3 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        public mat3x2(mat4 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }

        /// <summary>
        /// The first index selects the pair (0–2) and the second selects the entry within it (0–1).
        /// Both are range-checked before any pointer arithmetic.
        /// </summary>
        public unsafe float this[int i0, int i1]
        {
            get
            {
                if (i0 < 0 || 2 < i0)
                    throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || 1 < i1)
                    throw new IndexOutOfRangeException("i1");
                // Pinning m00 and offsetting by i1 + i0 * 2 assumes the six fields are laid out in
                // declaration order. For example, [2,1] gives offset 5, which is m21. Reordering
                // or adding fields would silently change which entry is read.
                fixed (float* p0 = &(this.m00))
                {
                    return p0[i1 + i0 * 2];
                }
			}
            set
            {
                if (i0 < 0 || 2 < i0)
                    throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || 1 < i1)
                    throw new IndexOutOfRangeException("i1");
                fixed (float* p0 = &(this.m00))
                {
                    // The setter writes through the pinned pointer, so it changes this instance in
                    // place. On a copy held by a readonly field or returned from a property, the
                    // write would land on that copy.
                    p0[i1 + i0 * 2] = value;
                }
            }
		}

        /// <summary>
        /// Reads or writes one pair as a vec2 through the two-index indexer, so the same range
        /// checks apply to i0.
        /// </summary>
        public vec2 this[int i0]
        {
            get { return new vec2(this[i0, 0], this[i0, 1]); }
            set { this[i0, 0] = value[0]; this[i0, 1] = value[1]; }
		}

        #region Operators

        public static mat3x2 operator +(mat3x2 v)
        {
            return new mat3x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21); 

        }

        public static mat3x2 operator -(mat3x2 v)
        {
            return new mat3x2(-v.m00, -v.m01, -v.m10, -v.m11, -v.m20, -v.m21); 

        }

        /// <summary>
        /// v is a by-value copy, so the pre-increments change only that copy. The new matrix has
        /// every entry raised by 1, and C# then assigns it back to the operand of ++.
        /// </summary>
        public static mat3x2 operator ++(mat3x2 v)
        {
            return new mat3x2(++v.m00, ++v.m01, ++v.m10, ++v.m11, ++v.m20, ++v.m21); 

        }

        public static mat3x2 operator --(mat3x2 v)
        {
            return new mat3x2(--v.m00, --v.m01, --v.m10, --v.m11, --v.m20, --v.m21); 

        }

        public static mat3x2 operator +(float s, mat3x2 v2)
        {
            return new mat3x2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11, s + v2.m20, s + v2.m21); 

        }
        /// <summary>
        /// With the scalar on the left, each entry is s minus that entry. For example, s = 1 and
        /// m00 = 3 give -2, not 2.
        /// </summary>
        public static mat3x2 operator -(float s, mat3x2 v2)
        {
            return new mat3x2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11, s - v2.m20, s - v2.m21); 

        }
        public static mat3x2 operator *(float s, mat3x2 v2)
        {
            return new mat3x2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11, s * v2.m20, s * v2.m21); 

        }
        /// <summary>
        /// Each entry is s divided by that entry. A zero entry yields infinity or NaN under float
        /// rules rather than an exception.
        /// </summary>
        public static mat3x2 operator /(float s, mat3x2 v2)
        {
            return new mat3x2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11, s / v2.m20, s / v2.m21); 

        }
        public static mat3x2 operator %(float s, mat3x2 v2)
        {
            return new mat3x2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11, s % v2.m20, s % v2.m21); 

        }

        public static mat3x2 operator +(mat3x2 v1, float s)
        {
            return new mat3x2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s, v1.m20 + s, v1.m21 + s); 

        }
        public static mat3x2 operator -(mat3x2 v1, float s)
        {
            return new mat3x2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s, v1.m20 - s, v1.m21 - s); 

        }
        public static mat3x2 operator *(mat3x2 v1, float s)
        {
            return new mat3x2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s, v1.m20 * s, v1.m21 * s); 

        }
        /// <summary>
        /// Divides every entry by the same s. If s is 0, every entry becomes infinity or NaN, with
        /// no exception thrown.
        /// </summary>
        public static mat3x2 operator /(mat3x2 v1, float s)
        {
            return new mat3x2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s, v1.m20 / s, v1.m21 / s); 

        }
        public static mat3x2 operator %(mat3x2 v1, float s)
        {
            return new mat3x2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s, v1.m20 % s, v1.m21 % s); 

        }

        public static mat3x2 operator +(mat3x2 v1, mat3x2 v2)
        {
            return new mat3x2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m20 + v2.m20, v1.m21 + v2.m21); 

        }
        public static mat3x2 operator -(mat3x2 v1, mat3x2 v2)
        {
            return new mat3x2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m20 - v2.m20, v1.m21 - v2.m21); 

        }
        /// <summary>
        /// Divides entry by entry, not by a matrix inverse.
        /// </summary>
        public static mat3x2 operator /(mat3x2 v1, mat3x2 v2)
        {
            return new mat3x2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m20 / v2.m20, v1.m21 / v2.m21); 

        }
        public static mat3x2 operator %(mat3x2 v1, mat3x2 v2)
        {
            return new mat3x2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m20 % v2.m20, v1.m21 % v2.m21); 

        }

        /// <summary>
        /// Returns a bmat3x2 rather than a bool, so a plain if (a == b) does not compile. Callers
        /// reduce the result, as Equals does with bmath.All.
        /// </summary>
        public static bmat3x2 operator ==(mat3x2 v1, mat3x2 v2)
        {
            return new bmat3x2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m20 == v2.m20, v1.m21 == v2.m21); 

        }
        public static bmat3x2 operator >(mat3x2 v1, mat3x2 v2)
        {
            return new bmat3x2(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m20 > v2.m20, v1.m21 > v2.m21); 

        }
        public static bmat3x2 operator >=(mat3x2 v1, mat3x2 v2)
        {
            return new bmat3x2(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m20 >= v2.m20, v1.m21 >= v2.m21); 

        }
        public static bmat3x2 operator <(mat3x2 v1, mat3x2 v2)
        {
            return new bmat3x2(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m20 < v2.m20, v1.m21 < v2.m21); 

        }
        public static bmat3x2 operator <=(mat3x2 v1, mat3x2 v2)
        {
            return new bmat3x2(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m20 <= v2.m20, v1.m21 <= v2.m21); 

        }
        public static bmat3x2 operator !=(mat3x2 v1, mat3x2 v2)
        {
            return new bmat3x2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m20 != v2.m20, v1.m21 != v2.m21); 

        }



        /// <summary>
        /// A vec3 on the left multiplied by this matrix yields a vec2. The parameters are local
        /// copies, so passing them by ref leaves the caller's values untouched by InnerProduct1.
        /// </summary>
        public static vec2 operator *(vec3 v0, mat3x2 m1)
        {
            return math.InnerProduct1(ref v0, ref m1);
        }

        /// <summary>
        /// This matrix on the left multiplied by a vec2 yields a vec3.
        /// </summary>
        public static vec3 operator *(mat3x2 m0, vec2 v1)
        {
            return math.InnerProduct1(ref m0, ref v1);
        }


        /// <summary>
        /// The result's type follows the right operand: mat2 gives mat3x2, mat2x3 gives mat3, and
        /// mat2x4 gives mat3x4.
        /// </summary>
        public static mat3x2 operator *(mat3x2 m0, mat2 m1)
        {
            return math.InnerProduct1(ref m0, ref m1);
        }
        public static mat3 operator *(mat3x2 m0, mat2x3 m1)
        {
            return math.InnerProduct1(ref m0, ref m1);
        }
        public static mat3x4 operator *(mat3x2 m0, mat2x4 m1)
        {
            return math.InnerProduct1(ref m0, ref m1);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Any non-mat3x2 object, including null, is unequal. Otherwise all six entries must match
        /// under float ==, so a NaN entry makes a matrix unequal even to itself.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is mat3x2)) return false;
            var m1 = (mat3x2)obj;

            return bmath.All(this == m1);
        }
        public override int GetHashCode()
        {
            // XOR of the six entry hashes does not depend on position, so matrices that differ
            // only by swapped entries, such as m00 and m01, hash alike.
            return this.m00.GetHashCode() ^ this.m01.GetHashCode() ^ this.m10.GetHashCode() ^ this.m11.GetHashCode() ^ this.m20.GetHashCode() ^ this.m21.GetHashCode();
        }
        public override string ToString()
        {
            // Lists the entries in field order m00 through m21, formatted by default
            // float-to-string conversion.
            return "mat3x2(" + this.m00 + "," + this.m01 + "," + this.m10 + "," + this.m11 + "," + this.m20 + "," + this.m21 + ")";
        }

        #endregion
    }

}
