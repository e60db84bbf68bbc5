using System;
using System.Linq;
using System.Runtime.Serialization;

namespace BELSAVEX
{
	#region Matrices

	/// <summary>
	/// bmat4x2: Bool matrix. Boolean matrix type with 4 rows of 2 components.
	/// </summary>
	[DataContract]
	public struct bmat4x2
	{
		#region Fields
		/// <summary>
		/// Fields are row-major, two per row; the unsafe indexer treats them as a flat array at
		/// offset i0*2+i1, so the declaration order must stay as is.
		/// </summary>
		[DataMember] internal bool m00, m01;
		[DataMember] internal bool m10, m11;
		[DataMember] internal bool m20, m21;
		[DataMember] internal bool m30, m31;
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor setting the diagonal components to the given value and all others to false.
		/// </summary>
		/// <param name="s">Diagonal value.</param>
		public bmat4x2(bool s)
		{
			// Only m00 and m11 are on the diagonal of a 4x2 matrix; rows 2 and 3 are always false
			// whatever s is.
			this.m00 = s;
			this.m01 = false;
			this.m10 = false;
			this.m11 = s;
			this.m20 = false;
			this.m21 = false;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="m00">Composite object to copy.</param>
		public bmat4x2(bmat4x2 m00)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m20 = m00.m20;
			this.m21 = m00.m21;
			this.m30 = m00.m30;
			this.m31 = m00.m31;
		}
		/// <summary>
		/// Constructor using initial values (composition using 2x bmat2, upper and lower).
		/// </summary>
		/// <param name="m00">The first two rows.</param>
		/// <param name="m10">The last two rows.</param>
		public bmat4x2(bmat2 m00, bmat2 m10)
		{
			// The first bmat2 gives rows 0 and 1 and the second gives rows 2 and 3, keeping each
			// block's own row order.
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m20 = m10.m00;
			this.m21 = m10.m01;
			this.m30 = m10.m10;
			this.m31 = m10.m11;
		}
		/// <summary>
		/// Constructor using initial values (composition using bmat3x2 and bvec2).
		/// </summary>
		/// <param name="m00">The first three rows.</param>
		/// <param name="m10">The last row.</param>
		public bmat4x2(bmat3x2 m00, bvec2 m10)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m20 = m00.m20;
			this.m21 = m00.m21;
			this.m30 = m10.v0;
			this.m31 = m10.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using bvec2 and bmat3x2).
		/// </summary>
		/// <param name="m00">The first row.</param>
		/// <param name="m10">The last three rows.</param>
		public bmat4x2(bvec2 m00, bmat3x2 m10)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m10 = m10.m00;
			this.m11 = m10.m01;
			this.m20 = m10.m10;
			this.m21 = m10.m11;
			this.m30 = m10.m20;
			this.m31 = m10.m21;
		}
		/// <summary>
		/// Constructor using initial values (composition using bmat2 and 2x bvec2).
		/// </summary>
		/// <param name="m00">The first two rows.</param>
		/// <param name="m10">The third row.</param>
		/// <param name="m20">The fourth row.</param>
		public bmat4x2(bmat2 m00, bvec2 m10, bvec2 m20)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m20 = m10.v0;
			this.m21 = m10.v1;
			this.m30 = m20.v0;
			this.m31 = m20.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using bvec2, bmat2 and bvec2).
		/// </summary>
		/// <param name="m00">The first row.</param>
		/// <param name="m10">The second and third rows.</param>
		/// <param name="m20">The fourth row.</param>
		public bmat4x2(bvec2 m00, bmat2 m10, bvec2 m20)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m10 = m10.m00;
			this.m11 = m10.m01;
			this.m20 = m10.m10;
			this.m21 = m10.m11;
			this.m30 = m20.v0;
			this.m31 = m20.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using 2x bvec2 and bmat2).
		/// </summary>
		/// <param name="m00">The first row.</param>
		/// <param name="m10">The second row.</param>
		/// <param name="m20">The last two rows.</param>
		public bmat4x2(bvec2 m00, bvec2 m10, bmat2 m20)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m20 = m20.m00;
			this.m21 = m20.m01;
			this.m30 = m20.m10;
			this.m31 = m20.m11;
		}
		/// <summary>
		/// Constructor using initial values (composition using 4x bvec2).
		/// </summary>
		/// <param name="m00">The first row.</param>
		/// <param name="m10">The second row.</param>
		/// <param name="m20">The third row.</param>
		/// <param name="m30">The fourth row.</param>
		public bmat4x2(bvec2 m00, bvec2 m10, bvec2 m20, bvec2 m30)
		{
			this.m00 = m00.v0;
			this.m01 = m00.v1;
			this.m10 = m10.v0;
			this.m11 = m10.v1;
			this.m20 = m20.v0;
			this.m21 = m20.v1;
			this.m30 = m30.v0;
			this.m31 = m30.v1;
		}
		/// <summary>
		/// Constructor using initial values (composition using 8 bool).
		/// </summary>
		/// <param name="m00">The m00.</param>
		/// <param name="m01">The m01.</param>
		/// <param name="m10">The m10.</param>
		/// <param name="m11">The m11.</param>
		/// <param name="m20">The m20.</param>
		/// <param name="m21">The m21.</param>
		/// <param name="m30">The m30.</param>
		/// <param name="m31">The m31.</param>
		public bmat4x2(bool m00, bool m01, bool m10, bool m11, bool m20, bool m21, bool m30, bool m31)
		{
			this.m00 = m00;
			this.m01 = m01;
			this.m10 = m10;
			this.m11 = m11;
			this.m20 = m20;
			this.m21 = m21;
			this.m30 = m30;
			this.m31 = m31;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat2 s)
		{
			// Missing rows are false; bmat2x3 and bmat2x4 below likewise keep only columns 0 and 1
			// of their two rows and drop the rest.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = false;
			this.m21 = false;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat2x3 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = false;
			this.m21 = false;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat2x4 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = false;
			this.m21 = false;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat3x2 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat3 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Constructor using another matrix; components it lacks are false.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat3x4 s)
		{
			// The source has only three rows, so row 3 is false; columns 2 and 3 of the bmat3x4
			// are dropped.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m30 = false;
			this.m31 = false;
		}
		/// <summary>
		/// Constructor using another matrix.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat4x3 s)
		{
			// Both columns of all four rows exist in the source, so nothing is filled with false;
			// the source's extra columns are dropped.
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m30 = s.m30;
			this.m31 = s.m31;
		}
		/// <summary>
		/// Constructor using another matrix.
		/// </summary>
		/// <param name="s">Initial value.</param>
		public bmat4x2(bmat4 s)
		{
			this.m00 = s.m00;
			this.m01 = s.m01;
			this.m10 = s.m10;
			this.m11 = s.m11;
			this.m20 = s.m20;
			this.m21 = s.m21;
			this.m30 = s.m30;
			this.m31 = s.m31;
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the component at given index.
		/// </summary>
		unsafe public bool this[int i0, int i1] {
			get
			{
				// Range checks guard the raw pointer access below; without them i1 = 2 would read
				// into the next row and i0 = 4 would read past the struct.
				if (i0 < (0) || i0 > (3))
					throw new System.IndexOutOfRangeException("i0");
				if (i1 < (0) || i1 > (1))
					throw new System.IndexOutOfRangeException("i1");
				// Element (3,1) sits at offset 3*2+1 = 7, the last field m31.
				fixed(bool* f = &m00)
					return (bool)f[i0*2+i1];
			}
			set
			{
				if (i0 < (0) || i0 > (3))
					throw new System.IndexOutOfRangeException("i0");
				if (i1 < (0) || i1 > (1))
					throw new System.IndexOutOfRangeException("i1");
				fixed(bool* f = &m00)
					f[i0*2+i1] = (bool)value;
			}
		}
		/// <summary>
		/// Gets or sets the row at given index.
		/// </summary>
		public bvec2 this[int i0]
		{
			get
			{
				// Goes through the checked indexer, so an invalid row index throws
				// IndexOutOfRangeException with "i0".
				return new bvec2(this[i0, 0], this[i0, 1]);
			}
			set
			{
				this[i0, 0] = value[0];
				this[i0, 1] = value[1];
			}
		}

		#endregion
		#region Operators
		public static bmat4x2 operator !(bmat4x2 v)
		{
			return new bmat4x2(!v.m00, !v.m01, !v.m10, !v.m11, !v.m20, !v.m21, !v.m30, !v.m31);
		}
		public static bmat4x2 operator &(bool s, bmat4x2 v2)
		{
			return new bmat4x2(s & v2.m00, s & v2.m01, s & v2.m10, s & v2.m11, s & v2.m20, s & v2.m21, s & v2.m30, s & v2.m31);
		}
		public static bmat4x2 operator |(bool s, bmat4x2 v2)
		{
			return new bmat4x2(s | v2.m00, s | v2.m01, s | v2.m10, s | v2.m11, s | v2.m20, s | v2.m21, s | v2.m30, s | v2.m31);
		}
		public static bmat4x2 operator ^(bool s, bmat4x2 v2)
		{
			return new bmat4x2(s ^ v2.m00, s ^ v2.m01, s ^ v2.m10, s ^ v2.m11, s ^ v2.m20, s ^ v2.m21, s ^ v2.m30, s ^ v2.m31);
		}
		public static bmat4x2 operator &(bmat4x2 v1, bool s)
		{
			return new bmat4x2(v1.m00 & s, v1.m01 & s, v1.m10 & s, v1.m11 & s, v1.m20 & s, v1.m21 & s, v1.m30 & s, v1.m31 & s);
		}
		public static bmat4x2 operator |(bmat4x2 v1, bool s)
		{
			return new bmat4x2(v1.m00 | s, v1.m01 | s, v1.m10 | s, v1.m11 | s, v1.m20 | s, v1.m21 | s, v1.m30 | s, v1.m31 | s);
		}
		public static bmat4x2 operator ^(bmat4x2 v1, bool s)
		{
			return new bmat4x2(v1.m00 ^ s, v1.m01 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m30 ^ s, v1.m31 ^ s);
		}
		public static bmat4x2 operator &(bmat4x2 v1, bmat4x2 v2)
		{
			return new bmat4x2(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m30 & v2.m30, v1.m31 & v2.m31);
		}
		public static bmat4x2 operator |(bmat4x2 v1, bmat4x2 v2)
		{
			return new bmat4x2(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m30 | v2.m30, v1.m31 | v2.m31);
		}
		public static bmat4x2 operator ^(bmat4x2 v1, bmat4x2 v2)
		{
			return new bmat4x2(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m30 ^ v2.m30, v1.m31 ^ v2.m31);
		}
		/// <summary>
		/// Element-wise comparison returning a bmat4x2, not a bool; use Equals or bmath.All for a
		/// single answer.
		/// </summary>
		public static bmat4x2 operator ==(bmat4x2 v1, bmat4x2 v2)
		{
			return new bmat4x2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m30 == v2.m30, v1.m31 == v2.m31);
		}
		public static bmat4x2 operator !=(bmat4x2 v1, bmat4x2 v2)
		{
			return new bmat4x2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m30 != v2.m30, v1.m31 != v2.m31);
		}
		#endregion
		#region public override Equals
		public override bool Equals(object obj)
		{
			// True only if obj is a boxed bmat4x2 and all eight components match; null or any
			// other type gives false.
			return obj is bmat4x2 && bmath.All(this == (bmat4x2)obj);
		}
		#endregion
		#region public override GetHashCode
		public override int GetHashCode()
		{
			// XOR over eight bool hashes leaves only the parity of the true count, so this hash
			// tells apart just two groups of matrices.
			return m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode();
		}
		#endregion
		#region public override ToString
		public override string ToString()
		{
			return "bmat4x2(" + this.m00 + "," + this.m01 + "," + this.m10 + "," + this.m11 + "," + this.m20 + "," + this.m21 + "," + this.m30 + "," + this.m31 + ")";
		}
		#endregion
	}
	#endregion
}
