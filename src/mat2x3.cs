using System;

namespace BELSAVEX
{
    /// <summary>
    /// 2x3 float matrix: 2 rows of 3 columns, fields m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    public struct mat2x3
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m00;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m01;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m02;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m10;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m11;
        [System.Runtime.Serialization.DataMemberAttribute]
        internal float m12;

        /// <summary>
        /// The arguments are listed row by row.
        /// </summary>
        public mat2x3(float m00, float m01, float m02, float m10, float m11, float m12)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
        }

        /// <summary>
        /// access a single matrix element using an indexer
        /// </summary>
        public unsafe float this[int i0, int i1]
        {
            // i0 is the row, 0..1, and i1 the column, 0..2. The checks come before the pointer
            // arithmetic, because the offset has no bounds check of its own.
            get
            {
                if (0 > i0 || 1 < i0)
                    throw new IndexOutOfRangeException("i0");
                if (0 > i1 || 2 < i1)
                    throw new IndexOutOfRangeException("i1");
                // The fields are contiguous floats starting at m00, so the flat offset is i0 * 3 + i1.
                fixed (float* p = &this.m00)
                    return p[i0 * 3 + i1];
            }
        }
    }
}
