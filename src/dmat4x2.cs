#pragma warning disable 1591

namespace BELSAVEX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// 4x2 matrix with double-precision floating-point components.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public struct dmat4x2
    {
        // Column 0
        /// <summary>
        /// Value at position Column 0, Row 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m00;

        /// <summary>
        /// Value at position Column 0, Row 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m01;

        // Column 1
        /// <summary>
        /// Value at position Column 1, Row 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m10;

        /// <summary>
        /// Value at position Column 1, Row 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m11;

        // Column 2
        /// <summary>
        /// Value at position Column 2, Row 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m20;

        /// <summary>
        /// Value at position Column 2, Row 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m21;

        // Column 3
        /// <summary>
        /// Value at position Column 3, Row 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m30;

        /// <summary>
        /// Value at position Column 3, Row 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m31;

        /// <summary>
        /// Constructs a dmat4x2 with the given value on the diagonal and zero elsewhere.
        /// </summary>
        public dmat4x2(double s)
        {
            // Only m00 and m11 are on the diagonal of a 4x2 matrix, so s appears twice, e.g. s = 2
            // gives columns (2,0), (0,2), (0,0), (0,0).
            m00 = s; m01 = 0; 
            m10 = 0; m11 = s; 
            m20 = 0; m21 = 0; 
            m30 = 0; m31 = 0; 
        }

        /// <summary>
        /// Constructs a dmat4x2 as a copy of the given dmat4x2.
        /// </summary>
        public dmat4x2(dmat4x2 m00)
        {
            // The parameter is named m00, so "this." is needed to reach the fields m00, m10, m20
            // and m30; the unqualified m01, m11, m21 and m31 already name fields.
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            this.m20 = m00.m20; m21 = m00.m21; 
            this.m30 = m00.m30; m31 = m00.m31; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dmat2 m00, dmat2 m10)
        {
            // The first dmat2 fills columns 0 and 1 and the second dmat2 fills columns 2 and 3.
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            this.m20 = m10.m00; m21 = m10.m01; 
            this.m30 = m10.m10; m31 = m10.m11; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dmat3x2 m00, dvec2 m10)
        {
            // The dmat3x2 supplies columns 0 to 2 and the vector becomes column 3.
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            this.m20 = m00.m20; m21 = m00.m21; 
            m30 = m10.v0; m31 = m10.v1; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dvec2 m00, dmat3x2 m10)
        {
            // The vector becomes column 0, and columns 0 to 2 of the dmat3x2 move over to columns
            // 1 to 3.
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.m00; m11 = m10.m01; 
            this.m20 = m10.m10; m21 = m10.m11; 
            this.m30 = m10.m20; m31 = m10.m21; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dmat2 m00, dvec2 m10, dvec2 m20)
        {
            // The dmat2 fills columns 0 and 1, then the vectors become columns 2 and 3 in argument
            // order.
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            this.m20 = m10.v0; m21 = m10.v1; 
            m30 = m20.v0; m31 = m20.v1; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dvec2 m00, dmat2 m10, dvec2 m20)
        {
            // The vector fills column 0, the dmat2 fills columns 1 and 2, and the last vector
            // fills column 3.
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.m00; m11 = m10.m01; 
            this.m20 = m10.m10; m21 = m10.m11; 
            m30 = m20.v0; m31 = m20.v1; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dvec2 m00, dvec2 m10, dmat2 m20)
        {
            // The two vectors fill columns 0 and 1, and the dmat2 fills columns 2 and 3.
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.v0; m11 = m10.v1; 
            this.m20 = m20.m00; m21 = m20.m01; 
            m30 = m20.m10; m31 = m20.m11; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the arguments.
        /// </summary>
        public dmat4x2(dvec2 m00, dvec2 m10, dvec2 m20, dvec2 m30)
        {
            // Each vector becomes one column, with v0 in row 0 and v1 in row 1.
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.v0; m11 = m10.v1; 
            this.m20 = m20.v0; m21 = m20.v1; 
            this.m30 = m30.v0; m31 = m30.v1; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from the specified arguments.
        /// </summary>
        public dmat4x2(double m00, double m01, double m10, double m11, double m20, double m21, double m30, double m31)
        {
            // Arguments are taken column by column: column 0 rows 0 and 1, then column 1, and so
            // on.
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
        /// Constructs a dmat4x2 from a dmat2.
        /// </summary>
        public dmat4x2(dmat2 s)
        {
            // Keeps the overlapping 2x2 block and sets columns 2 and 3 to zero.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = 0; m21 = 0; 
            m30 = 0; m31 = 0; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat2x3.
        /// </summary>
        public dmat4x2(dmat2x3 s)
        {
            // Only rows 0 and 1 of the two source columns are kept, so row 2 is dropped; columns 2
            // and 3 are zero.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = 0; m21 = 0; 
            m30 = 0; m31 = 0; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat2x4.
        /// </summary>
        public dmat4x2(dmat2x4 s)
        {
            // Only rows 0 and 1 of the two source columns are kept, so rows 2 and 3 are dropped;
            // columns 2 and 3 are zero.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = 0; m21 = 0; 
            m30 = 0; m31 = 0; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat3x2.
        /// </summary>
        public dmat4x2(dmat3x2 s)
        {
            // All three source columns fit, so only column 3 is set to zero.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = s.m20; m21 = s.m21; 
            m30 = 0; m31 = 0; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat3.
        /// </summary>
        public dmat4x2(dmat3 s)
        {
            // Rows 0 and 1 of the three columns are kept and row 2 is dropped; column 3 is zero.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = s.m20; m21 = s.m21; 
            m30 = 0; m31 = 0; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat3x4.
        /// </summary>
        public dmat4x2(dmat3x4 s)
        {
            // Rows 0 and 1 of the three columns are kept and rows 2 and 3 are dropped; column 3 is
            // zero.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = s.m20; m21 = s.m21; 
            m30 = 0; m31 = 0; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat4x3.
        /// </summary>
        public dmat4x2(dmat4x3 s)
        {
            // All four columns are kept and row 2 is dropped.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = s.m20; m21 = s.m21; 
            m30 = s.m30; m31 = s.m31; 
        }
        /// <summary>
        /// Constructs a dmat4x2 from a dmat4.
        /// </summary>
        public dmat4x2(dmat4 s)
        {
            // All four columns are kept and rows 2 and 3 are dropped.
            m00 = s.m00; m01 = s.m01; 
            m10 = s.m10; m11 = s.m11; 
            m20 = s.m20; m21 = s.m21; 
            m30 = s.m30; m31 = s.m31; 
        }

        /// <summary>
        /// Returns the component at the specified position.
        /// </summary>
        public unsafe double this[int i0, int i1]
        {
            get 
            {
                // Both indices are checked before the pointer is formed, because an offset outside
                // 0..7 would read memory past the struct; columns run 0..3 and rows 0..1.
                if (i0 < 0 || i0 > 3) throw new System.IndexOutOfRangeException("i0"); 
                if (i1 < 0 || i1 > 1) throw new System.IndexOutOfRangeException("i1"); 
                // Reads through a pointer to m00, so the eight fields must stay declared in this
                // order and contiguous; the offset is column-major, i1 + i0 * 2, e.g. [2, 1] gives
                // 1 + 4 = 5, which is m21.
                fixed (double* p0 = &m00) return p0[i1 + i0 * 2]; 
            }
            set
            {
                // The bounds checks come first so no write can land outside the eight fields.
                if (i0 < 0 || i0 > 3) throw new System.IndexOutOfRangeException("i0"); 
                if (i1 < 0 || i1 > 1) throw new System.IndexOutOfRangeException("i1"); 
                // Uses the same column-major offset as the getter, so [3, 0] writes offset 6,
                // which is m30.
                fixed (double* p0 = &m00) p0[i1 + i0 * 2] = value; 
            }
        }

        /// <summary>
        /// Returns the column at the specified index.
        /// </summary>
        public dvec2 this[int i0]
        {
            get
            {
                // Goes through the two-index indexer, so a column index outside 0..3 throws
                // IndexOutOfRangeException with "i0".
                return new dvec2(this[i0, 0], this[i0, 1]);
            }

            set
            {
                // Element 0 is written before element 1; if the column index is out of range, the
                // first write throws and nothing is changed.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
            }
        }

#region -=- operators -=-

/// <summary>
        /// Returns the unary plus operator.
        /// </summary>
        public static dmat4x2 operator +(dmat4x2 v) => new dmat4x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21, v.m30, v.m31);

        /// <summary>
        /// Returns the unary minus operator.
        /// </summary>
        public static dmat4x2 operator -(dmat4x2 v) => new dmat4x2(-v.m00, -v.m01, -v.m10, -v.m11, -v.m20, -v.m21, -v.m30, -v.m31);

        /// <summary>
        /// Increment operator. Returns a copy of the incremented matrix.
        /// </summary>
        public static dmat4x2 operator ++(dmat4x2 v) { double t00, t01, t10, t11, t20, t21, t30, t31; v.m00 = (t00 = v.m00 + 1); double r00 = t00; v.m01 = (t01 = v.m01 + 1); double r01 = t01; v.m10 = (t10 = v.m10 + 1); double r10 = t10; v.m11 = (t11 = v.m11 + 1); double r11 = t11; v.m20 = (t20 = v.m20 + 1); double r20 = t20; v.m21 = (t21 = v.m21 + 1); double r21 = t21; v.m30 = (t30 = v.m30 + 1); double r30 = t30; v.m31 = (t31 = v.m31 + 1); double r31 = t31; return new dmat4x2(r00, r01, r10, r11, r20, r21, r30, r31); }

        /// <summary>
        /// Decrement operator. Returns a copy of the decremented matrix.
        /// </summary>
        public static dmat4x2 operator --(dmat4x2 v) { double t00, t01, t10, t11, t20, t21, t30, t31; v.m00 = (t00 = v.m00 - 1); double r00 = t00; v.m01 = (t01 = v.m01 - 1); double r01 = t01; v.m10 = (t10 = v.m10 - 1); double r10 = t10; v.m11 = (t11 = v.m11 - 1); double r11 = t11; v.m20 = (t20 = v.m20 - 1); double r20 = t20; v.m21 = (t21 = v.m21 - 1); double r21 = t21; v.m30 = (t30 = v.m30 - 1); double r30 = t30; v.m31 = (t31 = v.m31 - 1); double r31 = t31; return new dmat4x2(r00, r01, r10, r11, r20, r21, r30, r31); }

        /// <summary>
        /// Returns the result of a componentwise addition operation.
        /// </summary>
        public static dmat4x2 operator +(double s, dmat4x2 v2) => new dmat4x2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11, s + v2.m20, s + v2.m21, s + v2.m30, s + v2.m31);

        /// <summary>
        /// Returns the result of a componentwise subtraction operation.
        /// </summary>
        public static dmat4x2 operator -(double s, dmat4x2 v2) => new dmat4x2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11, s - v2.m20, s - v2.m21, s - v2.m30, s - v2.m31);

        /// <summary>
        /// Returns the result of a componentwise multiplication operation.
        /// </summary>
        public static dmat4x2 operator *(double s, dmat4x2 v2) => new dmat4x2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11, s * v2.m20, s * v2.m21, s * v2.m30, s * v2.m31);

        /// <summary>
        /// Returns the result of a componentwise division operation.
        /// </summary>
        public static dmat4x2 operator /(double s, dmat4x2 v2) => new dmat4x2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11, s / v2.m20, s / v2.m21, s / v2.m30, s / v2.m31);

        /// <summary>
        /// Returns the result of a componentwise modulus operation.
        /// </summary>
        public static dmat4x2 operator %(double s, dmat4x2 v2) => new dmat4x2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11, s % v2.m20, s % v2.m21, s % v2.m30, s % v2.m31);

        /// <summary>
        /// Returns the result of a componentwise addition operation.
        /// </summary>
        public static dmat4x2 operator +(dmat4x2 v1, double s) => new dmat4x2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s, v1.m20 + s, v1.m21 + s, v1.m30 + s, v1.m31 + s);

        /// <summary>
        /// Returns the result of a componentwise subtraction operation.
        /// </summary>
        public static dmat4x2 operator -(dmat4x2 v1, double s) => new dmat4x2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s, v1.m20 - s, v1.m21 - s, v1.m30 - s, v1.m31 - s);

        /// <summary>
        /// Returns the result of a componentwise multiplication operation.
        /// </summary>
        public static dmat4x2 operator *(dmat4x2 v1, double s) => new dmat4x2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s, v1.m20 * s, v1.m21 * s, v1.m30 * s, v1.m31 * s);

        /// <summary>
        /// Returns the result of a componentwise division operation.
        /// </summary>
        public static dmat4x2 operator /(dmat4x2 v1, double s) => new dmat4x2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s, v1.m20 / s, v1.m21 / s, v1.m30 / s, v1.m31 / s);

        /// <summary>
        /// Returns the result of a componentwise modulus operation.
        /// </summary>
        public static dmat4x2 operator %(dmat4x2 v1, double s) => new dmat4x2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s, v1.m20 % s, v1.m21 % s, v1.m30 % s, v1.m31 % s);

        /// <summary>
        /// Returns the result of a componentwise addition operation.
        /// </summary>
        public static dmat4x2 operator +(dmat4x2 v1, dmat4x2 v2) => new dmat4x2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m30 + v2.m30, v1.m31 + v2.m31);

        /// <summary>
        /// Returns the result of a componentwise subtraction operation.
        /// </summary>
        public static dmat4x2 operator -(dmat4x2 v1, dmat4x2 v2) => new dmat4x2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m30 - v2.m30, v1.m31 - v2.m31);

        /// <summary>
        /// Returns the result of a componentwise division operation.
        /// </summary>
        public static dmat4x2 operator /(dmat4x2 v1, dmat4x2 v2) => new dmat4x2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m30 / v2.m30, v1.m31 / v2.m31);

        /// <summary>
        /// Returns the result of a componentwise modulus operation.
        /// </summary>
        public static dmat4x2 operator %(dmat4x2 v1, dmat4x2 v2) => new dmat4x2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m30 % v2.m30, v1.m31 % v2.m31);

        /// <summary>
        /// Returns a matrix of booleans holding the results of a componentwise == comparison.
        /// </summary>
        public static bmat4x2 operator ==(dmat4x2 v1, dmat4x2 v2) => new bmat4x2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m30 == v2.m30, v1.m31 == v2.m31);

        /// <summary>
        /// Returns a matrix of booleans holding the results of a componentwise &gt; comparison.
        /// </summary>
        public static bmat4x2 operator >(dmat4x2 v1, dmat4x2 v2) => new bmat4x2(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m30 > v2.m30, v1.m31 > v2.m31);

        /// <summary>
        /// Returns a matrix of booleans holding the results of a componentwise &gt;= comparison.
        /// </summary>
        public static bmat4x2 operator >=(dmat4x2 v1, dmat4x2 v2) => new bmat4x2(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m30 >= v2.m30, v1.m31 >= v2.m31);

        /// <summary>
        /// Returns a matrix of booleans holding the results of a componentwise &lt; comparison.
        /// </summary>
        public static bmat4x2 operator <(dmat4x2 v1, dmat4x2 v2) => new bmat4x2(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m30 < v2.m30, v1.m31 < v2.m31);

        /// <summary>
        /// Returns a matrix of booleans holding the results of a componentwise &lt;= comparison.
        /// </summary>
        public static bmat4x2 operator <=(dmat4x2 v1, dmat4x2 v2) => new bmat4x2(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m30 <= v2.m30, v1.m31 <= v2.m31);

        /// <summary>
        /// Returns a matrix of booleans holding the results of a componentwise != comparison.
        /// </summary>
        public static bmat4x2 operator !=(dmat4x2 v1, dmat4x2 v2) => new bmat4x2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m30 != v2.m30, v1.m31 != v2.m31);

        /// <summary>
        /// Returns the result of the matrix product.
        /// </summary>
        public static dvec2 operator *(dvec4 v0, dmat4x2 m1) => dmath.InnerProduct1(ref v0, ref m1);


        /// <summary>
        /// Returns the result of the matrix product.
        /// </summary>
        public static dvec4 operator *(dmat4x2 m0, dvec2 v1) => dmath.InnerProduct1(ref m0, ref v1);


        /// <summary>
        /// Returns the result of the matrix product.
        /// </summary>
        public static dmat4x2 operator *(dmat4x2 m0, dmat2 m1) => dmath.InnerProduct1(ref m0, ref m1);


        /// <summary>
        /// Returns the result of the matrix product.
        /// </summary>
        public static dmat4x3 operator *(dmat4x2 m0, dmat2x3 m1) => dmath.InnerProduct1(ref m0, ref m1);


        /// <summary>
        /// Returns the result of the matrix product.
        /// </summary>
        public static dmat4 operator *(dmat4x2 m0, dmat2x4 m1) => dmath.InnerProduct1(ref m0, ref m1);


#endregion

        /// <summary>
        /// Returns true if the object is a dmat4x2 exactly equal to this dmat4x2.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality is exact and componentwise: every element must compare equal with double
            // ==, so a matrix holding NaN is never equal to anything, itself included, and 0.0
            // equals -0.0.
            return obj is dmat4x2 && bmath.All(this == (dmat4x2)obj);
        }
        
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Combines the eight element hashes with XOR, so equal values in two positions cancel
            // out, e.g. m00 == m11 adds nothing to the hash.
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode();
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            // Lists the elements column by column, matching the order of the eight-argument
            // constructor; each number is formatted with the current culture, so the decimal
            // separator can itself be a comma.
            return "dmat4x2(" + m00 + "," + m01 + "," + m10 + "," + m11 + "," + m20 + "," + m21 + "," + m30 + "," + m31 + ")";
        }
    }
}
