namespace BELSAVEX
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Fields are stored row by row: the first digit is the row 0..3 and the second the
    /// column 0..3.
    /// </summary>
    [DataContractAttribute]
    public struct imat4
    {
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m00;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m01;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m02;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m03;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m10;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m11;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m12;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m13;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m20;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m21;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m22;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m23;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m30;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m31;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m32;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m33;
        
        /// <summary>Initializes a matrix with all components, row by row.</summary>
        public imat4(int m00, int m01, int m02, int m03, int m10, int m11, int m12, int m13, int m20, int m21, int m22, int m23, int m30, int m31, int m32, int m33)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m03 = m03;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
            this.m13 = m13;
            this.m20 = m20;
            this.m21 = m21;
            this.m22 = m22;
            this.m23 = m23;
            this.m30 = m30;
            this.m31 = m31;
            this.m32 = m32;
            this.m33 = m33;
        }
        
        /// <summary>Returns the component at row i0, column i1.</summary>
        public unsafe int this[int i0, int i1]
        {
            get
            {
                // Both index checks must run before the pointer is formed, since the pointer
                // arithmetic itself has no bounds.
                if (((i0 < 0) 
                            || (3 < i0)))
                {
                    throw new System.IndexOutOfRangeException("i0");
                }
                if (((i1 < 0) 
                            || (3 < i1)))
                {
                    throw new System.IndexOutOfRangeException("i1");
                }
                // Element (i0,i1) sits at offset 4*i0+i1 from m00.
                fixed (int* basePtr = &this.m00)
                {
                    return *(basePtr+((4 * i0) 
                                + i1));
                }
            }
        }
    }
}
