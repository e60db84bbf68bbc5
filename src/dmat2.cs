#pragma warning disable 1591

namespace BELSAVEX
{
    using System.Runtime.Serialization;

    /// <summary>
    /// 2x2 matrix with double-precision floating-point components: 2 rows of 2 columns,
    /// fields m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public struct dmat2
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
        /// Constructs a dmat2 from its components.
        /// </summary>
        public dmat2(double m00, double m01, double m10, double m11)
        {
            // Arguments are taken row by row.
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
        }

        /// <summary>
        /// Returns the component at the specified position.
        /// </summary>
        public unsafe double this[int i0, int i1]
        {
            get
            {
                // Both indices are checked before the pointer is formed; rows run 0..1 and
                // columns 0..1.
                if (i0 < 0 || i0 > 1) throw new System.IndexOutOfRangeException("i0"); 
                if (i1 < 0 || i1 > 1) throw new System.IndexOutOfRangeException("i1"); 
                // The fields are declared row by row, so the offset is i1 + i0 * 2.
                fixed (double* p0 = &m00) return p0[i1 + i0 * 2]; 
            }
        }
    }
}
