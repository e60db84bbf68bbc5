/*
 * A serializable value type holding three floats, built like vec2: x/y/z, r/g/b and s/t/p alias
 * the three fields, an indexer reaches them by position, and swizzles build vec2 or vec3 values
 * from any choice of components. Constructors convert to and from vec2 and vec4. Arithmetic works
 * component by component, and comparisons return bvec3 masks, which Equals collapses through
 * bmath.All.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace BELSAVEX
{
	[DataContract]
	public struct vec3
	{
		/// <summary>
		/// The declaration order v0, v1, v2 fixes both the sequential memory layout that the
		/// indexer walks and the three serialized member names.
		/// </summary>
		[DataMember]
		internal float v0;
		[DataMember]
		internal float v1;
		[DataMember]
		internal float v2;

		#region constructors
		public vec3(float s) { v0 = s; v1 = s; v2 = s; }
		/// <summary>
		/// The parameter named v0 shadows the field, so each target needs the this. prefix to reach
		/// the struct's own fields.
		/// </summary>
		public vec3(vec3 v0) { this.v0 = v0.v0; this.v1 = v0.v1; this.v2 = v0.v2; }
		/// <summary>
		/// Takes a vec2 followed by a scalar, so vec3(new vec2(1,2), 3) gives (1,2,3).
		/// </summary>
		public vec3(vec2 v0, float v1) { this.v0 = v0.v0; this.v1 = v0.v1; this.v2 = v1; }
		/// <summary>
		/// Takes a scalar followed by a vec2, so vec3(1, new vec2(2,3)) also gives (1,2,3).
		/// </summary>
		public vec3(float v0, vec2 v1) { this.v0 = v0; this.v1 = v1.v0; this.v2 = v1.v1; }
		public vec3(float v0, float v1, float v2) { this.v0 = v0; this.v1 = v1; this.v2 = v2; }
		/// <summary>
		/// Widening from a vec2 fills z with 0, so vec3(new vec2(4,5)) is (4,5,0).
		/// </summary>
		public vec3(vec2 s) { v0 = s.v0; v1 = s.v1; v2 = 0f; }
		/// <summary>
		/// Narrowing from a vec4 keeps the first three components and drops the fourth.
		/// </summary>
		public vec3(vec4 s) { v0 = s.v0; v1 = s.v1; v2 = s.v2; }
		#endregion
		#region indexing access
		/// <summary>
		/// Pins the struct at v0 and offsets by the index, reading v0, v1 or v2 for 0, 1 or 2. The
		/// range check must stay ahead of the pointer access, because -1 or 3 would reach memory
		/// outside the struct. The exception's message is the parameter name.
		/// </summary>
		public unsafe float this[int i0]
		{
			get {
				if (i0 < 0 || 2 < i0) throw new IndexOutOfRangeException("i0");
				fixed (float* p = &v0) return((float*)p)[i0];
			}
			set {
				if (i0 < 0 || 2 < i0) throw new IndexOutOfRangeException("i0");
				fixed (float* p = &v0) ((float*)p)[i0] = value;
			}
		}
		#endregion
		#region properties
		public float x { get { return v0; } set { v0 = value; } }
		public float r { get { return v0; } set { v0 = value; } }
		public float s { get { return v0; } set { v0 = value; } }
		
		public float y { get { return v1; } set { v1 = value; } }
		public float g { get { return v1; } set { v1 = value; } }
		public float t { get { return v1; } set { v1 = value; } }
		
		public float z { get { return v2; } set { v2 = value; } }
		public float b { get { return v2; } set { v2 = value; } }
		public float p { get { return v2; } set { v2 = value; } }
		
		/// <summary>
		/// Two-component swizzles take components in the order their letters name them. Those that
		/// repeat a component, like xx, have only a getter, because a setter would write one field
		/// twice.
		/// </summary>
		public vec2 xx { get { return new vec2(v0, v0); } }
		public vec2 rr { get { return new vec2(v0, v0); } }
		public vec2 ss { get { return new vec2(v0, v0); } }
		
		public vec2 xy { get { return new vec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
		public vec2 rg { get { return new vec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
		public vec2 st { get { return new vec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
		
		/// <summary>
		/// Each setter writes every incoming component to the field its letter names and leaves the
		/// rest alone. With a = (1,2,3), a.xz = (7,8) gives (7,2,8).
		/// </summary>
		public vec2 xz { get { return new vec2(v0, v2); } set { v0 = value.v0; v2 = value.v1; } }
		public vec2 rb { get { return new vec2(v0, v2); } set { v0 = value.v0; v2 = value.v1; } }
		public vec2 sp { get { return new vec2(v0, v2); } set { v0 = value.v0; v2 = value.v1; } }
		
		public vec2 yx { get { return new vec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
		public vec2 gr { get { return new vec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
		public vec2 ts { get { return new vec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
		
		public vec2 yy { get { return new vec2(v1, v1); } }
		public vec2 gg { get { return new vec2(v1, v1); } }
		public vec2 tt { get { return new vec2(v1, v1); } }
		
		public vec2 yz { get { return new vec2(v1, v2); } set { v1 = value.v0; v2 = value.v1; } }
		public vec2 gb { get { return new vec2(v1, v2); } set { v1 = value.v0; v2 = value.v1; } }
		public vec2 tp { get { return new vec2(v1, v2); } set { v1 = value.v0; v2 = value.v1; } }
		
		/// <summary>
		/// zx reverses the order: assigning (7,8) to zx of (1,2,3) stores 7 in z and 8 in x, giving
		/// (8,2,7).
		/// </summary>
		public vec2 zx { get { return new vec2(v2, v0); } set { v2 = value.v0; v0 = value.v1; } }
		public vec2 br { get { return new vec2(v2, v0); } set { v2 = value.v0; v0 = value.v1; } }
		public vec2 ps { get { return new vec2(v2, v0); } set { v2 = value.v0; v0 = value.v1; } }
		
		public vec2 zy { get { return new vec2(v2, v1); } set { v2 = value.v0; v1 = value.v1; } }
		public vec2 bg { get { return new vec2(v2, v1); } set { v2 = value.v0; v1 = value.v1; } }
		public vec2 pt { get { return new vec2(v2, v1); } set { v2 = value.v0; v1 = value.v1; } }
		
		public vec2 zz { get { return new vec2(v2, v2); } }
		public vec2 bb { get { return new vec2(v2, v2); } }
		public vec2 pp { get { return new vec2(v2, v2); } }
		
		/// <summary>
		/// The three-component swizzles cover all 27 orderings of the components under each of the
		/// three naming sets. Only the six orderings that name each component once have setters.
		/// </summary>
		public vec3 xxx { get { return new vec3(v0, v0, v0); } }
		public vec3 rrr { get { return new vec3(v0, v0, v0); } }
		public vec3 sss { get { return new vec3(v0, v0, v0); } }
		
		public vec3 xxy { get { return new vec3(v0, v0, v1); } }
		public vec3 rrg { get { return new vec3(v0, v0, v1); } }
		public vec3 sst { get { return new vec3(v0, v0, v1); } }
		
		public vec3 xxz { get { return new vec3(v0, v0, v2); } }
		public vec3 rrb { get { return new vec3(v0, v0, v2); } }
		public vec3 ssp { get { return new vec3(v0, v0, v2); } }
		
		public vec3 xyx { get { return new vec3(v0, v1, v0); } }
		public vec3 rgr { get { return new vec3(v0, v1, v0); } }
		public vec3 sts { get { return new vec3(v0, v1, v0); } }
		
		public vec3 xyy { get { return new vec3(v0, v1, v1); } }
		public vec3 rgg { get { return new vec3(v0, v1, v1); } }
		public vec3 stt { get { return new vec3(v0, v1, v1); } }
		
		public vec3 xyz { get { return new vec3(v0, v1, v2); } set { v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
		public vec3 rgb { get { return new vec3(v0, v1, v2); } set { v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
		public vec3 stp { get { return new vec3(v0, v1, v2); } set { v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
		
		public vec3 xzx { get { return new vec3(v0, v2, v0); } }
		public vec3 rbr { get { return new vec3(v0, v2, v0); } }
		public vec3 sps { get { return new vec3(v0, v2, v0); } }
		
		public vec3 xzy { get { return new vec3(v0, v2, v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
		public vec3 rbg { get { return new vec3(v0, v2, v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
		public vec3 spt { get { return new vec3(v0, v2, v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
		
		public vec3 xzz { get { return new vec3(v0, v2, v2); } }
		public vec3 rbb { get { return new vec3(v0, v2, v2); } }
		public vec3 spp { get { return new vec3(v0, v2, v2); } }
		
		public vec3 yxx { get { return new vec3(v1, v0, v0); } }
		public vec3 grr { get { return new vec3(v1, v0, v0); } }
		public vec3 tss { get { return new vec3(v1, v0, v0); } }
		
		public vec3 yxy { get { return new vec3(v1, v0, v1); } }
		public vec3 grg { get { return new vec3(v1, v0, v1); } }
		public vec3 tst { get { return new vec3(v1, v0, v1); } }
		
		public vec3 yxz { get { return new vec3(v1, v0, v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
		public vec3 grb { get { return new vec3(v1, v0, v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
		public vec3 tsp { get { return new vec3(v1, v0, v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
		
		public vec3 yyx { get { return new vec3(v1, v1, v0); } }
		public vec3 ggr { get { return new vec3(v1, v1, v0); } }
		public vec3 tts { get { return new vec3(v1, v1, v0); } }
		
		public vec3 yyy { get { return new vec3(v1, v1, v1); } }
		public vec3 ggg { get { return new vec3(v1, v1, v1); } }
		public vec3 ttt { get { return new vec3(v1, v1, v1); } }
		
		public vec3 yyz { get { return new vec3(v1, v1, v2); } }
		public vec3 ggb { get { return new vec3(v1, v1, v2); } }
		public vec3 ttp { get { return new vec3(v1, v1, v2); } }
		
		/// <summary>
		/// yzx rotates the components: assigning (7,8,9) to a.yzx stores 7 in y, 8 in z and 9 in x,
		/// so a becomes (9,7,8).
		/// </summary>
		public vec3 yzx { get { return new vec3(v1, v2, v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
		public vec3 gbr { get { return new vec3(v1, v2, v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
		public vec3 tps { get { return new vec3(v1, v2, v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
		
		public vec3 yzy { get { return new vec3(v1, v2, v1); } }
		public vec3 gbg { get { return new vec3(v1, v2, v1); } }
		public vec3 tpt { get { return new vec3(v1, v2, v1); } }
		
		public vec3 yzz { get { return new vec3(v1, v2, v2); } }
		public vec3 gbb { get { return new vec3(v1, v2, v2); } }
		public vec3 tpp { get { return new vec3(v1, v2, v2); } }
		
		public vec3 zxx { get { return new vec3(v2, v0, v0); } }
		public vec3 brr { get { return new vec3(v2, v0, v0); } }
		public vec3 pss { get { return new vec3(v2, v0, v0); } }
		
		public vec3 zxy { get { return new vec3(v2, v0, v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
		public vec3 brg { get { return new vec3(v2, v0, v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
		public vec3 pst { get { return new vec3(v2, v0, v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
		
		public vec3 zxz { get { return new vec3(v2, v0, v2); } }
		public vec3 brb { get { return new vec3(v2, v0, v2); } }
		public vec3 psp { get { return new vec3(v2, v0, v2); } }
		
		/// <summary>
		/// zyx reverses all three: reading (1,2,3).zyx gives (3,2,1), and assigning (7,8,9) leaves
		/// the vector holding (9,8,7).
		/// </summary>
		public vec3 zyx { get { return new vec3(v2, v1, v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
		public vec3 bgr { get { return new vec3(v2, v1, v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
		public vec3 pts { get { return new vec3(v2, v1, v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
		
		public vec3 zyy { get { return new vec3(v2, v1, v1); } }
		public vec3 bgg { get { return new vec3(v2, v1, v1); } }
		public vec3 ptt { get { return new vec3(v2, v1, v1); } }
		
		public vec3 zyz { get { return new vec3(v2, v1, v2); } }
		public vec3 bgb { get { return new vec3(v2, v1, v2); } }
		public vec3 ptp { get { return new vec3(v2, v1, v2); } }
		
		public vec3 zzx { get { return new vec3(v2, v2, v0); } }
		public vec3 bbr { get { return new vec3(v2, v2, v0); } }
		public vec3 pps { get { return new vec3(v2, v2, v0); } }
		
		public vec3 zzy { get { return new vec3(v2, v2, v1); } }
		public vec3 bbg { get { return new vec3(v2, v2, v1); } }
		public vec3 ppt { get { return new vec3(v2, v2, v1); } }
		
		public vec3 zzz { get { return new vec3(v2, v2, v2); } }
		public vec3 bbb { get { return new vec3(v2, v2, v2); } }
		public vec3 ppp { get { return new vec3(v2, v2, v2); } }
		#endregion
		#region operators
		/// <summary>
		/// Unary plus returns a new vector with the same components.
		/// </summary>
		public static vec3 operator +(vec3 v) { return new vec3(v.v0, v.v1, v.v2); }
		public static vec3 operator -(vec3 v) { return new vec3(-v.v0, -v.v1, -v.v2); }
		/// <summary>
		/// Adds 1 to each component of the local copy and returns the results in a new vector. The
		/// caller's variable changes only through the assignment C# performs for a++ or ++a.
		/// </summary>
		public static vec3 operator ++(vec3 v) { var v0 = v.v0 = v.v0 + 1;var v1 = v.v1 = v.v1 + 1;var v2 = v.v2 = v.v2 + 1; return new vec3(v0, v1, v2); }
		public static vec3 operator --(vec3 v) { var v0 = v.v0 = v.v0 - 1;var v1 = v.v1 = v.v1 - 1;var v2 = v.v2 = v.v2 - 1; return new vec3(v0, v1, v2); }
		public static vec3 operator +(float s, vec3 v2) { return new vec3((s + v2.v0),(s + v2.v1),(s + v2.v2)); }
		public static vec3 operator -(float s, vec3 v2) { return new vec3((s - v2.v0),(s - v2.v1),(s - v2.v2)); }
		public static vec3 operator *(float s, vec3 v2) { return new vec3((s * v2.v0),(s * v2.v1),(s * v2.v2)); }
		/// <summary>
		/// Division and remainder follow float rules per component. A zero divisor gives infinity
		/// or NaN instead of throwing, and % keeps the sign of the dividend, so -5 % (3,3,3) gives
		/// (-2,-2,-2).
		/// </summary>
		public static vec3 operator /(float s, vec3 v2) { return new vec3((s / v2.v0),(s / v2.v1),(s / v2.v2)); }
		public static vec3 operator %(float s, vec3 v2) { return new vec3((s % v2.v0),(s % v2.v1),(s % v2.v2)); }
		public static vec3 operator +(vec3 v1, float s) { return new vec3((v1.v0 + s),(v1.v1 + s),(v1.v2 + s)); }
		public static vec3 operator -(vec3 v1, float s) { return new vec3((v1.v0 - s),(v1.v1 - s),(v1.v2 - s)); }
		/// <summary>
		/// The vector-first forms mirror the scalar-first ones, so v * 2 equals 2 * v. Order still
		/// matters for subtraction and division: v - 1 subtracts 1 from each component, while 1 - v
		/// subtracts each component from 1.
		/// </summary>
		public static vec3 operator *(vec3 v1, float s) { return new vec3((v1.v0 * s),(v1.v1 * s),(v1.v2 * s)); }
		public static vec3 operator /(vec3 v1, float s) { return new vec3((v1.v0 / s),(v1.v1 / s),(v1.v2 / s)); }
		public static vec3 operator %(vec3 v1, float s) { return new vec3((v1.v0 % s),(v1.v1 % s),(v1.v2 % s)); }
		public static vec3 operator +(vec3 v1, vec3 v2) { return new vec3((v1.v0 + v2.v0),(v1.v1 + v2.v1),(v1.v2 + v2.v2)); }
		public static vec3 operator -(vec3 v1, vec3 v2) { return new vec3((v1.v0 - v2.v0),(v1.v1 - v2.v1),(v1.v2 - v2.v2)); }
		/// <summary>
		/// Vector times vector is the per-component product, not a dot or cross product: (1,2,3) *
		/// (4,5,6) gives (4,10,18).
		/// </summary>
		public static vec3 operator *(vec3 v1, vec3 v2) { return new vec3((v1.v0 * v2.v0),(v1.v1 * v2.v1),(v1.v2 * v2.v2)); }
		public static vec3 operator /(vec3 v1, vec3 v2) { return new vec3((v1.v0 / v2.v0),(v1.v1 / v2.v1),(v1.v2 / v2.v2)); }
		public static vec3 operator %(vec3 v1, vec3 v2) { return new vec3((v1.v0 % v2.v0),(v1.v1 % v2.v1),(v1.v2 % v2.v2)); }
		/// <summary>
		/// == and != also produce bvec3 masks. Because NaN never equals itself, a NaN component
		/// yields false under == and true under !=.
		/// </summary>
		public static bvec3 operator ==(vec3 v1, vec3 v2) { return new bvec3(v1.v0 == v2.v0,v1.v1 == v2.v1,v1.v2 == v2.v2); }
		public static bvec3 operator >(vec3 v1, vec3 v2) { return new bvec3(v1.v0 > v2.v0,v1.v1 > v2.v1,v1.v2 > v2.v2); }
		public static bvec3 operator >=(vec3 v1, vec3 v2) { return new bvec3(v1.v0 >= v2.v0,v1.v1 >= v2.v1,v1.v2 >= v2.v2); }
		public static bvec3 operator <(vec3 v1, vec3 v2) { return new bvec3(v1.v0 < v2.v0,v1.v1 < v2.v1,v1.v2 < v2.v2); }
		public static bvec3 operator <=(vec3 v1, vec3 v2) { return new bvec3(v1.v0 <= v2.v0,v1.v1 <= v2.v1,v1.v2 <= v2.v2); }
		public static bvec3 operator !=(vec3 v1, vec3 v2) { return new bvec3(v1.v0 != v2.v0,v1.v1 != v2.v1,v1.v2 != v2.v2); }
		#endregion
		#region comparison
		/// <summary>
		/// Only a boxed vec3 can compare equal. A vec2 or vec4 with matching leading components
		/// returns false, with no conversion attempted.
		/// </summary>
		public override bool Equals(object obj) { return obj is vec3 ? bmath.All(this == (vec3)obj) : false; }
		/// <summary>
		/// XOR-combining the three hashes makes permutations of the same components collide, for
		/// example (1,2,3) and (3,2,1).
		/// </summary>
		public override int GetHashCode() { return v0.GetHashCode() ^ v1.GetHashCode() ^ v2.GetHashCode(); }
		/// <summary>
		/// Each float is appended with its default ToString, so the decimal separator in the text
		/// follows the current culture.
		/// </summary>
		public override string ToString() { return "vec3("+v0+","+v1+","+v2+")"; }
		#endregion
	}
}
