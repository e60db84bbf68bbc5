/*
 * Holds eight floats as a value type and builds them from scalars, vec2 pairs, or the leading
 * blocks of other matrix types. Elements are read and written through a bounds-checked index, one
 * or two levels deep, and combined element by element with scalars or other mat4x2 values.
 * Comparison operators give a bmat4x2 with one result per element, and Equals folds that into a
 * single bool through bmath.All. Products with vectors and other matrices go to
 * math.InnerProduct1, and the overload chosen sets the result type. The indexers reach fields by
 * pointer offset, so they rely on the order in which the fields are declared.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    /// <summary>
    /// DataContract serialization picks up the fields through the DataMember attribute below, so a
    /// field must stay marked for its value to survive a round trip.
    /// </summary>
    [DataContract]
    public struct mat4x2
    {
        /// <summary>
        /// The attribute covers all eight fields of this declaration. The indexer treats them as
        /// one run of floats in this exact order, m00, m01, m10, m11, m20, m21, m30, m31, at
        /// offsets 0 through 7. Reordering, inserting or splitting this declaration therefore
        /// shifts every indexed read and write.
        /// </summary>
        [DataMember]
        internal float m00, m01, m10, m11, m20, m21, m30, m31;

        /// <summary>
        /// Puts s on m00 and m11 and zero everywhere else; with s = 2 the four pairs are (2,0),
        /// (0,2), (0,0), (0,0).
        /// </summary>
        public mat4x2(float s)
        {
            m00 = s;
            m01 = 0;
            m10 = 0;
            m11 = s;
            m20 = 0;
            m21 = 0;
            m30 = 0;
            m31 = 0;
        }

        /// <summary>
        /// The parameter shares the name m00 with a field, so each assignment needs this. to write
        /// the field rather than the parameter; the same holds in the constructors below.
        /// </summary>
        public mat4x2(mat4x2 m00)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
            this.m30 = m00.m30;
            this.m31 = m00.m31;
        }

        /// <summary>
        /// The first mat2 fills the first two pairs and the second fills the last two, each copied
        /// in its own m00, m01, m10, m11 order.
        /// </summary>
        public mat4x2(mat2 m00, mat2 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m10.m00;
            this.m21 = m10.m01;
            this.m30 = m10.m10;
            this.m31 = m10.m11;
        }

        /// <summary>
        /// The mat3x2 supplies the first three pairs and the vector the last one; the next
        /// constructor does the reverse and puts the vector first.
        /// </summary>
        public mat4x2(mat3x2 m00, vec2 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
            this.m30 = m10.v0;
            this.m31 = m10.v1;
        }

        public mat4x2(vec2 m00, mat3x2 m10)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
            this.m30 = m10.m20;
            this.m31 = m10.m21;
        }

        /// <summary>
        /// Pieces are laid down in argument order, two floats per vec2 and four per mat2, so the
        /// three mixed overloads differ only in where the mat2 block lands.
        /// </summary>
        public mat4x2(mat2 m00, vec2 m10, vec2 m20)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m10.v0;
            this.m21 = m10.v1;
            this.m30 = m20.v0;
            this.m31 = m20.v1;
        }

        public mat4x2(vec2 m00, mat2 m10, vec2 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
            this.m30 = m20.v0;
            this.m31 = m20.v1;
        }

        public mat4x2(vec2 m00, vec2 m10, mat2 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m20 = m20.m00;
            this.m21 = m20.m01;
            this.m30 = m20.m10;
            this.m31 = m20.m11;
        }

        public mat4x2(vec2 m00, vec2 m10, vec2 m20, vec2 m30)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
            this.m30 = m30.v0;
            this.m31 = m30.v1;
        }

        /// <summary>
        /// Arguments map one to one onto fields in storage order, which is also the order every
        /// arithmetic operator below passes them in.
        /// </summary>
        public mat4x2(float m00, float m01, float m10, float m11, float m20, float m21, float m30, float m31)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
            this.m20 = m20;
            this.m21 = m21;
            this.m30 = m30;
            this.m31 = m31;
        }

        /// <summary>
        /// Only the source's m00, m01, m10 and m11 are copied, and the last two pairs are set to
        /// zero; the mat2x3 and mat2x4 overloads follow the same pattern.
        /// </summary>
        public mat4x2(mat2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = 0;
            m21 = 0;
            m30 = 0;
            m31 = 0;
        }

        public mat4x2(mat2x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = 0;
            m21 = 0;
            m30 = 0;
            m31 = 0;
        }

        public mat4x2(mat2x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = 0;
            m21 = 0;
            m30 = 0;
            m31 = 0;
        }

        /// <summary>
        /// The source's first three pairs are kept and m30, m31 are zeroed; mat3 and mat3x4 sources
        /// are handled the same way, while mat4x3 and mat4 sources supply all eight values.
        /// </summary>
        public mat4x2(mat3x2 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
            m30 = 0;
            m31 = 0;
        }

        public mat4x2(mat3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
            m30 = 0;
            m31 = 0;
        }

        public mat4x2(mat3x4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
            m30 = 0;
            m31 = 0;
        }

        public mat4x2(mat4x3 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
            m30 = s.m30;
            m31 = s.m31;
        }

        public mat4x2(mat4 s)
        {
            m00 = s.m00;
            m01 = s.m01;
            m10 = s.m10;
            m11 = s.m11;
            m20 = s.m20;
            m21 = s.m21;
            m30 = s.m30;
            m31 = s.m31;
        }

        /// <summary>
        /// Both indices are checked before memory is touched, so out-of-range input throws
        /// IndexOutOfRangeException naming i0 or i1; i0 runs from 0 to 3 and i1 from 0 to 1.
        /// </summary>
        public unsafe float this[int i0, int i1]
        {
            get
            {
                if (!(i0 >= 0))
                {
                    throw new IndexOutOfRangeException("i0");
                }
                if (!(3 >= i0))
                {
                    throw new IndexOutOfRangeException("i0");
                }
                if (!(i1 >= 0))
                {
                    throw new IndexOutOfRangeException("i1");
                }
                if (!(1 >= i1))
                {
                    throw new IndexOutOfRangeException("i1");
                }
                // Pinning m00 gives a pointer to the first field, and offset i1 + 2*i0 then walks
                // the fields in declaration order; [2,1] gives 1 + 4 = 5, which is m21.
                fixed (float* en = &m00)
                {
                    return en[i1 + (i0 << 1)];
                }
            }
            set
            {
                if (!(i0 >= 0))
                {
                    throw new IndexOutOfRangeException("i0");
                }
                if (!(3 >= i0))
                {
                    throw new IndexOutOfRangeException("i0");
                }
                if (!(i1 >= 0))
                {
                    throw new IndexOutOfRangeException("i1");
                }
                if (!(1 >= i1))
                {
                    throw new IndexOutOfRangeException("i1");
                }
                // Uses the same offset as the getter, so a write lands in the field the getter
                // would read.
                fixed (float* en = &m00)
                {
                    en[i1 + (i0 << 1)] = value;
                }
            }
        }

        /// <summary>
        /// Returns or replaces the pair of elements at (i0,0) and (i0,1) by going through the
        /// checked two-index indexer.
        /// </summary>
        public vec2 this[int i0]
        {
            get
            {
                return new vec2(this[i0, 0], this[i0, 1]);
            }
            set
            {
                // If i0 is out of range, this first write already throws, so the matrix is left
                // unchanged.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
            }
        }

        public static mat4x2 operator +(mat4x2 v)
        {
            return new mat4x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21, v.m30, v.m31);
        }

        public static mat4x2 operator -(mat4x2 v)
        {
            return new mat4x2(-v.m00, -v.m01, -v.m10, -v.m11, -v.m20, -v.m21, -v.m30, -v.m31);
        }

        /// <summary>
        /// v is the operator's own copy, so incrementing its fields builds the result without
        /// touching the caller's matrix; C# then stores that result back into the operand of x++ or
        /// ++x. Each of the eight elements gains 1.
        /// </summary>
        public static mat4x2 operator ++(mat4x2 v)
        {
            return new mat4x2(++v.m00, ++v.m01, ++v.m10, ++v.m11, ++v.m20, ++v.m21, ++v.m30, ++v.m31);
        }

        public static mat4x2 operator --(mat4x2 v)
        {
            return new mat4x2(--v.m00, --v.m01, --v.m10, --v.m11, --v.m20, --v.m21, --v.m30, --v.m31);
        }

        public static mat4x2 operator +(float s, mat4x2 v2)
        {
            return new mat4x2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11, s + v2.m20, s + v2.m21, s + v2.m30, s + v2.m31);
        }

        /// <summary>
        /// The scalar-first forms keep the scalar on the left of each element operation, so 1 - m
        /// and 1 / m differ from m - 1 and m / 1; with m00 = 4, 1 / m gives 0.25 in that slot.
        /// </summary>
        public static mat4x2 operator -(float s, mat4x2 v2)
        {
            return new mat4x2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11, s - v2.m20, s - v2.m21, s - v2.m30, s - v2.m31);
        }

        public static mat4x2 operator *(float s, mat4x2 v2)
        {
            return new mat4x2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11, s * v2.m20, s * v2.m21, s * v2.m30, s * v2.m31);
        }

        /// <summary>
        /// Under IEEE float rules, a zero element gives an infinity or NaN in that slot rather than
        /// throwing.
        /// </summary>
        public static mat4x2 operator /(float s, mat4x2 v2)
        {
            return new mat4x2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11, s / v2.m20, s / v2.m21, s / v2.m30, s / v2.m31);
        }

        public static mat4x2 operator %(float s, mat4x2 v2)
        {
            return new mat4x2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11, s % v2.m20, s % v2.m21, s % v2.m30, s % v2.m31);
        }

        public static mat4x2 operator +(mat4x2 v1, float s)
        {
            return new mat4x2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s, v1.m20 + s, v1.m21 + s, v1.m30 + s, v1.m31 + s);
        }

        public static mat4x2 operator -(mat4x2 v1, float s)
        {
            return new mat4x2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s, v1.m20 - s, v1.m21 - s, v1.m30 - s, v1.m31 - s);
        }

        public static mat4x2 operator *(mat4x2 v1, float s)
        {
            return new mat4x2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s, v1.m20 * s, v1.m21 * s, v1.m30 * s, v1.m31 * s);
        }

        public static mat4x2 operator /(mat4x2 v1, float s)
        {
            return new mat4x2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s, v1.m20 / s, v1.m21 / s, v1.m30 / s, v1.m31 / s);
        }

        public static mat4x2 operator %(mat4x2 v1, float s)
        {
            return new mat4x2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s, v1.m20 % s, v1.m21 % s, v1.m30 % s, v1.m31 % s);
        }

        /// <summary>
        /// Matrix-with-matrix +, -, / and % work element by element. This struct has no
        /// element-wise * overload: * with a matrix goes to the inner-product forms below.
        /// </summary>
        public static mat4x2 operator +(mat4x2 v1, mat4x2 v2)
        {
            return new mat4x2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m30 + v2.m30, v1.m31 + v2.m31);
        }

        public static mat4x2 operator -(mat4x2 v1, mat4x2 v2)
        {
            return new mat4x2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m30 - v2.m30, v1.m31 - v2.m31);
        }

        public static mat4x2 operator /(mat4x2 v1, mat4x2 v2)
        {
            return new mat4x2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m30 / v2.m30, v1.m31 / v2.m31);
        }

        public static mat4x2 operator %(mat4x2 v1, mat4x2 v2)
        {
            return new mat4x2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m30 % v2.m30, v1.m31 % v2.m31);
        }

        /// <summary>
        /// Returns a bmat4x2 of per-element results rather than a bool, so it can't be used
        /// directly in an if; Equals reduces it with bmath.All. A NaN element compares unequal to
        /// itself, so a matrix holding one fails equality even against itself.
        /// </summary>
        public static bmat4x2 operator ==(mat4x2 v1, mat4x2 v2)
        {
            return new bmat4x2((v1.m00 == v2.m00), (v1.m01 == v2.m01), (v1.m10 == v2.m10), (v1.m11 == v2.m11), (v1.m20 == v2.m20), (v1.m21 == v2.m21), (v1.m30 == v2.m30), (v1.m31 == v2.m31));
        }

        public static bmat4x2 operator >(mat4x2 v1, mat4x2 v2)
        {
            return new bmat4x2((v1.m00 > v2.m00), (v1.m01 > v2.m01), (v1.m10 > v2.m10), (v1.m11 > v2.m11), (v1.m20 > v2.m20), (v1.m21 > v2.m21), (v1.m30 > v2.m30), (v1.m31 > v2.m31));
        }

        public static bmat4x2 operator >=(mat4x2 v1, mat4x2 v2)
        {
            return new bmat4x2((v1.m00 >= v2.m00), (v1.m01 >= v2.m01), (v1.m10 >= v2.m10), (v1.m11 >= v2.m11), (v1.m20 >= v2.m20), (v1.m21 >= v2.m21), (v1.m30 >= v2.m30), (v1.m31 >= v2.m31));
        }

        public static bmat4x2 operator <(mat4x2 v1, mat4x2 v2)
        {
            return new bmat4x2((v1.m00 < v2.m00), (v1.m01 < v2.m01), (v1.m10 < v2.m10), (v1.m11 < v2.m11), (v1.m20 < v2.m20), (v1.m21 < v2.m21), (v1.m30 < v2.m30), (v1.m31 < v2.m31));
        }

        public static bmat4x2 operator <=(mat4x2 v1, mat4x2 v2)
        {
            return new bmat4x2((v1.m00 <= v2.m00), (v1.m01 <= v2.m01), (v1.m10 <= v2.m10), (v1.m11 <= v2.m11), (v1.m20 <= v2.m20), (v1.m21 <= v2.m21), (v1.m30 <= v2.m30), (v1.m31 <= v2.m31));
        }

        /// <summary>
        /// Built as the negation of each element's == test, so a NaN element yields true here.
        /// </summary>
        public static bmat4x2 operator !=(mat4x2 v1, mat4x2 v2)
        {
            return new bmat4x2(!(v1.m00 == v2.m00), !(v1.m01 == v2.m01), !(v1.m10 == v2.m10), !(v1.m11 == v2.m11), !(v1.m20 == v2.m20), !(v1.m21 == v2.m21), !(v1.m30 == v2.m30), !(v1.m31 == v2.m31));
        }

        /// <summary>
        /// The operand types set the result shape. A vec4 on the left yields a vec2 and a vec2 on
        /// the right yields a vec4. Right-hand mat2, mat2x3 and mat2x4 yield mat4x2, mat4x3 and
        /// mat4. The ref arguments refer to the operator's parameter copies, so the caller's
        /// operands can't be changed through them.
        /// </summary>
        public static vec2 operator *(vec4 v0, mat4x2 m1)
        {
            return math.InnerProduct1(ref v0, ref m1);
        }

        public static vec4 operator *(mat4x2 m0, vec2 v1)
        {
            return math.InnerProduct1(ref m0, ref v1);
        }

        public static mat4x2 operator *(mat4x2 m0, mat2 m1)
        {
            return math.InnerProduct1(ref m0, ref m1);
        }

        public static mat4x3 operator *(mat4x2 m0, mat2x3 m1)
        {
            return math.InnerProduct1(ref m0, ref m1);
        }

        public static mat4 operator *(mat4x2 m0, mat2x4 m1)
        {
            return math.InnerProduct1(ref m0, ref m1);
        }

        /// <summary>
        /// Any object that isn't a boxed mat4x2 returns false, null included; a match is unboxed
        /// and needs all eight elements equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is mat4x2)
            {
                return bmath.All(this == ((mat4x2)obj));
            }
            return false;
        }

        /// <summary>
        /// XORs the eight element hashes, so swapping two elements leaves the hash unchanged and
        /// two identical elements cancel; with m00 = m01 = 3, that pair adds nothing to the result.
        /// </summary>
        public override int GetHashCode()
        {
            return (((((((m00.GetHashCode() ^ m01.GetHashCode()) ^ m10.GetHashCode()) ^ m11.GetHashCode()) ^ m20.GetHashCode()) ^ m21.GetHashCode()) ^ m30.GetHashCode()) ^ m31.GetHashCode());
        }

        /// <summary>
        /// Writes the eight elements in storage order, separated by commas, using each float's
        /// default string conversion.
        /// </summary>
        public override string ToString()
        {
            return "mat4x2(" + m00 + "," + m01 + "," + m10 + "," + m11 + "," + m20 + "," + m21 + "," + m30 + "," + m31 + ")";
        }
    }
}
