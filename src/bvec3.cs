/*
 * Stores three boolean flags as a small value type and gives several ways to reach them:
 * positional fields, an index operator, named single-component properties in three naming families
 * (x/y/z, r/g/b, s/t/p), and swizzle properties that build two- or three-component vectors from
 * any pattern of components. Operators combine vectors component by component, with each other or
 * with a scalar bool, and always build a new vector for the result. Equality comparison also
 * yields a vector, with one flag per component, and Equals reduces that vector through bmath.All
 * to a single answer. Conversions from bvec2 and bvec4 copy the overlapping components by
 * position.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace BELSAVEX {
	/// <summary>
	/// bool base type vector with 3 components.
	/// </summary>
	[DataContract()]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct bvec3
	{
		#region Fields

		/// <summary>
		/// First component, reached as x, r, s or index 0. The index operator reaches v1 and v2 by
		/// offsetting from this field's address, so the three fields must stay declared in this
		/// order and keep the bool type.
		/// </summary>
		[DataMember()]
		internal bool v0;
		[DataMember()]
		internal bool v1;
		/// <summary>
		/// Third component, reached as z, b, p or index 2.
		/// </summary>
		[DataMember()]
		internal bool v2;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="s">The scalar.</param>
		public bvec3(bool s)
		{
			// Broadcasts one scalar into every component, so new bvec3(true) gives (true, true,
			// true).
			v0 = s;
			v1 = s;
			v2 = s;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="v0">The v0.</param>
		public bvec3(bvec3 v0)
		{
			// Copy constructor. Since bvec3 is a value type, plain assignment copies too, and the
			// result shares no storage with the argument.
			this.v0 = v0.v0;
			this.v1 = v0.v1;
			this.v2 = v0.v2;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="v0">The v0.</param>
		/// <param name="v1">The v1.</param>
		public bvec3(bvec2 v0, bool v1)
		{
			// The bvec2 supplies the first two components and the bool becomes the third, so
			// (bvec2(true, false), true) gives (true, false, true).
			this.v0 = v0.v0;
			this.v1 = v0.v1;
			this.v2 = v1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="v0">The v0.</param>
		/// <param name="v1">The v1.</param>
		public bvec3(bool v0, bvec2 v1)
		{
			// Mirror of the previous constructor: the scalar leads and the bvec2 fills components
			// 1 and 2, so (false, bvec2(true, true)) gives (false, true, true).
			this.v0 = v0;
			this.v1 = v1.v0;
			this.v2 = v1.v1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="v0">The v0.</param>
		/// <param name="v1">The v1.</param>
		/// <param name="v2">The v2.</param>
		public bvec3(bool v0, bool v1, bool v2)
		{
			this.v0 = v0;
			this.v1 = v1;
			this.v2 = v2;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="s">The vector.</param>
		public bvec3(bvec2 s)
		{
			// Widening from bvec2 fills the missing third component with false rather than
			// repeating a value, so bvec2(true, true) becomes (true, true, false).
			v0 = s.v0;
			v1 = s.v1;
			v2 = false;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="bvec3"/> struct.
		/// </summary>
		/// <param name="s">The vector.</param>
		public bvec3(bvec4 s)
		{
			// Narrowing from bvec4 keeps its first three fields by position and drops everything
			// after them.
			v0 = s.v0;
			v1 = s.v1;
			v2 = s.v2;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		
		public unsafe bool this [int i0]
		{
			get{
				// This bounds check is the only guard before raw pointer access. Indices outside 0
				// to 2, such as this[3] or this[-1], raise IndexOutOfRangeException instead of
				// reading memory past the fields.
				if(i0<0 || 2<i0) throw new IndexOutOfRangeException("i0");
				// Pins the struct and treats v0 as the start of a bool array, so index 1 lands on
				// v1 and index 2 on v2. The value is copied out before the pin ends.
				fixed (bool* p = &v0)	return ((bool*)p)[i0];
			}
			set{
				// Applies the same range rule as the getter and checks before any write, so an
				// out-of-range index leaves all three components unchanged.
				if(i0<0 || 2<i0) throw new IndexOutOfRangeException("i0");
				// Writes through the pinned pointer into the field at offset i0. As with any
				// setter on a struct, this changes only the variable the indexer was called on,
				// not copies of it.
				fixed (bool* p = &v0)	((bool*)p)[i0]=value;
			}
		}


		/// <summary>
		/// x, r and s are three names for v0, as y/g/t are for v1 and z/b/p for v2 below. Writing
		/// through any alias changes the same field.
		/// </summary>
		public bool x {get{ return this.v0; } set{ this.v0=value; }}
		public bool r {get{ return this.v0; } set{ this.v0=value; }}
		public bool s {get{ return this.v0; } set{ this.v0=value; }}
		public bool y {get{ return this.v1; } set{ this.v1=value; }}
		public bool g {get{ return this.v1; } set{ this.v1=value; }}
		public bool t {get{ return this.v1; } set{ this.v1=value; }}
		public bool z {get{ return this.v2; } set{ this.v2=value; }}
		public bool b {get{ return this.v2; } set{ this.v2=value; }}
		public bool p {get{ return this.v2; } set{ this.v2=value; }}
		/// <summary>
		/// Swizzle getters build a fresh vector from the named components in the named order.
		/// Changing the returned vector never affects this one.
		/// </summary>
		public bvec2 xx {get{ return new bvec2(this.v0, this.v0); }}
		public bvec2 rr {get{ return new bvec2(this.v0, this.v0); }}
		public bvec2 ss {get{ return new bvec2(this.v0, this.v0); }}
		/// <summary>
		/// Swizzles whose letters are all distinct also have a setter. It scatters value's
		/// components, in order, into the named fields, so xy writes v0 and v1 and leaves v2 as it
		/// was.
		/// </summary>
		public bvec2 xy {get{ return new bvec2(this.v0, this.v1); } set{this.v0 = value.v0; this.v1 = value.v1;}}
		public bvec2 rg {get{ return new bvec2(this.v0, this.v1); } set{this.v0 = value.v0; this.v1 = value.v1;}}
		public bvec2 st {get{ return new bvec2(this.v0, this.v1); } set{this.v0 = value.v0; this.v1 = value.v1;}}
		/// <summary>
		/// Setter targets follow the letters, so xz = bvec2(a, b) sets v0 to a and v2 to b and
		/// leaves v1 untouched.
		/// </summary>
		public bvec2 xz {get{ return new bvec2(this.v0, this.v2); } set{this.v0 = value.v0; this.v2 = value.v1;}}
		public bvec2 rb {get{ return new bvec2(this.v0, this.v2); } set{this.v0 = value.v0; this.v2 = value.v1;}}
		public bvec2 sp {get{ return new bvec2(this.v0, this.v2); } set{this.v0 = value.v0; this.v2 = value.v1;}}
		/// <summary>
		/// Reversed pairs swap on write: yx = bvec2(a, b) puts a into v1 and b into v0.
		/// </summary>
		public bvec2 yx {get{ return new bvec2(this.v1, this.v0); } set{this.v1 = value.v0; this.v0 = value.v1;}}
		public bvec2 gr {get{ return new bvec2(this.v1, this.v0); } set{this.v1 = value.v0; this.v0 = value.v1;}}
		public bvec2 ts {get{ return new bvec2(this.v1, this.v0); } set{this.v1 = value.v0; this.v0 = value.v1;}}
		public bvec2 yy {get{ return new bvec2(this.v1, this.v1); }}
		public bvec2 gg {get{ return new bvec2(this.v1, this.v1); }}
		public bvec2 tt {get{ return new bvec2(this.v1, this.v1); }}
		public bvec2 yz {get{ return new bvec2(this.v1, this.v2); } set{this.v1 = value.v0; this.v2 = value.v1;}}
		public bvec2 gb {get{ return new bvec2(this.v1, this.v2); } set{this.v1 = value.v0; this.v2 = value.v1;}}
		public bvec2 tp {get{ return new bvec2(this.v1, this.v2); } set{this.v1 = value.v0; this.v2 = value.v1;}}
		public bvec2 zx {get{ return new bvec2(this.v2, this.v0); } set{this.v2 = value.v0; this.v0 = value.v1;}}
		public bvec2 br {get{ return new bvec2(this.v2, this.v0); } set{this.v2 = value.v0; this.v0 = value.v1;}}
		public bvec2 ps {get{ return new bvec2(this.v2, this.v0); } set{this.v2 = value.v0; this.v0 = value.v1;}}
		public bvec2 zy {get{ return new bvec2(this.v2, this.v1); } set{this.v2 = value.v0; this.v1 = value.v1;}}
		public bvec2 bg {get{ return new bvec2(this.v2, this.v1); } set{this.v2 = value.v0; this.v1 = value.v1;}}
		public bvec2 pt {get{ return new bvec2(this.v2, this.v1); } set{this.v2 = value.v0; this.v1 = value.v1;}}
		/// <summary>
		/// Swizzles that repeat a component, such as zz, are read-only, since a write would have to
		/// store two values in the same field.
		/// </summary>
		public bvec2 zz {get{ return new bvec2(this.v2, this.v2); }}
		public bvec2 bb {get{ return new bvec2(this.v2, this.v2); }}
		public bvec2 pp {get{ return new bvec2(this.v2, this.v2); }}
		/// <summary>
		/// Three-component swizzles follow the same rules: each getter returns a new bvec3, and
		/// only those naming three different components can be assigned.
		/// </summary>
		public bvec3 xxx {get{ return new bvec3(this.v0, this.v0, this.v0); }}
		public bvec3 rrr {get{ return new bvec3(this.v0, this.v0, this.v0); }}
		public bvec3 sss {get{ return new bvec3(this.v0, this.v0, this.v0); }}
		public bvec3 xxy {get{ return new bvec3(this.v0, this.v0, this.v1); }}
		public bvec3 rrg {get{ return new bvec3(this.v0, this.v0, this.v1); }}
		public bvec3 sst {get{ return new bvec3(this.v0, this.v0, this.v1); }}
		public bvec3 xxz {get{ return new bvec3(this.v0, this.v0, this.v2); }}
		public bvec3 rrb {get{ return new bvec3(this.v0, this.v0, this.v2); }}
		public bvec3 ssp {get{ return new bvec3(this.v0, this.v0, this.v2); }}
		public bvec3 xyx {get{ return new bvec3(this.v0, this.v1, this.v0); }}
		public bvec3 rgr {get{ return new bvec3(this.v0, this.v1, this.v0); }}
		public bvec3 sts {get{ return new bvec3(this.v0, this.v1, this.v0); }}
		public bvec3 xyy {get{ return new bvec3(this.v0, this.v1, this.v1); }}
		public bvec3 rgg {get{ return new bvec3(this.v0, this.v1, this.v1); }}
		public bvec3 stt {get{ return new bvec3(this.v0, this.v1, this.v1); }}
		/// <summary>
		/// Identity swizzle. Assigning it copies all three components of value, the same as
		/// assigning the whole vector.
		/// </summary>
		public bvec3 xyz {get{ return new bvec3(this.v0, this.v1, this.v2); }
		                                                                   set{this.v0 = value.v0; this.v1 = value.v1; this.v2 = value.v2;}}
		public bvec3 rgb {get{ return new bvec3(this.v0, this.v1, this.v2); }
		                                                                   set{this.v0 = value.v0; this.v1 = value.v1; this.v2 = value.v2;}}
		public bvec3 stp {get{ return new bvec3(this.v0, this.v1, this.v2); }
		                                                                   set{this.v0 = value.v0; this.v1 = value.v1; this.v2 = value.v2;}}
		public bvec3 xzx {get{ return new bvec3(this.v0, this.v2, this.v0); }}
		public bvec3 rbr {get{ return new bvec3(this.v0, this.v2, this.v0); }}
		public bvec3 sps {get{ return new bvec3(this.v0, this.v2, this.v0); }}
		/// <summary>
		/// Permuting setter: xzy = (a, b, c) sets v0 = a, v2 = b and v1 = c. Reading xzy back
		/// returns (a, b, c), while xyz now reads (a, c, b).
		/// </summary>
		public bvec3 xzy {get{ return new bvec3(this.v0, this.v2, this.v1); }
		                                                                   set{this.v0 = value.v0; this.v2 = value.v1; this.v1 = value.v2;}}
		public bvec3 rbg {get{ return new bvec3(this.v0, this.v2, this.v1); }
		                                                                   set{this.v0 = value.v0; this.v2 = value.v1; this.v1 = value.v2;}}
		public bvec3 spt {get{ return new bvec3(this.v0, this.v2, this.v1); }
		                                                                   set{this.v0 = value.v0; this.v2 = value.v1; this.v1 = value.v2;}}
		public bvec3 xzz {get{ return new bvec3(this.v0, this.v2, this.v2); }}
		public bvec3 rbb {get{ return new bvec3(this.v0, this.v2, this.v2); }}
		public bvec3 spp {get{ return new bvec3(this.v0, this.v2, this.v2); }}
		public bvec3 yxx {get{ return new bvec3(this.v1, this.v0, this.v0); }}
		public bvec3 grr {get{ return new bvec3(this.v1, this.v0, this.v0); }}
		public bvec3 tss {get{ return new bvec3(this.v1, this.v0, this.v0); }}
		public bvec3 yxy {get{ return new bvec3(this.v1, this.v0, this.v1); }}
		public bvec3 grg {get{ return new bvec3(this.v1, this.v0, this.v1); }}
		public bvec3 tst {get{ return new bvec3(this.v1, this.v0, this.v1); }}
		public bvec3 yxz {get{ return new bvec3(this.v1, this.v0, this.v2); }
		                                                                   set{this.v1 = value.v0; this.v0 = value.v1; this.v2 = value.v2;}}
		public bvec3 grb {get{ return new bvec3(this.v1, this.v0, this.v2); }
		                                                                   set{this.v1 = value.v0; this.v0 = value.v1; this.v2 = value.v2;}}
		public bvec3 tsp {get{ return new bvec3(this.v1, this.v0, this.v2); }
		                                                                   set{this.v1 = value.v0; this.v0 = value.v1; this.v2 = value.v2;}}
		public bvec3 yyx {get{ return new bvec3(this.v1, this.v1, this.v0); }}
		public bvec3 ggr {get{ return new bvec3(this.v1, this.v1, this.v0); }}
		public bvec3 tts {get{ return new bvec3(this.v1, this.v1, this.v0); }}
		public bvec3 yyy {get{ return new bvec3(this.v1, this.v1, this.v1); }}
		public bvec3 ggg {get{ return new bvec3(this.v1, this.v1, this.v1); }}
		public bvec3 ttt {get{ return new bvec3(this.v1, this.v1, this.v1); }}
		public bvec3 yyz {get{ return new bvec3(this.v1, this.v1, this.v2); }}
		public bvec3 ggb {get{ return new bvec3(this.v1, this.v1, this.v2); }}
		public bvec3 ttp {get{ return new bvec3(this.v1, this.v1, this.v2); }}
		/// <summary>
		/// Rotation: yzx reads (v1, v2, v0), and assigning (a, b, c) stores a in v1, b in v2 and c
		/// in v0. All three reads come from value, never from this, so the order of the writes
		/// cannot overwrite a source.
		/// </summary>
		public bvec3 yzx {get{ return new bvec3(this.v1, this.v2, this.v0); }
		                                                                   set{this.v1 = value.v0; this.v2 = value.v1; this.v0 = value.v2;}}
		public bvec3 gbr {get{ return new bvec3(this.v1, this.v2, this.v0); }
		                                                                   set{this.v1 = value.v0; this.v2 = value.v1; this.v0 = value.v2;}}
		public bvec3 tps {get{ return new bvec3(this.v1, this.v2, this.v0); }
		                                                                   set{this.v1 = value.v0; this.v2 = value.v1; this.v0 = value.v2;}}
		public bvec3 yzy {get{ return new bvec3(this.v1, this.v2, this.v1); }}
		public bvec3 gbg {get{ return new bvec3(this.v1, this.v2, this.v1); }}
		public bvec3 tpt {get{ return new bvec3(this.v1, this.v2, this.v1); }}
		public bvec3 yzz {get{ return new bvec3(this.v1, this.v2, this.v2); }}
		public bvec3 gbb {get{ return new bvec3(this.v1, this.v2, this.v2); }}
		public bvec3 tpp {get{ return new bvec3(this.v1, this.v2, this.v2); }}
		public bvec3 zxx {get{ return new bvec3(this.v2, this.v0, this.v0); }}
		public bvec3 brr {get{ return new bvec3(this.v2, this.v0, this.v0); }}
		public bvec3 pss {get{ return new bvec3(this.v2, this.v0, this.v0); }}
		/// <summary>
		/// zxy = (a, b, c) sets v2 = a, v0 = b and v1 = c, the inverse rotation of yzx.
		/// </summary>
		public bvec3 zxy {get{ return new bvec3(this.v2, this.v0, this.v1); }
		                                                                   set{this.v2 = value.v0; this.v0 = value.v1; this.v1 = value.v2;}}
		public bvec3 brg {get{ return new bvec3(this.v2, this.v0, this.v1); }
		                                                                   set{this.v2 = value.v0; this.v0 = value.v1; this.v1 = value.v2;}}
		public bvec3 pst {get{ return new bvec3(this.v2, this.v0, this.v1); }
		                                                                   set{this.v2 = value.v0; this.v0 = value.v1; this.v1 = value.v2;}}
		public bvec3 zxz {get{ return new bvec3(this.v2, this.v0, this.v2); }}
		public bvec3 brb {get{ return new bvec3(this.v2, this.v0, this.v2); }}
		public bvec3 psp {get{ return new bvec3(this.v2, this.v0, this.v2); }}
		/// <summary>
		/// Full reversal: zyx reads (v2, v1, v0), and the setter mirrors it, so v1 stays in place.
		/// </summary>
		public bvec3 zyx {get{ return new bvec3(this.v2, this.v1, this.v0); }
		                                                                   set{this.v2 = value.v0; this.v1 = value.v1; this.v0 = value.v2;}}
		public bvec3 bgr {get{ return new bvec3(this.v2, this.v1, this.v0); }
		                                                                   set{this.v2 = value.v0; this.v1 = value.v1; this.v0 = value.v2;}}
		public bvec3 pts {get{ return new bvec3(this.v2, this.v1, this.v0); }
		                                                                   set{this.v2 = value.v0; this.v1 = value.v1; this.v0 = value.v2;}}
		public bvec3 zyy {get{ return new bvec3(this.v2, this.v1, this.v1); }}
		public bvec3 bgg {get{ return new bvec3(this.v2, this.v1, this.v1); }}
		public bvec3 ptt {get{ return new bvec3(this.v2, this.v1, this.v1); }}
		public bvec3 zyz {get{ return new bvec3(this.v2, this.v1, this.v2); }}
		public bvec3 bgb {get{ return new bvec3(this.v2, this.v1, this.v2); }}
		public bvec3 ptp {get{ return new bvec3(this.v2, this.v1, this.v2); }}
		public bvec3 zzx {get{ return new bvec3(this.v2, this.v2, this.v0); }}
		public bvec3 bbr {get{ return new bvec3(this.v2, this.v2, this.v0); }}
		public bvec3 pps {get{ return new bvec3(this.v2, this.v2, this.v0); }}
		public bvec3 zzy {get{ return new bvec3(this.v2, this.v2, this.v1); }}
		public bvec3 bbg {get{ return new bvec3(this.v2, this.v2, this.v1); }}
		public bvec3 ppt {get{ return new bvec3(this.v2, this.v2, this.v1); }}
		public bvec3 zzz {get{ return new bvec3(this.v2, this.v2, this.v2); }}
		public bvec3 bbb {get{ return new bvec3(this.v2, this.v2, this.v2); }}
		public bvec3 ppp {get{ return new bvec3(this.v2, this.v2, this.v2); }}

		#endregion


		#region Operators

		/// <summary>
		/// Vector logical not-operator
		/// </summary>
		public static bvec3 operator !(bvec3 v)
		{
			// Negates every component independently, so !(true, false, true) is (false, true,
			// false).
			return new bvec3( !v.v0, !v.v1, !v.v2 );
		}

		/// <summary>
		/// Scalar logical and-operator
		/// </summary>
		public static bvec3 operator &(bool s, bvec3 v2)
		{
			// Applies the scalar to each component. & on bool does not short-circuit, so every
			// component is evaluated: false & v gives all false, and true & v returns a copy of v.
			return new bvec3( s & v2.v0, s & v2.v1, s & v2.v2 );
		}

		/// <summary>
		/// Scalar logical or-operator
		/// </summary>
		public static bvec3 operator |(bool s, bvec3 v2)
		{
			return new bvec3( s | v2.v0, s | v2.v1, s | v2.v2 );
		}

		/// <summary>
		/// Scalar logical xor-operator
		/// </summary>
		public static bvec3 operator ^(bool s, bvec3 v2)
		{
			// true ^ v flips every component, and false ^ v copies it unchanged.
			return new bvec3( s ^ v2.v0, s ^ v2.v1, s ^ v2.v2 );
		}

		/// <summary>
		/// Vector component-wise logical and-operator
		/// </summary>
		public static bvec3 operator &(bvec3 v1, bool s)
		{
			// The scalar-on-the-right forms give the same results as the scalar-on-the-left
			// overloads above, so operand order does not matter for these operators.
			return new bvec3( v1.v0 & s, v1.v1 & s, v1.v2 & s );
		}

		/// <summary>
		/// Vector component-wise logical or-operator
		/// </summary>
		public static bvec3 operator |(bvec3 v1, bool s)
		{
			return new bvec3( v1.v0 | s, v1.v1 | s, v1.v2 | s );
		}

		/// <summary>
		/// Vector component-wise logical xor-operator
		/// </summary>
		public static bvec3 operator ^(bvec3 v1, bool s)
		{
			return new bvec3( v1.v0 ^ s, v1.v1 ^ s, v1.v2 ^ s );
		}

		/// <summary>
		/// Component-wise logical and-operator
		/// </summary>
		public static bvec3 operator &(bvec3 v1, bvec3 v2)
		{
			// Pairs components by position: (true, true, false) & (true, false, false) gives
			// (true, false, false).
			return new bvec3( v1.v0 & v2.v0, v1.v1 & v2.v1, v1.v2 & v2.v2 );
		}

		/// <summary>
		/// Component-wise logical or-operator
		/// </summary>
		public static bvec3 operator |(bvec3 v1, bvec3 v2)
		{
			return new bvec3( v1.v0 | v2.v0, v1.v1 | v2.v1, v1.v2 | v2.v2 );
		}

		/// <summary>
		/// Component-wise logical xor-operator
		/// </summary>
		public static bvec3 operator ^(bvec3 v1, bvec3 v2)
		{
			return new bvec3( v1.v0 ^ v2.v0, v1.v1 ^ v2.v1, v1.v2 ^ v2.v2 );
		}

		/// <summary>
		/// Returns the component-wise comparison result of v1 equal v2. The resulting vector is of type bvec3.
		/// </summary>
		public static bvec3 operator ==(bvec3 v1, bvec3 v2)
		{
			// Returns one flag per component instead of a single bool, so a == b cannot drive an
			// if statement directly. Use Equals when one answer is needed. Example: (true, false,
			// true) == (true, true, true) gives (true, false, true).
			return new bvec3( v1.v0 == v2.v0, v1.v1 == v2.v1, v1.v2 == v2.v2 );
		}

		/// <summary>
		/// Returns the component-wise comparison result of v1 not equal v2. The resulting vector is of type bvec3.
		/// </summary>
		public static bvec3 operator !=(bvec3 v1, bvec3 v2)
		{
			// Component-wise complement of ==: a component is true where the inputs differ, so the
			// result equals !(v1 == v2).
			return new bvec3( v1.v0 != v2.v0, v1.v1 != v2.v1, v1.v2 != v2.v2 );
		}
		#endregion


		#region Comparison

		/// <summary>
		/// Returns true if the instance and rhs are equal in all components.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Any object that is not a boxed bvec3, null included, gives false. Otherwise the
			// component-wise == result goes to bmath.All to produce one bool.
			return (obj is bvec3) ? bmath.All(this == ((bvec3)obj) ) : false;
		}

		/// <summary>
		/// Returns the Hashcode for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Combines component hashes with XOR. bool hashes as 1 for true and 0 for false, so
			// the result is 1 when an odd number of components are true and 0 otherwise. For
			// example, (true, true, false) and (false, false, false) both hash to 0, and equal
			// vectors always share a hash.
			return v0.GetHashCode() ^ v1.GetHashCode() ^ v2.GetHashCode();
		}

		#endregion


		#region Conversion

		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		public override string ToString(){
			// bool concatenates as True or False, so (true, false, true) prints as
			// bvec3(True,False,True).
			return "bvec3(" + v0 + "," + v1 + "," + v2 + ")";
		}

		#endregion
	}
}
