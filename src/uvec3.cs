using System.Runtime.Serialization;

namespace BELSAVEX {
    /// <summary>
    /// A 3-dimensional uint vector type.
    /// </summary>
    [DataContract]
    public struct uvec3 {
        /// <summary>
        /// x coordinate.
        /// </summary>
        [DataMember]
        internal uint v0;
        /// <summary>
        /// y coordinate.
        /// </summary>
        [DataMember]
        internal uint v1;
        /// <summary>
        /// z coordinate.
        /// </summary>
        [DataMember]
        internal uint v2;
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="s">The value for which to create the vector.</param>
        public uvec3(uint s) {
            // All three components get the same scalar: uvec3(2) = (2,2,2).
            v0 = s;
            v1 = s;
            v2 = s;
        }
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="v0">The value for v0.</param>
        public uvec3(uvec3 v0) {
            // The parameter name v0 shadows the field, so the first assignment needs this. v1 and
            // v2 are not shadowed here.
            this.v0 = v0.v0;
            v1 = v0.v1;
            v2 = v0.v2;
        }
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="v0">The value for v0.</param>
        /// <param name="v1">The value for v1.</param>
        public uvec3(uvec2 v0, uint v1) {
            // Here the parameter v1 is a scalar and becomes z, while the vector v0 fills x and y:
            // uvec3(uvec2(1,2), 3) = (1,2,3).
            this.v0 = v0.v0;
            this.v1 = v0.v1;
            v2 = v1;
        }
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="v0">The value for v0.</param>
        /// <param name="v1">The value for v1.</param>
        public uvec3(uint v0, uvec2 v1) {
            // Here the scalar v0 becomes x, and the vector v1 fills y and z: uvec3(1, uvec2(2,3))
            // = (1,2,3).
            this.v0 = v0;
            this.v1 = v1.v0;
            v2 = v1.v1;
        }
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="v0">The value for v0.</param>
        /// <param name="v1">The value for v1.</param>
        /// <param name="v2">The value for v2.</param>
        public uvec3(uint v0, uint v1, uint v2) {
            // All three parameters shadow fields, so each assignment needs this.
            this.v0 = v0;
            this.v1 = v1;
            this.v2 = v2;
        }
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="s">The value for which to create the vector.</param>
        public uvec3(uvec2 s) {
            // Unlike the constructor taking a uvec2 and a scalar, this one fills z with zero:
            // uvec3(uvec2(4,5)) = (4,5,0).
            v0 = s.v0;
            v1 = s.v1;
            v2 = 0u;
        }
        
        /// <summary>
        /// Creates a 3-dimensional uint vector.
        /// </summary>
        /// <param name="s">The value for which to create the vector.</param>
        public uvec3(uvec4 s) {
            // Only the first three components of s are kept, and the rest are dropped.
            v0 = s.v0;
            v1 = s.v1;
            v2 = s.v2;
        }
        
        /// <summary>
        /// Gets or sets an indexed component of this instance.
        /// </summary>
        /// <param name="i0">The index of the component.</param>
        /// <returns>The value of the indexed component.</returns>
        /// <exception cref="System.IndexOutOfRangeException">Thrown when <paramref name="i0"/> is less than 0 or greater than 2.</exception>
        public unsafe uint this[int i0] {
            get {
                // The pointer access below has no bounds check, so this test keeps i0 to 0, 1 or
                // 2. Without it, index 3 would read past the struct.
                if(i0 < 0 || 2 < i0) {
                    throw new System.IndexOutOfRangeException("i0");
                }
                
                // Indexing from a pinned v0 relies on v0, v1 and v2 being adjacent and in
                // declaration order. Adding or reordering fields would change what each index
                // reaches.
                fixed(uint* v = &v0) {
                    return v[i0];
                }
            }
            set {
                // The setter repeats the range check. Without it, an out-of-range index would
                // write outside the struct.
                if(i0 < 0 || 2 < i0) {
                    throw new System.IndexOutOfRangeException("i0");
                }
                
                // The write reaches only this instance. Through a copy, such as a property
                // getter's result, the change is lost.
                fixed(uint* v = &v0) {
                    v[i0] = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the x coordinate.
        /// </summary>
        public uint x {
            // The x, r and s properties share v0, y, g and t share v1, and z, b and p share v2.
            // Writing any alias changes the other two.
            get { return v0; }
            set { v0 = value; }
        }
        
        /// <summary>
        /// Gets or sets the r coordinate.
        /// </summary>
        public uint r {
            get { return v0; }
            set { v0 = value; }
        }
        
        /// <summary>
        /// Gets or sets the s coordinate.
        /// </summary>
        public uint s {
            get { return v0; }
            set { v0 = value; }
        }
        
        /// <summary>
        /// Gets or sets the y coordinate.
        /// </summary>
        public uint y {
            get { return v1; }
            set { v1 = value; }
        }
        
        /// <summary>
        /// Gets or sets the g coordinate.
        /// </summary>
        public uint g {
            get { return v1; }
            set { v1 = value; }
        }
        
        /// <summary>
        /// Gets or sets the t coordinate.
        /// </summary>
        public uint t {
            get { return v1; }
            set { v1 = value; }
        }
        
        /// <summary>
        /// Gets or sets the z coordinate.
        /// </summary>
        public uint z {
            get { return v2; }
            set { v2 = value; }
        }
        
        /// <summary>
        /// Gets or sets the b coordinate.
        /// </summary>
        public uint b {
            get { return v2; }
            set { v2 = value; }
        }
        
        /// <summary>
        /// Gets or sets the p coordinate.
        /// </summary>
        public uint p {
            get { return v2; }
            set { v2 = value; }
        }
        
        /// <summary>
        /// Gets the xx subvector.
        /// </summary>
        public uvec2 xx {
            // A two-letter swizzle with a repeated component is get-only, because no single field
            // could take both values.
            get { return new uvec2(v0, v0); }
        }
        
        /// <summary>
        /// Gets the rr subvector.
        /// </summary>
        public uvec2 rr {
            get { return new uvec2(v0, v0); }
        }
        
        /// <summary>
        /// Gets the ss subvector.
        /// </summary>
        public uvec2 ss {
            get { return new uvec2(v0, v0); }
        }
        
        /// <summary>
        /// Gets or sets the xy subvector.
        /// </summary>
        public uvec2 xy {
            get { return new uvec2(v0, v1); }
            set {
                v0 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the rg subvector.
        /// </summary>
        public uvec2 rg {
            get { return new uvec2(v0, v1); }
            set {
                v0 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the st subvector.
        /// </summary>
        public uvec2 st {
            get { return new uvec2(v0, v1); }
            set {
                v0 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the xz subvector.
        /// </summary>
        public uvec2 xz {
            // The xz swizzle skips y: uvec3(1,2,3).xz = (1,3). Setting it leaves v1 unchanged.
            get { return new uvec2(v0, v2); }
            set {
                // value.v1 goes to z, not y. The components of value follow the swizzle letters,
                // not field positions.
                v0 = value.v0;
                v2 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the rb subvector.
        /// </summary>
        public uvec2 rb {
            get { return new uvec2(v0, v2); }
            set {
                v0 = value.v0;
                v2 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the sp subvector.
        /// </summary>
        public uvec2 sp {
            get { return new uvec2(v0, v2); }
            set {
                v0 = value.v0;
                v2 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the yx subvector.
        /// </summary>
        public uvec2 yx {
            get { return new uvec2(v1, v0); }
            set {
                v1 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the gr subvector.
        /// </summary>
        public uvec2 gr {
            get { return new uvec2(v1, v0); }
            set {
                v1 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the ts subvector.
        /// </summary>
        public uvec2 ts {
            get { return new uvec2(v1, v0); }
            set {
                v1 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets the yy subvector.
        /// </summary>
        public uvec2 yy {
            get { return new uvec2(v1, v1); }
        }
        
        /// <summary>
        /// Gets the gg subvector.
        /// </summary>
        public uvec2 gg {
            get { return new uvec2(v1, v1); }
        }
        
        /// <summary>
        /// Gets the tt subvector.
        /// </summary>
        public uvec2 tt {
            get { return new uvec2(v1, v1); }
        }
        
        /// <summary>
        /// Gets or sets the yz subvector.
        /// </summary>
        public uvec2 yz {
            // The setter writes y and z and leaves x unchanged.
            get { return new uvec2(v1, v2); }
            set {
                v1 = value.v0;
                v2 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the gb subvector.
        /// </summary>
        public uvec2 gb {
            get { return new uvec2(v1, v2); }
            set {
                v1 = value.v0;
                v2 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the tp subvector.
        /// </summary>
        public uvec2 tp {
            get { return new uvec2(v1, v2); }
            set {
                v1 = value.v0;
                v2 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the zx subvector.
        /// </summary>
        public uvec2 zx {
            // Reading gives (z,x): uvec3(1,2,3).zx = (3,1).
            get { return new uvec2(v2, v0); }
            set {
                // The components of value map in swizzle order, so value.v0 goes to z and value.v1
                // goes to x.
                v2 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the br subvector.
        /// </summary>
        public uvec2 br {
            get { return new uvec2(v2, v0); }
            set {
                v2 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the ps subvector.
        /// </summary>
        public uvec2 ps {
            get { return new uvec2(v2, v0); }
            set {
                v2 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the zy subvector.
        /// </summary>
        public uvec2 zy {
            // The setter stores value.v0 into z and value.v1 into y. x keeps its value.
            get { return new uvec2(v2, v1); }
            set {
                v2 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the bg subvector.
        /// </summary>
        public uvec2 bg {
            get { return new uvec2(v2, v1); }
            set {
                v2 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the pt subvector.
        /// </summary>
        public uvec2 pt {
            get { return new uvec2(v2, v1); }
            set {
                v2 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets the zz subvector.
        /// </summary>
        public uvec2 zz {
            get { return new uvec2(v2, v2); }
        }
        
        /// <summary>
        /// Gets the bb subvector.
        /// </summary>
        public uvec2 bb {
            get { return new uvec2(v2, v2); }
        }
        
        /// <summary>
        /// Gets the pp subvector.
        /// </summary>
        public uvec2 pp {
            get { return new uvec2(v2, v2); }
        }
        
        /// <summary>
        /// Gets the xxx subvector.
        /// </summary>
        public uvec3 xxx {
            // Three-letter swizzles with a repeated letter are get-only for the same reason as the
            // two-letter ones.
            get { return new uvec3(v0, v0, v0); }
        }
        
        /// <summary>
        /// Gets the rrr subvector.
        /// </summary>
        public uvec3 rrr {
            get { return new uvec3(v0, v0, v0); }
        }
        
        /// <summary>
        /// Gets the sss subvector.
        /// </summary>
        public uvec3 sss {
            get { return new uvec3(v0, v0, v0); }
        }
        
        /// <summary>
        /// Gets the xxy subvector.
        /// </summary>
        public uvec3 xxy {
            get { return new uvec3(v0, v0, v1); }
        }
        
        /// <summary>
        /// Gets the rrg subvector.
        /// </summary>
        public uvec3 rrg {
            get { return new uvec3(v0, v0, v1); }
        }
        
        /// <summary>
        /// Gets the sst subvector.
        /// </summary>
        public uvec3 sst {
            get { return new uvec3(v0, v0, v1); }
        }
        
        /// <summary>
        /// Gets the xxz subvector.
        /// </summary>
        public uvec3 xxz {
            get { return new uvec3(v0, v0, v2); }
        }
        
        /// <summary>
        /// Gets the rrb subvector.
        /// </summary>
        public uvec3 rrb {
            get { return new uvec3(v0, v0, v2); }
        }
        
        /// <summary>
        /// Gets the ssp subvector.
        /// </summary>
        public uvec3 ssp {
            get { return new uvec3(v0, v0, v2); }
        }
        
        /// <summary>
        /// Gets the xyx subvector.
        /// </summary>
        public uvec3 xyx {
            get { return new uvec3(v0, v1, v0); }
        }
        
        /// <summary>
        /// Gets the rgr subvector.
        /// </summary>
        public uvec3 rgr {
            get { return new uvec3(v0, v1, v0); }
        }
        
        /// <summary>
        /// Gets the sts subvector.
        /// </summary>
        public uvec3 sts {
            get { return new uvec3(v0, v1, v0); }
        }
        
        /// <summary>
        /// Gets the xyy subvector.
        /// </summary>
        public uvec3 xyy {
            get { return new uvec3(v0, v1, v1); }
        }
        
        /// <summary>
        /// Gets the rgg subvector.
        /// </summary>
        public uvec3 rgg {
            get { return new uvec3(v0, v1, v1); }
        }
        
        /// <summary>
        /// Gets the stt subvector.
        /// </summary>
        public uvec3 stt {
            get { return new uvec3(v0, v1, v1); }
        }
        
        /// <summary>
        /// Gets or sets the xyz subvector.
        /// </summary>
        public uvec3 xyz {
            // This is the identity swizzle, and setting it replaces all three components. rgb and
            // stp behave the same way.
            get { return new uvec3(v0, v1, v2); }
            set {
                v0 = value.v0;
                v1 = value.v1;
                v2 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the rgb subvector.
        /// </summary>
        public uvec3 rgb {
            get { return new uvec3(v0, v1, v2); }
            set {
                v0 = value.v0;
                v1 = value.v1;
                v2 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the stp subvector.
        /// </summary>
        public uvec3 stp {
            get { return new uvec3(v0, v1, v2); }
            set {
                v0 = value.v0;
                v1 = value.v1;
                v2 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets the xzx subvector.
        /// </summary>
        public uvec3 xzx {
            get { return new uvec3(v0, v2, v0); }
        }
        
        /// <summary>
        /// Gets the rbr subvector.
        /// </summary>
        public uvec3 rbr {
            get { return new uvec3(v0, v2, v0); }
        }
        
        /// <summary>
        /// Gets the sps subvector.
        /// </summary>
        public uvec3 sps {
            get { return new uvec3(v0, v2, v0); }
        }
        
        /// <summary>
        /// Gets or sets the xzy subvector.
        /// </summary>
        public uvec3 xzy {
            // Reading gives (x,z,y): uvec3(1,2,3).xzy = (1,3,2).
            get { return new uvec3(v0, v2, v1); }
            set {
                // value is a copy, so assigning in this order cannot read a field that has just
                // been overwritten. That also holds for v.xzy = v.
                v0 = value.v0;
                v2 = value.v1;
                v1 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the rbg subvector.
        /// </summary>
        public uvec3 rbg {
            get { return new uvec3(v0, v2, v1); }
            set {
                v0 = value.v0;
                v2 = value.v1;
                v1 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the spt subvector.
        /// </summary>
        public uvec3 spt {
            get { return new uvec3(v0, v2, v1); }
            set {
                v0 = value.v0;
                v2 = value.v1;
                v1 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets the xzz subvector.
        /// </summary>
        public uvec3 xzz {
            get { return new uvec3(v0, v2, v2); }
        }
        
        /// <summary>
        /// Gets the rbb subvector.
        /// </summary>
        public uvec3 rbb {
            get { return new uvec3(v0, v2, v2); }
        }
        
        /// <summary>
        /// Gets the spp subvector.
        /// </summary>
        public uvec3 spp {
            get { return new uvec3(v0, v2, v2); }
        }
        
        /// <summary>
        /// Gets the yxx subvector.
        /// </summary>
        public uvec3 yxx {
            get { return new uvec3(v1, v0, v0); }
        }
        
        /// <summary>
        /// Gets the grr subvector.
        /// </summary>
        public uvec3 grr {
            get { return new uvec3(v1, v0, v0); }
        }
        
        /// <summary>
        /// Gets the tss subvector.
        /// </summary>
        public uvec3 tss {
            get { return new uvec3(v1, v0, v0); }
        }
        
        /// <summary>
        /// Gets the yxy subvector.
        /// </summary>
        public uvec3 yxy {
            get { return new uvec3(v1, v0, v1); }
        }
        
        /// <summary>
        /// Gets the grg subvector.
        /// </summary>
        public uvec3 grg {
            get { return new uvec3(v1, v0, v1); }
        }
        
        /// <summary>
        /// Gets the tst subvector.
        /// </summary>
        public uvec3 tst {
            get { return new uvec3(v1, v0, v1); }
        }
        
        /// <summary>
        /// Gets or sets the yxz subvector.
        /// </summary>
        public uvec3 yxz {
            // The setter swaps x and y from value and keeps z in place.
            get { return new uvec3(v1, v0, v2); }
            set {
                v1 = value.v0;
                v0 = value.v1;
                v2 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the grb subvector.
        /// </summary>
        public uvec3 grb {
            get { return new uvec3(v1, v0, v2); }
            set {
                v1 = value.v0;
                v0 = value.v1;
                v2 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the tsp subvector.
        /// </summary>
        public uvec3 tsp {
            get { return new uvec3(v1, v0, v2); }
            set {
                v1 = value.v0;
                v0 = value.v1;
                v2 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets the yyx subvector.
        /// </summary>
        public uvec3 yyx {
            get { return new uvec3(v1, v1, v0); }
        }
        
        /// <summary>
        /// Gets the ggr subvector.
        /// </summary>
        public uvec3 ggr {
            get { return new uvec3(v1, v1, v0); }
        }
        
        /// <summary>
        /// Gets the tts subvector.
        /// </summary>
        public uvec3 tts {
            get { return new uvec3(v1, v1, v0); }
        }
        
        /// <summary>
        /// Gets the yyy subvector.
        /// </summary>
        public uvec3 yyy {
            get { return new uvec3(v1, v1, v1); }
        }
        
        /// <summary>
        /// Gets the ggg subvector.
        /// </summary>
        public uvec3 ggg {
            get { return new uvec3(v1, v1, v1); }
        }
        
        /// <summary>
        /// Gets the ttt subvector.
        /// </summary>
        public uvec3 ttt {
            get { return new uvec3(v1, v1, v1); }
        }
        
        /// <summary>
        /// Gets the yyz subvector.
        /// </summary>
        public uvec3 yyz {
            get { return new uvec3(v1, v1, v2); }
        }
        
        /// <summary>
        /// Gets the ggb subvector.
        /// </summary>
        public uvec3 ggb {
            get { return new uvec3(v1, v1, v2); }
        }
        
        /// <summary>
        /// Gets the ttp subvector.
        /// </summary>
        public uvec3 ttp {
            get { return new uvec3(v1, v1, v2); }
        }
        
        /// <summary>
        /// Gets or sets the yzx subvector.
        /// </summary>
        public uvec3 yzx {
            // Reading rotates left: uvec3(1,2,3).yzx = (2,3,1).
            get { return new uvec3(v1, v2, v0); }
            set {
                // The third component of value goes to x, so setting yzx from (2,3,1) restores
                // (1,2,3).
                v1 = value.v0;
                v2 = value.v1;
                v0 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the gbr subvector.
        /// </summary>
        public uvec3 gbr {
            get { return new uvec3(v1, v2, v0); }
            set {
                v1 = value.v0;
                v2 = value.v1;
                v0 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the tps subvector.
        /// </summary>
        public uvec3 tps {
            get { return new uvec3(v1, v2, v0); }
            set {
                v1 = value.v0;
                v2 = value.v1;
                v0 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets the yzy subvector.
        /// </summary>
        public uvec3 yzy {
            get { return new uvec3(v1, v2, v1); }
        }
        
        /// <summary>
        /// Gets the gbg subvector.
        /// </summary>
        public uvec3 gbg {
            get { return new uvec3(v1, v2, v1); }
        }
        
        /// <summary>
        /// Gets the tpt subvector.
        /// </summary>
        public uvec3 tpt {
            get { return new uvec3(v1, v2, v1); }
        }
        
        /// <summary>
        /// Gets the yzz subvector.
        /// </summary>
        public uvec3 yzz {
            get { return new uvec3(v1, v2, v2); }
        }
        
        /// <summary>
        /// Gets the gbb subvector.
        /// </summary>
        public uvec3 gbb {
            get { return new uvec3(v1, v2, v2); }
        }
        
        /// <summary>
        /// Gets the tpp subvector.
        /// </summary>
        public uvec3 tpp {
            get { return new uvec3(v1, v2, v2); }
        }
        
        /// <summary>
        /// Gets the zxx subvector.
        /// </summary>
        public uvec3 zxx {
            get { return new uvec3(v2, v0, v0); }
        }
        
        /// <summary>
        /// Gets the brr subvector.
        /// </summary>
        public uvec3 brr {
            get { return new uvec3(v2, v0, v0); }
        }
        
        /// <summary>
        /// Gets the pss subvector.
        /// </summary>
        public uvec3 pss {
            get { return new uvec3(v2, v0, v0); }
        }
        
        /// <summary>
        /// Gets or sets the zxy subvector.
        /// </summary>
        public uvec3 zxy {
            // Reading rotates right: uvec3(1,2,3).zxy = (3,1,2). This is the inverse of yzx.
            get { return new uvec3(v2, v0, v1); }
            set {
                // value.v0 goes to z, value.v1 to x and value.v2 to y.
                v2 = value.v0;
                v0 = value.v1;
                v1 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the brg subvector.
        /// </summary>
        public uvec3 brg {
            get { return new uvec3(v2, v0, v1); }
            set {
                v2 = value.v0;
                v0 = value.v1;
                v1 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the pst subvector.
        /// </summary>
        public uvec3 pst {
            get { return new uvec3(v2, v0, v1); }
            set {
                v2 = value.v0;
                v0 = value.v1;
                v1 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets the zxz subvector.
        /// </summary>
        public uvec3 zxz {
            get { return new uvec3(v2, v0, v2); }
        }
        
        /// <summary>
        /// Gets the brb subvector.
        /// </summary>
        public uvec3 brb {
            get { return new uvec3(v2, v0, v2); }
        }
        
        /// <summary>
        /// Gets the psp subvector.
        /// </summary>
        public uvec3 psp {
            get { return new uvec3(v2, v0, v2); }
        }
        
        /// <summary>
        /// Gets or sets the zyx subvector.
        /// </summary>
        public uvec3 zyx {
            // Reading reverses the order: uvec3(1,2,3).zyx = (3,2,1).
            get { return new uvec3(v2, v1, v0); }
            set {
                // Setting zyx from the same vector reverses it in place. Because value is a copy,
                // the middle component stays where it is.
                v2 = value.v0;
                v1 = value.v1;
                v0 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the bgr subvector.
        /// </summary>
        public uvec3 bgr {
            get { return new uvec3(v2, v1, v0); }
            set {
                v2 = value.v0;
                v1 = value.v1;
                v0 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets or sets the pts subvector.
        /// </summary>
        public uvec3 pts {
            get { return new uvec3(v2, v1, v0); }
            set {
                v2 = value.v0;
                v1 = value.v1;
                v0 = value.v2;
            }
        }
        
        /// <summary>
        /// Gets the zyy subvector.
        /// </summary>
        public uvec3 zyy {
            get { return new uvec3(v2, v1, v1); }
        }
        
        /// <summary>
        /// Gets the bgg subvector.
        /// </summary>
        public uvec3 bgg {
            get { return new uvec3(v2, v1, v1); }
        }
        
        /// <summary>
        /// Gets the ptt subvector.
        /// </summary>
        public uvec3 ptt {
            get { return new uvec3(v2, v1, v1); }
        }
        
        /// <summary>
        /// Gets the zyz subvector.
        /// </summary>
        public uvec3 zyz {
            get { return new uvec3(v2, v1, v2); }
        }
        
        /// <summary>
        /// Gets the bgb subvector.
        /// </summary>
        public uvec3 bgb {
            get { return new uvec3(v2, v1, v2); }
        }
        
        /// <summary>
        /// Gets the ptp subvector.
        /// </summary>
        public uvec3 ptp {
            get { return new uvec3(v2, v1, v2); }
        }
        
        /// <summary>
        /// Gets the zzx subvector.
        /// </summary>
        public uvec3 zzx {
            get { return new uvec3(v2, v2, v0); }
        }
        
        /// <summary>
        /// Gets the bbr subvector.
        /// </summary>
        public uvec3 bbr {
            get { return new uvec3(v2, v2, v0); }
        }
        
        /// <summary>
        /// Gets the pps subvector.
        /// </summary>
        public uvec3 pps {
            get { return new uvec3(v2, v2, v0); }
        }
        
        /// <summary>
        /// Gets the zzy subvector.
        /// </summary>
        public uvec3 zzy {
            get { return new uvec3(v2, v2, v1); }
        }
        
        /// <summary>
        /// Gets the bbg subvector.
        /// </summary>
        public uvec3 bbg {
            get { return new uvec3(v2, v2, v1); }
        }
        
        /// <summary>
        /// Gets the ppt subvector.
        /// </summary>
        public uvec3 ppt {
            get { return new uvec3(v2, v2, v1); }
        }
        
        /// <summary>
        /// Gets the zzz subvector.
        /// </summary>
        public uvec3 zzz {
            get { return new uvec3(v2, v2, v2); }
        }
        
        /// <summary>
        /// Gets the bbb subvector.
        /// </summary>
        public uvec3 bbb {
            get { return new uvec3(v2, v2, v2); }
        }
        
        /// <summary>
        /// Gets the ppp subvector.
        /// </summary>
        public uvec3 ppp {
            get { return new uvec3(v2, v2, v2); }
        }
        
        /// <summary>
        /// Returns a copy of this vector.
        /// </summary>
        /// <param name="v">The vector to copy.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator +(uvec3 v) {
            // This copies the three components unchanged and does no arithmetic.
            return new uvec3(v.v0, v.v1, v.v2);
        }
        
        /// <summary>
        /// Inverts the values in this vector.
        /// </summary>
        /// <param name="v">The vector to invert.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator ~(uvec3 v) {
            // Each component is complemented bit by bit: ~uvec3(0,0,1) =
            // (4294967295,4294967295,4294967294).
            return new uvec3(~v.v0, ~v.v1, ~v.v2);
        }
        
        /// <summary>
        /// Increments the values of this vector.
        /// </summary>
        /// <param name="v">The vector to increment.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator ++(uvec3 v) {
            // Each component of the copy v is incremented, and the results build the new vector.
            // 4294967295 wraps to 0 when unchecked.
            return new uvec3(++v.v0, ++v.v1, ++v.v2);
        }
        
        /// <summary>
        /// Decrements the values of this vector.
        /// </summary>
        /// <param name="v">The vector to decrement.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator --(uvec3 v) {
            // Each component decrements by one, and 0 wraps to 4294967295 when unchecked.
            return new uvec3(--v.v0, --v.v1, --v.v2);
        }
        
        /// <summary>
        /// Adds two vectors together.
        /// </summary>
        /// <param name="s">The scalar to add.</param>
        /// <param name="v2">The vector to add.</param>
        /// <returns>The result of the addition.</returns>
        public static uvec3 operator +(uint s, uvec3 v2) {
            // This matches v2 + s. It is declared so that a scalar may be written on the left.
            return new uvec3(s + v2.v0, s + v2.v1, s + v2.v2);
        }
        
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        /// <param name="s">The scalar to subtract from.</param>
        /// <param name="v2">The vector to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static uvec3 operator -(uint s, uvec3 v2) {
            // This subtracts each component from s: 5 - uvec3(1,5,6) = (4,0,4294967295) when
            // unchecked.
            return new uvec3(s - v2.v0, s - v2.v1, s - v2.v2);
        }
        
        /// <summary>
        /// Multiplies two vectors together.
        /// </summary>
        /// <param name="s">The scalar to multiply.</param>
        /// <param name="v2">The vector to multiply.</param>
        /// <returns>The result of the multiplication.</returns>
        public static uvec3 operator *(uint s, uvec3 v2) {
            return new uvec3(s * v2.v0, s * v2.v1, s * v2.v2);
        }
        
        /// <summary>
        /// Divides two vectors.
        /// </summary>
        /// <param name="s">The scalar divide.</param>
        /// <param name="v2">The vector to divide by.</param>
        /// <returns>The result of the division.</returns>
        public static uvec3 operator /(uint s, uvec3 v2) {
            // The scalar is the dividend: 30 / uvec3(2,3,7) = (15,10,4). A zero component throws
            // DivideByZeroException.
            return new uvec3(s / v2.v0, s / v2.v1, s / v2.v2);
        }
        
        /// <summary>
        /// Modulos a vector.
        /// </summary>
        /// <param name="s">The scalar divide.</param>
        /// <param name="v2">The vector to divide by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator %(uint s, uvec3 v2) {
            // The scalar is the dividend: 30 % uvec3(4,7,11) = (2,2,8). A zero component throws
            // DivideByZeroException.
            return new uvec3(s % v2.v0, s % v2.v1, s % v2.v2);
        }
        
        /// <summary>
        /// AND's two vector.
        /// </summary>
        /// <param name="s">The scalar to and.</param>
        /// <param name="v2">The vector to and by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator &(uint s, uvec3 v2) {
            return new uvec3(s & v2.v0, s & v2.v1, s & v2.v2);
        }
        
        /// <summary>
        /// OR's two vector.
        /// </summary>
        /// <param name="s">The scalar to or.</param>
        /// <param name="v2">The vector to or by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator |(uint s, uvec3 v2) {
            return new uvec3(s | v2.v0, s | v2.v1, s | v2.v2);
        }
        
        /// <summary>
        /// XOR's two vector.
        /// </summary>
        /// <param name="s">The scalar to xor.</param>
        /// <param name="v2">The vector to xor by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator ^(uint s, uvec3 v2) {
            return new uvec3(s ^ v2.v0, s ^ v2.v1, s ^ v2.v2);
        }
        
        /// <summary>
        /// Adds two vectors together.
        /// </summary>
        /// <param name="v1">The vector to add.</param>
        /// <param name="s">The scalar to add.</param>
        /// <returns>The result of the addition.</returns>
        public static uvec3 operator +(uvec3 v1, uint s) {
            return new uvec3(v1.v0 + s, v1.v1 + s, v1.v2 + s);
        }
        
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        /// <param name="v1">The vector to subtract from.</param>
        /// <param name="s">The scalar to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static uvec3 operator -(uvec3 v1, uint s) {
            // Each component has s taken from it and may wrap below zero: uvec3(0,4,9) - 4 =
            // (4294967292,0,5).
            return new uvec3(v1.v0 - s, v1.v1 - s, v1.v2 - s);
        }
        
        /// <summary>
        /// Multiplies two vectors together.
        /// </summary>
        /// <param name="v1">The vector to multiply.</param>
        /// <param name="s">The scalar to multiply by.</param>
        /// <returns>The result of the multiplication.</returns>
        public static uvec3 operator *(uvec3 v1, uint s) {
            return new uvec3(v1.v0 * s, v1.v1 * s, v1.v2 * s);
        }
        
        /// <summary>
        /// Divides two vectors.
        /// </summary>
        /// <param name="v1">The vector to divide.</param>
        /// <param name="s">The scalar to divide by.</param>
        /// <returns>The result of the division.</returns>
        public static uvec3 operator /(uvec3 v1, uint s) {
            // A zero s makes every component throw DivideByZeroException.
            return new uvec3(v1.v0 / s, v1.v1 / s, v1.v2 / s);
        }
        
        /// <summary>
        /// Modulos a vector.
        /// </summary>
        /// <param name="v1">The vector to modulo.</param>
        /// <param name="s">The scalar to modulo by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator %(uvec3 v1, uint s) {
            // A zero s throws DivideByZeroException.
            return new uvec3(v1.v0 % s, v1.v1 % s, v1.v2 % s);
        }
        
        /// <summary>
        /// AND's two vector.
        /// </summary>
        /// <param name="v1">The vector to and.</param>
        /// <param name="s">The scalar to and by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator &(uvec3 v1, uint s) {
            return new uvec3(v1.v0 & s, v1.v1 & s, v1.v2 & s);
        }
        
        /// <summary>
        /// OR's two vector.
        /// </summary>
        /// <param name="v1">The vector to or.</param>
        /// <param name="s">The scalar to or by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator |(uvec3 v1, uint s) {
            return new uvec3(v1.v0 | s, v1.v1 | s, v1.v2 | s);
        }
        
        /// <summary>
        /// XOR's two vector.
        /// </summary>
        /// <param name="v1">The vector to xor.</param>
        /// <param name="s">The scalar to xor by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator ^(uvec3 v1, uint s) {
            return new uvec3(v1.v0 ^ s, v1.v1 ^ s, v1.v2 ^ s);
        }
        
        /// <summary>
        /// Adds two vectors together.
        /// </summary>
        /// <param name="v1">The vector to add.</param>
        /// <param name="v2">The vector to add.</param>
        /// <returns>The result of the addition.</returns>
        public static uvec3 operator +(uvec3 v1, uvec3 v2) {
            // Sums past 4294967295 wrap when unchecked: (4294967295,0,0) + (1,1,1) = (0,1,1).
            return new uvec3(v1.v0 + v2.v0, v1.v1 + v2.v1, v1.v2 + v2.v2);
        }
        
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        /// <param name="v1">The vector to subtract from.</param>
        /// <param name="v2">The vector to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static uvec3 operator -(uvec3 v1, uvec3 v2) {
            // Unsigned subtraction wraps when unchecked: (1,5,0) - (2,5,1) =
            // (4294967295,0,4294967295). In a checked context it throws OverflowException.
            return new uvec3(v1.v0 - v2.v0, v1.v1 - v2.v1, v1.v2 - v2.v2);
        }
        
        /// <summary>
        /// Multiplies two vectors together.
        /// </summary>
        /// <param name="v1">The vector to multiply.</param>
        /// <param name="v2">The vector to multiply by.</param>
        /// <returns>The result of the multiplication.</returns>
        public static uvec3 operator *(uvec3 v1, uvec3 v2) {
            // Only the low 32 bits of each product are kept when unchecked: (65536,2,3) *
            // (65536,2,3) = (0,4,9).
            return new uvec3(v1.v0 * v2.v0, v1.v1 * v2.v1, v1.v2 * v2.v2);
        }
        
        /// <summary>
        /// Divides two vectors.
        /// </summary>
        /// <param name="v1">The vector to divide.</param>
        /// <param name="v2">The vector to divide by.</param>
        /// <returns>The result of the division.</returns>
        public static uvec3 operator /(uvec3 v1, uvec3 v2) {
            // A zero in any component of v2 throws DivideByZeroException. No partial result is
            // returned.
            return new uvec3(v1.v0 / v2.v0, v1.v1 / v2.v1, v1.v2 / v2.v2);
        }
        
        /// <summary>
        /// Modulos a vector.
        /// </summary>
        /// <param name="v1">The vector to modulo.</param>
        /// <param name="v2">The vector to modulo by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator %(uvec3 v1, uvec3 v2) {
            // A zero in any component of v2 throws DivideByZeroException.
            return new uvec3(v1.v0 % v2.v0, v1.v1 % v2.v1, v1.v2 % v2.v2);
        }
        
        /// <summary>
        /// AND's two vector.
        /// </summary>
        /// <param name="v1">The vector to and.</param>
        /// <param name="v2">The vector to and by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator &(uvec3 v1, uvec3 v2) {
            return new uvec3(v1.v0 & v2.v0, v1.v1 & v2.v1, v1.v2 & v2.v2);
        }
        
        /// <summary>
        /// OR's two vector.
        /// </summary>
        /// <param name="v1">The vector to or.</param>
        /// <param name="v2">The vector to or by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator |(uvec3 v1, uvec3 v2) {
            return new uvec3(v1.v0 | v2.v0, v1.v1 | v2.v1, v1.v2 | v2.v2);
        }
        
        /// <summary>
        /// XOR's two vector.
        /// </summary>
        /// <param name="v1">The vector to xor.</param>
        /// <param name="v2">The vector to xor by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec3 operator ^(uvec3 v1, uvec3 v2) {
            return new uvec3(v1.v0 ^ v2.v0, v1.v1 ^ v2.v1, v1.v2 ^ v2.v2);
        }
        
        /// <summary>
        /// Per component equality comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec3 operator ==(uvec3 v1, uvec3 v2) {
            // The result is a per-component bvec3 and cannot be used directly as a condition.
            return new bvec3(v1.v0 == v2.v0, v1.v1 == v2.v1, v1.v2 == v2.v2);
        }
        
        /// <summary>
        /// Per component greater than comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec3 operator >(uvec3 v1, uvec3 v2) {
            // Comparisons are unsigned, so a value wrapped below zero counts as very large.
            return new bvec3(v1.v0 > v2.v0, v1.v1 > v2.v1, v1.v2 > v2.v2);
        }
        
        /// <summary>
        /// Per component greater than or equal comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec3 operator >=(uvec3 v1, uvec3 v2) {
            return new bvec3(v1.v0 >= v2.v0, v1.v1 >= v2.v1, v1.v2 >= v2.v2);
        }
        
        /// <summary>
        /// Per component less than comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec3 operator <(uvec3 v1, uvec3 v2) {
            return new bvec3(v1.v0 < v2.v0, v1.v1 < v2.v1, v1.v2 < v2.v2);
        }
        
        /// <summary>
        /// Per component less than or equal comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec3 operator <=(uvec3 v1, uvec3 v2) {
            return new bvec3(v1.v0 <= v2.v0, v1.v1 <= v2.v1, v1.v2 <= v2.v2);
        }
        
        /// <summary>
        /// Per component not equal comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec3 operator !=(uvec3 v1, uvec3 v2) {
            // The result is per-component: uvec3(1,2,3) != uvec3(1,0,3) gives (false,true,false).
            return new bvec3(v1.v0 != v2.v0, v1.v1 != v2.v1, v1.v2 != v2.v2);
        }
        
        /// <summary>
        /// Returns whether this vector is equal to another object.
        /// </summary>
        /// <param name="obj">The object to compare against this one.</param>
        /// <returns>The result of the comparison.</returns>
        public override bool Equals(object obj) {
            // The bvec3 from == is reduced with bmath.All. An object that is not a uvec3,
            // including null or a boxed uvec2, never compares equal.
            return (obj is uvec3 ? bmath.All(this == (uvec3)obj) : false);
        }
        
        /// <summary>
        /// Generates a hash value unique to the value of this object.
        /// </summary>
        /// <returns>The hash.</returns>
        public override int GetHashCode() {
            // XOR ignores order, so any permutation of the same components, such as (1,2,3) and
            // (3,2,1), hashes alike. Two equal components cancel out: (5,5,9) hashes like (0,0,9).
            return v0.GetHashCode() ^ v1.GetHashCode() ^ v2.GetHashCode();
        }
        
        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>The string representation if this object.</returns>
        public override string ToString() {
            // The text has the form "uvec3(1,2,3)", with no spaces. Code that parses this output
            // depends on that exact form.
            return "uvec3(" + v0 + "," + v1 + "," + v2 + ")";
        }
    }
}
