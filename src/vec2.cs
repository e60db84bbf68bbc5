/*
 * A serializable value type holding two floats, with shader-style access: x/y, r/g and s/t are
 * aliases for the same two fields, an indexer reaches them by position, and two-letter swizzles
 * build new vectors from them. Arithmetic works component by component against scalars or other
 * vectors. Comparisons return a per-component bvec2, which Equals reduces through bmath.All.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace BELSAVEX
{
	[DataContract]
	public struct vec2
	{
		/// <summary>
		/// DataContractSerializer writes both fields even though they are internal, because each
		/// carries DataMember. Their declaration order also fixes the sequential layout that the
		/// indexer walks.
		/// </summary>
		[DataMember]
		internal float v0;
		[DataMember]
		internal float v1;

		#region constructors
		public vec2(float s) { v0 = s; v1 = s; }
		public vec2(vec2 v0) { this.v0 = v0.v0; this.v1 = v0.v1; }
		public vec2(float v0, float v1) { this.v0 = v0; this.v1 = v1; }
		/// <summary>
		/// Narrowing keeps only the first two components, so vec3(1,2,3) becomes vec2(1,2).
		/// </summary>
		public vec2(vec3 s) { v0 = s.v0; v1 = s.v1; }
		public vec2(vec4 s) { v0 = s.v0; v1 = s.v1; }
		#endregion
		#region indexing access
		/// <summary>
		/// Pins the struct at v0 and offsets by the index, so 0 reads v0 and 1 reads v1. The bounds
		/// check must run first, because any other index would reach memory outside the struct.
		/// </summary>
		public unsafe float this[int i0]
		{
			get {
				if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
				fixed (float* p = &v0) return((float*)p)[i0];
			}
			set {
				if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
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
		
		public vec2 xx { get { return new vec2(v0, v0); } }
		public vec2 rr { get { return new vec2(v0, v0); } }
		public vec2 ss { get { return new vec2(v0, v0); } }
		
		public vec2 xy { get { return new vec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
		public vec2 rg { get { return new vec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
		public vec2 st { get { return new vec2(v0, v1); } set { v0 = value.v0; v1 = value.v1; } }
		
		/// <summary>
		/// The setter writes the components in swapped order. With a = (1,2), assigning a.yx =
		/// (5,6) stores 5 in v1 and 6 in v0, giving (6,5).
		/// </summary>
		public vec2 yx { get { return new vec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
		public vec2 gr { get { return new vec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
		public vec2 ts { get { return new vec2(v1, v0); } set { v1 = value.v0; v0 = value.v1; } }
		
		public vec2 yy { get { return new vec2(v1, v1); } }
		public vec2 gg { get { return new vec2(v1, v1); } }
		public vec2 tt { get { return new vec2(v1, v1); } }
		#endregion
		#region operators
		public static vec2 operator +(vec2 v) { return new vec2(v.v0, v.v1); }
		public static vec2 operator -(vec2 v) { return new vec2(-v.v0, -v.v1); }
		/// <summary>
		/// v is a copy of the operand, so the writes to v.v0 and v.v1 only feed the returned
		/// vector. C# stores the result back for both a++ and ++a; a++ yields the old value and ++a
		/// the new one.
		/// </summary>
		public static vec2 operator ++(vec2 v) { var v0 = v.v0 = v.v0 + 1;var v1 = v.v1 = v.v1 + 1; return new vec2(v0, v1); }
		public static vec2 operator --(vec2 v) { var v0 = v.v0 = v.v0 - 1;var v1 = v.v1 = v.v1 - 1; return new vec2(v0, v1); }
		public static vec2 operator +(float s, vec2 v2) { return new vec2((s + v2.v0),(s + v2.v1)); }
		/// <summary>
		/// With the scalar on the left, it is the first operand for each component: 10 - (1,2)
		/// gives (9,8) and 1 / (2,4) gives (0.5,0.25).
		/// </summary>
		public static vec2 operator -(float s, vec2 v2) { return new vec2((s - v2.v0),(s - v2.v1)); }
		public static vec2 operator *(float s, vec2 v2) { return new vec2((s * v2.v0),(s * v2.v1)); }
		public static vec2 operator /(float s, vec2 v2) { return new vec2((s / v2.v0),(s / v2.v1)); }
		public static vec2 operator %(float s, vec2 v2) { return new vec2((s % v2.v0),(s % v2.v1)); }
		public static vec2 operator +(vec2 v1, float s) { return new vec2((v1.v0 + s),(v1.v1 + s)); }
		public static vec2 operator -(vec2 v1, float s) { return new vec2((v1.v0 - s),(v1.v1 - s)); }
		public static vec2 operator *(vec2 v1, float s) { return new vec2((v1.v0 * s),(v1.v1 * s)); }
		public static vec2 operator /(vec2 v1, float s) { return new vec2((v1.v0 / s),(v1.v1 / s)); }
		public static vec2 operator %(vec2 v1, float s) { return new vec2((v1.v0 % s),(v1.v1 % s)); }
		public static vec2 operator +(vec2 v1, vec2 v2) { return new vec2((v1.v0 + v2.v0),(v1.v1 + v2.v1)); }
		public static vec2 operator -(vec2 v1, vec2 v2) { return new vec2((v1.v0 - v2.v0),(v1.v1 - v2.v1)); }
		public static vec2 operator *(vec2 v1, vec2 v2) { return new vec2((v1.v0 * v2.v0),(v1.v1 * v2.v1)); }
		public static vec2 operator /(vec2 v1, vec2 v2) { return new vec2((v1.v0 / v2.v0),(v1.v1 / v2.v1)); }
		public static vec2 operator %(vec2 v1, vec2 v2) { return new vec2((v1.v0 % v2.v0),(v1.v1 % v2.v1)); }
		/// <summary>
		/// Each comparison returns a per-component bvec2 mask rather than a bool. For example,
		/// (1,2) &lt; (3,0) gives (true,false).
		/// </summary>
		public static bvec2 operator ==(vec2 v1, vec2 v2) { return new bvec2(v1.v0 == v2.v0,v1.v1 == v2.v1); }
		public static bvec2 operator >(vec2 v1, vec2 v2) { return new bvec2(v1.v0 > v2.v0,v1.v1 > v2.v1); }
		public static bvec2 operator >=(vec2 v1, vec2 v2) { return new bvec2(v1.v0 >= v2.v0,v1.v1 >= v2.v1); }
		public static bvec2 operator <(vec2 v1, vec2 v2) { return new bvec2(v1.v0 < v2.v0,v1.v1 < v2.v1); }
		public static bvec2 operator <=(vec2 v1, vec2 v2) { return new bvec2(v1.v0 <= v2.v0,v1.v1 <= v2.v1); }
		public static bvec2 operator !=(vec2 v1, vec2 v2) { return new bvec2(v1.v0 != v2.v0,v1.v1 != v2.v1); }
		#endregion
		#region comparison
		/// <summary>
		/// Only a boxed vec2 can compare equal. A NaN component makes its == entry false, so a
		/// vector holding NaN is not Equal to itself.
		/// </summary>
		public override bool Equals(object obj) { return obj is vec2 ? bmath.All(this == (vec2)obj) : false; }
		/// <summary>
		/// XOR of the two component hashes makes swapped vectors such as (1,2) and (2,1) hash
		/// alike. Any vector whose two components are equal hashes to 0.
		/// </summary>
		public override int GetHashCode() { return v0.GetHashCode() ^ v1.GetHashCode(); }
		public override string ToString() { return "vec2("+v0+","+v1+")"; }
		#endregion
	}
}
