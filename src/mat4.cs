using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace BELSAVEX
{
	#region mat

	/// <summary>
	/// Column-major 4x4 matrix
	/// </summary>
	[DataContract]
	public struct mat4
	{
		#region Fields

		/// <summary>
		/// The sixteen fields must stay declared in this order with nothing between them. The
		/// two-index indexer reads them through a pointer starting at m00 and finds
		/// m{a}{b} at offset a*4+b. The field names are also the DataContract member names,
		/// so renaming one changes the serialized form.
		/// </summary>
		[DataMember]
		internal float m00;
		[DataMember]
		internal float m01;
		[DataMember]
		internal float m02;
		[DataMember]
		internal float m03;
		[DataMember]
		internal float m10;
		[DataMember]
		internal float m11;
		[DataMember]
		internal float m12;
		[DataMember]
		internal float m13;
		[DataMember]
		internal float m20;
		[DataMember]
		internal float m21;
		[DataMember]
		internal float m22;
		[DataMember]
		internal float m23;
		[DataMember]
		internal float m30;
		[DataMember]
		internal float m31;
		[DataMember]
		internal float m32;
		[DataMember]
		internal float m33;

		#endregion

		#region Constructors

		/// <summary>
		/// Puts s on the diagonal and zero everywhere else. mat4(1f) is the identity and
		/// mat4(0f) the zero matrix.
		/// </summary>
		public mat4(float s)
		{
			this.m00 = s; this.m01 = 0; this.m02 = 0; this.m03 = 0;
			this.m10 = 0; this.m11 = s; this.m12 = 0; this.m13 = 0;
			this.m20 = 0; this.m21 = 0; this.m22 = s; this.m23 = 0;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = s;
		}

		public mat4(mat4 m00)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
			this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22; this.m23 = m00.m23;
			this.m30 = m00.m30; this.m31 = m00.m31; this.m32 = m00.m32; this.m33 = m00.m33;
		}

		/// <summary>
		/// The two mat4x2 blocks sit side by side. For each first index a, m00 supplies m{a}0
		/// and m{a}1, and m01 supplies m{a}2 and m{a}3. For example, m12 comes from m01.m10.
		/// </summary>
		public mat4(mat4x2 m00, mat4x2 m01)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
			this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m01.m20; this.m23 = m01.m21;
			this.m30 = m00.m30; this.m31 = m00.m31; this.m32 = m01.m30; this.m33 = m01.m31;
		}

		/// <summary>
		/// The two mat2x4 blocks are stacked. m00 fills first indices 0 and 1, and m10 fills 2 and
		/// 3, so m31 comes from m10.m11.
		/// </summary>
		public mat4(mat2x4 m00, mat2x4 m10)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
			this.m20 = m10.m00; this.m21 = m10.m01; this.m22 = m10.m02; this.m23 = m10.m03;
			this.m30 = m10.m10; this.m31 = m10.m11; this.m32 = m10.m12; this.m33 = m10.m13;
		}

		/// <summary>
		/// Each parameter name gives the block's position. Its first digit picks the half of the
		/// first index and its second digit the half of the second. So m10 lands in m20, 21,
		/// 30 and 31, and m01 in m02, 03, 12 and 13.
		/// </summary>
		public mat4(mat2 m00, mat2 m01, mat2 m10, mat2 m11)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
			this.m20 = m10.m00; this.m21 = m10.m01; this.m22 = m11.m00; this.m23 = m11.m01;
			this.m30 = m10.m10; this.m31 = m10.m11; this.m32 = m11.m10; this.m33 = m11.m11;
		}

		/// <summary>
		/// The vec4 becomes the last group, m30 to m33, after the three groups from
		/// m00.
		/// </summary>
		public mat4(mat3x4 m00, vec4 m10)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
			this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22; this.m23 = m00.m23;
			this.m30 = m10.v0; this.m31 = m10.v1; this.m32 = m10.v2; this.m33 = m10.v3;
		}

		/// <summary>
		/// The vec2 pieces follow the same position rule. m10 gives m30 and 31, and m11 gives
		/// m32 and 33.
		/// </summary>
		public mat4(mat3x2 m00, mat3x2 m01, vec2 m10, vec2 m11)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
			this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m01.m20; this.m23 = m01.m21;
			this.m30 = m10.v0; this.m31 = m10.v1; this.m32 = m11.v0; this.m33 = m11.v1;
		}

		/// <summary>
		/// Here the vec4 is the first group and the mat3x4 fills groups 1 to 3. This is the reverse
		/// of the (mat3x4, vec4) overload.
		/// </summary>
		public mat4(vec4 m00, mat3x4 m10)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
			this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02; this.m13 = m10.m03;
			this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12; this.m23 = m10.m13;
			this.m30 = m10.m20; this.m31 = m10.m21; this.m32 = m10.m22; this.m33 = m10.m23;
		}

		public mat4(vec2 m00, vec2 m01, mat3x2 m10, mat3x2 m11)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
			this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m11.m00; this.m13 = m11.m01;
			this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m11.m10; this.m23 = m11.m11;
			this.m30 = m10.m20; this.m31 = m10.m21; this.m32 = m11.m20; this.m33 = m11.m21;
		}

		public mat4(mat2x4 m00, vec4 m10, vec4 m20)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
			this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m10.v2; this.m23 = m10.v3;
			this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m20.v2; this.m33 = m20.v3;
		}

		public mat4(mat2 m00, mat2 m01, vec2 m10, vec2 m11, vec2 m20, vec2 m21)
		{
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
			this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m11.v0; this.m23 = m11.v1;
			this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m21.v0; this.m33 = m21.v1;
		}

		public mat4(vec4 m00, mat2x4 m10, vec4 m20)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
			this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02; this.m13 = m10.m03;
			this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12; this.m23 = m10.m13;
			this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m20.v2; this.m33 = m20.v3;
		}

		public mat4(vec2 m00, vec2 m01, mat2 m10, mat2 m11, vec2 m20, vec2 m21)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
			this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m11.m00; this.m13 = m11.m01;
			this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m11.m10; this.m23 = m11.m11;
			this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m21.v0; this.m33 = m21.v1;
		}

		public mat4(vec4 m00, vec4 m10, mat2x4 m20)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m10.v3;
			this.m20 = m20.m00; this.m21 = m20.m01; this.m22 = m20.m02; this.m23 = m20.m03;
			this.m30 = m20.m10; this.m31 = m20.m11; this.m32 = m20.m12; this.m33 = m20.m13;
		}

		public mat4(vec2 m00, vec2 m01, vec2 m10, vec2 m11, mat2 m20, mat2 m21)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11.v0; this.m13 = m11.v1;
			this.m20 = m20.m00; this.m21 = m20.m01; this.m22 = m21.m00; this.m23 = m21.m01;
			this.m30 = m20.m10; this.m31 = m20.m11; this.m32 = m21.m10; this.m33 = m21.m11;
		}

		public mat4(vec4 m00, vec4 m10, vec4 m20, vec4 m30)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m10.v3;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; this.m23 = m20.v3;
			this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m30.v2; this.m33 = m30.v3;
		}

		public mat4(vec2 m00, vec2 m01, vec2 m10, vec2 m11, vec2 m20, vec2 m21, vec2 m30, vec2 m31)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11.v0; this.m13 = m11.v1;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21.v0; this.m23 = m21.v1;
			this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m31.v0; this.m33 = m31.v1;
		}

		/// <summary>
		/// Each vec3 supplies the first three elements of one group and the float after it the
		/// fourth. For example, m11 becomes m13.
		/// </summary>
		public mat4(vec3 m00, float m01, vec3 m10, float m11, vec3 m20, float m21, vec3 m30, float m31)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m01;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m11;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; this.m23 = m21;
			this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m30.v2; this.m33 = m31;
		}

		/// <summary>
		/// Each float supplies the first element of a group and the vec3 after it the other three.
		/// For example, m21.v2 becomes m23.
		/// </summary>
		public mat4(float m00, vec3 m01, float m10, vec3 m11, float m20, vec3 m21, float m30, vec3 m31)
		{
			this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m03 = m01.v2;
			this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m13 = m11.v2;
			this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; this.m23 = m21.v2;
			this.m30 = m30; this.m31 = m31.v0; this.m32 = m31.v1; this.m33 = m31.v2;
		}

		/// <summary>
		/// Within each group of three arguments the pieces are laid out left to right in argument
		/// order. The vec2 gives m{a}0 and m{a}1, and the two floats give m{a}2 and m{a}3.
		/// </summary>
		public mat4(vec2 m00, float m01, float m02, vec2 m10, float m11, float m12, vec2 m20, float m21, float m22, vec2 m30, float m31, float m32)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01; this.m03 = m02;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11; this.m13 = m12;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21; this.m23 = m22;
			this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m31; this.m33 = m32;
		}

		public mat4(float m00, vec2 m01, float m02, float m10, vec2 m11, float m12, float m20, vec2 m21, float m22, float m30, vec2 m31, float m32)
		{
			this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m03 = m02;
			this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m13 = m12;
			this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; this.m23 = m22;
			this.m30 = m30; this.m31 = m31.v0; this.m32 = m31.v1; this.m33 = m32;
		}

		public mat4(float m00, float m01, vec2 m02, float m10, float m11, vec2 m12, float m20, float m21, vec2 m22, float m30, float m31, vec2 m32)
		{
			this.m00 = m00; this.m01 = m01; this.m02 = m02.v0; this.m03 = m02.v1;
			this.m10 = m10; this.m11 = m11; this.m12 = m12.v0; this.m13 = m12.v1;
			this.m20 = m20; this.m21 = m21; this.m22 = m22.v0; this.m23 = m22.v1;
			this.m30 = m30; this.m31 = m31; this.m32 = m32.v0; this.m33 = m32.v1;
		}

		/// <summary>
		/// The arguments follow the field order, first index outermost, so the fifth argument is
		/// m10. Every operator below builds its result through this overload, so the order
		/// must not change.
		/// </summary>
		public mat4(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23, float m30, float m31, float m32, float m33)
		{
			this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m03 = m03;
			this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m13 = m13;
			this.m20 = m20; this.m21 = m21; this.m22 = m22; this.m23 = m23;
			this.m30 = m30; this.m31 = m31; this.m32 = m32; this.m33 = m33;
		}

		/// <summary>
		/// Copies s into the top-left corner and zeros everything else, m33 included. The
		/// same rule holds for each smaller-matrix overload below. A mat2 with ones on its diagonal
		/// yields ones only at m00 and m11.
		/// </summary>
		public mat4(mat2 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = 0; this.m03 = 0;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = 0; this.m13 = 0;
			this.m20 = 0; this.m21 = 0; this.m22 = 0; this.m23 = 0;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = 0;
		}

		public mat4(mat2x3 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m03 = 0;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12; this.m13 = 0;
			this.m20 = 0; this.m21 = 0; this.m22 = 0; this.m23 = 0;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = 0;
		}

		public mat4(mat2x4 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m03 = s.m03;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12; this.m13 = s.m13;
			this.m20 = 0; this.m21 = 0; this.m22 = 0; this.m23 = 0;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = 0;
		}

		public mat4(mat3x2 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = 0; this.m03 = 0;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = 0; this.m13 = 0;
			this.m20 = s.m20; this.m21 = s.m21; this.m22 = 0; this.m23 = 0;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = 0;
		}

		/// <summary>
		/// m33 stays 0 here as well. The result therefore differs from mat4(1f) even when
		/// s has ones on its diagonal.
		/// </summary>
		public mat4(mat3 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m03 = 0;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12; this.m13 = 0;
			this.m20 = s.m20; this.m21 = s.m21; this.m22 = s.m22; this.m23 = 0;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = 0;
		}

		public mat4(mat3x4 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m03 = s.m03;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12; this.m13 = s.m13;
			this.m20 = s.m20; this.m21 = s.m21; this.m22 = s.m22; this.m23 = s.m23;
			this.m30 = 0; this.m31 = 0; this.m32 = 0; this.m33 = 0;
		}

		public mat4(mat4x2 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = 0; this.m03 = 0;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = 0; this.m13 = 0;
			this.m20 = s.m20; this.m21 = s.m21; this.m22 = 0; this.m23 = 0;
			this.m30 = s.m30; this.m31 = s.m31; this.m32 = 0; this.m33 = 0;
		}

		public mat4(mat4x3 s)
		{
			this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02; this.m03 = 0;
			this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12; this.m13 = 0;
			this.m20 = s.m20; this.m21 = s.m21; this.m22 = s.m22; this.m23 = 0;
			this.m30 = s.m30; this.m31 = s.m31; this.m32 = s.m32; this.m33 = 0;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Needs unsafe compilation because it reaches the fields through a pointer.
		/// </summary>
		public unsafe float this[int i0, int i1]
		{
			get
			{
				// Both indices are checked before any memory is touched, since pointer arithmetic
				// has no bounds check of its own. Without the checks, i0 = 4 would read past
				// m33.
				if (i0 < 0 || i0 > 3)
				{
					// The exception message is only the name of the parameter that was out of
					// range.
					throw new IndexOutOfRangeException("i0");
				}
				if (i1 < 0 || i1 > 3)
				{
					throw new IndexOutOfRangeException("i1");
				}

				// fixed pins the struct, which may live in a boxed object or a class field that
				// the garbage collector can move.
				fixed (float* pField = &this.m00)
				{
					// For example, this[2,1] reads offset 9, which is m21.
					return pField[i1 + i0 * 4];
				}
			}

			set
			{
				if (i0 < 0 || i0 > 3)
				{
					throw new IndexOutOfRangeException("i0");
				}
				if (i1 < 0 || i1 > 3)
				{
					throw new IndexOutOfRangeException("i1");
				}

				fixed (float* pField = &this.m00)
				{
					// Writes to the instance this refers to, so on a local or a field it changes
					// that stored value.
					pField[i1 + i0 * 4] = value;
				}
			}
		}

		/// <summary>
		/// Reads or writes the four elements that share first index i0, m{i0}0 to
		/// m{i0}3. The type summary calls these a column.
		/// </summary>
		public vec4 this[int i0]
		{
			get
			{
				return new vec4(this[i0, 0], this[i0, 1], this[i0, 2], this[i0, 3]);
			}

			set
			{
				// An out-of-range i0 throws on this first write, before any element has changed.
				this[i0, 0] = value[0];
				this[i0, 1] = value[1];
				this[i0, 2] = value[2];
				this[i0, 3] = value[3];
			}
		}

		#endregion

		#region Operators

		/// <summary>
		/// Returns an element-by-element copy with no change in value.
		/// </summary>
		public static mat4 operator +(mat4 v)
		{
			return new mat4(
				v.m00, v.m01, v.m02, v.m03,
				v.m10, v.m11, v.m12, v.m13,
				v.m20, v.m21, v.m22, v.m23,
				v.m30, v.m31, v.m32, v.m33);
		}

		public static mat4 operator -(mat4 v)
		{
			return new mat4(
				-v.m00, -v.m01, -v.m02, -v.m03,
				-v.m10, -v.m11, -v.m12, -v.m13,
				-v.m20, -v.m21, -v.m22, -v.m23,
				-v.m30, -v.m31, -v.m32, -v.m33);
		}

		/// <summary>
		/// The assignments inside the argument list change only the parameter, which is a copy
		/// because mat4 is passed by value. The caller's variable receives the returned matrix.
		/// Every element rises by 1, not only the diagonal, so mat4(1f) becomes 2 on the
		/// diagonal and 1 elsewhere.
		/// </summary>
		public static mat4 operator ++(mat4 v)
		{
			return new mat4(
				v.m00 = v.m00 + 1, v.m01 = v.m01 + 1, v.m02 = v.m02 + 1, v.m03 = v.m03 + 1,
				v.m10 = v.m10 + 1, v.m11 = v.m11 + 1, v.m12 = v.m12 + 1, v.m13 = v.m13 + 1,
				v.m20 = v.m20 + 1, v.m21 = v.m21 + 1, v.m22 = v.m22 + 1, v.m23 = v.m23 + 1,
				v.m30 = v.m30 + 1, v.m31 = v.m31 + 1, v.m32 = v.m32 + 1, v.m33 = v.m33 + 1);
		}

		/// <summary>
		/// Subtracts 1 from all sixteen elements. As with ++, changing v affects only the local
		/// copy.
		/// </summary>
		public static mat4 operator --(mat4 v)
		{
			return new mat4(
				v.m00 = v.m00 - 1, v.m01 = v.m01 - 1, v.m02 = v.m02 - 1, v.m03 = v.m03 - 1,
				v.m10 = v.m10 - 1, v.m11 = v.m11 - 1, v.m12 = v.m12 - 1, v.m13 = v.m13 - 1,
				v.m20 = v.m20 - 1, v.m21 = v.m21 - 1, v.m22 = v.m22 - 1, v.m23 = v.m23 - 1,
				v.m30 = v.m30 - 1, v.m31 = v.m31 - 1, v.m32 = v.m32 - 1, v.m33 = v.m33 - 1);
		}

		/// <summary>
		/// Scalar operators act on all sixteen elements, off-diagonal ones included. So 2f +
		/// mat4(1f) has 3 on the diagonal and 2 elsewhere, which is not the same as adding 2
		/// times the identity.
		/// </summary>
		public static mat4 operator +(float s, mat4 v2)
		{
			return new mat4(
				s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m03,
				s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m13,
				s + v2.m20, s + v2.m21, s + v2.m22, s + v2.m23,
				s + v2.m30, s + v2.m31, s + v2.m32, s + v2.m33);
		}

		/// <summary>
		/// The scalar is the left operand, so each result element is s - e, the negation of what m
		/// - s gives.
		/// </summary>
		public static mat4 operator -(float s, mat4 v2)
		{
			return new mat4(
				s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m03,
				s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m13,
				s - v2.m20, s - v2.m21, s - v2.m22, s - v2.m23,
				s - v2.m30, s - v2.m31, s - v2.m32, s - v2.m33);
		}

		public static mat4 operator *(float s, mat4 v2)
		{
			return new mat4(
				s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m03,
				s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m13,
				s * v2.m20, s * v2.m21, s * v2.m22, s * v2.m23,
				s * v2.m30, s * v2.m31, s * v2.m32, s * v2.m33);
		}

		/// <summary>
		/// Divides s by each element. Under float rules a zero element gives an infinity, or NaN
		/// when s is also 0, and no exception is thrown.
		/// </summary>
		public static mat4 operator /(float s, mat4 v2)
		{
			return new mat4(
				s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m03,
				s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m13,
				s / v2.m20, s / v2.m21, s / v2.m22, s / v2.m23,
				s / v2.m30, s / v2.m31, s / v2.m32, s / v2.m33);
		}

		/// <summary>
		/// The float remainder takes the sign of the dividend, which here is s. A zero element
		/// gives NaN.
		/// </summary>
		public static mat4 operator %(float s, mat4 v2)
		{
			return new mat4(
				s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m03,
				s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m13,
				s % v2.m20, s % v2.m21, s % v2.m22, s % v2.m23,
				s % v2.m30, s % v2.m31, s % v2.m32, s % v2.m33);
		}

		public static mat4 operator +(mat4 v1, float s)
		{
			return new mat4(
				v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m03 + s,
				v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m13 + s,
				v1.m20 + s, v1.m21 + s, v1.m22 + s, v1.m23 + s,
				v1.m30 + s, v1.m31 + s, v1.m32 + s, v1.m33 + s);
		}

		public static mat4 operator -(mat4 v1, float s)
		{
			return new mat4(
				v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m03 - s,
				v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m13 - s,
				v1.m20 - s, v1.m21 - s, v1.m22 - s, v1.m23 - s,
				v1.m30 - s, v1.m31 - s, v1.m32 - s, v1.m33 - s);
		}

		public static mat4 operator *(mat4 v1, float s)
		{
			return new mat4(
				v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m03 * s,
				v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m13 * s,
				v1.m20 * s, v1.m21 * s, v1.m22 * s, v1.m23 * s,
				v1.m30 * s, v1.m31 * s, v1.m32 * s, v1.m33 * s);
		}

		/// <summary>
		/// Dividing by s = 0 gives infinities, or NaN for zero elements, and never throws.
		/// </summary>
		public static mat4 operator /(mat4 v1, float s)
		{
			return new mat4(
				v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m03 / s,
				v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m13 / s,
				v1.m20 / s, v1.m21 / s, v1.m22 / s, v1.m23 / s,
				v1.m30 / s, v1.m31 / s, v1.m32 / s, v1.m33 / s);
		}

		/// <summary>
		/// Each result element takes the sign of the matrix element. s = 0 makes every element NaN.
		/// </summary>
		public static mat4 operator %(mat4 v1, float s)
		{
			return new mat4(
				v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m03 % s,
				v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m13 % s,
				v1.m20 % s, v1.m21 % s, v1.m22 % s, v1.m23 % s,
				v1.m30 % s, v1.m31 % s, v1.m32 % s, v1.m33 % s);
		}

		/// <summary>
		/// Adds element by element.
		/// </summary>
		public static mat4 operator +(mat4 v1, mat4 v2)
		{
			return new mat4(
				v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m03 + v2.m03,
				v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m13 + v2.m13,
				v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22, v1.m23 + v2.m23,
				v1.m30 + v2.m30, v1.m31 + v2.m31, v1.m32 + v2.m32, v1.m33 + v2.m33);
		}

		public static mat4 operator -(mat4 v1, mat4 v2)
		{
			return new mat4(
				v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m03 - v2.m03,
				v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m13 - v2.m13,
				v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22, v1.m23 - v2.m23,
				v1.m30 - v2.m30, v1.m31 - v2.m31, v1.m32 - v2.m32, v1.m33 - v2.m33);
		}

		/// <summary>
		/// Divides element by element; this is not a product with an inverse. Any zero element of
		/// v2 yields an infinity or NaN in that position.
		/// </summary>
		public static mat4 operator /(mat4 v1, mat4 v2)
		{
			return new mat4(
				v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m03 / v2.m03,
				v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m13 / v2.m13,
				v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22, v1.m23 / v2.m23,
				v1.m30 / v2.m30, v1.m31 / v2.m31, v1.m32 / v2.m32, v1.m33 / v2.m33);
		}

		/// <summary>
		/// Takes the float remainder element by element, with the sign of each v1 element.
		/// </summary>
		public static mat4 operator %(mat4 v1, mat4 v2)
		{
			return new mat4(
				v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m03 % v2.m03,
				v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m13 % v2.m13,
				v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22, v1.m23 % v2.m23,
				v1.m30 % v2.m30, v1.m31 % v2.m31, v1.m32 % v2.m32, v1.m33 % v2.m33);
		}

		/// <summary>
		/// Returns a bmat4 of per-element results rather than a bool. Float == makes NaN unequal to
		/// itself and treats 0 and -0 as equal.
		/// </summary>
		public static bmat4 operator ==(mat4 v1, mat4 v2)
		{
			return new bmat4(
				v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03,
				v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13,
				v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23,
				v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32, v1.m33 == v2.m33);
		}

		/// <summary>
		/// Each of the ordering operators compares element by element and returns a bmat4. Any
		/// comparison involving NaN gives false at that position.
		/// </summary>
		public static bmat4 operator >(mat4 v1, mat4 v2)
		{
			return new bmat4(
				v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m03 > v2.m03,
				v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m13 > v2.m13,
				v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22, v1.m23 > v2.m23,
				v1.m30 > v2.m30, v1.m31 > v2.m31, v1.m32 > v2.m32, v1.m33 > v2.m33);
		}

		public static bmat4 operator >=(mat4 v1, mat4 v2)
		{
			return new bmat4(
				v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m03 >= v2.m03,
				v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m13 >= v2.m13,
				v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22, v1.m23 >= v2.m23,
				v1.m30 >= v2.m30, v1.m31 >= v2.m31, v1.m32 >= v2.m32, v1.m33 >= v2.m33);
		}

		public static bmat4 operator <(mat4 v1, mat4 v2)
		{
			return new bmat4(
				v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m03 < v2.m03,
				v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m13 < v2.m13,
				v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22, v1.m23 < v2.m23,
				v1.m30 < v2.m30, v1.m31 < v2.m31, v1.m32 < v2.m32, v1.m33 < v2.m33);
		}

		public static bmat4 operator <=(mat4 v1, mat4 v2)
		{
			return new bmat4(
				v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m03 <= v2.m03,
				v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m13 <= v2.m13,
				v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22, v1.m23 <= v2.m23,
				v1.m30 <= v2.m30, v1.m31 <= v2.m31, v1.m32 <= v2.m32, v1.m33 <= v2.m33);
		}

		/// <summary>
		/// Per-element float !=, so a NaN position is true even when both sides hold the same NaN.
		/// </summary>
		public static bmat4 operator !=(mat4 v1, mat4 v2)
		{
			return new bmat4(
				v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03,
				v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13,
				v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23,
				v1.m30 != v2.m30, v1.m31 != v2.m31, v1.m32 != v2.m32, v1.m33 != v2.m33);
		}

		/// <summary>
		/// v * m and m * v are separate overloads. Each passes its operands to math.InnerProduct1
		/// in the written order.
		/// </summary>
		public static vec4 operator *(vec4 v0, mat4 m1)
		{
			return math.InnerProduct1(ref v0, ref m1);
		}

		public static vec4 operator *(mat4 m0, vec4 v1)
		{
			return math.InnerProduct1(ref m0, ref v1);
		}

		public static mat4x2 operator *(mat4 m0, mat4x2 m1)
		{
			return math.InnerProduct1(ref m0, ref m1);
		}

		public static mat4x3 operator *(mat4 m0, mat4x3 m1)
		{
			return math.InnerProduct1(ref m0, ref m1);
		}

		/// <summary>
		/// Between two mat4 values, * is the InnerProduct1 product. By contrast, +, -, / and %
		/// above all work element by element.
		/// </summary>
		public static mat4 operator *(mat4 m0, mat4 m1)
		{
			return math.InnerProduct1(ref m0, ref m1);
		}

		#endregion

		#region Object/.NET Overrides

		/// <summary>
		/// Any object that is not a mat4, null included, returns false before the cast is
		/// reached.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is mat4))
			{
				return false;
			}

			// Reduces the per-element == result with bmath.All. A NaN element compares unequal
			// under float ==, so a matrix holding one is not Equal to itself.
			return bmath.All(this == (mat4)obj);
		}

		/// <summary>
		/// XOR ignores element positions, so any rearrangement of the same values, such as the
		/// transpose, hashes the same. Pairs of equal values also cancel out. mat4(1f) holds
		/// four 1s and twelve 0s, and mat4(0f) holds sixteen 0s; each value appears an even
		/// number of times, so both hash to 0.
		/// </summary>
		public override int GetHashCode()
		{
			return m00.GetHashCode() ^
				m01.GetHashCode() ^
				m02.GetHashCode() ^
				m03.GetHashCode() ^
				m10.GetHashCode() ^
				m11.GetHashCode() ^
				m12.GetHashCode() ^
				m13.GetHashCode() ^
				m20.GetHashCode() ^
				m21.GetHashCode() ^
				m22.GetHashCode() ^
				m23.GetHashCode() ^
				m30.GetHashCode() ^
				m31.GetHashCode() ^
				m32.GetHashCode() ^
				m33.GetHashCode();
		}

		/// <summary>
		/// The text starts with "mat4(", the type name. It lists the values in field
		/// order, first index outermost, separated by commas. Each float is formatted by string
		/// concatenation, which uses the current culture.
		/// </summary>
		public override string ToString()
		{
			return "mat4(" +
				m00 + "," + m01 + "," + m02 + "," + m03 + "," +
				m10 + "," + m11 + "," + m12 + "," + m13 + "," +
				m20 + "," + m21 + "," + m22 + "," + m23 + "," +
				m30 + "," + m31 + "," + m32 + "," + m33 +
				")";
		}

		#endregion
	}

	#endregion

	#pragma warning restore 1591
}
