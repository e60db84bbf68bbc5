/*
 * A value type holding three integers in the fields v0, v1 and v2, which the indexer, the named
 * properties, the swizzle properties and the operators all read and write directly. Swizzle
 * getters build fresh ivec2 or ivec3 copies in the order their letters name, and setters scatter
 * an incoming vector back into the named fields. Arithmetic and bitwise operators work component
 * by component and return new vectors, with a scalar operand applied to every component.
 * Comparison operators return a per-component bvec3 mask rather than a single bool, and Equals
 * reduces that mask through bmath.All.
 */
namespace BELSAVEX {
    /// <summary>
    /// Marked as a data contract so that a DataContractSerializer writes the three fields tagged
    /// below; being a struct, assignment and parameter passing copy all three components.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute] public struct ivec3 {
        #region Fields
        /// <summary>
        /// The fields are internal, not private, because sibling vector types read and write them
        /// directly. The indexer also reaches v1 and v2 by pointer offsets from v0, so these three
        /// fields must stay adjacent, in this order, with nothing inserted between them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute] internal int v0;
        [System.Runtime.Serialization.DataMemberAttribute] internal int v1;
        [System.Runtime.Serialization.DataMemberAttribute] internal int v2;
        #endregion

        #region Constructors
        /// <summary>
        /// Broadcasts one scalar to every component, so new ivec3(5) gives (5,5,5).
        /// </summary>
        public ivec3(int s) { v0 = s; v1 = s; v2 = s; }
        /// <summary>
        /// The parameter is named v0 and hides the field, which is why each field is reached
        /// through this; the assignments copy component by component.
        /// </summary>
        public ivec3(ivec3 v0) { this.v0 = v0.v0; this.v1 = v0.v1; this.v2 = v0.v2; }
        /// <summary>
        /// The ivec2 supplies the first two components and the int the third, so (ivec2(1,2), 3)
        /// gives (1,2,3).
        /// </summary>
        public ivec3(ivec2 v0, int v1) { this.v0 = v0.v0; this.v1 = v0.v1; v2 = v1; }
        /// <summary>
        /// The int supplies the first component and the ivec2 the last two, so (1, ivec2(2,3))
        /// gives (1,2,3).
        /// </summary>
        public ivec3(int v0, ivec2 v1) { this.v0 = v0; this.v1 = v1.v0; v2 = v1.v1; }
        public ivec3(int v0, int v1, int v2) { this.v0 = v0; this.v1 = v1; this.v2 = v2; }
        /// <summary>
        /// Widens a two-component vector by setting the third component to zero, so ivec2(4,7)
        /// becomes (4,7,0).
        /// </summary>
        public ivec3(ivec2 s) { v0 = s.v0; v1 = s.v1; v2 = 0; }
        /// <summary>
        /// Keeps the first three components of the ivec4 and discards the rest.
        /// </summary>
        public ivec3(ivec4 s) { v0 = s.v0; v1 = s.v1; v2 = s.v2; }
        #endregion

        #region Indexer
        /// <summary>
        /// Validates the index before any pointer access, because p[i0] with an index outside 0 to
        /// 2 would read or write memory beyond the struct. The field is pinned with fixed because
        /// this struct may live inside a heap object. Index 0 maps to v0, 1 to v1 and 2 to v2, so
        /// v[2] = 9 sets v2. Any other index throws IndexOutOfRangeException with the message "i0".
        /// </summary>
        public unsafe int this[int i0] { get { if (i0 < 0 || 2 < i0) { throw new System.IndexOutOfRangeException("i0"); } fixed (int* p = &v0) { return p[i0]; } } set { if (i0 < 0 || 2 < i0) { throw new System.IndexOutOfRangeException("i0"); } fixed (int* p = &v0) { p[i0] = value; } } }
        #endregion

        #region Properties
        /// <summary>
        /// x, r and s are three names for the same storage, v0, so writing r is the same as writing
        /// x.
        /// </summary>
        public int x { get { return v0; } set { v0 = value; } }
        public int r { get { return v0; } set { v0 = value; } }
        public int s { get { return v0; } set { v0 = value; } }
        /// <summary>
        /// y, g and t all alias v1.
        /// </summary>
        public int y { get { return v1; } set { v1 = value; } }
        public int g { get { return v1; } set { v1 = value; } }
        public int t { get { return v1; } set { v1 = value; } }
        /// <summary>
        /// z, b and p all alias v2.
        /// </summary>
        public int z { get { return v2; } set { v2 = value; } }
        public int b { get { return v2; } set { v2 = value; } }
        public int p { get { return v2; } set { v2 = value; } }
        #endregion

        #region Swizzle properties
        /// <summary>
        /// Swizzles that repeat a component have only a getter, because a setter would have to
        /// write the same field twice. Each getter returns a new vector, so changing the result
        /// leaves this vector unchanged.
        /// </summary>
        public ivec2 xx { get { return new ivec2(v0, v0); } }
        public ivec2 rr { get { return new ivec2(v0, v0); } }
        public ivec2 ss { get { return new ivec2(v0, v0); } }
        /// <summary>
        /// The setter writes the incoming components in letter order, so xy = ivec2(7,8) sets v0 to
        /// 7 and v1 to 8 and leaves v2 alone.
        /// </summary>
        public ivec2 xy { get { return new ivec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
        public ivec2 rg { get { return new ivec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
        public ivec2 st { get { return new ivec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
        public ivec2 xz { get { return new ivec2(v0, v2); } set { v0 = value.v0; v2 = value.v1; } }
        public ivec2 rb { get { return new ivec2(v0, v2); } set { v0 = value.v0; v2 = value.v1; } }
        public ivec2 sp { get { return new ivec2(v0, v2); } set { v0 = value.v0; v2 = value.v1; } }
        /// <summary>
        /// A reversed swizzle swaps the components on write as well: yx = ivec2(7,8) sets v1 to 7
        /// and v0 to 8.
        /// </summary>
        public ivec2 yx { get { return new ivec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
        public ivec2 gr { get { return new ivec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
        public ivec2 ts { get { return new ivec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
        public ivec2 yy { get { return new ivec2(v1, v1); } }
        public ivec2 gg { get { return new ivec2(v1, v1); } }
        public ivec2 tt { get { return new ivec2(v1, v1); } }
        public ivec2 yz { get { return new ivec2(v1, v2); } set { v1 = value.v0; v2 = value.v1; } }
        public ivec2 gb { get { return new ivec2(v1, v2); } set { v1 = value.v0; v2 = value.v1; } }
        public ivec2 tp { get { return new ivec2(v1, v2); } set { v1 = value.v0; v2 = value.v1; } }
        /// <summary>
        /// The getter puts v2 first, and the setter maps value.v0 to v2 and value.v1 to v0, so zx =
        /// ivec2(1,2) on (0,0,0) gives (2,0,1).
        /// </summary>
        public ivec2 zx { get { return new ivec2(v2, v0); } set { v2 = value.v0; v0 = value.v1; } }
        public ivec2 br { get { return new ivec2(v2, v0); } set { v2 = value.v0; v0 = value.v1; } }
        public ivec2 ps { get { return new ivec2(v2, v0); } set { v2 = value.v0; v0 = value.v1; } }
        public ivec2 zy { get { return new ivec2(v2, v1); } set { v2 = value.v0; v1 = value.v1; } }
        public ivec2 bg { get { return new ivec2(v2, v1); } set { v2 = value.v0; v1 = value.v1; } }
        public ivec2 pt { get { return new ivec2(v2, v1); } set { v2 = value.v0; v1 = value.v1; } }
        public ivec2 zz { get { return new ivec2(v2, v2); } }
        public ivec2 bb { get { return new ivec2(v2, v2); } }
        public ivec2 pp { get { return new ivec2(v2, v2); } }
        /// <summary>
        /// The three-component swizzles follow the same rule as the two-component ones. Any swizzle
        /// naming a field more than once is read-only, and each of the six permutations of x, y and
        /// z is writable.
        /// </summary>
        public ivec3 xxx { get { return new ivec3(v0, v0, v0); } }
        public ivec3 rrr { get { return new ivec3(v0, v0, v0); } }
        public ivec3 sss { get { return new ivec3(v0, v0, v0); } }
        public ivec3 xxy { get { return new ivec3(v0, v0, v1); } }
        public ivec3 rrg { get { return new ivec3(v0, v0, v1); } }
        public ivec3 sst { get { return new ivec3(v0, v0, v1); } }
        public ivec3 xxz { get { return new ivec3(v0, v0, v2); } }
        public ivec3 rrb { get { return new ivec3(v0, v0, v2); } }
        public ivec3 ssp { get { return new ivec3(v0, v0, v2); } }
        public ivec3 xyx { get { return new ivec3(v0, v1, v0); } }
        public ivec3 rgr { get { return new ivec3(v0, v1, v0); } }
        public ivec3 sts { get { return new ivec3(v0, v1, v0); } }
        public ivec3 xyy { get { return new ivec3(v0, v1, v1); } }
        public ivec3 rgg { get { return new ivec3(v0, v1, v1); } }
        public ivec3 stt { get { return new ivec3(v0, v1, v1); } }
        /// <summary>
        /// Reading or writing xyz is a plain copy of all three fields in order.
        /// </summary>
        public ivec3 xyz { get { return new ivec3(v0, v1, v2); } set { v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
        public ivec3 rgb { get { return new ivec3(v0, v1, v2); } set { v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
        public ivec3 stp { get { return new ivec3(v0, v1, v2); } set { v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
        public ivec3 xzx { get { return new ivec3(v0, v2, v0); } }
        public ivec3 rbr { get { return new ivec3(v0, v2, v0); } }
        public ivec3 sps { get { return new ivec3(v0, v2, v0); } }
        /// <summary>
        /// The setter sends value.v0 to v0, value.v1 to v2 and value.v2 to v1, so xzy = (1,2,3)
        /// leaves the vector as (1,3,2), and reading xzy back gives (1,2,3).
        /// </summary>
        public ivec3 xzy { get { return new ivec3(v0, v2, v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
        public ivec3 rbg { get { return new ivec3(v0, v2, v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
        public ivec3 spt { get { return new ivec3(v0, v2, v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
        public ivec3 xzz { get { return new ivec3(v0, v2, v2); } }
        public ivec3 rbb { get { return new ivec3(v0, v2, v2); } }
        public ivec3 spp { get { return new ivec3(v0, v2, v2); } }
        public ivec3 yxx { get { return new ivec3(v1, v0, v0); } }
        public ivec3 grr { get { return new ivec3(v1, v0, v0); } }
        public ivec3 tss { get { return new ivec3(v1, v0, v0); } }
        public ivec3 yxy { get { return new ivec3(v1, v0, v1); } }
        public ivec3 grg { get { return new ivec3(v1, v0, v1); } }
        public ivec3 tst { get { return new ivec3(v1, v0, v1); } }
        public ivec3 yxz { get { return new ivec3(v1, v0, v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
        public ivec3 grb { get { return new ivec3(v1, v0, v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
        public ivec3 tsp { get { return new ivec3(v1, v0, v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
        public ivec3 yyx { get { return new ivec3(v1, v1, v0); } }
        public ivec3 ggr { get { return new ivec3(v1, v1, v0); } }
        public ivec3 tts { get { return new ivec3(v1, v1, v0); } }
        public ivec3 yyy { get { return new ivec3(v1, v1, v1); } }
        public ivec3 ggg { get { return new ivec3(v1, v1, v1); } }
        public ivec3 ttt { get { return new ivec3(v1, v1, v1); } }
        public ivec3 yyz { get { return new ivec3(v1, v1, v2); } }
        public ivec3 ggb { get { return new ivec3(v1, v1, v2); } }
        public ivec3 ttp { get { return new ivec3(v1, v1, v2); } }
        /// <summary>
        /// A rotating permutation: yzx = (1,2,3) writes v1=1, v2=2 and v0=3, giving (3,1,2), and
        /// the getter then returns (1,2,3) again.
        /// </summary>
        public ivec3 yzx { get { return new ivec3(v1, v2, v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
        public ivec3 gbr { get { return new ivec3(v1, v2, v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
        public ivec3 tps { get { return new ivec3(v1, v2, v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
        public ivec3 yzy { get { return new ivec3(v1, v2, v1); } }
        public ivec3 gbg { get { return new ivec3(v1, v2, v1); } }
        public ivec3 tpt { get { return new ivec3(v1, v2, v1); } }
        public ivec3 yzz { get { return new ivec3(v1, v2, v2); } }
        public ivec3 gbb { get { return new ivec3(v1, v2, v2); } }
        public ivec3 tpp { get { return new ivec3(v1, v2, v2); } }
        public ivec3 zxx { get { return new ivec3(v2, v0, v0); } }
        public ivec3 brr { get { return new ivec3(v2, v0, v0); } }
        public ivec3 pss { get { return new ivec3(v2, v0, v0); } }
        public ivec3 zxy { get { return new ivec3(v2, v0, v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
        public ivec3 brg { get { return new ivec3(v2, v0, v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
        public ivec3 pst { get { return new ivec3(v2, v0, v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
        public ivec3 zxz { get { return new ivec3(v2, v0, v2); } }
        public ivec3 brb { get { return new ivec3(v2, v0, v2); } }
        public ivec3 psp { get { return new ivec3(v2, v0, v2); } }
        /// <summary>
        /// zyx reverses the order on read and on write, so zyx = (1,2,3) leaves the vector as
        /// (3,2,1).
        /// </summary>
        public ivec3 zyx { get { return new ivec3(v2, v1, v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
        public ivec3 bgr { get { return new ivec3(v2, v1, v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
        public ivec3 pts { get { return new ivec3(v2, v1, v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
        public ivec3 zyy { get { return new ivec3(v2, v1, v1); } }
        public ivec3 bgg { get { return new ivec3(v2, v1, v1); } }
        public ivec3 ptt { get { return new ivec3(v2, v1, v1); } }
        public ivec3 zyz { get { return new ivec3(v2, v1, v2); } }
        public ivec3 bgb { get { return new ivec3(v2, v1, v2); } }
        public ivec3 ptp { get { return new ivec3(v2, v1, v2); } }
        public ivec3 zzx { get { return new ivec3(v2, v2, v0); } }
        public ivec3 bbr { get { return new ivec3(v2, v2, v0); } }
        public ivec3 pps { get { return new ivec3(v2, v2, v0); } }
        public ivec3 zzy { get { return new ivec3(v2, v2, v1); } }
        public ivec3 bbg { get { return new ivec3(v2, v2, v1); } }
        public ivec3 ppt { get { return new ivec3(v2, v2, v1); } }
        public ivec3 zzz { get { return new ivec3(v2, v2, v2); } }
        public ivec3 bbb { get { return new ivec3(v2, v2, v2); } }
        public ivec3 ppp { get { return new ivec3(v2, v2, v2); } }
        #endregion

        #region Operators
        /// <summary>
        /// Unary plus builds an equal copy.
        /// </summary>
        public static ivec3 operator +(ivec3 v) { return new ivec3(v.v0, v.v1, v.v2); }
        public static ivec3 operator -(ivec3 v) { return new ivec3(-v.v0, -v.v1, -v.v2); }
        /// <summary>
        /// The bitwise complement acts per component: ~(0,1,-1) gives (-1,-2,0).
        /// </summary>
        public static ivec3 operator ~(ivec3 v) { return new ivec3(~v.v0, ~v.v1, ~v.v2); }
        /// <summary>
        /// Both ++ and -- return a new vector with every component stepped by one. C# assigns the
        /// result back to the variable for both prefix and postfix use.
        /// </summary>
        public static ivec3 operator ++(ivec3 v) { return new ivec3(v.v0 + 1, v.v1 + 1, v.v2 + 1); }
        public static ivec3 operator --(ivec3 v) { return new ivec3(v.v0 - 1, v.v1 - 1, v.v2 - 1); }
        /// <summary>
        /// The scalar sits on the left and is applied to every component. Operand order matters for
        /// -, / and %, so 10 - (1,2,3) gives (9,8,7).
        /// </summary>
        public static ivec3 operator +(int s, ivec3 v2) { return new ivec3(s + v2.v0, s + v2.v1, s + v2.v2); }
        public static ivec3 operator -(int s, ivec3 v2) { return new ivec3(s - v2.v0, s - v2.v1, s - v2.v2); }
        public static ivec3 operator *(int s, ivec3 v2) { return new ivec3(s * v2.v0, s * v2.v1, s * v2.v2); }
        /// <summary>
        /// Integer division truncates toward zero, so 7 / (2,-2,4) gives (3,-3,1). A zero in any
        /// component of v2 throws DivideByZeroException.
        /// </summary>
        public static ivec3 operator /(int s, ivec3 v2) { return new ivec3(s / v2.v0, s / v2.v1, s / v2.v2); }
        /// <summary>
        /// The sign of the remainder follows the dividend, so -7 % (3,3,3) gives (-1,-1,-1); a zero
        /// component throws as for division.
        /// </summary>
        public static ivec3 operator %(int s, ivec3 v2) { return new ivec3(s % v2.v0, s % v2.v1, s % v2.v2); }
        public static ivec3 operator &(int s, ivec3 v2) { return new ivec3(s & v2.v0, s & v2.v1, s & v2.v2); }
        public static ivec3 operator |(int s, ivec3 v2) { return new ivec3(s | v2.v0, s | v2.v1, s | v2.v2); }
        public static ivec3 operator ^(int s, ivec3 v2) { return new ivec3(s ^ v2.v0, s ^ v2.v1, s ^ v2.v2); }
        /// <summary>
        /// Component sums follow C#'s context. Without a checked context, int.MaxValue + 1 wraps to
        /// int.MinValue instead of throwing.
        /// </summary>
        public static ivec3 operator +(ivec3 v1, int s) { return new ivec3(v1.v0 + s, v1.v1 + s, v1.v2 + s); }
        public static ivec3 operator -(ivec3 v1, int s) { return new ivec3(v1.v0 - s, v1.v1 - s, v1.v2 - s); }
        public static ivec3 operator *(ivec3 v1, int s) { return new ivec3(v1.v0 * s, v1.v1 * s, v1.v2 * s); }
        /// <summary>
        /// Divides every component by the same scalar, so s equal to 0 throws
        /// DivideByZeroException.
        /// </summary>
        public static ivec3 operator /(ivec3 v1, int s) { return new ivec3(v1.v0 / s, v1.v1 / s, v1.v2 / s); }
        public static ivec3 operator %(ivec3 v1, int s) { return new ivec3(v1.v0 % s, v1.v1 % s, v1.v2 % s); }
        public static ivec3 operator &(ivec3 v1, int s) { return new ivec3(v1.v0 & s, v1.v1 & s, v1.v2 & s); }
        public static ivec3 operator |(ivec3 v1, int s) { return new ivec3(v1.v0 | s, v1.v1 | s, v1.v2 | s); }
        public static ivec3 operator ^(ivec3 v1, int s) { return new ivec3(v1.v0 ^ s, v1.v1 ^ s, v1.v2 ^ s); }
        /// <summary>
        /// The vector-with-vector operators pair matching components only and mix no components.
        /// </summary>
        public static ivec3 operator +(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 + v2.v0, v1.v1 + v2.v1, v1.v2 + v2.v2); }
        public static ivec3 operator -(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 - v2.v0, v1.v1 - v2.v1, v1.v2 - v2.v2); }
        /// <summary>
        /// * is the component-wise product, not a dot or cross product: (1,2,3) * (4,5,6) gives
        /// (4,10,18).
        /// </summary>
        public static ivec3 operator *(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 * v2.v0, v1.v1 * v2.v1, v1.v2 * v2.v2); }
        public static ivec3 operator /(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 / v2.v0, v1.v1 / v2.v1, v1.v2 / v2.v2); }
        public static ivec3 operator %(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 % v2.v0, v1.v1 % v2.v1, v1.v2 % v2.v2); }
        public static ivec3 operator &(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 & v2.v0, v1.v1 & v2.v1, v1.v2 & v2.v2); }
        public static ivec3 operator |(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 | v2.v0, v1.v1 | v2.v1, v1.v2 | v2.v2); }
        public static ivec3 operator ^(ivec3 v1, ivec3 v2) { return new ivec3(v1.v0 ^ v2.v0, v1.v1 ^ v2.v1, v1.v2 ^ v2.v2); }
        /// <summary>
        /// == yields a bvec3 with one flag per component instead of a bool. For example, (1,2,3) ==
        /// (1,0,3) gives (true,false,true).
        /// </summary>
        public static bvec3 operator ==(ivec3 v1, ivec3 v2) { return new bvec3(v1.v0 == v2.v0, v1.v1 == v2.v1, v1.v2 == v2.v2); }
        /// <summary>
        /// The ordering operators also compare per component, so (1,5,3) &gt; (2,2,3) gives
        /// (false,true,false), with no overall ordering between vectors.
        /// </summary>
        public static bvec3 operator >(ivec3 v1, ivec3 v2) { return new bvec3(v1.v0 > v2.v0, v1.v1 > v2.v1, v1.v2 > v2.v2); }
        public static bvec3 operator >=(ivec3 v1, ivec3 v2) { return new bvec3(v1.v0 >= v2.v0, v1.v1 >= v2.v1, v1.v2 >= v2.v2); }
        public static bvec3 operator <(ivec3 v1, ivec3 v2) { return new bvec3(v1.v0 < v2.v0, v1.v1 < v2.v1, v1.v2 < v2.v2); }
        public static bvec3 operator <=(ivec3 v1, ivec3 v2) { return new bvec3(v1.v0 <= v2.v0, v1.v1 <= v2.v1, v1.v2 <= v2.v2); }
        /// <summary>
        /// != is defined alongside == as C# requires, and yields the per-component inequality mask.
        /// </summary>
        public static bvec3 operator !=(ivec3 v1, ivec3 v2) { return new bvec3(v1.v0 != v2.v0, v1.v1 != v2.v1, v1.v2 != v2.v2); }
        /// <summary>
        /// Returns false for null or any non-ivec3 object, since the is test fails for both.
        /// Otherwise it unboxes the argument and lets bmath.All decide on the per-component
        /// equality mask.
        /// </summary>
        public override bool Equals(object obj) { return obj is ivec3 ? bmath.All(this == (ivec3)obj) : false; }
        #endregion

        #region Object methods
        /// <summary>
        /// Int32's hash is the value itself, so the result is simply v0 ^ v1 ^ v2. Equal vectors
        /// therefore hash alike, and so do reorderings: (1,2,3) and (3,2,1) both give 0.
        /// </summary>
        public override int GetHashCode() { return v0.GetHashCode() ^ v1.GetHashCode() ^ v2.GetHashCode(); }
        /// <summary>
        /// Produces text with no spaces between components, for example "ivec3(1,-2,3)", using each
        /// int's default ToString.
        /// </summary>
        public override string ToString() { return "ivec3(" + v0.ToString() + "," + v1.ToString() + "," + v2.ToString() + ")"; }
        #endregion
    } // struct ivec3
} // namespace BELSAVEX
