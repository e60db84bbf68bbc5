/*
 * Defines bmat4, a value type holding sixteen bool fields named m00 through m33, where the first
 * digit picks a group of four and the second the place within it. The constructors build it from
 * single bools, bool vectors and smaller bool matrix types by copying fields, filling any cell a
 * source lacks with false. An unsafe indexer reads and writes the fields as one run of sixteen
 * slots, and a one-index indexer uses it to get or set a whole group as a bvec4. Logical and
 * comparison operators work element by element, and Equals reduces the elementwise equality result
 * through bmath.All.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
	#region --- State ---

	[DataContract]
	public partial struct bmat4
	{
		/// <summary>
		/// The sixteen fields are declared in the order m00, m01, m02, m03, m10 and so on, and the
		/// two-index indexer depends on that order to reach field m[i0][i1] at slot i1 + i0 * 4.
		/// Inserting, removing or reordering fields would shift every indexed access.
		/// </summary>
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
		
		[DataMember]
		internal bool m20;
		
		[DataMember]
		internal bool m21;
		
		[DataMember]
		internal bool m22;
		
		[DataMember]
		internal bool m23;
		
		[DataMember]
		internal bool m30;
		
		[DataMember]
		internal bool m31;
		
		[DataMember]
		internal bool m32;
		
		[DataMember]
		internal bool m33;
	}

	#endregion

	#region --- Construction ---

	public partial struct bmat4
	{
		/// <summary>
		/// Puts s in the four cells whose two digits match (m00, m11, m22, m33) and false in the
		/// other twelve. So bmat4(false) is all false, and bmat4(true) has true only on that
		/// diagonal.
		/// </summary>
		public bmat4(bool s)
		{
			m00 = s;
			m01 = false;
			m02 = false;
			m03 = false;
			m10 = false;
			m11 = s;
			m12 = false;
			m13 = false;
			m20 = false;
			m21 = false;
			m22 = s;
			m23 = false;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = s;
		}

		/// <summary>
		/// Copies all sixteen fields from the argument. The parameter is named m00, so it hides the
		/// field of the same name, and that one field must be written through this.
		/// </summary>
		public bmat4(bmat4 m00)
		{
			this.m00 = m00.m00;
			m01 = m00.m01;
			m02 = m00.m02;
			m03 = m00.m03;
			m10 = m00.m10;
			m11 = m00.m11;
			m12 = m00.m12;
			m13 = m00.m13;
			m20 = m00.m20;
			m21 = m00.m21;
			m22 = m00.m22;
			m23 = m00.m23;
			m30 = m00.m30;
			m31 = m00.m31;
			m32 = m00.m32;
			m33 = m00.m33;
		}

		/// <summary>
		/// The first argument fills the first two cells of each group (mX0, mX1 for X from 0 to 3),
		/// and the second fills the last two (mX2, mX3). For example, field m01 of the second
		/// argument lands in m03.
		/// </summary>
		public bmat4(bmat4x2 m00, bmat4x2 m01)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			m02 = m01.m00;
			m03 = m01.m01;
			m10 = m00.m10;
			m11 = m00.m11;
			m12 = m01.m10;
			m13 = m01.m11;
			m20 = m00.m20;
			m21 = m00.m21;
			m22 = m01.m20;
			m23 = m01.m21;
			m30 = m00.m30;
			m31 = m00.m31;
			m32 = m01.m30;
			m33 = m01.m31;
		}

		/// <summary>
		/// The first argument fills groups 0 and 1 whole, and the second fills groups 2 and 3. The
		/// second argument's m00 to m03 go to m20 to m23, and its m10 to m13 go to m30 to m33.
		/// </summary>
		public bmat4(bmat2x4 m00, bmat2x4 m10)
		{
			this.m00 = m00.m00;
			m01 = m00.m01;
			m02 = m00.m02;
			m03 = m00.m03;
			this.m10 = m00.m10;
			m11 = m00.m11;
			m12 = m00.m12;
			m13 = m00.m13;
			m20 = m10.m00;
			m21 = m10.m01;
			m22 = m10.m02;
			m23 = m10.m03;
			m30 = m10.m10;
			m31 = m10.m11;
			m32 = m10.m12;
			m33 = m10.m13;
		}

		/// <summary>
		/// Tiles four 2x2 blocks into quadrants, with the argument name giving the quadrant. For
		/// example, m11.m10 lands in m32, the second-half group 1 and place 0 offset by two each
		/// way.
		/// </summary>
		public bmat4(bmat2 m00, bmat2 m01, bmat2 m10, bmat2 m11)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			m02 = m01.m00;
			m03 = m01.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			m12 = m01.m10;
			m13 = m01.m11;
			m20 = m10.m00;
			m21 = m10.m01;
			m22 = m11.m00;
			m23 = m11.m01;
			m30 = m10.m10;
			m31 = m10.m11;
			m32 = m11.m10;
			m33 = m11.m11;
		}

		/// <summary>
		/// The 3x4 argument supplies groups 0 to 2 unchanged, and the vector's v0 to v3 become
		/// group 3 (m30 to m33).
		/// </summary>
		public bmat4(bmat3x4 m00, bvec4 m10)
		{
			this.m00 = m00.m00;
			m01 = m00.m01;
			m02 = m00.m02;
			m03 = m00.m03;
			this.m10 = m00.m10;
			m11 = m00.m11;
			m12 = m00.m12;
			m13 = m00.m13;
			m20 = m00.m20;
			m21 = m00.m21;
			m22 = m00.m22;
			m23 = m00.m23;
			m30 = m10.v0;
			m31 = m10.v1;
			m32 = m10.v2;
			m33 = m10.v3;
		}

		/// <summary>
		/// The left 3x2 fills the first two cells of groups 0 to 2, and the right 3x2 fills their
		/// last two. The vector m10 supplies m30 and m31, and m11 supplies m32 and m33.
		/// </summary>
		public bmat4(bmat3x2 m00, bmat3x2 m01, bvec2 m10, bvec2 m11)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			m02 = m01.m00;
			m03 = m01.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			m12 = m01.m10;
			m13 = m01.m11;
			m20 = m00.m20;
			m21 = m00.m21;
			m22 = m01.m20;
			m23 = m01.m21;
			m30 = m10.v0;
			m31 = m10.v1;
			m32 = m11.v0;
			m33 = m11.v1;
		}

		/// <summary>
		/// The vector becomes group 0, and the 3x4 argument's groups 0 to 2 shift down into groups
		/// 1 to 3, so its m20 lands in m30.
		/// </summary>
		public bmat4(bvec4 m00, bmat3x4 m10)
		{
			this.m00 = m00.v0;
			m01 = m00.v1;
			m02 = m00.v2;
			m03 = m00.v3;
			this.m10 = m10.m00;
			m11 = m10.m01;
			m12 = m10.m02;
			m13 = m10.m03;
			m20 = m10.m10;
			m21 = m10.m11;
			m22 = m10.m12;
			m23 = m10.m13;
			m30 = m10.m20;
			m31 = m10.m21;
			m32 = m10.m22;
			m33 = m10.m23;
		}

		public bmat4(bvec2 m00, bvec2 m01, bmat3x2 m10, bmat3x2 m11)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			m02 = m01.v0;
			m03 = m01.v1;
			this.m10 = m10.m00;
			this.m11 = m10.m01;
			m12 = m11.m00;
			m13 = m11.m01;
			m20 = m10.m10;
			m21 = m10.m11;
			m22 = m11.m10;
			m23 = m11.m11;
			m30 = m10.m20;
			m31 = m10.m21;
			m32 = m11.m20;
			m33 = m11.m21;
		}

		public bmat4(bmat2x4 m00, bvec4 m10, bvec4 m20)
		{
			this.m00 = m00.m00;
			m01 = m00.m01;
			m02 = m00.m02;
			m03 = m00.m03;
			this.m10 = m00.m10;
			m11 = m00.m11;
			m12 = m00.m12;
			m13 = m00.m13;
			this.m20 = m10.v0;
			m21 = m10.v1;
			m22 = m10.v2;
			m23 = m10.v3;
			m30 = m20.v0;
			m31 = m20.v1;
			m32 = m20.v2;
			m33 = m20.v3;
		}

		/// <summary>
		/// Groups 0 and 1 come from the two bmat2 quadrants as in the four-block form, and groups 2
		/// and 3 come from the four bvec2 halves.
		/// </summary>
		public bmat4(bmat2 m00, bmat2 m01, bvec2 m10, bvec2 m11, bvec2 m20, bvec2 m21)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			m02 = m01.m00;
			m03 = m01.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			m12 = m01.m10;
			m13 = m01.m11;
			this.m20 = m10.v0;
			this.m21 = m10.v1;
			m22 = m11.v0;
			m23 = m11.v1;
			m30 = m20.v0;
			m31 = m20.v1;
			m32 = m21.v0;
			m33 = m21.v1;
		}

		public bmat4(bvec4 m00, bmat2x4 m10, bvec4 m20)
		{
			this.m00 = m00.v0;
			m01 = m00.v1;
			m02 = m00.v2;
			m03 = m00.v3;
			this.m10 = m10.m00;
			m11 = m10.m01;
			m12 = m10.m02;
			m13 = m10.m03;
			this.m20 = m10.m10;
			m21 = m10.m11;
			m22 = m10.m12;
			m23 = m10.m13;
			m30 = m20.v0;
			m31 = m20.v1;
			m32 = m20.v2;
			m33 = m20.v3;
		}

		public bmat4(bvec2 m00, bvec2 m01, bmat2 m10, bmat2 m11, bvec2 m20, bvec2 m21)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			m02 = m01.v0;
			m03 = m01.v1;
			this.m10 = m10.m00;
			this.m11 = m10.m01;
			m12 = m11.m00;
			m13 = m11.m01;
			this.m20 = m10.m10;
			this.m21 = m10.m11;
			m22 = m11.m10;
			m23 = m11.m11;
			m30 = m20.v0;
			m31 = m20.v1;
			m32 = m21.v0;
			m33 = m21.v1;
		}

		public bmat4(bvec4 m00, bvec4 m10, bmat2x4 m20)
		{
			this.m00 = m00.v0;
			m01 = m00.v1;
			m02 = m00.v2;
			m03 = m00.v3;
			this.m10 = m10.v0;
			m11 = m10.v1;
			m12 = m10.v2;
			m13 = m10.v3;
			this.m20 = m20.m00;
			m21 = m20.m01;
			m22 = m20.m02;
			m23 = m20.m03;
			m30 = m20.m10;
			m31 = m20.m11;
			m32 = m20.m12;
			m33 = m20.m13;
		}

		public bmat4(bvec2 m00, bvec2 m01, bvec2 m10, bvec2 m11, bmat2 m20, bmat2 m21)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			m02 = m01.v0;
			m03 = m01.v1;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			m12 = m11.v0;
			m13 = m11.v1;
			this.m20 = m20.m00;
			this.m21 = m20.m01;
			m22 = m21.m00;
			m23 = m21.m01;
			m30 = m20.m10;
			m31 = m20.m11;
			m32 = m21.m10;
			m33 = m21.m11;
		}

		public bmat4(bvec4 m00, bvec4 m10, bvec4 m20, bvec4 m30)
		{
			this.m00 = m00.v0;
			m01 = m00.v1;
			m02 = m00.v2;
			m03 = m00.v3;
			this.m10 = m10.v0;
			m11 = m10.v1;
			m12 = m10.v2;
			m13 = m10.v3;
			this.m20 = m20.v0;
			m21 = m20.v1;
			m22 = m20.v2;
			m23 = m20.v3;
			this.m30 = m30.v0;
			m31 = m30.v1;
			m32 = m30.v2;
			m33 = m30.v3;
		}

		public bmat4(bvec2 m00, bvec2 m01, bvec2 m10, bvec2 m11, bvec2 m20, bvec2 m21, bvec2 m30, bvec2 m31)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			m02 = m01.v0;
			m03 = m01.v1;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			m12 = m11.v0;
			m13 = m11.v1;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			m22 = m21.v0;
			m23 = m21.v1;
			this.m30 = m30.v0;
			this.m31 = m30.v1;
			m32 = m31.v0;
			m33 = m31.v1;
		}

		/// <summary>
		/// Each group is built from a bvec3 for its first three cells and a bool for the last. For
		/// example, the pair (m20, m21) fills m20, m21, m22 and m23.
		/// </summary>
		public bmat4(bvec3 m00, bool m01, bvec3 m10, bool m11, bvec3 m20, bool m21, bvec3 m30, bool m31)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			m02 = m00.v2;
			m03 = m01;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			m12 = m10.v2;
			m13 = m11;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			m22 = m20.v2;
			m23 = m21;
			this.m30 = m30.v0;
			this.m31 = m30.v1;
			m32 = m30.v2;
			m33 = m31;
		}

		public bmat4(bool m00, bvec3 m01, bool m10, bvec3 m11, bool m20, bvec3 m21, bool m30, bvec3 m31)
		{
			this.m00 = m00;
			this.m01 = m01.v0;
			m02 = m01.v1;
			m03 = m01.v2;
			this.m10 = m10;
			this.m11 = m11.v0;
			m12 = m11.v1;
			m13 = m11.v2;
			this.m20 = m20;
			this.m21 = m21.v0;
			m22 = m21.v1;
			m23 = m21.v2;
			this.m30 = m30;
			this.m31 = m31.v0;
			m32 = m31.v1;
			m33 = m31.v2;
		}

		/// <summary>
		/// Each group is one bvec2 followed by two bools, so parameter m01 is stored in field m02
		/// and parameter m02 in field m03. Parameter names do not match the fields they fill.
		/// </summary>
		public bmat4(bvec2 m00, bool m01, bool m02, bvec2 m10, bool m11, bool m12, bvec2 m20, bool m21, bool m22, bvec2 m30, bool m31, bool m32)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m01;
			m03 = m02;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m12 = m11;
			m13 = m12;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			this.m22 = m21;
			m23 = m22;
			this.m30 = m30.v0;
			this.m31 = m30.v1;
			this.m32 = m31;
			m33 = m32;
		}

		public bmat4(bool m00, bvec2 m01, bool m02, bool m10, bvec2 m11, bool m12, bool m20, bvec2 m21, bool m22, bool m30, bvec2 m31, bool m32)
		{
			this.m00 = m00;
			this.m01 = m01.v0;
			this.m02 = m01.v1;
			m03 = m02;
			this.m10 = m10;
			this.m11 = m11.v0;
			this.m12 = m11.v1;
			m13 = m12;
			this.m20 = m20;
			this.m21 = m21.v0;
			this.m22 = m21.v1;
			m23 = m22;
			this.m30 = m30;
			this.m31 = m31.v0;
			this.m32 = m31.v1;
			m33 = m32;
		}

		public bmat4(bool m00, bool m01, bvec2 m02, bool m10, bool m11, bvec2 m12, bool m20, bool m21, bvec2 m22, bool m30, bool m31, bvec2 m32)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m02 = m02.v0;
			m03 = m02.v1;
			this.m10 = m10;
			this.m11 = m11;
			this.m12 = m12.v0;
			m13 = m12.v1;
			this.m20 = m20;
			this.m21 = m21;
			this.m22 = m22.v0;
			m23 = m22.v1;
			this.m30 = m30;
			this.m31 = m31;
			this.m32 = m32.v0;
			m33 = m32.v1;
		}

		/// <summary>
		/// Stores each bool in the field of the same name, in the order that ToString prints.
		/// </summary>
		public bmat4(bool m00, bool m01, bool m02, bool m03, bool m10, bool m11, bool m12, bool m13, bool m20, bool m21, bool m22, bool m23, bool m30, bool m31, bool m32, bool m33)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m02 = m02;
			this.m03 = m03;
			this.m10 = m10;
			this.m11 = m11;
			this.m12 = m12;
			this.m13 = m13;
			this.m20 = m20;
			this.m21 = m21;
			this.m22 = m22;
			this.m23 = m23;
			this.m30 = m30;
			this.m31 = m31;
			this.m32 = m32;
			this.m33 = m33;
		}

		/// <summary>
		/// Copies the four shared cells and sets the other twelve to false. Unlike bmat4(bool),
		/// this does not put true in m22 or m33, so a 2x2 with true on its diagonal does not widen
		/// to a 4x4 with true on its full diagonal.
		/// </summary>
		public bmat4(bmat2 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = false;
			m03 = false;
			m10 = s.m10;
			m11 = s.m11;
			m12 = false;
			m13 = false;
			m20 = false;
			m21 = false;
			m22 = false;
			m23 = false;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = false;
		}

		public bmat4(bmat2x3 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = s.m02;
			m03 = false;
			m10 = s.m10;
			m11 = s.m11;
			m12 = s.m12;
			m13 = false;
			m20 = false;
			m21 = false;
			m22 = false;
			m23 = false;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = false;
		}

		public bmat4(bmat2x4 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = s.m02;
			m03 = s.m03;
			m10 = s.m10;
			m11 = s.m11;
			m12 = s.m12;
			m13 = s.m13;
			m20 = false;
			m21 = false;
			m22 = false;
			m23 = false;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = false;
		}

		public bmat4(bmat3x2 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = false;
			m03 = false;
			m10 = s.m10;
			m11 = s.m11;
			m12 = false;
			m13 = false;
			m20 = s.m20;
			m21 = s.m21;
			m22 = false;
			m23 = false;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = false;
		}

		/// <summary>
		/// Copies the nine cells of groups 0 to 2, places 0 to 2, and sets the rest to false,
		/// including m33.
		/// </summary>
		public bmat4(bmat3 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = s.m02;
			m03 = false;
			m10 = s.m10;
			m11 = s.m11;
			m12 = s.m12;
			m13 = false;
			m20 = s.m20;
			m21 = s.m21;
			m22 = s.m22;
			m23 = false;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = false;
		}

		public bmat4(bmat3x4 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = s.m02;
			m03 = s.m03;
			m10 = s.m10;
			m11 = s.m11;
			m12 = s.m12;
			m13 = s.m13;
			m20 = s.m20;
			m21 = s.m21;
			m22 = s.m22;
			m23 = s.m23;
			m30 = false;
			m31 = false;
			m32 = false;
			m33 = false;
		}

		/// <summary>
		/// Keeps the first two cells of every group from the argument and clears places 2 and 3 in
		/// all four groups.
		/// </summary>
		public bmat4(bmat4x2 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = false;
			m03 = false;
			m10 = s.m10;
			m11 = s.m11;
			m12 = false;
			m13 = false;
			m20 = s.m20;
			m21 = s.m21;
			m22 = false;
			m23 = false;
			m30 = s.m30;
			m31 = s.m31;
			m32 = false;
			m33 = false;
		}

		public bmat4(bmat4x3 s)
		{
			m00 = s.m00;
			m01 = s.m01;
			m02 = s.m02;
			m03 = false;
			m10 = s.m10;
			m11 = s.m11;
			m12 = s.m12;
			m13 = false;
			m20 = s.m20;
			m21 = s.m21;
			m22 = s.m22;
			m23 = false;
			m30 = s.m30;
			m31 = s.m31;
			m32 = s.m32;
			m33 = false;
		}
	}

	#endregion

	#region --- Accessors ---

	public partial struct bmat4
	{
		/// <summary>
		/// i0 picks the group and i1 the place within it, mapped to slot i1 + i0 * 4 from m00. For
		/// example, [2,1] gives 1 + 8 = 9, the tenth field, m21.
		/// </summary>
		public unsafe bool this[int i0, int i1]
		{
			get
			{
				// Both indices are checked before any pointer access, so a value outside 0 to 3
				// throws IndexOutOfRangeException naming the bad index, and the setter writes
				// nothing in that case.
				if (i0 < 0 || 3 < i0)
					throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || 3 < i1)
					throw new IndexOutOfRangeException("i1");
				// fixed pins the struct so the pointer to m00 stays valid while the slot is read.
				// The pointer is typed as bool*, so each step moves one bool field.
				fixed(bool* p = &m00)
					return p[i1 + i0 * 4] != false;
			}
			
			set
			{
				if (i0 < 0 || 3 < i0)
					throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || 3 < i1)
					throw new IndexOutOfRangeException("i1");

				// The setter writes through the same slot mapping. Because bmat4 is a struct, this
				// changes only the variable it is applied to, not a copy returned from elsewhere.
				fixed(bool* p = &m00)
					p[i1 + i0 * 4] = value;
			}
		}

		/// <summary>
		/// Gets or sets group i0 as a bvec4 whose parts 0 to 3 are mi0,0 to mi0,3, going through
		/// the two-index indexer for each cell. A bad i0 therefore throws on the first cell before
		/// anything is read or written.
		/// </summary>
		public bvec4 this[int i0]
		{
			get { return new bvec4(this[i0, 0], this[i0, 1], this[i0, 2], this[i0, 3]);  }
			// The setter reads value[0] to value[3] with bvec4's indexer and writes them in place
			// order.
			set { this[i0, 0] = value[0]; this[i0, 1] = value[1]; this[i0, 2] = value[2]; this[i0, 3] = value[3]; }
		}
	}

	#endregion

	#region --- Operators ---

	public partial struct bmat4
	{
		/// <summary>
		/// Inverts each of the sixteen cells independently.
		/// </summary>
		public static bmat4 operator !(bmat4 v)
		{
			return new bmat4(!v.m00, !v.m01, !v.m02, !v.m03, !v.m10, !v.m11, !v.m12, !v.m13, !v.m20, !v.m21, !v.m22, !v.m23, !v.m30, !v.m31, !v.m32, !v.m33);
		}
		/// <summary>
		/// The scalar is combined with every cell, so true &amp; v returns v's values and false
		/// &amp; v returns all false. The same applies in either argument order.
		/// </summary>
		public static bmat4 operator &(bool s, bmat4 v2)
		{
			return new bmat4(s & v2.m00, s & v2.m01, s & v2.m02, s & v2.m03, s & v2.m10, s & v2.m11, s & v2.m12, s & v2.m13, s & v2.m20, s & v2.m21, s & v2.m22, s & v2.m23, s & v2.m30, s & v2.m31, s & v2.m32, s & v2.m33);
		}
		public static bmat4 operator |(bool s, bmat4 v2)
		{
			return new bmat4(s | v2.m00, s | v2.m01, s | v2.m02, s | v2.m03, s | v2.m10, s | v2.m11, s | v2.m12, s | v2.m13, s | v2.m20, s | v2.m21, s | v2.m22, s | v2.m23, s | v2.m30, s | v2.m31, s | v2.m32, s | v2.m33);
		}
		public static bmat4 operator ^(bool s, bmat4 v2)
		{
			return new bmat4(s ^ v2.m00, s ^ v2.m01, s ^ v2.m02, s ^ v2.m03, s ^ v2.m10, s ^ v2.m11, s ^ v2.m12, s ^ v2.m13, s ^ v2.m20, s ^ v2.m21, s ^ v2.m22, s ^ v2.m23, s ^ v2.m30, s ^ v2.m31, s ^ v2.m32, s ^ v2.m33);
		}
		public static bmat4 operator &(bmat4 v1, bool s)
		{
			return new bmat4(v1.m00 & s, v1.m01 & s, v1.m02 & s, v1.m03 & s, v1.m10 & s, v1.m11 & s, v1.m12 & s, v1.m13 & s, v1.m20 & s, v1.m21 & s, v1.m22 & s, v1.m23 & s, v1.m30 & s, v1.m31 & s, v1.m32 & s, v1.m33 & s);
		}
		public static bmat4 operator |(bmat4 v1, bool s)
		{
			return new bmat4(v1.m00 | s, v1.m01 | s, v1.m02 | s, v1.m03 | s, v1.m10 | s, v1.m11 | s, v1.m12 | s, v1.m13 | s, v1.m20 | s, v1.m21 | s, v1.m22 | s, v1.m23 | s, v1.m30 | s, v1.m31 | s, v1.m32 | s, v1.m33 | s);
		}
		public static bmat4 operator ^(bmat4 v1, bool s)
		{
			return new bmat4(v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s, v1.m03 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s, v1.m13 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m22 ^ s, v1.m23 ^ s, v1.m30 ^ s, v1.m31 ^ s, v1.m32 ^ s, v1.m33 ^ s);
		}
		/// <summary>
		/// Pairs cells by matching name. C#'s &amp; and | on bool do not short-circuit, so both
		/// sides are always evaluated.
		/// </summary>
		public static bmat4 operator &(bmat4 v1, bmat4 v2)
		{
			return new bmat4(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02, v1.m03 & v2.m03, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12, v1.m13 & v2.m13, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m22 & v2.m22, v1.m23 & v2.m23, v1.m30 & v2.m30, v1.m31 & v2.m31, v1.m32 & v2.m32, v1.m33 & v2.m33);
		}
		public static bmat4 operator |(bmat4 v1, bmat4 v2)
		{
			return new bmat4(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02, v1.m03 | v2.m03, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12, v1.m13 | v2.m13, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m22 | v2.m22, v1.m23 | v2.m23, v1.m30 | v2.m30, v1.m31 | v2.m31, v1.m32 | v2.m32, v1.m33 | v2.m33);
		}
		public static bmat4 operator ^(bmat4 v1, bmat4 v2)
		{
			return new bmat4(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02, v1.m03 ^ v2.m03, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12, v1.m13 ^ v2.m13, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m22 ^ v2.m22, v1.m23 ^ v2.m23, v1.m30 ^ v2.m30, v1.m31 ^ v2.m31, v1.m32 ^ v2.m32, v1.m33 ^ v2.m33);
		}
		/// <summary>
		/// Returns a bmat4 of per-cell results rather than a single bool, so a == b cannot be used
		/// directly as a condition. Equals is the method that reduces this result.
		/// </summary>
		public static bmat4 operator ==(bmat4 v1, bmat4 v2)
		{
			return new bmat4(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23, v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32, v1.m33 == v2.m33);
		}
		public static bmat4 operator !=(bmat4 v1, bmat4 v2)
		{
			return new bmat4(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23, v1.m30 != v2.m30, v1.m31 != v2.m31, v1.m32 != v2.m32, v1.m33 != v2.m33);
		}
		/// <summary>
		/// A null or non-bmat4 argument gives false, because the is test fails. Otherwise the
		/// per-cell equality matrix is passed to bmath.All, and its result is returned.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is bmat4 ? bmath.All(this == (bmat4)obj) : false;
		}
		/// <summary>
		/// XORs all sixteen bool hashes. Equal hashes cancel in pairs, and the count of false cells
		/// always has the same parity as the count of true cells, so the result depends only on
		/// whether the number of true cells is odd or even.
		/// </summary>
		public override int GetHashCode()
		{
			return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m23.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode() ^ m32.GetHashCode() ^ m33.GetHashCode();
		}
		/// <summary>
		/// Lists the cells in field order inside "bmat4(...)", using bool's own text for each
		/// value.
		/// </summary>
		public override string ToString()
		{
			return "bmat4(" + m00 + "," + m01 + "," + m02 + "," + m03 + "," + m10 + "," + m11 + "," + m12 + "," + m13 + "," + m20 + "," + m21 + "," + m22 + "," + m23 + "," + m30 + "," + m31 + "," + m32 + "," + m33 + ")";
		}
	}

	#endregion
}
