namespace BELSAVEX
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Fields are stored column by column: the first digit is the column 0..2 and the second the
    /// row 0..1.
    /// </summary>
    [DataContractAttribute]
    public struct imat3x2
    {
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m00;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m01;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m10;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m11;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m20;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m21;
        
        /// <summary>Initializes an identity matrix.</summary>
        /// <param name="s"> is x and y scale, rest is zero.</param>
        public imat3x2(int s)
        {
            // Only the two diagonal cells get s; the third column is zero, so imat3x2(1) holds
            // 1,0,0,1,0,0.
            this.m00 = s;
            this.m01 = 0;
            this.m10 = 0;
            this.m11 = s;
            this.m20 = 0;
            this.m21 = 0;
        }
        
        /// <summary>Initializes a matrix with another matrix.</summary>
        /// <param name="m00">  initializer</param>
        public imat3x2(imat3x2 m00)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
        }
        
        /// <summary>Initializes a matrix with smaller matrices and vectors.</summary>
        /// <param name="m00">  component</param>
        /// <param name="m10">  component</param>
        public imat3x2(imat2 m00, ivec2 m10)
        {
            // The 2x2 matrix fills columns 0 and 1 and the vector becomes column 2.
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m20 = m10.v0;
            this.m21 = m10.v1;
        }
        
        /// <summary>Initializes a matrix with smaller matrices and vectors.</summary>
        /// <param name="m00">  component</param>
        /// <param name="m10">  component</param>
        public imat3x2(ivec2 m00, imat2 m10)
        {
            // Here the vector is column 0 and the 2x2 matrix fills columns 1 and 2, the reverse of
            // the constructor above.
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
        }
        
        /// <summary>Initializes a matrix with smaller matrices and vectors.</summary>
        /// <param name="m00">  component</param>
        /// <param name="m10">  component</param>
        /// <param name="m20">  component</param>
        public imat3x2(ivec2 m00, ivec2 m10, ivec2 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
        }
        
        /// <summary>Initializes a matrix with the given components.</summary>
        /// <param name="m00">  component</param>
        /// <param name="m01">  component</param>
        /// <param name="m10">  component</param>
        /// <param name="m11">  component</param>
        /// <param name="m20">  component</param>
        /// <param name="m21">  component</param>
        public imat3x2(int m00, int m01, int m10, int m11, int m20, int m21)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
            this.m20 = m20;
            this.m21 = m21;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix; missing components are zero.</param>
        public imat3x2(imat2 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            // The source has only two columns, so column 2 is set to zero.
            this.m20 = 0;
            this.m21 = 0;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix; missing components are zero.</param>
        public imat3x2(imat2x3 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            // Only the top two rows of the first two columns are copied; the source's third row is
            // dropped and column 2 is zero.
            this.m20 = 0;
            this.m21 = 0;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix; missing components are zero.</param>
        public imat3x2(imat2x4 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = 0;
            this.m21 = 0;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix</param>
        public imat3x2(imat3 s)
        {
            // The first three columns and first two rows are kept; any further rows or columns of
            // the source are dropped.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix</param>
        public imat3x2(imat3x4 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix</param>
        public imat3x2(imat4x2 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix</param>
        public imat3x2(imat4x3 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        
        /// <summary>Initializes a matrix with a matrix.</summary>
        /// <param name="s">  matrix</param>
        public imat3x2(imat4 s)
        {
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m20 = s.m20;
            this.m21 = s.m21;
        }
        
        /// <summary>Returns a reference to an element of this matrix.</summary>
        /// <param name="i0">  column index</param>
        /// <param name="i1">  row index</param>
        public unsafe int this[int i0, int i1]
        {
            get
            {
                // Both index checks must run before the pointer is formed, since the pointer
                // arithmetic itself has no bounds and an index outside 0..2 or 0..1 would read
                // memory past the matrix.
                if (((i0 < 0) 
                            || (2 < i0)))
                {
                    throw new System.IndexOutOfRangeException("i0");
                }
                if (((i1 < 0) 
                            || (1 < i1)))
                {
                    throw new System.IndexOutOfRangeException("i1");
                }
                // The indexer reads the six fields as one contiguous int block starting at m00, in
                // declaration order m00,m01,m10,m11,m20,m21; reordering or inserting fields
                // changes which element an index reaches. Element (i0,i1) sits at offset 2*i0+i1,
                // so column 2, row 1 is offset 5, which is m21.
                fixed (int* basePtr = &this.m00)
                {
                    return *(basePtr+((2 * i0) 
                                + i1));
                }
            }
            set
            {
                // The same range checks as the getter guard the write; without them a bad index
                // would overwrite memory outside this struct.
                if (((i0 < 0) 
                            || (2 < i0)))
                {
                    throw new System.IndexOutOfRangeException("i0");
                }
                if (((i1 < 0) 
                            || (1 < i1)))
                {
                    throw new System.IndexOutOfRangeException("i1");
                }
                // The setter writes through the same offsets as the getter, so a set of (1,0)
                // stores into m10 at offset 2; it must stay in step with the getter's layout rule.
                fixed (int* basePtr = &this.m00)
                {
                    (*(basePtr+((2 * i0) 
                                + i1))) = value;
                }
            }
        }
        
        /// <summary>Returns a copy of a matrix column.</summary>
        /// <param name="i0">  column index</param>
        public ivec2 this[int i0]
        {
            get
            {
                // Each column is rebuilt from two indexer reads, so a column index outside 0..2
                // raises IndexOutOfRangeException with "i0" before any vector is created.
                return new ivec2(this[i0, 0], this[i0, 1]);
            }
            set
            {
                // Row 0 is written before row 1, so if reading value[1] fails, the column is left
                // with only its first element changed.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
            }
        }
        
        /// <summary>unary + operator.</summary>
        public static imat3x2 operator +(imat3x2 v)
        {
            return new imat3x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21);
        }
        
        /// <summary>unary - operator.</summary>
        public static imat3x2 operator -(imat3x2 v)
        {
            // Negating int.MinValue gives int.MinValue again in unchecked code.
            return new imat3x2(-v.m00, -v.m01, -v.m10, -v.m11, -v.m20, -v.m21);
        }
        
        /// <summary>unary ~ operator.</summary>
        public static imat3x2 operator ~(imat3x2 v)
        {
            return new imat3x2(~v.m00, ~v.m01, ~v.m10, ~v.m11, ~v.m20, ~v.m21);
        }
        
        /// <summary>unary ++ operator.</summary>
        public static imat3x2 operator ++(imat3x2 v)
        {
            // The operand is a copy, so the increments change only this local copy and the new
            // matrix holds each element plus one; in checked code int.MaxValue overflows here.
            return new imat3x2(++v.m00, ++v.m01, ++v.m10, ++v.m11, ++v.m20, ++v.m21);
        }
        
        /// <summary>unary -- operator.</summary>
        public static imat3x2 operator --(imat3x2 v)
        {
            return new imat3x2(--v.m00, --v.m01, --v.m10, --v.m11, --v.m20, --v.m21);
        }
        
        /// <summary> binary + operator. </summary>
        public static imat3x2 operator +(int s, imat3x2 v2)
        {
            return new imat3x2((s + v2.m00), (s + v2.m01), (s + v2.m10), (s + v2.m11), (s + v2.m20), (s + v2.m21));
        }
        
        /// <summary> binary - operator. </summary>
        public static imat3x2 operator -(int s, imat3x2 v2)
        {
            return new imat3x2((s - v2.m00), (s - v2.m01), (s - v2.m10), (s - v2.m11), (s - v2.m20), (s - v2.m21));
        }
        
        /// <summary> binary * operator. </summary>
        public static imat3x2 operator *(int s, imat3x2 v2)
        {
            return new imat3x2((s * v2.m00), (s * v2.m01), (s * v2.m10), (s * v2.m11), (s * v2.m20), (s * v2.m21));
        }
        
        /// <summary> binary / operator. </summary>
        public static imat3x2 operator /(int s, imat3x2 v2)
        {
            // The scalar is divided by each element, so any zero element throws
            // DivideByZeroException.
            return new imat3x2((s / v2.m00), (s / v2.m01), (s / v2.m10), (s / v2.m11), (s / v2.m20), (s / v2.m21));
        }
        
        /// <summary> binary % operator. </summary>
        public static imat3x2 operator %(int s, imat3x2 v2)
        {
            // The scalar is reduced by each element, so any zero element throws
            // DivideByZeroException.
            return new imat3x2((s % v2.m00), (s % v2.m01), (s % v2.m10), (s % v2.m11), (s % v2.m20), (s % v2.m21));
        }
        
        /// <summary> binary &amp; operator. </summary>
        public static imat3x2 operator &(int s, imat3x2 v2)
        {
            return new imat3x2((s & v2.m00), (s & v2.m01), (s & v2.m10), (s & v2.m11), (s & v2.m20), (s & v2.m21));
        }
        
        /// <summary> binary | operator. </summary>
        public static imat3x2 operator |(int s, imat3x2 v2)
        {
            return new imat3x2((s | v2.m00), (s | v2.m01), (s | v2.m10), (s | v2.m11), (s | v2.m20), (s | v2.m21));
        }
        
        /// <summary> binary ^ operator. </summary>
        public static imat3x2 operator ^(int s, imat3x2 v2)
        {
            return new imat3x2((s ^ v2.m00), (s ^ v2.m01), (s ^ v2.m10), (s ^ v2.m11), (s ^ v2.m20), (s ^ v2.m21));
        }
        
        /// <summary> binary + operator. </summary>
        public static imat3x2 operator +(imat3x2 v1, int s)
        {
            return new imat3x2((v1.m00 + s), (v1.m01 + s), (v1.m10 + s), (v1.m11 + s), (v1.m20 + s), (v1.m21 + s));
        }
        
        /// <summary> binary - operator. </summary>
        public static imat3x2 operator -(imat3x2 v1, int s)
        {
            return new imat3x2((v1.m00 - s), (v1.m01 - s), (v1.m10 - s), (v1.m11 - s), (v1.m20 - s), (v1.m21 - s));
        }
        
        /// <summary> binary * operator. </summary>
        public static imat3x2 operator *(imat3x2 v1, int s)
        {
            return new imat3x2((v1.m00 * s), (v1.m01 * s), (v1.m10 * s), (v1.m11 * s), (v1.m20 * s), (v1.m21 * s));
        }
        
        /// <summary> binary / operator. </summary>
        public static imat3x2 operator /(imat3x2 v1, int s)
        {
            // Every element is divided by the same s; an s of zero throws, and integer division
            // truncates toward zero, so -7/2 is -3.
            return new imat3x2((v1.m00 / s), (v1.m01 / s), (v1.m10 / s), (v1.m11 / s), (v1.m20 / s), (v1.m21 / s));
        }
        
        /// <summary> binary % operator. </summary>
        public static imat3x2 operator %(imat3x2 v1, int s)
        {
            // The result takes the sign of the element, so -7%3 is -1.
            return new imat3x2((v1.m00 % s), (v1.m01 % s), (v1.m10 % s), (v1.m11 % s), (v1.m20 % s), (v1.m21 % s));
        }
        
        /// <summary> binary &amp; operator. </summary>
        public static imat3x2 operator &(imat3x2 v1, int s)
        {
            return new imat3x2((v1.m00 & s), (v1.m01 & s), (v1.m10 & s), (v1.m11 & s), (v1.m20 & s), (v1.m21 & s));
        }
        
        /// <summary> binary | operator. </summary>
        public static imat3x2 operator |(imat3x2 v1, int s)
        {
            return new imat3x2((v1.m00 | s), (v1.m01 | s), (v1.m10 | s), (v1.m11 | s), (v1.m20 | s), (v1.m21 | s));
        }
        
        /// <summary> binary ^ operator. </summary>
        public static imat3x2 operator ^(imat3x2 v1, int s)
        {
            return new imat3x2((v1.m00 ^ s), (v1.m01 ^ s), (v1.m10 ^ s), (v1.m11 ^ s), (v1.m20 ^ s), (v1.m21 ^ s));
        }
        
        /// <summary> binary + operator. </summary>
        public static imat3x2 operator +(imat3x2 v1, imat3x2 v2)
        {
            return new imat3x2((v1.m00 + v2.m00), (v1.m01 + v2.m01), (v1.m10 + v2.m10), (v1.m11 + v2.m11), (v1.m20 + v2.m20), (v1.m21 + v2.m21));
        }
        
        /// <summary> binary - operator. </summary>
        public static imat3x2 operator -(imat3x2 v1, imat3x2 v2)
        {
            return new imat3x2((v1.m00 - v2.m00), (v1.m01 - v2.m01), (v1.m10 - v2.m10), (v1.m11 - v2.m11), (v1.m20 - v2.m20), (v1.m21 - v2.m21));
        }
        
        /// <summary> binary / operator. </summary>
        public static imat3x2 operator /(imat3x2 v1, imat3x2 v2)
        {
            // Division is element by element rather than a matrix inverse; any zero element in v2
            // throws.
            return new imat3x2((v1.m00 / v2.m00), (v1.m01 / v2.m01), (v1.m10 / v2.m10), (v1.m11 / v2.m11), (v1.m20 / v2.m20), (v1.m21 / v2.m21));
        }
        
        /// <summary> binary % operator. </summary>
        public static imat3x2 operator %(imat3x2 v1, imat3x2 v2)
        {
            return new imat3x2((v1.m00 % v2.m00), (v1.m01 % v2.m01), (v1.m10 % v2.m10), (v1.m11 % v2.m11), (v1.m20 % v2.m20), (v1.m21 % v2.m21));
        }
        
        /// <summary> binary &amp; operator. </summary>
        public static imat3x2 operator &(imat3x2 v1, imat3x2 v2)
        {
            return new imat3x2((v1.m00 & v2.m00), (v1.m01 & v2.m01), (v1.m10 & v2.m10), (v1.m11 & v2.m11), (v1.m20 & v2.m20), (v1.m21 & v2.m21));
        }
        
        /// <summary> binary | operator. </summary>
        public static imat3x2 operator |(imat3x2 v1, imat3x2 v2)
        {
            return new imat3x2((v1.m00 | v2.m00), (v1.m01 | v2.m01), (v1.m10 | v2.m10), (v1.m11 | v2.m11), (v1.m20 | v2.m20), (v1.m21 | v2.m21));
        }
        
        /// <summary> binary ^ operator. </summary>
        public static imat3x2 operator ^(imat3x2 v1, imat3x2 v2)
        {
            return new imat3x2((v1.m00 ^ v2.m00), (v1.m01 ^ v2.m01), (v1.m10 ^ v2.m10), (v1.m11 ^ v2.m11), (v1.m20 ^ v2.m20), (v1.m21 ^ v2.m21));
        }
        
        /// <summary> binary == operator. </summary>
        public static bmat3x2 operator ==(imat3x2 v1, imat3x2 v2)
        {
            // Comparison returns a bool matrix per element, not one bool; Equals reduces it with
            // bmath.All.
            return new bmat3x2((v1.m00 == v2.m00), (v1.m01 == v2.m01), (v1.m10 == v2.m10), (v1.m11 == v2.m11), (v1.m20 == v2.m20), (v1.m21 == v2.m21));
        }
        
        /// <summary> binary &gt; operator. </summary>
        public static bmat3x2 operator >(imat3x2 v1, imat3x2 v2)
        {
            return new bmat3x2((v1.m00 > v2.m00), (v1.m01 > v2.m01), (v1.m10 > v2.m10), (v1.m11 > v2.m11), (v1.m20 > v2.m20), (v1.m21 > v2.m21));
        }
        
        /// <summary> binary &gt;= operator. </summary>
        public static bmat3x2 operator >=(imat3x2 v1, imat3x2 v2)
        {
            return new bmat3x2((v1.m00 >= v2.m00), (v1.m01 >= v2.m01), (v1.m10 >= v2.m10), (v1.m11 >= v2.m11), (v1.m20 >= v2.m20), (v1.m21 >= v2.m21));
        }
        
        /// <summary> binary &lt; operator. </summary>
        public static bmat3x2 operator <(imat3x2 v1, imat3x2 v2)
        {
            return new bmat3x2((v1.m00 < v2.m00), (v1.m01 < v2.m01), (v1.m10 < v2.m10), (v1.m11 < v2.m11), (v1.m20 < v2.m20), (v1.m21 < v2.m21));
        }
        
        /// <summary> binary &lt;= operator. </summary>
        public static bmat3x2 operator <=(imat3x2 v1, imat3x2 v2)
        {
            return new bmat3x2((v1.m00 <= v2.m00), (v1.m01 <= v2.m01), (v1.m10 <= v2.m10), (v1.m11 <= v2.m11), (v1.m20 <= v2.m20), (v1.m21 <= v2.m21));
        }
        
        /// <summary> binary != operator. </summary>
        public static bmat3x2 operator !=(imat3x2 v1, imat3x2 v2)
        {
            return new bmat3x2((v1.m00 != v2.m00), (v1.m01 != v2.m01), (v1.m10 != v2.m10), (v1.m11 != v2.m11), (v1.m20 != v2.m20), (v1.m21 != v2.m21));
        }
        
        /// <summary> binary * operator. </summary>
        public static ivec2 operator *(ivec3 v0, imat3x2 m1)
        {
            // A row vector of three times this three-column matrix gives a two-element vector.
            return imath.InnerProduct1(ref v0, ref m1);
        }
        
        /// <summary> binary * operator. </summary>
        public static ivec3 operator *(imat3x2 m0, ivec2 v1)
        {
            // This matrix times a two-element column vector gives a three-element vector.
            return imath.InnerProduct1(ref m0, ref v1);
        }
        
        /// <summary> binary * operator. </summary>
        public static imat3x2 operator *(imat3x2 m0, imat2 m1)
        {
            // The two-row side of this matrix matches the two-column side of the right operand, so
            // the result has three columns and as many rows as the right operand.
            return imath.InnerProduct1(ref m0, ref m1);
        }
        
        /// <summary> binary * operator. </summary>
        public static imat3 operator *(imat3x2 m0, imat2x3 m1)
        {
            return imath.InnerProduct1(ref m0, ref m1);
        }
        
        /// <summary> binary * operator. </summary>
        public static imat3x4 operator *(imat3x2 m0, imat2x4 m1)
        {
            return imath.InnerProduct1(ref m0, ref m1);
        }
        
        /// <summary>Returns true, if given object equals this matrix.</summary>
        /// <param name="obj">  object to compare to this matrix</param>
        public override bool Equals(object obj)
        {
            // Any non-imat3x2, including null, is unequal, and the cast below only runs after this
            // test.
            if (((obj is imat3x2) == false))
            {
                return false;
            }
            imat3x2 m = ((imat3x2)(obj));
            return bmath.All((this == m));
        }
        
        /// <summary>Returns the hash code of this matrix.</summary>
        public override int GetHashCode()
        {
            // XOR of the element hashes ignores position, so matrices with the same elements in
            // other cells hash alike, and two equal elements cancel out.
            return ((((((this.m00.GetHashCode() ^ this.m01.GetHashCode()) 
                            ^ this.m10.GetHashCode()) 
                            ^ this.m11.GetHashCode()) 
                            ^ this.m20.GetHashCode()) 
                            ^ this.m21.GetHashCode()));
        }
        
        /// <summary>Returns the string representation of this matrix.</summary>
        public override string ToString()
        {
            // Elements are listed column by column, in field order.
            return ((((((((((((("imat3x2(" + this.m00) 
                            + ",") 
                            + this.m01) 
                            + ",") 
                            + this.m10) 
                            + ",") 
                            + this.m11) 
                            + ",") 
                            + this.m20) 
                            + ",") 
                            + this.m21) 
                            + ")"));
        }
    }
}
