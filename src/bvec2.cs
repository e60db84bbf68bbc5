using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace BELSAVEX {
	/// <summary>
	/// bool base type vector with 2 components.
	/// </summary>
	[DataContract()]
	[StructLayout(LayoutKind.Sequential, Pack=1)]
	public struct bvec2
	{
		#region Fields

		/// <summary>
		/// Field order is the memory order under Sequential layout with Pack=1, and the unsafe
		/// indexer relies on v1 sitting directly after v0.
		/// </summary>
		[DataMember()]
		internal bool v0;
		[DataMember()]
		internal bool v1;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec2"/> struct.
		/// </summary>
		/// <param name="s">The scalar.</param>
		public bvec2(bool s)
		{
			v0 = s;
			v1 = s;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec2"/> struct.
		/// </summary>
		/// <param name="v0">The v0.</param>
		public bvec2(bvec2 v0)
		{
			this.v0 = v0.v0;
			this.v1 = v0.v1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec2"/> struct.
		/// </summary>
		/// <param name="v0">The v0.</param>
		/// <param name="v1">The v1.</param>
		public bvec2(bool v0, bool v1)
		{
			this.v0 = v0;
			this.v1 = v1;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="bvec2"/> struct.
		/// </summary>
		/// <param name="s">The vector.</param>
		public bvec2(bvec3 s)
		{
			v0 = s.v0;
			v1 = s.v1;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="bvec2"/> struct.
		/// </summary>
		/// <param name="s">The vector.</param>
		public bvec2(bvec4 s)
		{
			v0 = s.v0;
			v1 = s.v1;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		
		public unsafe bool this [int i0]
		{
			get{
				// The bounds check must come before the pointer access, because the pointer read
				// itself has no bounds check. Valid indices are 0 and 1; anything else throws
				// before memory is touched.
				if(i0<0 || 1<i0) throw new IndexOutOfRangeException("i0");
				// Pinning v0 and offsetting by i0 reaches v1 at index 1, since each bool takes one
				// byte with no padding under Pack=1.
				fixed (bool* p = &v0)	return ((bool*)p)[i0];
			}
			set{
				if(i0<0 || 1<i0) throw new IndexOutOfRangeException("i0");
				// The setter writes through the pinned address of this instance. On a copy of the
				// struct (such as an rvalue), the write is lost with that copy.
				fixed (bool* p = &v0)	((bool*)p)[i0]=value;
			}
		}


		/// <summary>
		/// x/y, r/g and s/t are aliases for the same two fields, so writing through one name
		/// changes the others.
		/// </summary>
		public bool x {get{ return this.v0; } set{ this.v0=value; }}
		public bool r {get{ return this.v0; } set{ this.v0=value; }}
		public bool s {get{ return this.v0; } set{ this.v0=value; }}
		public bool y {get{ return this.v1; } set{ this.v1=value; }}
		public bool g {get{ return this.v1; } set{ this.v1=value; }}
		public bool t {get{ return this.v1; } set{ this.v1=value; }}
		/// <summary>
		/// Swizzles that repeat a component are read-only, because a setter would assign the same
		/// field twice.
		/// </summary>
		public bvec2 xx {get{ return new bvec2(this.v0, this.v0); }}
		public bvec2 rr {get{ return new bvec2(this.v0, this.v0); }}
		public bvec2 ss {get{ return new bvec2(this.v0, this.v0); }}
		public bvec2 xy {get{ return new bvec2(this.v0, this.v1); } set{this.v0 = value.v0; this.v1 = value.v1;}}
		public bvec2 rg {get{ return new bvec2(this.v0, this.v1); } set{this.v0 = value.v0; this.v1 = value.v1;}}
		public bvec2 st {get{ return new bvec2(this.v0, this.v1); } set{this.v0 = value.v0; this.v1 = value.v1;}}
		/// <summary>
		/// The setter crosses the components: value.v0 goes into v1 and value.v1 into v0, mirroring
		/// the getter.
		/// </summary>
		public bvec2 yx {get{ return new bvec2(this.v1, this.v0); } set{this.v1 = value.v0; this.v0 = value.v1;}}
		public bvec2 gr {get{ return new bvec2(this.v1, this.v0); } set{this.v1 = value.v0; this.v0 = value.v1;}}
		public bvec2 ts {get{ return new bvec2(this.v1, this.v0); } set{this.v1 = value.v0; this.v0 = value.v1;}}
		public bvec2 yy {get{ return new bvec2(this.v1, this.v1); }}
		public bvec2 gg {get{ return new bvec2(this.v1, this.v1); }}
		public bvec2 tt {get{ return new bvec2(this.v1, this.v1); }}

		#endregion


		#region Operators

		/// <summary>
		/// Vector logical not-operator
		/// </summary>
		public static bvec2 operator !(bvec2 v)
		{
			// Every operator returns a new vector and leaves its operands unchanged.
			return new bvec2( !v.v0, !v.v1 );
		}

		/// <summary>
		/// Scalar logical and-operator
		/// </summary>
		public static bvec2 operator &(bool s, bvec2 v2)
		{
			// Non-short-circuit & on bool, so both sides are always evaluated.
			return new bvec2( s & v2.v0, s & v2.v1 );
		}

		/// <summary>
		/// Scalar logical or-operator
		/// </summary>
		public static bvec2 operator |(bool s, bvec2 v2)
		{
			return new bvec2( s | v2.v0, s | v2.v1 );
		}

		/// <summary>
		/// Scalar logical xor-operator
		/// </summary>
		public static bvec2 operator ^(bool s, bvec2 v2)
		{
			return new bvec2( s ^ v2.v0, s ^ v2.v1 );
		}

		/// <summary>
		/// Vector component-wise logical and-operator
		/// </summary>
		public static bvec2 operator &(bvec2 v1, bool s)
		{
			return new bvec2( v1.v0 & s, v1.v1 & s );
		}

		/// <summary>
		/// Vector component-wise logical or-operator
		/// </summary>
		public static bvec2 operator |(bvec2 v1, bool s)
		{
			return new bvec2( v1.v0 | s, v1.v1 | s );
		}

		/// <summary>
		/// Vector component-wise logical xor-operator
		/// </summary>
		public static bvec2 operator ^(bvec2 v1, bool s)
		{
			return new bvec2( v1.v0 ^ s, v1.v1 ^ s );
		}

		/// <summary>
		/// Component-wise logical and-operator
		/// </summary>
		public static bvec2 operator &(bvec2 v1, bvec2 v2)
		{
			return new bvec2( v1.v0 & v2.v0, v1.v1 & v2.v1 );
		}

		/// <summary>
		/// Component-wise logical or-operator
		/// </summary>
		public static bvec2 operator |(bvec2 v1, bvec2 v2)
		{
			return new bvec2( v1.v0 | v2.v0, v1.v1 | v2.v1 );
		}

		/// <summary>
		/// Component-wise logical xor-operator
		/// </summary>
		public static bvec2 operator ^(bvec2 v1, bvec2 v2)
		{
			return new bvec2( v1.v0 ^ v2.v0, v1.v1 ^ v2.v1 );
		}

		/// <summary>
		/// Returns the component-wise comparison result of v1 equal v2. The resulting vector is of type bvec2.
		/// </summary>
		public static bvec2 operator ==(bvec2 v1, bvec2 v2)
		{
			// Returns a bvec2 rather than a bool, so it cannot be used directly in an if. Reduce
			// it with bmath.All (as Equals does) to get a single answer.
			return new bvec2( v1.v0 == v2.v0, v1.v1 == v2.v1 );
		}

		/// <summary>
		/// Returns the component-wise comparison result of v1 not equal v2. The resulting vector is of type bvec2.
		/// </summary>
		public static bvec2 operator !=(bvec2 v1, bvec2 v2)
		{
			return new bvec2( v1.v0 != v2.v0, v1.v1 != v2.v1 );
		}
		#endregion


		#region Comparison

		/// <summary>
		/// Returns true if the instance and rhs are equal in all components.
		/// </summary>
		public override bool Equals(object obj)
		{
			// Anything other than a bvec2, including null, compares as false.
			return (obj is bvec2) ? bmath.All(this == ((bvec2)obj) ) : false;
		}

		/// <summary>
		/// Returns the Hashcode for this instance.
		/// </summary>
		public override int GetHashCode()
		{
			// Equal vectors give equal hashes. The XOR makes (true,false) and (false,true)
			// collide, and (true,true) hash the same as (false,false).
			return v0.GetHashCode() ^ v1.GetHashCode() ;
		}

		#endregion


		#region Conversion

		/// <summary>
		/// Returns a string representation of this instance.
		/// </summary>
		public override string ToString(){
			// Uses bool's default text, for example "bvec2(True,False)".
			return "bvec2(" + v0 + "," + v1 + ")";
		}

		#endregion
	}
}
