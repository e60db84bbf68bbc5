/*
 * Defines umat2x4, a serializable value type that holds eight unsigned 32-bit integers as two
 * columns of four rows each. It offers constructors from vectors and from other unsigned matrix
 * types, element and column indexers, component-wise arithmetic, bitwise and comparison operators,
 * and matrix products. The constructors and operators read and write the fields by name, while the
 * indexers reach the same fields through a pointer offset that depends on their declaration order.
 * Component-wise comparisons return a bmat2x4 instead of a bool, and Equals reduces that result
 * through bmath.All. Every matrix product is passed to umath.InnerProduct1, so this file only
 * picks the overload by operand types.
 */
using System;
using System.Linq;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


namespace BELSAVEX {
    /// <summary>
    /// The contract name is fixed here. DataContractSerializer writes the internal fields marked
    /// DataMember under their field names, so renaming a field changes the serialized form.
    /// </summary>
    [DataContract(Name="umat2x4")]
    public struct umat2x4
    {
        /// <summary>
        /// Column 0 is m00..m03 (rows 0 to 3) and column 1 is m10..m13. The element indexer treats
        /// these eight fields as one contiguous uint block in this declaration order, so reordering
        /// or inserting fields changes what every index returns.
        /// </summary>
        [DataMember] internal uint m00;
        [DataMember] internal uint m01;
        [DataMember] internal uint m02;
        [DataMember] internal uint m03;
        [DataMember] internal uint m10;
        [DataMember] internal uint m11;
        [DataMember] internal uint m12;
        [DataMember] internal uint m13;

        #region Constructors

        /// <summary>
        /// Constructor. Sets the diagonal to s and all other fields to zero.
        /// </summary>
        public umat2x4(uint s)
        {
            // Only m00 and m11 lie on the diagonal of a 2-column, 4-row matrix, and rows 2 and 3
            // stay zero in both columns. So new umat2x4(1) holds 1,0,0,0 in column 0 and 0,1,0,0
            // in column 1.
            m00 = s;
            m01 = 0;
            m02 = 0;
            m03 = 0;
            m10 = 0;
            m11 = s;
            m12 = 0;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Copies all fields from m00.
        /// </summary>
        public umat2x4(umat2x4 m00)
        {
            // The parameter named m00 shadows the field, so the fields of the new value are
            // reached only through this.
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;
            this.m03 = m00.m03;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;
            this.m13 = m00.m13;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00 and m01.
        /// </summary>
        public umat2x4(umat2 m00, umat2 m01)
        {
            // Stacks the two umat2 arguments vertically. Column 0 takes fields m00, m01 of the
            // first argument into rows 0-1 and the same fields of the second into rows 2-3, and
            // column 1 does the same with fields m10, m11. For example, first = (1,2,3,4) and
            // second = (5,6,7,8) in m00,m01,m10,m11 order gives column 0 = 1,2,5,6 and column 1 =
            // 3,4,7,8.
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m01.m00;
            this.m03 = m01.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m01.m10;
            this.m13 = m01.m11;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00 and m10.
        /// </summary>
        public umat2x4(uvec4 m00, uvec4 m10)
        {
            // Each uvec4 supplies a whole column: v0..v3 of the first go to rows 0-3 of column 0,
            // and those of the second, named m10, go to column 1.
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m00.v2;
            this.m03 = m00.v3;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m10.v2;
            this.m13 = m10.v3;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m10 and m11.
        /// </summary>
        public umat2x4(uvec2 m00, uvec2 m01, uvec2 m10, uvec2 m11)
        {
            // The four uvec2 values fill the matrix in pairs: the first two form column 0 (rows
            // 0-1, then rows 2-3) and the last two form column 1. For example,
            // (1,2),(3,4),(5,6),(7,8) gives columns 1,2,3,4 and 5,6,7,8.
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m01.v0;
            this.m03 = m01.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m11.v0;
            this.m13 = m11.v1;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m10 and m11.
        /// </summary>
        public umat2x4(uvec3 m00, uint m01, uvec3 m10, uint m11)
        {
            // Each column is a uvec3 for rows 0-2 followed by a scalar for row 3.
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m00.v2;
            this.m03 = m01;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m10.v2;
            this.m13 = m11;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m10 and m11.
        /// </summary>
        public umat2x4(uint m00, uvec3 m01, uint m10, uvec3 m11)
        {
            // Each column is a scalar for row 0 followed by a uvec3 for rows 1-3.
            this.m00 = m00;
            this.m01 = m01.v0;
            this.m02 = m01.v1;
            this.m03 = m01.v2;
            this.m10 = m10;
            this.m11 = m11.v0;
            this.m12 = m11.v1;
            this.m13 = m11.v2;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m02, m10, m11 and m12.
        /// </summary>
        public umat2x4(uvec2 m00, uint m01, uint m02, uvec2 m10, uint m11, uint m12)
        {
            // Each column is a uvec2 for rows 0-1, then two scalars for rows 2 and 3.
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m01;
            this.m03 = m02;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m11;
            this.m13 = m12;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m02, m10, m11 and m12.
        /// </summary>
        public umat2x4(uint m00, uvec2 m01, uint m02, uint m10, uvec2 m11, uint m12)
        {
            // Each column is a scalar for row 0, a uvec2 for rows 1-2 and a scalar for row 3.
            this.m00 = m00;
            this.m01 = m01.v0;
            this.m02 = m01.v1;
            this.m03 = m02;
            this.m10 = m10;
            this.m11 = m11.v0;
            this.m12 = m11.v1;
            this.m13 = m12;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m02, m10, m11 and m12.
        /// </summary>
        public umat2x4(uint m00, uint m01, uvec2 m02, uint m10, uint m11, uvec2 m12)
        {
            // Each column is two scalars for rows 0-1, then a uvec2 for rows 2-3.
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02.v0;
            this.m03 = m02.v1;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12.v0;
            this.m13 = m12.v1;
        }

        /// <summary>
        /// Constructor. Sets columns to given values m00, m01, m02, m03, m10, m11, m12 and m13.
        /// </summary>
        public umat2x4(uint m00, uint m01, uint m02, uint m03, uint m10, uint m11, uint m12, uint m13)
        {
            // Arguments are taken in column-major order, all four rows of column 0 first, matching
            // the field order that the indexer and ToString rely on.
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m03 = m03;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
            this.m13 = m13;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat2 s)
        {
            // Copies the four umat2 fields into rows 0-1 and zero-fills rows 2 and 3 of both
            // columns.
            m00 = s.m00;
            m01 = s.m01;
            m02 = 0;
            m03 = 0;
            m10 = s.m10;
            m11 = s.m11;
            m12 = 0;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat2x3 s)
        {
            // Takes three rows of each column from the umat2x3 fields m00..m02 and m10..m12; row 3
            // is zero.
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m03 = 0;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat3x2 s)
        {
            // Only m00, m01, m10 and m11 of the source are read, so no other field of the umat3x2
            // reaches the result, and rows 2-3 are zero.
            m00 = s.m00;
            m01 = s.m01;
            m02 = 0;
            m03 = 0;
            m10 = s.m10;
            m11 = s.m11;
            m12 = 0;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat3 s)
        {
            // Reads rows 0-2 of the first two columns of the umat3 source; row 3 is zero and no
            // other source field is read.
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m03 = 0;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat3x4 s)
        {
            // All eight target fields have counterparts in the source, so nothing is zero-filled;
            // only the source fields m00..m03 and m10..m13 are read.
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m03 = s.m03;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m13 = s.m13;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat4x2 s)
        {
            // As with umat3x2, only m00, m01, m10 and m11 are read and rows 2-3 become zero.
            m00 = s.m00;
            m01 = s.m01;
            m02 = 0;
            m03 = 0;
            m10 = s.m10;
            m11 = s.m11;
            m12 = 0;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat4x3 s)
        {
            // Rows 0-2 of the first two columns are copied and row 3 is zero; no other source
            // field is read.
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m03 = 0;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m13 = 0;
        }

        /// <summary>
        /// Constructor. Sets values of subspace.
        /// </summary>
        public umat2x4(umat4 s)
        {
            // Copies the first two columns of the umat4 source in full.
            m00 = s.m00;
            m01 = s.m01;
            m02 = s.m02;
            m03 = s.m03;
            m10 = s.m10;
            m11 = s.m11;
            m12 = s.m12;
            m13 = s.m13;
        }

        #endregion

        /// <summary>
        /// Access the element at column i0 and row i1 of this matrix.
        /// </summary>
        public unsafe uint this[int i0, int i1]
        {
            get
            {
                // These checks must run before the pointer arithmetic below, which has no guard of
                // its own: i0 outside 0-1 or i1 outside 0-3 would reach memory beyond the eight
                // fields. Each failure throws IndexOutOfRangeException whose message is the name
                // of the bad index.
                if ((( i0 >= 0 ) && ( i0 <= 1 ))==false) throw new IndexOutOfRangeException("i0");
                if ((( i1 >= 0 ) && ( i1 <= 3 ))==false) throw new IndexOutOfRangeException("i1");
                // fixed pins the struct while its address is in use. The offset i1 + i0 * 4 is
                // column-major: [1,2] gives 2 + 4 = 6, the seventh field, m12, and [0,3] gives 3,
                // m03.
                fixed (uint* p = &this.m00) return *( p + i1 + i0 * 4 );
            }

            set
            {
                // Same checks as the getter; they keep the write inside the eight fields.
                if ((( i0 >= 0 ) && ( i0 <= 1 ))==false) throw new IndexOutOfRangeException("i0");
                if ((( i1 >= 0 ) && ( i1 <= 3 ))==false) throw new IndexOutOfRangeException("i1");
                // Writes through the pointer into this instance, so assigning has effect only on a
                // variable; the same offset formula as the getter selects the field.
                fixed (uint* p = &this.m00) *( p + i1 + i0 * 4 ) = value;
            }
        }
        
        /// <summary>
        /// Access a specific column.
        /// </summary>
        public uvec4 this[int i0]
        {
            get
            {
                // Each of the four reads goes through the element indexer, so an i0 outside 0-1
                // throws IndexOutOfRangeException on the first read, before anything is returned.
                uvec4 result;
                result.v0 = this[i0, 0];
                result.v1 = this[i0, 1];
                result.v2 = this[i0, 2];
                result.v3 = this[i0, 3];
                return result;
            }

            set
            {
                // value[0]..value[3] are read through the uvec4 indexer, and each write rechecks
                // bounds; if i0 is invalid, the first write throws and no field changes.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
                this[i0, 3] = value[3];
            }
        }

        #region Static functions
        /// <summary>
        /// Component-wise unary plus.
        /// </summary>
        public static umat2x4 operator +(umat2x4 v)
        {
            // Returns a new matrix with the same eight values.
            return new umat2x4(
                v.m00,
                v.m01,
                v.m02,
                v.m03,
                v.m10,
                v.m11,
                v.m12,
                v.m13
            );
        }

        /// <summary>
        /// Component-wise unary bitwise complement.
        /// </summary>
        public static umat2x4 operator ~(umat2x4 v)
        {
            // Flips every bit of each element, so 0 becomes 4294967295 and 4294967295 becomes 0.
            return new umat2x4(
                ~v.m00,
                ~v.m01,
                ~v.m02,
                ~v.m03,
                ~v.m10,
                ~v.m11,
                ~v.m12,
                ~v.m13
            );
        }

        /// <summary>
        /// Component-wise unary increment.
        /// </summary>
        public static umat2x4 operator ++(umat2x4 v)
        {
            // v is this operator's own copy, so ++ on its fields leaves the caller's operand
            // untouched until the result is assigned back; C# uses this return value for both
            // prefix and postfix forms. In the default unchecked context, an element of 4294967295
            // wraps to 0.
            return new umat2x4(
                ++v.m00,
                ++v.m01,
                ++v.m02,
                ++v.m03,
                ++v.m10,
                ++v.m11,
                ++v.m12,
                ++v.m13
            );
        }

        /// <summary>
        /// Component-wise unary decrement.
        /// </summary>
        public static umat2x4 operator --(umat2x4 v)
        {
            // Same pattern as ++; an element of 0 wraps to 4294967295 in the default unchecked
            // context.
            return new umat2x4(
                --v.m00,
                --v.m01,
                --v.m02,
                --v.m03,
                --v.m10,
                --v.m11,
                --v.m12,
                --v.m13
            );
        }

        /// <summary>
        /// Component-wise binary addition.
        /// </summary>
        public static umat2x4 operator +(uint s, umat2x4 v2)
        {
            // The scalar is added to every element. Sums above 4294967295 wrap in the default
            // unchecked context, so 4294967295 + 1 gives 0; a checked context throws
            // OverflowException instead.
            return new umat2x4(
                s+v2.m00,
                s+v2.m01,
                s+v2.m02,
                s+v2.m03,
                s+v2.m10,
                s+v2.m11,
                s+v2.m12,
                s+v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary subtraction.
        /// </summary>
        public static umat2x4 operator -(uint s, umat2x4 v2)
        {
            // The scalar is the minuend: each element becomes s minus that element. With s = 10,
            // element 3 gives 7, but element 12 wraps to 4294967294 in unchecked context.
            return new umat2x4(
                s-v2.m00,
                s-v2.m01,
                s-v2.m02,
                s-v2.m03,
                s-v2.m10,
                s-v2.m11,
                s-v2.m12,
                s-v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary multiplication.
        /// </summary>
        public static umat2x4 operator *(uint s, umat2x4 v2)
        {
            // Products wrap modulo 2^32 in unchecked context, so 65536 * 65536 gives 0.
            return new umat2x4(
                s*v2.m00,
                s*v2.m01,
                s*v2.m02,
                s*v2.m03,
                s*v2.m10,
                s*v2.m11,
                s*v2.m12,
                s*v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary division.
        /// </summary>
        public static umat2x4 operator /(uint s, umat2x4 v2)
        {
            // The scalar is divided by each element using truncating integer division, so 10 / 3
            // gives 3. Any zero element throws DivideByZeroException.
            return new umat2x4(
                s/v2.m00,
                s/v2.m01,
                s/v2.m02,
                s/v2.m03,
                s/v2.m10,
                s/v2.m11,
                s/v2.m12,
                s/v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary remainder.
        /// </summary>
        public static umat2x4 operator %(uint s, umat2x4 v2)
        {
            // Each element becomes the remainder of the scalar divided by it, so 10 % 4 gives 2; a
            // zero element throws DivideByZeroException.
            return new umat2x4(
                s%v2.m00,
                s%v2.m01,
                s%v2.m02,
                s%v2.m03,
                s%v2.m10,
                s%v2.m11,
                s%v2.m12,
                s%v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary bitwise and.
        /// </summary>
        public static umat2x4 operator &(uint s, umat2x4 v2)
        {
            // Masks each element with s. Operand order does not matter for &, | and ^, so the
            // scalar-first and matrix-first overloads give the same result.
            return new umat2x4(
                s&v2.m00,
                s&v2.m01,
                s&v2.m02,
                s&v2.m03,
                s&v2.m10,
                s&v2.m11,
                s&v2.m12,
                s&v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary bitwise or.
        /// </summary>
        public static umat2x4 operator |(uint s, umat2x4 v2)
        {
            return new umat2x4(
                s|v2.m00,
                s|v2.m01,
                s|v2.m02,
                s|v2.m03,
                s|v2.m10,
                s|v2.m11,
                s|v2.m12,
                s|v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary bitwise xor.
        /// </summary>
        public static umat2x4 operator ^(uint s, umat2x4 v2)
        {
            return new umat2x4(
                s^v2.m00,
                s^v2.m01,
                s^v2.m02,
                s^v2.m03,
                s^v2.m10,
                s^v2.m11,
                s^v2.m12,
                s^v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary addition.
        /// </summary>
        public static umat2x4 operator +(umat2x4 v1, uint s)
        {
            // Follows the same wrapping rule as the scalar-first addition.
            return new umat2x4(
                v1.m00+s,
                v1.m01+s,
                v1.m02+s,
                v1.m03+s,
                v1.m10+s,
                v1.m11+s,
                v1.m12+s,
                v1.m13+s
            );
        }

        /// <summary>
        /// Component-wise binary subtraction.
        /// </summary>
        public static umat2x4 operator -(umat2x4 v1, uint s)
        {
            // Each element minus s; element 2 with s = 5 wraps to 4294967293 in unchecked context.
            return new umat2x4(
                v1.m00-s,
                v1.m01-s,
                v1.m02-s,
                v1.m03-s,
                v1.m10-s,
                v1.m11-s,
                v1.m12-s,
                v1.m13-s
            );
        }

        /// <summary>
        /// Component-wise binary multiplication.
        /// </summary>
        public static umat2x4 operator *(umat2x4 v1, uint s)
        {
            return new umat2x4(
                v1.m00*s,
                v1.m01*s,
                v1.m02*s,
                v1.m03*s,
                v1.m10*s,
                v1.m11*s,
                v1.m12*s,
                v1.m13*s
            );
        }

        /// <summary>
        /// Component-wise binary division.
        /// </summary>
        public static umat2x4 operator /(umat2x4 v1, uint s)
        {
            // Every element is divided by s, truncating. s = 0 throws DivideByZeroException at the
            // first element evaluated, so no result is built.
            return new umat2x4(
                v1.m00/s,
                v1.m01/s,
                v1.m02/s,
                v1.m03/s,
                v1.m10/s,
                v1.m11/s,
                v1.m12/s,
                v1.m13/s
            );
        }

        /// <summary>
        /// Component-wise binary remainder.
        /// </summary>
        public static umat2x4 operator %(umat2x4 v1, uint s)
        {
            // s = 0 throws DivideByZeroException; otherwise each element becomes a value from 0 to
            // s - 1.
            return new umat2x4(
                v1.m00%s,
                v1.m01%s,
                v1.m02%s,
                v1.m03%s,
                v1.m10%s,
                v1.m11%s,
                v1.m12%s,
                v1.m13%s
            );
        }

        /// <summary>
        /// Component-wise binary bitwise and.
        /// </summary>
        public static umat2x4 operator &(umat2x4 v1, uint s)
        {
            return new umat2x4(
                v1.m00&s,
                v1.m01&s,
                v1.m02&s,
                v1.m03&s,
                v1.m10&s,
                v1.m11&s,
                v1.m12&s,
                v1.m13&s
            );
        }

        /// <summary>
        /// Component-wise binary bitwise or.
        /// </summary>
        public static umat2x4 operator |(umat2x4 v1, uint s)
        {
            return new umat2x4(
                v1.m00|s,
                v1.m01|s,
                v1.m02|s,
                v1.m03|s,
                v1.m10|s,
                v1.m11|s,
                v1.m12|s,
                v1.m13|s
            );
        }

        /// <summary>
        /// Component-wise binary bitwise xor.
        /// </summary>
        public static umat2x4 operator ^(umat2x4 v1, uint s)
        {
            return new umat2x4(
                v1.m00^s,
                v1.m01^s,
                v1.m02^s,
                v1.m03^s,
                v1.m10^s,
                v1.m11^s,
                v1.m12^s,
                v1.m13^s
            );
        }

        /// <summary>
        /// Component-wise binary addition.
        /// </summary>
        public static umat2x4 operator +(umat2x4 v1, umat2x4 v2)
        {
            // Adds matching fields, m00 with m00 and so on; element sums wrap on overflow in
            // unchecked context.
            return new umat2x4(
                v1.m00+v2.m00,
                v1.m01+v2.m01,
                v1.m02+v2.m02,
                v1.m03+v2.m03,
                v1.m10+v2.m10,
                v1.m11+v2.m11,
                v1.m12+v2.m12,
                v1.m13+v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary subtraction.
        /// </summary>
        public static umat2x4 operator -(umat2x4 v1, umat2x4 v2)
        {
            // Subtracts matching fields; a smaller left element wraps, so 1 - 2 gives 4294967295.
            return new umat2x4(
                v1.m00-v2.m00,
                v1.m01-v2.m01,
                v1.m02-v2.m02,
                v1.m03-v2.m03,
                v1.m10-v2.m10,
                v1.m11-v2.m11,
                v1.m12-v2.m12,
                v1.m13-v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary division.
        /// </summary>
        public static umat2x4 operator /(umat2x4 v1, umat2x4 v2)
        {
            // Divides element by element with integer division, not by a matrix inverse; any zero
            // element in v2 throws DivideByZeroException.
            return new umat2x4(
                v1.m00/v2.m00,
                v1.m01/v2.m01,
                v1.m02/v2.m02,
                v1.m03/v2.m03,
                v1.m10/v2.m10,
                v1.m11/v2.m11,
                v1.m12/v2.m12,
                v1.m13/v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary remainder.
        /// </summary>
        public static umat2x4 operator %(umat2x4 v1, umat2x4 v2)
        {
            // Takes the remainder element by element; any zero element in v2 throws
            // DivideByZeroException.
            return new umat2x4(
                v1.m00%v2.m00,
                v1.m01%v2.m01,
                v1.m02%v2.m02,
                v1.m03%v2.m03,
                v1.m10%v2.m10,
                v1.m11%v2.m11,
                v1.m12%v2.m12,
                v1.m13%v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary bitwise and.
        /// </summary>
        public static umat2x4 operator &(umat2x4 v1, umat2x4 v2)
        {
            return new umat2x4(
                v1.m00&v2.m00,
                v1.m01&v2.m01,
                v1.m02&v2.m02,
                v1.m03&v2.m03,
                v1.m10&v2.m10,
                v1.m11&v2.m11,
                v1.m12&v2.m12,
                v1.m13&v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary bitwise or.
        /// </summary>
        public static umat2x4 operator |(umat2x4 v1, umat2x4 v2)
        {
            return new umat2x4(
                v1.m00|v2.m00,
                v1.m01|v2.m01,
                v1.m02|v2.m02,
                v1.m03|v2.m03,
                v1.m10|v2.m10,
                v1.m11|v2.m11,
                v1.m12|v2.m12,
                v1.m13|v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary bitwise xor.
        /// </summary>
        public static umat2x4 operator ^(umat2x4 v1, umat2x4 v2)
        {
            // XORs element by element, so applying the same v2 twice restores v1.
            return new umat2x4(
                v1.m00^v2.m00,
                v1.m01^v2.m01,
                v1.m02^v2.m02,
                v1.m03^v2.m03,
                v1.m10^v2.m10,
                v1.m11^v2.m11,
                v1.m12^v2.m12,
                v1.m13^v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary comparison (equal).
        /// </summary>
        public static bmat2x4 operator ==(umat2x4 v1, umat2x4 v2)
        {
            // Returns a bmat2x4 of eight per-element results rather than one bool; Equals is the
            // member that reduces it to a single answer.
            return new bmat2x4(
                v1.m00==v2.m00,
                v1.m01==v2.m01,
                v1.m02==v2.m02,
                v1.m03==v2.m03,
                v1.m10==v2.m10,
                v1.m11==v2.m11,
                v1.m12==v2.m12,
                v1.m13==v2.m13
            );
        }

        /// <summary>
        /// Component-wise binary comparison (greater).
        /// </summary>
        public static bmat2x4 operator >(umat2x4 v1, umat2x4 v2)
        {
            // Comparisons are unsigned, so 4294967295 > 0 is true. Each position is decided on its
            // own, so the result can mix true and false.
            return new bmat2x4(
                ( v1.m00 > v2.m00 ),
                ( v1.m01 > v2.m01 ),
                ( v1.m02 > v2.m02 ),
                ( v1.m03 > v2.m03 ),
                ( v1.m10 > v2.m10 ),
                ( v1.m11 > v2.m11 ),
                ( v1.m12 > v2.m12 ),
                ( v1.m13 > v2.m13 )
            );
        }

        /// <summary>
        /// Component-wise binary comparison (greater or equal).
        /// </summary>
        public static bmat2x4 operator >=(umat2x4 v1, umat2x4 v2)
        {
            // Each position is true where the v1 element is at least the v2 element, so equal
            // matrices give true everywhere.
            return new bmat2x4(
                ( v1.m00 >= v2.m00 ),
                ( v1.m01 >= v2.m01 ),
                ( v1.m02 >= v2.m02 ),
                ( v1.m03 >= v2.m03 ),
                ( v1.m10 >= v2.m10 ),
                ( v1.m11 >= v2.m11 ),
                ( v1.m12 >= v2.m12 ),
                ( v1.m13 >= v2.m13 )
            );
        }

        /// <summary>
        /// Component-wise binary comparison (less).
        /// </summary>
        public static bmat2x4 operator <(umat2x4 v1, umat2x4 v2)
        {
            return new bmat2x4(
                ( v1.m00 < v2.m00 ),
                ( v1.m01 < v2.m01 ),
                ( v1.m02 < v2.m02 ),
                ( v1.m03 < v2.m03 ),
                ( v1.m10 < v2.m10 ),
                ( v1.m11 < v2.m11 ),
                ( v1.m12 < v2.m12 ),
                ( v1.m13 < v2.m13 )
            );
        }

        /// <summary>
        /// Component-wise binary comparison (less or equal).
        /// </summary>
        public static bmat2x4 operator <=(umat2x4 v1, umat2x4 v2)
        {
            return new bmat2x4(
                ( v1.m00 <= v2.m00 ),
                ( v1.m01 <= v2.m01 ),
                ( v1.m02 <= v2.m02 ),
                ( v1.m03 <= v2.m03 ),
                ( v1.m10 <= v2.m10 ),
                ( v1.m11 <= v2.m11 ),
                ( v1.m12 <= v2.m12 ),
                ( v1.m13 <= v2.m13 )
            );
        }

        /// <summary>
        /// Component-wise binary comparison (not equal).
        /// </summary>
        public static bmat2x4 operator !=(umat2x4 v1, umat2x4 v2)
        {
            // Each position is the negation of the matching == position.
            return new bmat2x4(
                v1.m00!=v2.m00,
                v1.m01!=v2.m01,
                v1.m02!=v2.m02,
                v1.m03!=v2.m03,
                v1.m10!=v2.m10,
                v1.m11!=v2.m11,
                v1.m12!=v2.m12,
                v1.m13!=v2.m13
            );
        }

        /// <summary>
        /// Binary matrix multiplication.
        /// </summary>
        public static uvec4 operator *(uvec2 v0, umat2x4 m1)
        {
            // The product itself is computed by umath.InnerProduct1. The ref arguments are this
            // operator's own copies of its parameters, so the caller's values cannot be changed
            // through them. This overload takes a uvec2 on the left and declares a uvec4 result.
            return umath.InnerProduct1(ref v0, ref m1);
        }

        /// <summary>
        /// Binary matrix multiplication.
        /// </summary>
        public static uvec2 operator *(umat2x4 m0, uvec4 v1)
        {
            // With the matrix on the left, a uvec4 operand yields a uvec2, per this overload's
            // declared types; umath.InnerProduct1 does the work.
            return umath.InnerProduct1(ref m0, ref v1);
        }

        /// <summary>
        /// Binary matrix multiplication.
        /// </summary>
        public static umat2 operator *(umat2x4 m0, umat4x2 m1)
        {
            // The declared result types follow the outer sizes: umat2x4 times umat4x2 gives umat2,
            // times umat4x3 gives umat2x3, and times umat4 gives umat2x4.
            return umath.InnerProduct1(ref m0, ref m1);
        }

        /// <summary>
        /// Binary matrix multiplication.
        /// </summary>
        public static umat2x3 operator *(umat2x4 m0, umat4x3 m1)
        {
            return umath.InnerProduct1(ref m0, ref m1);
        }

        /// <summary>
        /// Binary matrix multiplication.
        /// </summary>
        public static umat2x4 operator *(umat2x4 m0, umat4 m1)
        {
            return umath.InnerProduct1(ref m0, ref m1);
        }
        #endregion

        
        /// <summary>
        /// Returns false for null or any object that is not a boxed umat2x4. For a umat2x4, the
        /// result is bmath.All applied to the component-wise == result.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is umat2x4 ) ? bmath.All(this == ((umat2x4)obj)) : false;
        }

        /// <summary>
        /// XORs the eight element hashes, so equal matrices hash equal. XOR ignores position and
        /// cancels equal pairs: uint.GetHashCode returns the value itself, so new umat2x4(1) hashes
        /// to 1 ^ 1 = 0, the same as the all-zero matrix.
        /// </summary>
        public override int GetHashCode()
        {
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode();
        }

        /// <summary>
        /// Lists the elements in column-major order, column 0 first, so new umat2x4(1) prints
        /// umat2x4(1,0,0,0,0,1,0,0).
        /// </summary>
        public override string ToString()
        {
            return "umat2x4(" + m00 + "," +  m01 + "," +  m02 + "," +  m03 + "," + 
                m10 + "," +  m11 + "," +  m12 + "," +  m13 + ")";
        }

    }

}
