#pragma warning disable 1591

namespace BELSAVEX
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 4x3 matrix with double-precision floating-point components: 4 rows of 3 columns,
    /// fields m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public struct dmat4x3
    {
        /// <summary>
        /// Value at position Row 0, Column 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m00;

        /// <summary>
        /// Value at position Row 0, Column 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m01;

        /// <summary>
        /// Value at position Row 0, Column 2 (zero-based).
        /// </summary>
        [DataMember]
        internal double m02;

        /// <summary>
        /// Value at position Row 1, Column 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m10;

        /// <summary>
        /// Value at position Row 1, Column 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m11;

        /// <summary>
        /// Value at position Row 1, Column 2 (zero-based).
        /// </summary>
        [DataMember]
        internal double m12;

        /// <summary>
        /// Value at position Row 2, Column 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m20;

        /// <summary>
        /// Value at position Row 2, Column 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m21;

        /// <summary>
        /// Value at position Row 2, Column 2 (zero-based).
        /// </summary>
        [DataMember]
        internal double m22;

        /// <summary>
        /// Value at position Row 3, Column 0 (zero-based).
        /// </summary>
        [DataMember]
        internal double m30;

        /// <summary>
        /// Value at position Row 3, Column 1 (zero-based).
        /// </summary>
        [DataMember]
        internal double m31;

        /// <summary>
        /// Value at position Row 3, Column 2 (zero-based).
        /// </summary>
        [DataMember]
        internal double m32;

        /// <summary>
        /// Constructs a dmat4x3 from its components.
        /// </summary>
        public dmat4x3(double m00, double m01, double m02, double m10, double m11, double m12, double m20, double m21, double m22, double m30, double m31, double m32)
        {
            // Arguments are taken row by row.
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
            this.m20 = m20;
            this.m21 = m21;
            this.m22 = m22;
            this.m30 = m30;
            this.m31 = m31;
            this.m32 = m32;
        }

        /// <summary>
        /// Returns the component at the specified position.
        /// </summary>
        public unsafe double this[int i0, int i1]
        {
            get
            {
                // Both indices are checked before the pointer is formed; rows run 0..3 and
                // columns 0..2.
                if (i0 < 0 || i0 > 3) throw new System.IndexOutOfRangeException("i0"); 
                if (i1 < 0 || i1 > 2) throw new System.IndexOutOfRangeException("i1"); 
                // The fields are declared row by row, so the offset is i1 + i0 * 3.
                fixed (double* p0 = &m00) return p0[i1 + i0 * 3]; 
            }
        }
    }
}
