using System.Runtime.Serialization;

namespace BELSAVEX
{
    /// <summary>
    /// Value type holding a 2×2 grid of flags, 2 rows of 2 cells each; field names read
    /// m&lt;row&gt;&lt;column&gt;.
    /// </summary>
    [DataContract]
    public struct bmat2
    {
#region Fields

        [DataMember]
        internal bool m00;

        [DataMember]
        internal bool m01;

        [DataMember]
        internal bool m10;

        [DataMember]
        internal bool m11;
#endregion

#region Constructors

        public bmat2(bool m00, bool m01, bool m10, bool m11)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m10 = m10;
            this.m11 = m11;
        }
#endregion
    }
}
