using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
	/// <summary>
	/// 4x4 matrix of uint.
	/// </summary>
	[DataContract]
	public struct umat4
	{
		#region Members

		#region m00

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m00;

		#endregion

		#region m01

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m01;

		#endregion

		#region m02

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m02;

		#endregion

		#region m03

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m03;

		#endregion

		#region m10

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m10;

		#endregion

		#region m11

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m11;

		#endregion

		#region m12

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m12;

		#endregion

		#region m13

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m13;

		#endregion

		#region m20

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m20;

		#endregion

		#region m21

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m21;

		#endregion

		#region m22

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m22;

		#endregion

		#region m23

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m23;

		#endregion

		#region m30

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m30;

		#endregion

		#region m31

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m31;

		#endregion

		#region m32

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m32;

		#endregion

		#region m33

		/// <summary>
		/// Matrix element.
		/// </summary>
		[DataMember]
		internal uint m33;

		#endregion

		#endregion
		#region Constructors

		#region (m00)

		/// <summary>
		/// Constructor using diagonal element.
		/// </summary>
		public umat4(
					 uint s)
		{
			// Places s on the diagonal and 0 everywhere else. umat4(1) is the identity and
			// umat4(0) is all zeros.
			m00 = s; m01 = 0; m02 = 0; m03 = 0;
			m10 = 0; m11 = s; m12 = 0; m13 = 0;
			m20 = 0; m21 = 0; m22 = s; m23 = 0;
			m30 = 0; m31 = 0; m32 = 0; m33 = s;
		}

		#endregion

		#region (m00)

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public umat4(
					 umat4 m00)
		{
			// The parameter is named m00, the same as the field, so this.m00 is needed to reach
			// the field. Every other element is read from the parameter's members.
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02; m03 = m00.m03;
			m10 = m00.m10; m11 = m00.m11; m12 = m00.m12; m13 = m00.m13;
			m20 = m00.m20; m21 = m00.m21; m22 = m00.m22; m23 = m00.m23;
			m30 = m00.m30; m31 = m00.m31; m32 = m00.m32; m33 = m00.m33;
		}

		#endregion

		#region (m00, m01)

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat4x2 m00, umat4x2 m01)
		{
			// The two 4x2 blocks sit side by side. The first fills columns 0-1 and the second
			// fills columns 2-3 of every row. this.m01 is needed because a parameter shares that
			// name.
			this.m00 = m00.m00; this.m01 = m00.m01; m02 = m01.m00; m03 = m01.m01;
			m10 = m00.m10; m11 = m00.m11; m12 = m01.m10; m13 = m01.m11;
			m20 = m00.m20; m21 = m00.m21; m22 = m01.m20; m23 = m01.m21;
			m30 = m00.m30; m31 = m00.m31; m32 = m01.m30; m33 = m01.m31;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat2x4 m00, umat2x4 m10)
		{
			// The two 2x4 blocks are stacked. The first gives rows 0-1 and the second gives rows
			// 2-3.
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02; m03 = m00.m03;
			this.m10 = m00.m10; m11 = m00.m11; m12 = m00.m12; m13 = m00.m13;
			m20 = m10.m00; m21 = m10.m01; m22 = m10.m02; m23 = m10.m03;
			m30 = m10.m10; m31 = m10.m11; m32 = m10.m12; m33 = m10.m13;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat2 m00, umat2 m01,
					 umat2 m10, umat2 m11)
		{
			// The four 2x2 blocks are laid out in quadrants: m00 top left, m01 top right, m10
			// bottom left, m11 bottom right. Wherever a parameter shadows a field, this. is
			// needed.
			this.m00 = m00.m00; this.m01 = m00.m01; m02 = m01.m00; m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; m12 = m01.m10; m13 = m01.m11;
			m20 = m10.m00; m21 = m10.m01; m22 = m11.m00; m23 = m11.m01;
			m30 = m10.m10; m31 = m10.m11; m32 = m11.m10; m33 = m11.m11;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat3x4 m00, uvec4 m10)
		{
			// The 3x4 block fills rows 0-2 and the vector becomes row 3.
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02; m03 = m00.m03;
			this.m10 = m00.m10; m11 = m00.m11; m12 = m00.m12; m13 = m00.m13;
			m20 = m00.m20; m21 = m00.m21; m22 = m00.m22; m23 = m00.m23;
			m30 = m10.v0; m31 = m10.v1; m32 = m10.v2; m33 = m10.v3;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat3x2 m00, umat3x2 m01,
					 uvec2 m10, uvec2 m11)
		{
			// The 3x2 blocks fill rows 0-2, in columns 0-1 and 2-3. The two vectors then share row
			// 3, left and right.
			this.m00 = m00.m00; this.m01 = m00.m01; m02 = m01.m00; m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; m12 = m01.m10; m13 = m01.m11;
			m20 = m00.m20; m21 = m00.m21; m22 = m01.m20; m23 = m01.m21;
			m30 = m10.v0; m31 = m10.v1; m32 = m11.v0; m33 = m11.v1;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec4 m00, umat3x4 m10)
		{
			// The vector becomes row 0 and the 3x4 block fills rows 1-3.
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2; m03 = m00.v3;
			this.m10 = m10.m00; m11 = m10.m01; m12 = m10.m02; m13 = m10.m03;
			m20 = m10.m10; m21 = m10.m11; m22 = m10.m12; m23 = m10.m13;
			m30 = m10.m20; m31 = m10.m21; m32 = m10.m22; m33 = m10.m23;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec2 m00, uvec2 m01,
					 umat3x2 m10, umat3x2 m11)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; m02 = m01.v0; m03 = m01.v1;
			this.m10 = m10.m00; this.m11 = m10.m01; m12 = m11.m00; m13 = m11.m01;
			m20 = m10.m10; m21 = m10.m11; m22 = m11.m10; m23 = m11.m11;
			m30 = m10.m20; m31 = m10.m21; m32 = m11.m20; m33 = m11.m21;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat2x4 m00,
					 uvec4 m10,
					 uvec4 m20)
		{
			// The 2x4 block gives rows 0-1, then each vector gives one full row.
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02; m03 = m00.m03;
			this.m10 = m00.m10; m11 = m00.m11; m12 = m00.m12; m13 = m00.m13;
			this.m20 = m10.v0; m21 = m10.v1; m22 = m10.v2; m23 = m10.v3;
			m30 = m20.v0; m31 = m20.v1; m32 = m20.v2; m33 = m20.v3;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 umat2 m00, umat2 m01,
					 uvec2 m10, uvec2 m11,
					 uvec2 m20, uvec2 m21)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; m02 = m01.m00; m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; m12 = m01.m10; m13 = m01.m11;
			this.m20 = m10.v0; this.m21 = m10.v1; m22 = m11.v0; m23 = m11.v1;
			m30 = m20.v0; m31 = m20.v1; m32 = m21.v0; m33 = m21.v1;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec4 m00,
					 umat2x4 m10,
					 uvec4 m20)
		{
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2; m03 = m00.v3;
			this.m10 = m10.m00; m11 = m10.m01; m12 = m10.m02; m13 = m10.m03;
			this.m20 = m10.m10; m21 = m10.m11; m22 = m10.m12; m23 = m10.m13;
			m30 = m20.v0; m31 = m20.v1; m32 = m20.v2; m33 = m20.v3;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec2 m00, uvec2 m01,
					 umat2 m10, umat2 m11,
					 uvec2 m20, uvec2 m21)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; m02 = m01.v0; m03 = m01.v1;
			this.m10 = m10.m00; this.m11 = m10.m01; m12 = m11.m00; m13 = m11.m01;
			this.m20 = m10.m10; this.m21 = m10.m11; m22 = m11.m10; m23 = m11.m11;
			m30 = m20.v0; m31 = m20.v1; m32 = m21.v0; m33 = m21.v1;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec4 m00,
					 uvec4 m10,
					 umat2x4 m20)
		{
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2; m03 = m00.v3;
			this.m10 = m10.v0; m11 = m10.v1; m12 = m10.v2; m13 = m10.v3;
			this.m20 = m20.m00; m21 = m20.m01; m22 = m20.m02; m23 = m20.m03;
			m30 = m20.m10; m31 = m20.m11; m32 = m20.m12; m33 = m20.m13;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec2 m00, uvec2 m01,
					 uvec2 m10, uvec2 m11,
					 umat2 m20, umat2 m21)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; m02 = m01.v0; m03 = m01.v1;
			this.m10 = m10.v0; this.m11 = m10.v1; m12 = m11.v0; m13 = m11.v1;
			this.m20 = m20.m00; this.m21 = m20.m01; m22 = m21.m00; m23 = m21.m01;
			m30 = m20.m10; m31 = m20.m11; m32 = m21.m10; m33 = m21.m11;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec4 m00,
					 uvec4 m10,
					 uvec4 m20,
					 uvec4 m30)
		{
			// Each vector is one row, in argument order, so the result is row-major, not
			// column-major.
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2; m03 = m00.v3;
			this.m10 = m10.v0; m11 = m10.v1; m12 = m10.v2; m13 = m10.v3;
			this.m20 = m20.v0; m21 = m20.v1; m22 = m20.v2; m23 = m20.v3;
			this.m30 = m30.v0; m31 = m30.v1; m32 = m30.v2; m33 = m30.v3;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec2 m00, uvec2 m01,
					 uvec2 m10, uvec2 m11,
					 uvec2 m20, uvec2 m21,
					 uvec2 m30, uvec2 m31)
		{
			// The vectors are taken in pairs: each pair forms one row, the first vector in columns
			// 0-1 and the second in columns 2-3.
			this.m00 = m00.v0; this.m01 = m00.v1; m02 = m01.v0; m03 = m01.v1;
			this.m10 = m10.v0; this.m11 = m10.v1; m12 = m11.v0; m13 = m11.v1;
			this.m20 = m20.v0; this.m21 = m20.v1; m22 = m21.v0; m23 = m21.v1;
			this.m30 = m30.v0; this.m31 = m30.v1; m32 = m31.v0; m33 = m31.v1;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec3 m00, uint m01,
					 uvec3 m10, uint m11,
					 uvec3 m20, uint m21,
					 uvec3 m30, uint m31)
		{
			// Each row is a 3-vector followed by one scalar in column 3.
			this.m00 = m00.v0; this.m01 = m00.v1; m02 = m00.v2; m03 = m01;
			this.m10 = m10.v0; this.m11 = m10.v1; m12 = m10.v2; m13 = m11;
			this.m20 = m20.v0; this.m21 = m20.v1; m22 = m20.v2; m23 = m21;
			this.m30 = m30.v0; this.m31 = m30.v1; m32 = m30.v2; m33 = m31;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uint m00, uvec3 m01,
					 uint m10, uvec3 m11,
					 uint m20, uvec3 m21,
					 uint m30, uvec3 m31)
		{
			// Each row is one scalar in column 0 followed by a 3-vector.
			this.m00 = m00; this.m01 = m01.v0; m02 = m01.v1; m03 = m01.v2;
			this.m10 = m10; this.m11 = m11.v0; m12 = m11.v1; m13 = m11.v2;
			this.m20 = m20; this.m21 = m21.v0; m22 = m21.v1; m23 = m21.v2;
			this.m30 = m30; this.m31 = m31.v0; m32 = m31.v1; m33 = m31.v2;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uvec2 m00, uint m01, uint m02,
					 uvec2 m10, uint m11, uint m12,
					 uvec2 m20, uint m21, uint m22,
					 uvec2 m30, uint m31, uint m32)
		{
			// Each row is a 2-vector followed by two scalars.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01; m03 = m02;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11; m13 = m12;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21; m23 = m22;
			this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m31; m33 = m32;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uint m00, uvec2 m01, uint m02,
					 uint m10, uvec2 m11, uint m12,
					 uint m20, uvec2 m21, uint m22,
					 uint m30, uvec2 m31, uint m32)
		{
			// Each row is a scalar, then a 2-vector, then a scalar.
			this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; m03 = m02;
			this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; m13 = m12;
			this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; m23 = m22;
			this.m30 = m30; this.m31 = m31.v0; this.m32 = m31.v1; m33 = m32;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uint m00, uint m01, uvec2 m02,
					 uint m10, uint m11, uvec2 m12,
					 uint m20, uint m21, uvec2 m22,
					 uint m30, uint m31, uvec2 m32)
		{
			// Each row is two scalars followed by a 2-vector.
			this.m00 = m00; this.m01 = m01; this.m02 = m02.v0; m03 = m02.v1;
			this.m10 = m10; this.m11 = m11; this.m12 = m12.v0; m13 = m12.v1;
			this.m20 = m20; this.m21 = m21; this.m22 = m22.v0; m23 = m22.v1;
			this.m30 = m30; this.m31 = m31; this.m32 = m32.v0; m33 = m32.v1;
		}

		/// <summary>
		/// Constructor using all elements.
		/// </summary>
		public umat4(
					 uint m00, uint m01, uint m02, uint m03,
					 uint m10, uint m11, uint m12, uint m13,
					 uint m20, uint m21, uint m22, uint m23,
					 uint m30, uint m31, uint m32, uint m33)
		{
			// Arguments are in row-major order: the first four make row 0.
			this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m03 = m03;
			this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m13 = m13;
			this.m20 = m20; this.m21 = m21; this.m22 = m22; this.m23 = m23;
			this.m30 = m30; this.m31 = m31; this.m32 = m32; this.m33 = m33;
		}

		#endregion

		#region (m00)

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat2 s)
		{
			// The smaller matrix is copied into the top left corner, and every other element is 0.
			// This includes m33, so the result is not the identity even when s is.
			m00 = s.m00; m01 = s.m01; m02 = 0; m03 = 0;
			m10 = s.m10; m11 = s.m11; m12 = 0; m13 = 0;
			m20 = 0; m21 = 0; m22 = 0; m23 = 0;
			m30 = 0; m31 = 0; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat2x3 s)
		{
			// Rows 0-1 get the 2x3 values in columns 0-2, and everything else is 0.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0;
			m20 = 0; m21 = 0; m22 = 0; m23 = 0;
			m30 = 0; m31 = 0; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat2x4 s)
		{
			// Rows 0-1 are copied in full, and rows 2-3 are 0.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
			m20 = 0; m21 = 0; m22 = 0; m23 = 0;
			m30 = 0; m31 = 0; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat3x2 s)
		{
			// Columns 0-1 of rows 0-2 are copied, and the rest is 0.
			m00 = s.m00; m01 = s.m01; m02 = 0; m03 = 0;
			m10 = s.m10; m11 = s.m11; m12 = 0; m13 = 0;
			m20 = s.m20; m21 = s.m21; m22 = 0; m23 = 0;
			m30 = 0; m31 = 0; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat3 s)
		{
			// The 3x3 block goes in the top left. Row 3 and column 3 are 0, including m33.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0;
			m30 = 0; m31 = 0; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat3x4 s)
		{
			// Rows 0-2 are copied in full, and row 3 is all 0, including m33.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = s.m23;
			m30 = 0; m31 = 0; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat4x2 s)
		{
			// Columns 0-1 of all four rows are copied, and columns 2-3 are 0.
			m00 = s.m00; m01 = s.m01; m02 = 0; m03 = 0;
			m10 = s.m10; m11 = s.m11; m12 = 0; m13 = 0;
			m20 = s.m20; m21 = s.m21; m22 = 0; m23 = 0;
			m30 = s.m30; m31 = s.m31; m32 = 0; m33 = 0;
		}

		/// <summary>
		/// Constructor using single matrix.
		/// </summary>
		public umat4(
					 umat4x3 s)
		{
			// Columns 0-2 are copied, and column 3 is 0, including m33.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0;
			m30 = s.m30; m31 = s.m31; m32 = s.m32; m33 = 0;
		}

		#endregion

		#endregion
		#region Properties

		#region this[int, int]

		/// <summary>
		/// Gets or sets the element in row i0 and column i1 of the matrix.
		/// </summary>
		public unsafe uint this[int i0, int i1]
		{
			get
			{
				// Both indices are checked before the pointer is used, because the offset is not
				// bounded by anything else. An index outside 0..3 would read or write memory
				// beyond the sixteen elements.
				if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || i1 > 3) throw new IndexOutOfRangeException("i1");
				// Reads through a pointer to m00, so this depends on the sixteen fields being
				// declared in row-major order (m00..m03, m10..m13, ...). Element (i0, i1) is at
				// offset i1 + i0 * 4; for example (2, 1) is at offset 9, which is m21. Reordering
				// or inserting fields would change which element is returned.
				fixed (uint *p = &m00) return p[(i1 + (i0 * 4))];
			}
            set
			{
				if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || i1 > 3) throw new IndexOutOfRangeException("i1");
				// Writes through the same row-major offset as the getter. The fixed pointer
				// targets this instance, so a call on a copy only changes that copy.
				fixed (uint *p = &m00) p[(i1 + (i0 * 4))] = value;
			}
        }

		#endregion

		#region this[int]

		/// <summary>
		/// Gets or sets the i0'th row of the matrix.
		/// </summary>
		public uvec4 this[int i0]
		{
			get
			{
				// Builds the row from the two-index getter, so each element is range-checked
				// again. An i0 outside 0..3 throws on the first element.
				return new uvec4(
								 this[i0, 0], 
								 this[i0, 1], 
								 this[i0, 2], 
								 this[i0, 3]);
			}
			set
			{
				// Writes element by element through the checked indexer. A bad i0 throws on the
				// first write, before any element has changed.
				this[i0, 0] = value[0];
				this[i0, 1] = value[1];
				this[i0, 2] = value[2];
				this[i0, 3] = value[3];
            }
        }

		#endregion

		#endregion
		#region Operators

		#region Operator +, ~, ++, --

		/// <summary>
		/// Returns the result of a componentwise (+) operation on a single 
		/// umat4.
		/// </summary>
		public static umat4 operator +(umat4 v)
		{
			// Returns a copy with unchanged elements, so unary + has no effect on the values.
			return new umat4(v.m00,v.m01,v.m02,v.m03, v.m10,v.m11,v.m12,v.m13, v.m20,v.m21,v.m22,v.m23, v.m30,v.m31,v.m32,v.m33);
		}
		
		/// <summary>
		/// Returns the result of a componentwise (~) operation on a single 
		/// umat4.
		/// </summary>
		public static umat4 operator~(umat4 v)
		{
			// Flips all 32 bits of each element, so ~0 gives 0xFFFFFFFF and ~umat4(0) has every
			// element at 0xFFFFFFFF.
			return new umat4(~v.m00,~v.m01,~v.m02,~v.m03, ~v.m10,~v.m11,~v.m12,~v.m13, ~v.m20,~v.m21,~v.m22,~v.m23, ~v.m30,~v.m31,~v.m32,~v.m33);
		}
		
		/// <summary>
		/// Returns the result of a componentwise (++) operation on a single 
		/// umat4.
		/// </summary>
		public static umat4 operator++(umat4 v)
		{
			// v is a by-value copy, so the assignment to v.m00 does not change the caller's
			// matrix. The result comes only from the returned matrix. Unsigned addition wraps in
			// an unchecked context, so 0xFFFFFFFF + 1 gives 0.
			var m00 = v.m00 = v.m00 + 1;
			var m01 = v.m01 = v.m01 + 1;
			var m02 = v.m02 = v.m02 + 1;
			var m03 = v.m03 = v.m03 + 1;
			var m10 = v.m10 = v.m10 + 1;
			var m11 = v.m11 = v.m11 + 1;
			var m12 = v.m12 = v.m12 + 1;
			var m13 = v.m13 = v.m13 + 1;
			var m20 = v.m20 = v.m20 + 1;
			var m21 = v.m21 = v.m21 + 1;
			var m22 = v.m22 = v.m22 + 1;
			var m23 = v.m23 = v.m23 + 1;
			var m30 = v.m30 = v.m30 + 1;
			var m31 = v.m31 = v.m31 + 1;
			var m32 = v.m32 = v.m32 + 1;
			var m33 = v.m33 = v.m33 + 1;
			return new umat4(m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33);
		}
		
		/// <summary>
		/// Returns the result of a componentwise (--) operation on a single 
		/// umat4.
		/// </summary>
		public static umat4 operator--(umat4 v)
		{
			// As with ++, only the local copy and the returned matrix change. In an unchecked
			// context an element of 0 wraps to 0xFFFFFFFF.
			var m00 = v.m00 = v.m00 - 1;
			var m01 = v.m01 = v.m01 - 1;
			var m02 = v.m02 = v.m02 - 1;
			var m03 = v.m03 = v.m03 - 1;
			var m10 = v.m10 = v.m10 - 1;
			var m11 = v.m11 = v.m11 - 1;
			var m12 = v.m12 = v.m12 - 1;
			var m13 = v.m13 = v.m13 - 1;
			var m20 = v.m20 = v.m20 - 1;
			var m21 = v.m21 = v.m21 - 1;
			var m22 = v.m22 = v.m22 - 1;
			var m23 = v.m23 = v.m23 - 1;
			var m30 = v.m30 = v.m30 - 1;
			var m31 = v.m31 = v.m31 - 1;
			var m32 = v.m32 = v.m32 - 1;
			var m33 = v.m33 = v.m33 - 1;
			return new umat4(m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33);
		}
		
		#endregion

		#region Operator (op)(scalar, mat4).

		/// <summary>
		/// Returns the result of a componentwise (+) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator+(uint s, umat4 v2)
		{
			// Addition is per element, so adding s to umat4(0) fills all sixteen elements, not
			// only the diagonal. Sums above 0xFFFFFFFF wrap.
			return new umat4(
							 s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m03, s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m13, s + v2.m20, s + v2.m21, s + v2.m22, s + v2.m23, s + v2.m30, s + v2.m31, s + v2.m32, s + v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (-) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator-(uint s, umat4 v2)
		{
			// Unsigned subtraction wraps when an element exceeds s. For example, 2 - 3 gives
			// 0xFFFFFFFF in an unchecked context.
			return new umat4(
							 s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m03, s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m13, s - v2.m20, s - v2.m21, s - v2.m22, s - v2.m23, s - v2.m30, s - v2.m31, s - v2.m32, s - v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (*) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator*(uint s, umat4 v2)
		{
			// Scales every element by s. Products above 0xFFFFFFFF keep only their low 32 bits in
			// an unchecked context.
			return new umat4(
							 s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m03, s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m13, s * v2.m20, s * v2.m21, s * v2.m22, s * v2.m23, s * v2.m30, s * v2.m31, s * v2.m32, s * v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (/) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator/(uint s, umat4 v2)
		{
			// Throws DivideByZeroException if any element of v2 is 0. This includes the
			// off-diagonal zeros of a diagonal matrix such as umat4(1).
			return new umat4(
							 s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m03, s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m13, s / v2.m20, s / v2.m21, s / v2.m22, s / v2.m23, s / v2.m30, s / v2.m31, s / v2.m32, s / v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (%) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator%(uint s, umat4 v2)
		{
			// Throws if any element of v2 is 0, just like the scalar / matrix division.
			return new umat4(
							 s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m03, s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m13, s % v2.m20, s % v2.m21, s % v2.m22, s % v2.m23, s % v2.m30, s % v2.m31, s % v2.m32, s % v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (&amp;) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator&(uint s, umat4 v2)
		{
			return new umat4(
							 s & v2.m00, s & v2.m01, s & v2.m02, s & v2.m03, s & v2.m10, s & v2.m11, s & v2.m12, s & v2.m13, s & v2.m20, s & v2.m21, s & v2.m22, s & v2.m23, s & v2.m30, s & v2.m31, s & v2.m32, s & v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (|) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator|(uint s, umat4 v2)
		{
			return new umat4(
							 s | v2.m00, s | v2.m01, s | v2.m02, s | v2.m03, s | v2.m10, s | v2.m11, s | v2.m12, s | v2.m13, s | v2.m20, s | v2.m21, s | v2.m22, s | v2.m23, s | v2.m30, s | v2.m31, s | v2.m32, s | v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (^) operation on a scalar and a umat4.
		/// </summary>
		public static umat4 operator^(uint s, umat4 v2)
		{
			return new umat4(
							 s ^ v2.m00, s ^ v2.m01, s ^ v2.m02, s ^ v2.m03, s ^ v2.m10, s ^ v2.m11, s ^ v2.m12, s ^ v2.m13, s ^ v2.m20, s ^ v2.m21, s ^ v2.m22, s ^ v2.m23, s ^ v2.m30, s ^ v2.m31, s ^ v2.m32, s ^ v2.m33
							 );
		}

		#endregion
		#region Operator (op)(mat4, scalar).

		/// <summary>
		/// Returns the result of a componentwise (+) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator+(umat4 v1, uint s)
		{
			return new umat4(
							 v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m03 + s, v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m13 + s, v1.m20 + s, v1.m21 + s, v1.m22 + s, v1.m23 + s, v1.m30 + s, v1.m31 + s, v1.m32 + s, v1.m33 + s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (-) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator-(umat4 v1, uint s)
		{
			// Wraps the same way when s is greater than an element.
			return new umat4(
							 v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m03 - s, v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m13 - s, v1.m20 - s, v1.m21 - s, v1.m22 - s, v1.m23 - s, v1.m30 - s, v1.m31 - s, v1.m32 - s, v1.m33 - s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (*) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator*(umat4 v1, uint s)
		{
			return new umat4(
							 v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m03 * s, v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m13 * s, v1.m20 * s, v1.m21 * s, v1.m22 * s, v1.m23 * s, v1.m30 * s, v1.m31 * s, v1.m32 * s, v1.m33 * s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (/) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator/(umat4 v1, uint s)
		{
			// Integer division truncates, so 7 / 2 gives 3. If s is 0, this throws
			// DivideByZeroException.
			return new umat4(
							 v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m03 / s, v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m13 / s, v1.m20 / s, v1.m21 / s, v1.m22 / s, v1.m23 / s, v1.m30 / s, v1.m31 / s, v1.m32 / s, v1.m33 / s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (%) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator%(umat4 v1, uint s)
		{
			// If s is 0, this throws DivideByZeroException. Otherwise each result is in 0..s-1.
			return new umat4(
							 v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m03 % s, v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m13 % s, v1.m20 % s, v1.m21 % s, v1.m22 % s, v1.m23 % s, v1.m30 % s, v1.m31 % s, v1.m32 % s, v1.m33 % s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (&amp;) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator&(umat4 v1, uint s)
		{
			return new umat4(
							 v1.m00 & s, v1.m01 & s, v1.m02 & s, v1.m03 & s, v1.m10 & s, v1.m11 & s, v1.m12 & s, v1.m13 & s, v1.m20 & s, v1.m21 & s, v1.m22 & s, v1.m23 & s, v1.m30 & s, v1.m31 & s, v1.m32 & s, v1.m33 & s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (|) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator|(umat4 v1, uint s)
		{
			return new umat4(
							 v1.m00 | s, v1.m01 | s, v1.m02 | s, v1.m03 | s, v1.m10 | s, v1.m11 | s, v1.m12 | s, v1.m13 | s, v1.m20 | s, v1.m21 | s, v1.m22 | s, v1.m23 | s, v1.m30 | s, v1.m31 | s, v1.m32 | s, v1.m33 | s
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (^) operation on a umat4 and a scalar.
		/// </summary>
		public static umat4 operator^(umat4 v1, uint s)
		{
			return new umat4(
							 v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s, v1.m03 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s, v1.m13 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m22 ^ s, v1.m23 ^ s, v1.m30 ^ s, v1.m31 ^ s, v1.m32 ^ s, v1.m33 ^ s
							 );
		}

		#endregion
		#region Operators (op)(mat4, mat4)

		/// <summary>
		/// Returns the result of a componentwise (+) operation on two umat4.
		/// </summary>
		public static umat4 operator+(umat4 v1, umat4 v2)
		{
			// Per-element sum. It wraps on overflow in an unchecked context.
			return new umat4(
							 v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m03 + v2.m03, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m13 + v2.m13, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22, v1.m23 + v2.m23, v1.m30 + v2.m30, v1.m31 + v2.m31, v1.m32 + v2.m32, v1.m33 + v2.m33
							 );
		}

		/// <summary>
		/// Returns the result of a componentwise (-) operation on two umat4.
		/// </summary>
		public static umat4 operator-(umat4 v1, umat4 v2)
		{
			// Per-element subtraction. In an unchecked context, any element where v2 is larger
			// wraps around instead of going negative.
			return new umat4(
							 v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m03 - v2.m03, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m13 - v2.m13, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22, v1.m23 - v2.m23, v1.m30 - v2.m30, v1.m31 - v2.m31, v1.m32 - v2.m32, v1.m33 - v2.m33
							 );
		}

        /// <summary>
        /// Returns the result of a componentwise (/) operation on two umat4.
        /// </summary>
        public static umat4 operator/(umat4 v1, umat4 v2)
        {
            // Division is per element, not by a matrix inverse. It throws if any element of v2 is
            // 0.
            return new umat4(
							 v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m03 / v2.m03, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m13 / v2.m13, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22, v1.m23 / v2.m23, v1.m30 / v2.m30, v1.m31 / v2.m31, v1.m32 / v2.m32, v1.m33 / v2.m33
							 );
        }

        /// <summary>
        /// Returns the result of a componentwise (%) operation on two umat4.
        /// </summary>
        public static umat4 operator%(umat4 v1, umat4 v2)
        {
            // Per-element remainder. It throws if any element of v2 is 0.
            return new umat4(
							 v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m03 % v2.m03, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m13 % v2.m13, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22, v1.m23 % v2.m23, v1.m30 % v2.m30, v1.m31 % v2.m31, v1.m32 % v2.m32, v1.m33 % v2.m33
							 );
        }
		
		/// <summary>
		/// Returns the result of a componentwise (&amp;) operation on two umat4.
		/// </summary>
		public static umat4 operator&(umat4 v1, umat4 v2)
		{
			return new umat4(
							 v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02, v1.m03 & v2.m03, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12, v1.m13 & v2.m13, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m22 & v2.m22, v1.m23 & v2.m23, v1.m30 & v2.m30, v1.m31 & v2.m31, v1.m32 & v2.m32, v1.m33 & v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (|) operation on two umat4.
		/// </summary>
		public static umat4 operator|(umat4 v1, umat4 v2)
		{
			return new umat4(
							 v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02, v1.m03 | v2.m03, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12, v1.m13 | v2.m13, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m22 | v2.m22, v1.m23 | v2.m23, v1.m30 | v2.m30, v1.m31 | v2.m31, v1.m32 | v2.m32, v1.m33 | v2.m33
							 );
		}
		
		/// <summary>
		/// Returns the result of a componentwise (^) operation on two umat4.
		/// </summary>
		public static umat4 operator^(umat4 v1, umat4 v2)
		{
			return new umat4(
							 v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02, v1.m03 ^ v2.m03, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12, v1.m13 ^ v2.m13, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m22 ^ v2.m22, v1.m23 ^ v2.m23, v1.m30 ^ v2.m30, v1.m31 ^ v2.m31, v1.m32 ^ v2.m32, v1.m33 ^ v2.m33
							 );
		}

		#endregion

		#region Operator (op)(mat4, mat4) -> bmat4

		/// <summary>
		/// Returns the result of a componentwise (==) operation on two umat4.
		/// </summary>
		public static bmat4 operator==(umat4 v1, umat4 v2)
		{
			// This returns a bmat4 of per-element results, not a bool. To test whether two whole
			// matrices are equal, use Equals or reduce the result.
			return new bmat4(
							 v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23, v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32, v1.m33 == v2.m33
							 );
		}

		/// <summary>
		/// Returns the result of a componentwise (&#062;) operation on two umat4.
		/// </summary>
		public static bmat4 operator>(umat4 v1, umat4 v2)
		{
			return new bmat4(
							 v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m03 > v2.m03, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m13 > v2.m13, v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22, v1.m23 > v2.m23, v1.m30 > v2.m30, v1.m31 > v2.m31, v1.m32 > v2.m32, v1.m33 > v2.m33
							 );
		}

		/// <summary>
		/// Returns the result of a componentwise (&#062;=) operation on two umat4.
		/// </summary>
		public static bmat4 operator>=(umat4 v1, umat4 v2)
		{
			return new bmat4(
							 v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m03 >= v2.m03, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m13 >= v2.m13, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22, v1.m23 >= v2.m23, v1.m30 >= v2.m30, v1.m31 >= v2.m31, v1.m32 >= v2.m32, v1.m33 >= v2.m33
							 );
		}

		/// <summary>
		/// Returns the result of a componentwise (&#060;) operation on two umat4.
		/// </summary>
		public static bmat4 operator<(umat4 v1, umat4 v2)
		{
			return new bmat4(
							 v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m03 < v2.m03, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m13 < v2.m13, v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22, v1.m23 < v2.m23, v1.m30 < v2.m30, v1.m31 < v2.m31, v1.m32 < v2.m32, v1.m33 < v2.m33
							 );
		}

		/// <summary>
		/// Returns the result of a componentwise (&#060;=) operation on two umat4.
		/// </summary>
		public static bmat4 operator<=(umat4 v1, umat4 v2)
		{
			return new bmat4(
							 v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m03 <= v2.m03, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m13 <= v2.m13, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22, v1.m23 <= v2.m23, v1.m30 <= v2.m30, v1.m31 <= v2.m31, v1.m32 <= v2.m32, v1.m33 <= v2.m33
							 );
		}

		/// <summary>
		/// Returns the result of a componentwise (!=) operation on two umat4.
		/// </summary>
		public static bmat4 operator!=(umat4 v1, umat4 v2)
		{
			// Like ==, this gives a per-element bmat4. An element is true wherever the two
			// matrices differ at that position.
			return new bmat4(
							 v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23, v1.m30 != v2.m30, v1.m31 != v2.m31, v1.m32 != v2.m32, v1.m33 != v2.m33
							 );
		}

		#endregion

		#region Linear Algebra

		#region Operator (*)(vec4, mat4) -> vec4.

		/// <summary>
		/// Treats the left vector as a row vector 
		/// and the right as a column vector and
		/// returns a standard inner product of the two.
		/// </summary>
		public static uvec4 operator*(uvec4 v0, umat4 m1)
		{
			// A row vector times this matrix. The sums are done in umath with unsigned arithmetic,
			// so they wrap the same way the element operators do.
			return umath.InnerProduct1(ref v0, ref m1);
		}

		#endregion
		#region Operator (*)(mat4, vec4) -> vec4.

		/// <summary>
		/// Treats the left matrix as a row matrix
		/// and the right as a column vector and
		/// returns the inner product of the matrix 
		/// - vector product.
		/// </summary>
		public static uvec4 operator*(umat4 m0, uvec4 v1)
		{
			// This matrix times a column vector. It is a different overload from vector * matrix,
			// and the two give different results unless the matrix is symmetric.
			return umath.InnerProduct1(ref m0, ref v1);
		}

		#endregion
		#region Operator (*)(mat4, mat4x2) -> mat4x2.

		/// <summary>
		/// Treats the elements of the right argument
		/// as column vectors and returns the result
		/// of the matrix - vector product as a column
		/// vector in a column of the returned matrix.
		/// </summary>
		public static umat4x2 operator*(umat4 m0, umat4x2 m1)
		{
			return umath.InnerProduct1(ref m0, ref m1);
		}

        #endregion
        #region Operator (*)(mat4, mat4x3) -> mat4x3.

        /// <summary>
        /// Treats the elements of the right argument
        /// as column vectors and returns the result
        /// of the matrix - vector product as a column
        /// vector in a column of the returned matrix.
        /// </summary>
        public static umat4x3 operator*(umat4 m0, umat4x3 m1)
        {
            return umath.InnerProduct1(ref m0, ref m1);
        }

        #endregion
        #region Operator (*)(mat4, mat4) -> mat4

        /// <summary>
        /// Treats the elements of the right argument
        /// as column vectors and returns the result
        /// of the matrix - vector product as a column
        /// vector in a column of the returned matrix.
        /// </summary>
        public static umat4 operator*(umat4 m0, umat4 m1)
		{
			// A true matrix product, not per element. Unlike the other arithmetic operators, A * B
			// generally differs from B * A.
			return umath.InnerProduct1(ref m0, ref m1);
		}

		#endregion

		#endregion

		#endregion

		#region Overridden methods

		#region Equals(obj), GetHashCode()

		/// <summary>
		/// Returns true if obj is a umat4 with equal elements.
		/// </summary>
        public override bool Equals(object obj)
        {
            // Only a boxed umat4 can be equal. Any other type, including null, returns false. The
            // comparison reduces the element-wise == result, so all sixteen elements must match.
            return obj is umat4 ? bmath.All(this == (umat4)obj) : false;
        }

		/// <summary>
		/// Returns a hash code combining all elements.
		/// </summary>
        public override int GetHashCode()
        {
            // Combines all sixteen elements with XOR, which ignores their positions. Matrices that
            // hold the same values in different places get the same hash. Equal values also cancel
            // in pairs; for example, umat4(1) has four 1s on the diagonal and hashes to 0.
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m23.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode() ^ m32.GetHashCode() ^ m33.GetHashCode();
        }

		#endregion

		#region ToString()

		/// <summary>
		/// Returns all components as string.
		/// </summary>
        public override string ToString()
        {
            // Elements are printed row by row in field order, joined by commas with no spaces.
            return "umat4(" + m00 + "," + m01 + "," + m02 + "," + m03 + "," + m10 + "," + m11 + "," + m12 + "," + m13 + "," + m20 + "," + m21 + "," + m22 + "," + m23 + "," + m30 + "," + m31 + "," + m32 + "," + m33 + ")";
        }

		#endregion

		#endregion
	}
}
