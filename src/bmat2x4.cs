using System.Runtime.Serialization;

namespace BELSAVEX
{
    /// <summary>
    /// Value type holding a 2×4 grid of flags, 2 rows of 4 cells each; field names read
    /// m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [DataContract]
    public struct bmat2x4
    {
#region Fields

        [DataMember]
        internal bool m00;

        [DataMember]
        internal bool m01;

        [DataMember]
        internal bool m02;

        [DataMember]
        internal bool m03;

        [DataMember]
        internal bool m10;

        [DataMember]
        internal bool m11;

        [DataMember]
        internal bool m12;

        [DataMember]
        internal bool m13;
#endregion

#region Constructors

        public bmat2x4(bool m00, bool m01, bool m02, bool m03, bool m10, bool m11, bool m12, bool m13)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;
            this.m03 = m03;
            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;
            this.m13 = m13;
        }
#endregion
    }
}
