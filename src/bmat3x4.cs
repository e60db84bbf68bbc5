using System;
using System.Linq;
using System.Runtime.Serialization;

namespace BELSAVEX
{
	#region Matrices

	/// <summary>
	/// bmat3x4: Bool matrix. Boolean matrix type with 3 rows of 4 components.
	/// </summary>
	[DataContract]
	public struct bmat3x4
	{
		#region Fields
		/// <summary>
		/// Fields are declared in row-major order, m00..m03 then m10..m13 then m20..m23; the unsafe
		/// indexer reads them as a flat array at offset i0*4+i1, so adding, removing or reordering
		/// a field breaks element and row access.
		/// </summary>
		[DataMember] internal bool m00, m01, m02, m03;
		[DataMember] internal bool m10, m11, m12, m13;
		[DataMember] internal bool m20, m21, m22, m23;
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor setting the diagonal components to the given value and all others to false.
		/// </summary>
		/// <param name="s">Diagonal value.</param>
		public bmat3x4(bool s)
		{
			// For s true this yields ones on m00, m11 and m22 with every other element false, so
			// the fourth column is always all false; for s false the whole matrix is false.
			this.m00 = s;
			this.m01 = false;
			this.m02 = false;
			this.m03 = false;
			this.m10 = false;
			this.m11 = s;
			this.m12 = false;
			this.m13 = false;
			this.m20 = false;
			this.m21 = false;
			this.m22 = s;
			this.m23 = false;
		}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="m00">Composite object to copy.</param>
		public bmat3x4(bmat3x4 m00)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m02 = m00.m02;
			this.m03 = m00.m03;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m12 = m00.m12;
			this.m13 = m00.m13;
			this.m20 = m00.m20;
			this.m21 = m00.m21;
			this.m22 = m00.m22;
			this.m23 = m00.m23;
		}
		/// <summary>
		/// Constructor using initial values (composition using 2x bmat3x2, left and right).
		/// </summary>
		/// <param name="m00">The left columns.</param>
		/// <param name="m01">The right columns.</param>
		public bmat3x4(bmat3x2 m00, bmat3x2 m01)
		{
			// The left bmat3x2 fills columns 0 and 1 and the right one fills columns 2 and 3, so
			// row r is (m00.mr0, m00.mr1, m01.mr0, m01.mr1).
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m02 = m01.m00;
			this.m03 = m01.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m12 = m01.m10;
			this.m13 = m01.m11;
			this.m20 = m00.m20;
			this.m21 = m00.m21;
			this.m22 = m01.m20;
			this.m23 = m01.m21;
		}
		/// <summary>
		/// Constructor using initial values (composition using bmat2x4 and bvec4).
		/// </summary>
		/// <param name="m00">The first two rows.</param>
		/// <param name="m10">The last row.</param>
		public bmat3x4(bmat2x4 m00, bvec4 m10)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m02 = m00.m02;
			this.m03 = m00.m03;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m12 = m00.m12;
			this.m13 = m00.m13;
			this.m20 = m10.v0;
			this.m21 = m10.v1;
			this.m22 = m10.v2;
			this.m23 = m10.v3;
		}
		/// <summary>
		/// Constructor using initial values (composition using 2x bmat2 and 2x bvec2).
		/// </summary>
		/// <param name="m00">The upper left block.</param>
		/// <param name="m01">The upper right block.</param>
		/// <param name="m10">The left half of the last row.</param>
		/// <param name="m11">The right half of the last row.</param>
		public bmat3x4(bmat2 m00, bmat2 m01, bvec2 m10, bvec2 m11)
		{
			// The two bmat2 blocks cover rows 0 and 1 only; row 2 comes from the two bvec2 halves,
			// left half first.
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m02 = m01.m00;
			this.m03 = m01.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m12 = m01.m10;
			this.m13 = m01.m11;
			this.m20 = m10.v0;
			this.m21 = m10.v1;
			this.m22 = m11.v0;
			this.m23 = m11.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using bvec4 and bmat2x4).
		/// </summary>
		/// <param name="m00">The first row.</param>
		/// <param name="m10">The last two rows.</param>
		public bmat3x4(bvec4 m00, bmat2x4 m10)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m00.v2;
			this.m03 = m00.v3;
			this.m10 = m10.m00;
			this.m11 = m10.m01;
			this.m12 = m10.m02;
			this.m13 = m10.m03;
			this.m20 = m10.m10;
			this.m21 = m10.m11;
			this.m22 = m10.m12;
			this.m23 = m10.m13;
		}
		/// <summary>
		/// Constructor using initial values (composition using 2x bvec2 and 2x bmat2).
		/// </summary>
		/// <param name="m00">The left half of the first row.</param>
		/// <param name="m01">The right half of the first row.</param>
		/// <param name="m10">The lower left block.</param>
		/// <param name="m11">The lower right block.</param>
		public bmat3x4(bvec2 m00, bvec2 m01, bmat2 m10, bmat2 m11)
		{
			// Mirror of the block constructor above: the bvec2 halves form row 0 and the two bmat2
			// blocks supply rows 1 and 2.
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m01.v0;
			this.m03 = m01.v1;
			this.m10 = m10.m00;
			this.m11 = m10.m01;
			this.m12 = m11.m00;
			this.m13 = m11.m01;
			this.m20 = m10.m10;
			this.m21 = m10.m11;
			this.m22 = m11.m10;
			this.m23 = m11.m11;
		}
		/// <summary>
		/// Constructor using initial values (composition using 3x bvec4).
		/// </summary>
		/// <param name="m00">The first row.</param>
		/// <param name="m10">The second row.</param>
		/// <param name="m20">The third row.</param>
		public bmat3x4(bvec4 m00, bvec4 m10, bvec4 m20)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m00.v2;
			this.m03 = m00.v3;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m12 = m10.v2;
			this.m13 = m10.v3;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			this.m22 = m20.v2;
			this.m23 = m20.v3;
		}
		/// <summary>
		/// Constructor using initial values (composition using (2x 2) bvec2 per row).
		/// </summary>
		/// <param name="m00">The left half of the first row.</param>
		/// <param name="m01">The right half of the first row.</param>
		/// <param name="m10">The left half of the second row.</param>
		/// <param name="m11">The right half of the second row.</param>
		/// <param name="m20">The left half of the third row.</param>
		/// <param name="m21">The right half of the third row.</param>
		public bmat3x4(bvec2 m00, bvec2 m01, bvec2 m10, bvec2 m11, bvec2 m20, bvec2 m21)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m01.v0;
			this.m03 = m01.v1;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m12 = m11.v0;
			this.m13 = m11.v1;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			this.m22 = m21.v0;
			this.m23 = m21.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using (3+1) per row).
		/// </summary>
		/// <param name="m00">The first three components of the first row.</param>
		/// <param name="m01">The last component of the first row.</param>
		/// <param name="m10">The first three components of the second row.</param>
		/// <param name="m11">The last component of the second row.</param>
		/// <param name="m20">The first three components of the third row.</param>
		/// <param name="m21">The last component of the third row.</param>
		public bmat3x4(bvec3 m00, bool m01, bvec3 m10, bool m11, bvec3 m20, bool m21)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m00.v2;
			this.m03 = m01;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m12 = m10.v2;
			this.m13 = m11;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			this.m22 = m20.v2;
			this.m23 = m21;
		}
		/// <summary>
		/// Constructor using initial values (composition using (1+3) per row).
		/// </summary>
		/// <param name="m00">The first component of the first row.</param>
		/// <param name="m01">The last three components of the first row.</param>
		/// <param name="m10">The first component of the second row.</param>
		/// <param name="m11">The last three components of the second row.</param>
		/// <param name="m20">The first component of the third row.</param>
		/// <param name="m21">The last three components of the third row.</param>
		public bmat3x4(bool m00, bvec3 m01, bool m10, bvec3 m11, bool m20, bvec3 m21)
		{
			this.m00 = m00;
			this.m01 = m01.v0;
			this.m02 = m01.v1;
			this.m03 = m01.v2;
			this.m10 = m10;
			this.m11 = m11.v0;
			this.m12 = m11.v1;
			this.m13 = m11.v2;
			this.m20 = m20;
			this.m21 = m21.v0;
			this.m22 = m21.v1;
			this.m23 = m21.v2;
		}
		/// <summary>
		/// Constructor using initial values (composition using (2+1+1) per row).
		/// </summary>
		/// <param name="m00">The first two components of the first row.</param>
		/// <param name="m01">The third component of the first row.</param>
		/// <param name="m02">The fourth component of the first row.</param>
		/// <param name="m10">The first two components of the second row.</param>
		/// <param name="m11">The third component of the second row.</param>
		/// <param name="m12">The fourth component of the second row.</param>
		/// <param name="m20">The first two components of the third row.</param>
		/// <param name="m21">The third component of the third row.</param>
		/// <param name="m22">The fourth component of the third row.</param>
		public bmat3x4(bvec2 m00, bool m01, bool m02, bvec2 m10, bool m11, bool m12, bvec2 m20, bool m21, bool m22)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m02 = m01;
			this.m03 = m02;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m12 = m11;
			this.m13 = m12;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			this.m22 = m21;
			this.m23 = m22;
		}
		/// <summary>
		/// Constructor using initial values (composition using (1+2+1) per row).
		/// </summary>
		/// <param name="m00">The first component of the first row.</param>
		/// <param name="m01">The middle two components of the first row.</param>
		/// <param name="m02">The last component of the first row.</param>
		/// <param name="m10">The first component of the second row.</param>
		/// <param name="m11">The middle two components of the second row.</param>
		/// <param name="m12">The last component of the second row.</param>
		/// <param name="m20">The first component of the third row.</param>
		/// <param name="m21">The middle two components of the third row.</param>
		/// <param name="m22">The last component of the third row.</param>
		public bmat3x4(bool m00, bvec2 m01, bool m02, bool m10, bvec2 m11, bool m12, bool m20, bvec2 m21, bool m22)
		{
			this.m00 = m00;
			this.m01 = m01.v0;
			this.m02 = m01.v1;
			this.m03 = m02;
			this.m10 = m10;
			this.m11 = m11.v0;
			this.m12 = m11.v1;
			this.m13 = m12;
			this.m20 = m20;
			this.m21 = m21.v0;
			this.m22 = m21.v1;
			this.m23 = m22;
		}
		/// <summary>
		/// Constructor using initial values (composition using (1+1+2) per row).
		/// </summary>
		/// <param name="m00">The first component of the first row.</param>
		/// <param name="m01">The second component of the first row.</param>
		/// <param name="m02">The last two components of the first row.</param>
		/// <param name="m10">The first component of the second row.</param>
		/// <param name="m11">The second component of the second row.</param>
		/// <param name="m12">The last two components of the second row.</param>
		/// <param name="m20">The first component of the third row.</param>
		/// <param name="m21">The second component of the third row.</param>
		/// <param name="m22">The last two components of the third row.</param>
		public bmat3x4(bool m00, bool m01, bvec2 m02, bool m10, bool m11, bvec2 m12, bool m20, bool m21, bvec2 m22)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m02 = m02.v0;
			this.m03 = m02.v1;
			this.m10 = m10;
			this.m11 = m11;
			this.m12 = m12.v0;
			this.m13 = m12.v1;
			this.m20 = m20;
			this.m21 = m21;
			this.m22 = m22.v0;
			this.m23 = m22.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using 12 bool).
		/// </summary>
		/// <param name="m00">The m00.</param>
		/// <param name="m01">The m01.</param>
		/// <param name="m02">The m02.</param>
		/// <param name="m03">The m03.</param>
		/// <param name="m10">The m10.</param>
		/// <param name="m11">The m11.</param>
		/// <param name="m12">The m12.</param>
		/// <param name="m13">The m13.</param>
		/// <param name="m20">The m20.</param>
		/// <param name="m21">The m21.</param>
		/// <param name="m22">The m22.</param>
		/// <param name="m23">The m23.</param>
		public bmat3x4(bool m00, bool m01, bool m02, bool m03, bool m10, bool m11, bool m12, bool m13, bool m20, bool m21, bool m22, bool m23)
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
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat2 s)
		{
			// Components the source lacks are set to false rather than to a diagonal value, so a
			// 2x2 identity copied in gives true only at m00 and m11, and m22 stays false.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = false;
			this.m03 = false;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = false;
			this.m13 = false;
			this.m20 = false;
			this.m21 = false;
			this.m22 = false;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat2x3 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = s.m02;
			this.m03 = false;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = s.m12;
			this.m13 = false;
			this.m20 = false;
			this.m21 = false;
			this.m22 = false;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat2x4 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = s.m02;
			this.m03 = s.m03;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = s.m12;
			this.m13 = s.m13;
			this.m20 = false;
			this.m21 = false;
			this.m22 = false;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat3x2 s)
		{
			// bmat3x2 and bmat4x2 below map identically: only the first two columns of rows 0 to 2
			// are kept, columns 2 and 3 are false, and for bmat4x2 row 3 is dropped.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = false;
			this.m03 = false;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = false;
			this.m13 = false;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m22 = false;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat3 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = s.m02;
			this.m03 = false;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = s.m12;
			this.m13 = false;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m22 = s.m22;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat4x2 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = false;
			this.m03 = false;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = false;
			this.m13 = false;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m22 = false;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat4x3 s)
		{
			// Row 3 of the bmat4x3 source is dropped and column 3 of the result is false.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = s.m02;
			this.m03 = false;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = s.m12;
			this.m13 = false;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m22 = s.m22;
			this.m23 = false;
		}
		/// <summary>
		/// Constructor using another matrix.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat3x4(bmat4 s)
		{
			// Truncating conversion: only the first three rows of the bmat4 are kept, and every
			// component is copied.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m02 = s.m02;
			this.m03 = s.m03;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m12 = s.m12;
			this.m13 = s.m13;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m22 = s.m22;
			this.m23 = s.m23;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the component at given index.
		/// </summary>
		unsafe public bool this[int i0, int i1] {
			get
			{
				// Both indices are checked before the pointer access because f[i0*4+i1] is
				// unchecked; a bad i1 such as 4 would otherwise silently land on the next row or
				// run past the struct.
				if (i0 < (0) || i0 > (2))
					throw new System.IndexOutOfRangeException("i0");
				if (i1 < (0) || i1 > (3))
					throw new System.IndexOutOfRangeException("i1");
				// Because this is a struct, fixed on &m00 pins the storage, whether it sits on the
				// stack or inside a boxed or array copy; the getter reads element (1,2) at offset
				// 1*4+2 = 6, which is m12.
				fixed(bool* f = &m00)
					return (bool)f[i0*4+i1];
			}
			set
			{
				if (i0 < (0) || i0 > (2))
					throw new System.IndexOutOfRangeException("i0");
				if (i1 < (0) || i1 > (3))
					throw new System.IndexOutOfRangeException("i1");
				// Writes go through the pointer into this instance's own storage; on a copy of the
				// struct, such as a value returned from a method, the write does not reach the
				// original.
				fixed(bool* f = &m00)
					f[i0*4+i1] = (bool)value;
			}
		}
		/// <summary>
		/// Gets or sets the row at given index.
		/// </summary>
		public bvec4 this[int i0]
		{
			get
			{
				// Each element goes through the checked two-index indexer, so an out-of-range row
				// throws IndexOutOfRangeException with "i0".
				return new bvec4(this[i0, 0], this[i0, 1], this[i0, 2], this[i0, 3]);
			}
			set
			{
				// Row assignment writes element by element; if value[k] throws partway, earlier
				// elements of the row are already changed.
				this[i0, 0] = value[0];
				this[i0, 1] = value[1];
				this[i0, 2] = value[2];
				this[i0, 3] = value[3];
			}
		}

		#endregion
		#region Operators
		public static bmat3x4 operator !(bmat3x4 v)
		{
			return new bmat3x4(!v.m00, !v.m01, !v.m02, !v.m03, !v.m10, !v.m11, !v.m12, !v.m13, !v.m20, !v.m21, !v.m22, !v.m23);
		}
		public static bmat3x4 operator &(bool s, bmat3x4 v2)
		{
			return new bmat3x4(s & v2.m00, s & v2.m01, s & v2.m02, s & v2.m03, s & v2.m10, s & v2.m11, s & v2.m12, s & v2.m13, s & v2.m20, s & v2.m21, s & v2.m22, s & v2.m23);
		}
		public static bmat3x4 operator |(bool s, bmat3x4 v2)
		{
			return new bmat3x4(s | v2.m00, s | v2.m01, s | v2.m02, s | v2.m03, s | v2.m10, s | v2.m11, s | v2.m12, s | v2.m13, s | v2.m20, s | v2.m21, s | v2.m22, s | v2.m23);
		}
		public static bmat3x4 operator ^(bool s, bmat3x4 v2)
		{
			return new bmat3x4(s ^ v2.m00, s ^ v2.m01, s ^ v2.m02, s ^ v2.m03, s ^ v2.m10, s ^ v2.m11, s ^ v2.m12, s ^ v2.m13, s ^ v2.m20, s ^ v2.m21, s ^ v2.m22, s ^ v2.m23);
		}
		public static bmat3x4 operator &(bmat3x4 v1, bool s)
		{
			return new bmat3x4(v1.m00 & s, v1.m01 & s, v1.m02 & s, v1.m03 & s, v1.m10 & s, v1.m11 & s, v1.m12 & s, v1.m13 & s, v1.m20 & s, v1.m21 & s, v1.m22 & s, v1.m23 & s);
		}
		public static bmat3x4 operator |(bmat3x4 v1, bool s)
		{
			return new bmat3x4(v1.m00 | s, v1.m01 | s, v1.m02 | s, v1.m03 | s, v1.m10 | s, v1.m11 | s, v1.m12 | s, v1.m13 | s, v1.m20 | s, v1.m21 | s, v1.m22 | s, v1.m23 | s);
		}
		public static bmat3x4 operator ^(bmat3x4 v1, bool s)
		{
			return new bmat3x4(v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s, v1.m03 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s, v1.m13 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m22 ^ s, v1.m23 ^ s);
		}
		public static bmat3x4 operator &(bmat3x4 v1, bmat3x4 v2)
		{
			return new bmat3x4(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02, v1.m03 & v2.m03, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12, v1.m13 & v2.m13, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m22 & v2.m22, v1.m23 & v2.m23);
		}
		public static bmat3x4 operator |(bmat3x4 v1, bmat3x4 v2)
		{
			return new bmat3x4(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02, v1.m03 | v2.m03, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12, v1.m13 | v2.m13, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m22 | v2.m22, v1.m23 | v2.m23);
		}
		public static bmat3x4 operator ^(bmat3x4 v1, bmat3x4 v2)
		{
			return new bmat3x4(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02, v1.m03 ^ v2.m03, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12, v1.m13 ^ v2.m13, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m22 ^ v2.m22, v1.m23 ^ v2.m23);
		}
		/// <summary>
		/// Returns an element-wise bmat3x4 rather than a bool, so "if (a == b)" does not compile;
		/// reduce with bmath.All or use Equals for a single truth value.
		/// </summary>
		public static bmat3x4 operator ==(bmat3x4 v1, bmat3x4 v2)
		{
			return new bmat3x4(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23);
		}
		/// <summary>
		/// Element-wise like ==: an element is true where the two differ, so "any difference" needs
		/// a reduction over the result.
		/// </summary>
		public static bmat3x4 operator !=(bmat3x4 v1, bmat3x4 v2)
		{
			return new bmat3x4(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23);
		}
		#endregion
		#region public override Equals
		public override bool Equals(object obj)
		{
			// The element-wise == result is reduced with bmath.All, so Equals is true only when
			// all 12 components match; a non-bmat3x4 argument, including null, gives false.
			return obj is bmat3x4 && bmath.All(this == (bmat3x4)obj);
		}
		#endregion
		#region public override GetHashCode
		public override int GetHashCode()
		{
			// XOR of the 12 bool hashes collapses to 0 or 1 depending on whether the count of true
			// elements is even or odd, so many unequal matrices share a hash; equal matrices still
			// always hash alike.
			return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m23.GetHashCode();
		}
		#endregion
		#region public override ToString
		public override string ToString()
		{
			// Elements are written row by row in field order, each bool in its default string
			// form, for example "bmat3x4(True,False,...)".
			return "bmat3x4(" + this.m00 + "," + this.m01 + "," + this.m02 + "," + this.m03 + "," + this.m10 + "," + this.m11 + "," + this.m12 + "," + this.m13 + "," + this.m20 + "," + this.m21 + "," + this.m22 + "," + this.m23 + ")";
		}
		#endregion
	}
	#endregion
}
