/*
 * Stores a 3×3 matrix of unsigned 32-bit integers in nine fields named by row and column. It can
 * be built from scalars, vectors and other matrix shapes, and it has element-wise arithmetic,
 * bitwise and comparison operators. Constructors keep only source entries at rows and columns 0 to
 * 2, and any such entry the source lacks becomes zero. Both indexers reach the fields through a
 * pinned pointer, so the declared field order decides which element an index pair selects.
 * Comparisons yield a bmat3 of per-element results, which Equals folds through bmath.All, and
 * products with vectors and matrices are handed to umath.InnerProduct1.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using intn = System.Int32;
using uintn = System.UInt32;

namespace BELSAVEX
{
    /// <summary>
    /// Marked for data-contract serialization; the DataMember attributes let the serializer read
    /// and write all nine elements even though the fields are internal.
    /// </summary>
    [DataContract]
    public struct umat3
    {
        /// <summary>
        /// Fields are declared row by row, as mRC for row R and column C. The pointer indexer
        /// depends on this order, so reordering or inserting a field changes what every index pair
        /// reaches.
        /// </summary>
        [DataMember] internal uint m00, m01, m02;
        [DataMember] internal uint m10, m11, m12;
        [DataMember] internal uint m20, m21, m22;

        #region Constructors

        /// <summary>
        /// Puts s on the diagonal and zero elsewhere; s = 1 gives the identity and s = 0 the zero
        /// matrix.
        /// </summary>
        public umat3(uint s)
        {
            m00 = s; m01 = 0; m02 = 0;
            m10 = 0; m11 = s; m12 = 0;
            m20 = 0; m21 = 0; m22 = s;
        }

        /// <summary>
        /// Copy constructor. The parameter is named m00, so each field must be reached through
        /// this; a bare m00 = m00.m00 would assign to the parameter instead.
        /// </summary>
        public umat3(umat3 m00)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12;
            this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22;
        }

        /// <summary>
        /// Rows 0 and 1 come from the 2x3 matrix and row 2 from the vector.
        /// </summary>
        public umat3(umat2x3 m00, uvec3 m10)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12;
            this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m10.v2;
        }

        /// <summary>
        /// The vector becomes row 0, and the 2x3 matrix's two rows become rows 1 and 2.
        /// </summary>
        public umat3(uvec3 m00, umat2x3 m10)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2;
            this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02;
            this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12;
        }

        /// <summary>
        /// Each vector supplies one whole row, in argument order.
        /// </summary>
        public umat3(uvec3 m00, uvec3 m10, uvec3 m20)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2;
            this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2;
        }

        /// <summary>
        /// Each row is a two-element vector for columns 0 and 1 followed by a scalar for column 2.
        /// </summary>
        public umat3(uvec2 m00, uint m01, uvec2 m10, uint m11, uvec2 m20, uint m21)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11;
            this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21;
        }

        /// <summary>
        /// Each row is a scalar for column 0 followed by a two-element vector for columns 1 and 2.
        /// </summary>
        public umat3(uint m00, uvec2 m01, uint m10, uvec2 m11, uint m20, uvec2 m21)
        {
            this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1;
            this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1;
            this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1;
        }

        public umat3(uint m00, uint m01, uint m02, uint m10, uint m11, uint m12, uint m20, uint m21, uint m22)
        {
            this.m00 = m00; this.m01 = m01; this.m02 = m02;
            this.m10 = m10; this.m11 = m11; this.m12 = m12;
            this.m20 = m20; this.m21 = m21; this.m22 = m22;
        }

        /// <summary>
        /// Only the upper-left 2×2 block is copied and m22 is zero too, so an identity umat2 does
        /// not become a 3×3 identity.
        /// </summary>
        public umat3(umat2 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = 0;
            m10 = s.m10; m11 = s.m11; m12 = 0;
            m20 = 0; m21 = 0; m22 = 0;
        }

        /// <summary>
        /// Rows 0 and 1 are copied and row 2 is zero.
        /// </summary>
        public umat3(umat2x3 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02;
            m10 = s.m10; m11 = s.m11; m12 = s.m12;
            m20 = 0; m21 = 0; m22 = 0;
        }

        /// <summary>
        /// Only columns 0 to 2 of the source's two rows are read; row 2 is zero.
        /// </summary>
        public umat3(umat2x4 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02;
            m10 = s.m10; m11 = s.m11; m12 = s.m12;
            m20 = 0; m21 = 0; m22 = 0;
        }

        /// <summary>
        /// The three rows keep columns 0 and 1, and column 2 is zero.
        /// </summary>
        public umat3(umat3x2 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = 0;
            m10 = s.m10; m11 = s.m11; m12 = 0;
            m20 = s.m20; m21 = s.m21; m22 = 0;
        }

        /// <summary>
        /// Columns 0 to 2 of the three rows are read, and nothing else from the source is used.
        /// </summary>
        public umat3(umat3x4 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02;
            m10 = s.m10; m11 = s.m11; m12 = s.m12;
            m20 = s.m20; m21 = s.m21; m22 = s.m22;
        }

        /// <summary>
        /// Only rows 0 to 2 of the source are read; column 2 is zero.
        /// </summary>
        public umat3(umat4x2 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = 0;
            m10 = s.m10; m11 = s.m11; m12 = 0;
            m20 = s.m20; m21 = s.m21; m22 = 0;
        }

        /// <summary>
        /// Only the first three rows of the source are read.
        /// </summary>
        public umat3(umat4x3 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02;
            m10 = s.m10; m11 = s.m11; m12 = s.m12;
            m20 = s.m20; m21 = s.m21; m22 = s.m22;
        }

        /// <summary>
        /// Keeps the upper-left 3×3 block of the source.
        /// </summary>
        public umat3(umat4 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02;
            m10 = s.m10; m11 = s.m11; m12 = s.m12;
            m20 = s.m20; m21 = s.m21; m22 = s.m22;
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Reads or writes the element at row i0, column i1. Both indices are checked against 0 to
        /// 2 first because the pointer arithmetic has no bounds of its own. The offset from m00 is
        /// i0 * 3 + i1; for example [1, 2] gives 5, which is m12 in declared order.
        /// </summary>
        public unsafe uint this[int i0, int i1]
        {
            get
            {
                if (i0 < 0 || i0 > 2) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || i1 > 2) throw new IndexOutOfRangeException("i1");
                // fixed pins the struct while the pointer is in use, since this may live inside a
                // heap object the runtime can move.
                fixed (uint* p = &this.m00)
                    return (p + (i1 + (i0 * 3)))[0];
            }

            set
            {
                if (i0 < 0 || i0 > 2) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || i1 > 2) throw new IndexOutOfRangeException("i1");
                fixed (uint* p = &this.m00)
                    (p + (i1 + (i0 * 3)))[0] = value;
            }
        }

        /// <summary>
        /// Gets or sets row i0 as a uvec3 through the element indexer, so the same range check on
        /// i0 applies and a bad row index throws IndexOutOfRangeException.
        /// </summary>
        public uvec3 this[int i0]
        {
            get
            {
                return new uvec3(this[i0, 0], this[i0, 1], this[i0, 2]);
            }

            set
            {
                // Reads the vector's components through its own indexer and writes them into
                // columns 0, 1 and 2 of row i0.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Unary plus returns an element-for-element copy.
        /// </summary>
        public static umat3 operator +(umat3 v) { return new umat3(v.m00, v.m01, v.m02, v.m10, v.m11, v.m12, v.m20, v.m21, v.m22); }

        /// <summary>
        /// Bitwise complement of each element; for example 0 becomes uint.MaxValue.
        /// </summary>
        public static umat3 operator ~(umat3 v) { return new umat3(~v.m00, ~v.m01, ~v.m02, ~v.m10, ~v.m11, ~v.m12, ~v.m20, ~v.m21, ~v.m22); }

        /// <summary>
        /// v is a by-value copy, so the += steps change only that copy, and the language then
        /// stores the returned matrix in the incremented variable. Under unchecked arithmetic, the
        /// C# default, uint.MaxValue + 1 wraps to 0.
        /// </summary>
        public static umat3 operator ++(umat3 v) { uint m00 = v.m00 += 1, m01 = v.m01 += 1, m02 = v.m02 += 1, m10 = v.m10 += 1, m11 = v.m11 += 1, m12 = v.m12 += 1, m20 = v.m20 += 1, m21 = v.m21 += 1, m22 = v.m22 += 1; return new umat3(m00, m01, m02, m10, m11, m12, m20, m21, m22); }

        /// <summary>
        /// Same as ++ but subtracts one; unchecked, 0 wraps to uint.MaxValue.
        /// </summary>
        public static umat3 operator --(umat3 v) { uint m00 = v.m00 -= 1, m01 = v.m01 -= 1, m02 = v.m02 -= 1, m10 = v.m10 -= 1, m11 = v.m11 -= 1, m12 = v.m12 -= 1, m20 = v.m20 -= 1, m21 = v.m21 -= 1, m22 = v.m22 -= 1; return new umat3(m00, m01, m02, m10, m11, m12, m20, m21, m22); }

        /// <summary>
        /// The scalar-first operators put s on the left of each element, which matters for -, / and
        /// %: 10 - m gives 10 - mRC for every element.
        /// </summary>
        public static umat3 operator +(uint s, umat3 v2) { return new umat3((s + v2.m00), (s + v2.m01), (s + v2.m02), (s + v2.m10), (s + v2.m11), (s + v2.m12), (s + v2.m20), (s + v2.m21), (s + v2.m22)); }

        /// <summary>
        /// Unsigned subtraction wraps when an element exceeds s; 1 - 3 gives 4294967294 in an
        /// unchecked context.
        /// </summary>
        public static umat3 operator -(uint s, umat3 v2) { return new umat3((s - v2.m00), (s - v2.m01), (s - v2.m02), (s - v2.m10), (s - v2.m11), (s - v2.m12), (s - v2.m20), (s - v2.m21), (s - v2.m22)); }

        public static umat3 operator *(uint s, umat3 v2) { return new umat3((s * v2.m00), (s * v2.m01), (s * v2.m02), (s * v2.m10), (s * v2.m11), (s * v2.m12), (s * v2.m20), (s * v2.m21), (s * v2.m22)); }

        /// <summary>
        /// Integer division per element, so 7 / 2 yields 3, and any zero element throws
        /// DivideByZeroException; % behaves the same.
        /// </summary>
        public static umat3 operator /(uint s, umat3 v2) { return new umat3((s / v2.m00), (s / v2.m01), (s / v2.m02), (s / v2.m10), (s / v2.m11), (s / v2.m12), (s / v2.m20), (s / v2.m21), (s / v2.m22)); }

        public static umat3 operator %(uint s, umat3 v2) { return new umat3((s % v2.m00), (s % v2.m01), (s % v2.m02), (s % v2.m10), (s % v2.m11), (s % v2.m12), (s % v2.m20), (s % v2.m21), (s % v2.m22)); }

        public static umat3 operator &(uint s, umat3 v2) { return new umat3((s & v2.m00), (s & v2.m01), (s & v2.m02), (s & v2.m10), (s & v2.m11), (s & v2.m12), (s & v2.m20), (s & v2.m21), (s & v2.m22)); }

        public static umat3 operator |(uint s, umat3 v2) { return new umat3((s | v2.m00), (s | v2.m01), (s | v2.m02), (s | v2.m10), (s | v2.m11), (s | v2.m12), (s | v2.m20), (s | v2.m21), (s | v2.m22)); }

        public static umat3 operator ^(uint s, umat3 v2) { return new umat3((s ^ v2.m00), (s ^ v2.m01), (s ^ v2.m02), (s ^ v2.m10), (s ^ v2.m11), (s ^ v2.m12), (s ^ v2.m20), (s ^ v2.m21), (s ^ v2.m22)); }

        /// <summary>
        /// The matrix-first operators put s on the right of each element.
        /// </summary>
        public static umat3 operator +(umat3 v1, uint s) { return new umat3((v1.m00 + s), (v1.m01 + s), (v1.m02 + s), (v1.m10 + s), (v1.m11 + s), (v1.m12 + s), (v1.m20 + s), (v1.m21 + s), (v1.m22 + s)); }

        public static umat3 operator -(umat3 v1, uint s) { return new umat3((v1.m00 - s), (v1.m01 - s), (v1.m02 - s), (v1.m10 - s), (v1.m11 - s), (v1.m12 - s), (v1.m20 - s), (v1.m21 - s), (v1.m22 - s)); }

        public static umat3 operator *(umat3 v1, uint s) { return new umat3((v1.m00 * s), (v1.m01 * s), (v1.m02 * s), (v1.m10 * s), (v1.m11 * s), (v1.m12 * s), (v1.m20 * s), (v1.m21 * s), (v1.m22 * s)); }

        /// <summary>
        /// Dividing by s = 0 throws DivideByZeroException, and so does % with s = 0.
        /// </summary>
        public static umat3 operator /(umat3 v1, uint s) { return new umat3((v1.m00 / s), (v1.m01 / s), (v1.m02 / s), (v1.m10 / s), (v1.m11 / s), (v1.m12 / s), (v1.m20 / s), (v1.m21 / s), (v1.m22 / s)); }

        public static umat3 operator %(umat3 v1, uint s) { return new umat3((v1.m00 % s), (v1.m01 % s), (v1.m02 % s), (v1.m10 % s), (v1.m11 % s), (v1.m12 % s), (v1.m20 % s), (v1.m21 % s), (v1.m22 % s)); }

        public static umat3 operator &(umat3 v1, uint s) { return new umat3((v1.m00 & s), (v1.m01 & s), (v1.m02 & s), (v1.m10 & s), (v1.m11 & s), (v1.m12 & s), (v1.m20 & s), (v1.m21 & s), (v1.m22 & s)); }

        public static umat3 operator |(umat3 v1, uint s) { return new umat3((v1.m00 | s), (v1.m01 | s), (v1.m02 | s), (v1.m10 | s), (v1.m11 | s), (v1.m12 | s), (v1.m20 | s), (v1.m21 | s), (v1.m22 | s)); }

        public static umat3 operator ^(umat3 v1, uint s) { return new umat3((v1.m00 ^ s), (v1.m01 ^ s), (v1.m02 ^ s), (v1.m10 ^ s), (v1.m11 ^ s), (v1.m12 ^ s), (v1.m20 ^ s), (v1.m21 ^ s), (v1.m22 ^ s)); }

        /// <summary>
        /// The two-matrix operators pair elements at the same row and column.
        /// </summary>
        public static umat3 operator +(umat3 v1, umat3 v2) { return new umat3((v1.m00 + v2.m00), (v1.m01 + v2.m01), (v1.m02 + v2.m02), (v1.m10 + v2.m10), (v1.m11 + v2.m11), (v1.m12 + v2.m12), (v1.m20 + v2.m20), (v1.m21 + v2.m21), (v1.m22 + v2.m22)); }

        public static umat3 operator -(umat3 v1, umat3 v2) { return new umat3((v1.m00 - v2.m00), (v1.m01 - v2.m01), (v1.m02 - v2.m02), (v1.m10 - v2.m10), (v1.m11 - v2.m11), (v1.m12 - v2.m12), (v1.m20 - v2.m20), (v1.m21 - v2.m21), (v1.m22 - v2.m22)); }

        /// <summary>
        /// Element-wise quotient, not a matrix inverse; any zero element in v2 throws
        /// DivideByZeroException.
        /// </summary>
        public static umat3 operator /(umat3 v1, umat3 v2) { return new umat3((v1.m00 / v2.m00), (v1.m01 / v2.m01), (v1.m02 / v2.m02), (v1.m10 / v2.m10), (v1.m11 / v2.m11), (v1.m12 / v2.m12), (v1.m20 / v2.m20), (v1.m21 / v2.m21), (v1.m22 / v2.m22)); }

        public static umat3 operator %(umat3 v1, umat3 v2) { return new umat3((v1.m00 % v2.m00), (v1.m01 % v2.m01), (v1.m02 % v2.m02), (v1.m10 % v2.m10), (v1.m11 % v2.m11), (v1.m12 % v2.m12), (v1.m20 % v2.m20), (v1.m21 % v2.m21), (v1.m22 % v2.m22)); }

        public static umat3 operator &(umat3 v1, umat3 v2) { return new umat3((v1.m00 & v2.m00), (v1.m01 & v2.m01), (v1.m02 & v2.m02), (v1.m10 & v2.m10), (v1.m11 & v2.m11), (v1.m12 & v2.m12), (v1.m20 & v2.m20), (v1.m21 & v2.m21), (v1.m22 & v2.m22)); }

        public static umat3 operator |(umat3 v1, umat3 v2) { return new umat3((v1.m00 | v2.m00), (v1.m01 | v2.m01), (v1.m02 | v2.m02), (v1.m10 | v2.m10), (v1.m11 | v2.m11), (v1.m12 | v2.m12), (v1.m20 | v2.m20), (v1.m21 | v2.m21), (v1.m22 | v2.m22)); }

        public static umat3 operator ^(umat3 v1, umat3 v2) { return new umat3((v1.m00 ^ v2.m00), (v1.m01 ^ v2.m01), (v1.m02 ^ v2.m02), (v1.m10 ^ v2.m10), (v1.m11 ^ v2.m11), (v1.m12 ^ v2.m12), (v1.m20 ^ v2.m20), (v1.m21 ^ v2.m21), (v1.m22 ^ v2.m22)); }

        /// <summary>
        /// Returns a bmat3 of per-element results, not a bool, so it cannot be used directly as a
        /// condition; Equals reduces it with bmath.All.
        /// </summary>
        public static bmat3 operator ==(umat3 v1, umat3 v2) { return new bmat3((v1.m00 == v2.m00), (v1.m01 == v2.m01), (v1.m02 == v2.m02), (v1.m10 == v2.m10), (v1.m11 == v2.m11), (v1.m12 == v2.m12), (v1.m20 == v2.m20), (v1.m21 == v2.m21), (v1.m22 == v2.m22)); }

        /// <summary>
        /// Each ordering compares only corresponding elements; no whole-matrix order is defined
        /// here.
        /// </summary>
        public static bmat3 operator >(umat3 v1, umat3 v2) { return new bmat3((v1.m00 > v2.m00), (v1.m01 > v2.m01), (v1.m02 > v2.m02), (v1.m10 > v2.m10), (v1.m11 > v2.m11), (v1.m12 > v2.m12), (v1.m20 > v2.m20), (v1.m21 > v2.m21), (v1.m22 > v2.m22)); }

        public static bmat3 operator >=(umat3 v1, umat3 v2) { return new bmat3((v1.m00 >= v2.m00), (v1.m01 >= v2.m01), (v1.m02 >= v2.m02), (v1.m10 >= v2.m10), (v1.m11 >= v2.m11), (v1.m12 >= v2.m12), (v1.m20 >= v2.m20), (v1.m21 >= v2.m21), (v1.m22 >= v2.m22)); }

        public static bmat3 operator <(umat3 v1, umat3 v2) { return new bmat3((v1.m00 < v2.m00), (v1.m01 < v2.m01), (v1.m02 < v2.m02), (v1.m10 < v2.m10), (v1.m11 < v2.m11), (v1.m12 < v2.m12), (v1.m20 < v2.m20), (v1.m21 < v2.m21), (v1.m22 < v2.m22)); }

        public static bmat3 operator <=(umat3 v1, umat3 v2) { return new bmat3((v1.m00 <= v2.m00), (v1.m01 <= v2.m01), (v1.m02 <= v2.m02), (v1.m10 <= v2.m10), (v1.m11 <= v2.m11), (v1.m12 <= v2.m12), (v1.m20 <= v2.m20), (v1.m21 <= v2.m21), (v1.m22 <= v2.m22)); }

        /// <summary>
        /// Also per element: an entry of the result is true only where the two elements differ.
        /// </summary>
        public static bmat3 operator !=(umat3 v1, umat3 v2) { return new bmat3((v1.m00 != v2.m00), (v1.m01 != v2.m01), (v1.m02 != v2.m02), (v1.m10 != v2.m10), (v1.m11 != v2.m11), (v1.m12 != v2.m12), (v1.m20 != v2.m20), (v1.m21 != v2.m21), (v1.m22 != v2.m22)); }

        /// <summary>
        /// Each product passes its operands by reference to umath.InnerProduct1, and the overload
        /// is chosen by the operand types.
        /// </summary>
        public static uvec3 operator *(uvec3 v0, umat3 m1) { return umath.InnerProduct1(ref v0, ref m1); }

        /// <summary>
        /// The matrix is on the left and the vector on the right, and the arguments keep that
        /// order.
        /// </summary>
        public static uvec3 operator *(umat3 m0, uvec3 v1) { return umath.InnerProduct1(ref m0, ref v1); }

        /// <summary>
        /// The result shape follows the right operand: umat3 times umat3x2 gives umat3x2, and umat3
        /// times umat3x4 gives umat3x4.
        /// </summary>
        public static umat3x2 operator *(umat3 m0, umat3x2 m1) { return umath.InnerProduct1(ref m0, ref m1); }

        /// <summary>
        /// Unlike the other binary operators between two umat3 values, * is not computed element by
        /// element in this struct; it goes to umath.InnerProduct1.
        /// </summary>
        public static umat3 operator *(umat3 m0, umat3 m1) { return umath.InnerProduct1(ref m0, ref m1); }

        public static umat3x4 operator *(umat3 m0, umat3x4 m1) { return umath.InnerProduct1(ref m0, ref m1); }

        #endregion

        #region Object overrides

        /// <summary>
        /// Returns false for anything that is not a boxed umat3, null included; otherwise it
        /// compares element-wise with == and passes the bmat3 to bmath.All.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is umat3 ? bmath.All(this == (umat3)obj) : false;
        }

        /// <summary>
        /// XOR of the nine element hashes. Because XOR ignores order, a matrix and its transpose
        /// hash alike, and Equals is what tells them apart; equal matrices always give equal
        /// hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode();
        }

        /// <summary>
        /// Lists the nine elements in field order, row by row, with no spaces; umat3(2) prints as
        /// umat3(2,0,0,0,2,0,0,0,2).
        /// </summary>
        public override string ToString() 
        {
            return "umat3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + ")";
        }

        #endregion
    }
}
