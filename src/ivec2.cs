namespace BELSAVEX {
    [System.Runtime.Serialization.DataContractAttribute] public struct ivec2 {
        #region Fields
        /// <summary>
        /// These field names are the data contract member names, and the indexer relies on their
        /// order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute] internal int v0;
        [System.Runtime.Serialization.DataMemberAttribute] internal int v1;
        #endregion

        #region Constructors
        public ivec2(int v0, int v1) { this.v0 = v0; this.v1 = v1; }
        #endregion

        #region Indexer
        /// <summary>
        /// The indexer pins v0 and reaches v1 by pointer offset. The range check runs before the
        /// pointer is touched, so any index other than 0 or 1 throws IndexOutOfRangeException.
        /// </summary>
        public unsafe int this[int i0] { get { if (i0 < 0 || 1 < i0) { throw new System.IndexOutOfRangeException("i0"); } fixed (int* p = &v0) { return p[i0]; } } }
        #endregion
    } // struct ivec2
}
