namespace BELSAVEX
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Fields are stored row by row: the first digit is the row 0..1 and the second the
    /// column 0..2.
    /// </summary>
    [DataContractAttribute]
    public struct imat2x3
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
        internal int m10;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m11;
        /// <summary>Returns initial matrix component.</summary>
        [DataMemberAttribute]
        internal int m12;
        
        /// <summary>Initializes a matrix with all components, row by row.</summary>
        public imat2x3(int m00, int m01, int m02, int m10, int m11, int m12)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
        }
        
        /// <summary>Returns the component at row i0, column i1.</summary>
        public unsafe int this[int i0, int i1]
        {
            get
            {
                // Both index checks must run before the pointer is formed, since the pointer
                // arithmetic itself has no bounds.
                if (((i0 < 0) 
                            || (1 < i0)))
                {
                    throw new System.IndexOutOfRangeException("i0");
                }
                if (((i1 < 0) 
                            || (2 < i1)))
                {
                    throw new System.IndexOutOfRangeException("i1");
                }
                // Element (i0,i1) sits at offset 3*i0+i1 from m00.
                fixed (int* basePtr = &this.m00)
                {
                    return *(basePtr+((3 * i0) 
                                + i1));
                }
            }
        }
    }
}
