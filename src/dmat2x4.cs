#pragma warning disable 1591

namespace BELSAVEX
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 2x4 matrix with double-precision floating-point components: 2 rows of 4 columns,
    /// fields m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public struct dmat2x4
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
        /// Value at position Row 0, Column 3 (zero-based).
        /// </summary>
        [DataMember]
        internal double m03;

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
        /// Value at position Row 1, Column 3 (zero-based).
        /// </summary>
        [DataMember]
        internal double m13;

        /// <summary>
        /// Constructs a dmat2x4 from its components.
        /// </summary>
        public dmat2x4(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13)
        {
            // Arguments are taken row by row.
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
        /// Returns the component at the specified position.
        /// </summary>
        public unsafe double this[int i0, int i1]
        {
            get
            {
                // Both indices are checked before the pointer is formed; rows run 0..1 and
                // columns 0..3.
                if (i0 < 0 || i0 > 1) throw new System.IndexOutOfRangeException("i0"); 
                if (i1 < 0 || i1 > 3) throw new System.IndexOutOfRangeException("i1"); 
                // The fields are declared row by row, so the offset is i1 + i0 * 4.
                fixed (double* p0 = &m00) return p0[i1 + i0 * 4]; 
            }
        }
    }
}
