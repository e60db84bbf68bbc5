using System.Runtime.Serialization;

namespace BELSAVEX
{
    /// <summary>
    /// Value type holding a 2×3 grid of flags, 2 rows of 3 cells each; field names read
    /// m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [DataContract]
    public struct bmat2x3
    {
#region Fields

        [DataMember]
        internal bool m00;

        [DataMember]
        internal bool m01;

        [DataMember]
        internal bool m02;

        [DataMember]
        internal bool m10;

        [DataMember]
        internal bool m11;

        [DataMember]
        internal bool m12;
#endregion

#region Constructors

        public bmat2x3(bool m00, bool m01, bool m02, bool m10, bool m11, bool m12)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
        }
#endregion
    }
}
