using System;
using System.Runtime.Serialization;

#pragma warning disable 1591

namespace MatrixMath
{
	#region mat

	/// <summary>
	/// Column-major 4x4 matrix
	/// </summary>
	[DataContract]
	public struct Matrix4
	{
		#region Fields

		/// <summary>
		/// The sixteen fields must stay declared in this order with nothing between them. The
		/// two-index indexer reads them through a pointer starting at Element00 and finds
		/// Element{a}{b} at offset a*4+b. The field names are also the DataContract member names,
		/// so renaming one changes the serialized form.
		/// </summary>
		[DataMember]
		internal float Element00;
		[DataMember]
		internal float Element01;
		[DataMember]
		internal float Element02;
		[DataMember]
		internal float Element03;
		[DataMember]
		internal float Element10;
		[DataMember]
		internal float Element11;
		[DataMember]
		internal float Element12;
		[DataMember]
		internal float Element13;
		[DataMember]
		internal float Element20;
		[DataMember]
		internal float Element21;
		[DataMember]
		internal float Element22;
		[DataMember]
		internal float Element23;
		[DataMember]
		internal float Element30;
		[DataMember]
		internal float Element31;
		[DataMember]
		internal float Element32;
		[DataMember]
		internal float Element33;

		#endregion

		#region Constructors

		/// <summary>
		/// Puts s on the diagonal and zero everywhere else. Matrix4(1f) is the identity and
		/// Matrix4(0f) the zero matrix.
		/// </summary>
		public Matrix4(float s)
		{
			this.Element00 = s; this.Element01 = 0; this.Element02 = 0; this.Element03 = 0;
			this.Element10 = 0; this.Element11 = s; this.Element12 = 0; this.Element13 = 0;
			this.Element20 = 0; this.Element21 = 0; this.Element22 = s; this.Element23 = 0;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = s;
		}

		public Matrix4(Matrix4 m00)
		{
			this.Element00 = m00.Element00; this.Element01 = m00.Element01; this.Element02 = m00.Element02; this.Element03 = m00.Element03;
			this.Element10 = m00.Element10; this.Element11 = m00.Element11; this.Element12 = m00.Element12; this.Element13 = m00.Element13;
			this.Element20 = m00.Element20; this.Element21 = m00.Element21; this.Element22 = m00.Element22; this.Element23 = m00.Element23;
			this.Element30 = m00.Element30; this.Element31 = m00.Element31; this.Element32 = m00.Element32; this.Element33 = m00.Element33;
		}

		/// <summary>
		/// The two mat4x2 blocks sit side by side. For each first index a, m00 supplies Element a0
		/// and a1, and m01 supplies a2 and a3. For example, Element12 comes from m01.m10.
		/// </summary>
		public Matrix4(mat4x2 m00, mat4x2 m01)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m01.m00; this.Element03 = m01.m01;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m01.m10; this.Element13 = m01.m11;
			this.Element20 = m00.m20; this.Element21 = m00.m21; this.Element22 = m01.m20; this.Element23 = m01.m21;
			this.Element30 = m00.m30; this.Element31 = m00.m31; this.Element32 = m01.m30; this.Element33 = m01.m31;
		}

		/// <summary>
		/// The two mat2x4 blocks are stacked. m00 fills first indices 0 and 1, and m10 fills 2 and
		/// 3, so Element31 comes from m10.m11.
		/// </summary>
		public Matrix4(mat2x4 m00, mat2x4 m10)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m00.m02; this.Element03 = m00.m03;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m00.m12; this.Element13 = m00.m13;
			this.Element20 = m10.m00; this.Element21 = m10.m01; this.Element22 = m10.m02; this.Element23 = m10.m03;
			this.Element30 = m10.m10; this.Element31 = m10.m11; this.Element32 = m10.m12; this.Element33 = m10.m13;
		}

		/// <summary>
		/// Each parameter name gives the block's position. Its first digit picks the half of the
		/// first index and its second digit the half of the second. So m10 lands in Element20, 21,
		/// 30 and 31, and m01 in Element02, 03, 12 and 13.
		/// </summary>
		public Matrix4(mat2 m00, mat2 m01, mat2 m10, mat2 m11)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m01.m00; this.Element03 = m01.m01;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m01.m10; this.Element13 = m01.m11;
			this.Element20 = m10.m00; this.Element21 = m10.m01; this.Element22 = m11.m00; this.Element23 = m11.m01;
			this.Element30 = m10.m10; this.Element31 = m10.m11; this.Element32 = m11.m10; this.Element33 = m11.m11;
		}

		/// <summary>
		/// The vec4 becomes the last group, Element30 to Element33, after the three groups from
		/// m00.
		/// </summary>
		public Matrix4(mat3x4 m00, vec4 m10)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m00.m02; this.Element03 = m00.m03;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m00.m12; this.Element13 = m00.m13;
			this.Element20 = m00.m20; this.Element21 = m00.m21; this.Element22 = m00.m22; this.Element23 = m00.m23;
			this.Element30 = m10.v0; this.Element31 = m10.v1; this.Element32 = m10.v2; this.Element33 = m10.v3;
		}

		/// <summary>
		/// The vec2 pieces follow the same position rule. m10 gives Element30 and 31, and m11 gives
		/// Element32 and 33.
		/// </summary>
		public Matrix4(mat3x2 m00, mat3x2 m01, vec2 m10, vec2 m11)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m01.m00; this.Element03 = m01.m01;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m01.m10; this.Element13 = m01.m11;
			this.Element20 = m00.m20; this.Element21 = m00.m21; this.Element22 = m01.m20; this.Element23 = m01.m21;
			this.Element30 = m10.v0; this.Element31 = m10.v1; this.Element32 = m11.v0; this.Element33 = m11.v1;
		}

		/// <summary>
		/// Here the vec4 is the first group and the mat3x4 fills groups 1 to 3. This is the reverse
		/// of the (mat3x4, vec4) overload.
		/// </summary>
		public Matrix4(vec4 m00, mat3x4 m10)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m00.v2; this.Element03 = m00.v3;
			this.Element10 = m10.m00; this.Element11 = m10.m01; this.Element12 = m10.m02; this.Element13 = m10.m03;
			this.Element20 = m10.m10; this.Element21 = m10.m11; this.Element22 = m10.m12; this.Element23 = m10.m13;
			this.Element30 = m10.m20; this.Element31 = m10.m21; this.Element32 = m10.m22; this.Element33 = m10.m23;
		}

		public Matrix4(vec2 m00, vec2 m01, mat3x2 m10, mat3x2 m11)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m01.v0; this.Element03 = m01.v1;
			this.Element10 = m10.m00; this.Element11 = m10.m01; this.Element12 = m11.m00; this.Element13 = m11.m01;
			this.Element20 = m10.m10; this.Element21 = m10.m11; this.Element22 = m11.m10; this.Element23 = m11.m11;
			this.Element30 = m10.m20; this.Element31 = m10.m21; this.Element32 = m11.m20; this.Element33 = m11.m21;
		}

		public Matrix4(mat2x4 m00, vec4 m10, vec4 m20)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m00.m02; this.Element03 = m00.m03;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m00.m12; this.Element13 = m00.m13;
			this.Element20 = m10.v0; this.Element21 = m10.v1; this.Element22 = m10.v2; this.Element23 = m10.v3;
			this.Element30 = m20.v0; this.Element31 = m20.v1; this.Element32 = m20.v2; this.Element33 = m20.v3;
		}

		public Matrix4(mat2 m00, mat2 m01, vec2 m10, vec2 m11, vec2 m20, vec2 m21)
		{
			this.Element00 = m00.m00; this.Element01 = m00.m01; this.Element02 = m01.m00; this.Element03 = m01.m01;
			this.Element10 = m00.m10; this.Element11 = m00.m11; this.Element12 = m01.m10; this.Element13 = m01.m11;
			this.Element20 = m10.v0; this.Element21 = m10.v1; this.Element22 = m11.v0; this.Element23 = m11.v1;
			this.Element30 = m20.v0; this.Element31 = m20.v1; this.Element32 = m21.v0; this.Element33 = m21.v1;
		}

		public Matrix4(vec4 m00, mat2x4 m10, vec4 m20)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m00.v2; this.Element03 = m00.v3;
			this.Element10 = m10.m00; this.Element11 = m10.m01; this.Element12 = m10.m02; this.Element13 = m10.m03;
			this.Element20 = m10.m10; this.Element21 = m10.m11; this.Element22 = m10.m12; this.Element23 = m10.m13;
			this.Element30 = m20.v0; this.Element31 = m20.v1; this.Element32 = m20.v2; this.Element33 = m20.v3;
		}

		public Matrix4(vec2 m00, vec2 m01, mat2 m10, mat2 m11, vec2 m20, vec2 m21)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m01.v0; this.Element03 = m01.v1;
			this.Element10 = m10.m00; this.Element11 = m10.m01; this.Element12 = m11.m00; this.Element13 = m11.m01;
			this.Element20 = m10.m10; this.Element21 = m10.m11; this.Element22 = m11.m10; this.Element23 = m11.m11;
			this.Element30 = m20.v0; this.Element31 = m20.v1; this.Element32 = m21.v0; this.Element33 = m21.v1;
		}

		public Matrix4(vec4 m00, vec4 m10, mat2x4 m20)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m00.v2; this.Element03 = m00.v3;
			this.Element10 = m10.v0; this.Element11 = m10.v1; this.Element12 = m10.v2; this.Element13 = m10.v3;
			this.Element20 = m20.m00; this.Element21 = m20.m01; this.Element22 = m20.m02; this.Element23 = m20.m03;
			this.Element30 = m20.m10; this.Element31 = m20.m11; this.Element32 = m20.m12; this.Element33 = m20.m13;
		}

		public Matrix4(vec2 m00, vec2 m01, vec2 m10, vec2 m11, mat2 m20, mat2 m21)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m01.v0; this.Element03 = m01.v1;
			this.Element10 = m10.v0; this.Element11 = m10.v1; this.Element12 = m11.v0; this.Element13 = m11.v1;
			this.Element20 = m20.m00; this.Element21 = m20.m01; this.Element22 = m21.m00; this.Element23 = m21.m01;
			this.Element30 = m20.m10; this.Element31 = m20.m11; this.Element32 = m21.m10; this.Element33 = m21.m11;
		}

		public Matrix4(vec4 m00, vec4 m10, vec4 m20, vec4 m30)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m00.v2; this.Element03 = m00.v3;
			this.Element10 = m10.v0; this.Element11 = m10.v1; this.Element12 = m10.v2; this.Element13 = m10.v3;
			this.Element20 = m20.v0; this.Element21 = m20.v1; this.Element22 = m20.v2; this.Element23 = m20.v3;
			this.Element30 = m30.v0; this.Element31 = m30.v1; this.Element32 = m30.v2; this.Element33 = m30.v3;
		}

		public Matrix4(vec2 m00, vec2 m01, vec2 m10, vec2 m11, vec2 m20, vec2 m21, vec2 m30, vec2 m31)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m01.v0; this.Element03 = m01.v1;
			this.Element10 = m10.v0; this.Element11 = m10.v1; this.Element12 = m11.v0; this.Element13 = m11.v1;
			this.Element20 = m20.v0; this.Element21 = m20.v1; this.Element22 = m21.v0; this.Element23 = m21.v1;
			this.Element30 = m30.v0; this.Element31 = m30.v1; this.Element32 = m31.v0; this.Element33 = m31.v1;
		}

		/// <summary>
		/// Each vec3 supplies the first three elements of one group and the float after it the
		/// fourth. For example, m11 becomes Element13.
		/// </summary>
		public Matrix4(vec3 m00, float m01, vec3 m10, float m11, vec3 m20, float m21, vec3 m30, float m31)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m00.v2; this.Element03 = m01;
			this.Element10 = m10.v0; this.Element11 = m10.v1; this.Element12 = m10.v2; this.Element13 = m11;
			this.Element20 = m20.v0; this.Element21 = m20.v1; this.Element22 = m20.v2; this.Element23 = m21;
			this.Element30 = m30.v0; this.Element31 = m30.v1; this.Element32 = m30.v2; this.Element33 = m31;
		}

		/// <summary>
		/// Each float supplies the first element of a group and the vec3 after it the other three.
		/// For example, m21.v2 becomes Element23.
		/// </summary>
		public Matrix4(float m00, vec3 m01, float m10, vec3 m11, float m20, vec3 m21, float m30, vec3 m31)
		{
			this.Element00 = m00; this.Element01 = m01.v0; this.Element02 = m01.v1; this.Element03 = m01.v2;
			this.Element10 = m10; this.Element11 = m11.v0; this.Element12 = m11.v1; this.Element13 = m11.v2;
			this.Element20 = m20; this.Element21 = m21.v0; this.Element22 = m21.v1; this.Element23 = m21.v2;
			this.Element30 = m30; this.Element31 = m31.v0; this.Element32 = m31.v1; this.Element33 = m31.v2;
		}

		/// <summary>
		/// Within each group of three arguments the pieces are laid out left to right in argument
		/// order. The vec2 gives Element a0 and a1, and the two floats give a2 and a3.
		/// </summary>
		public Matrix4(vec2 m00, float m01, float m02, vec2 m10, float m11, float m12, vec2 m20, float m21, float m22, vec2 m30, float m31, float m32)
		{
			this.Element00 = m00.v0; this.Element01 = m00.v1; this.Element02 = m01; this.Element03 = m02;
			this.Element10 = m10.v0; this.Element11 = m10.v1; this.Element12 = m11; this.Element13 = m12;
			this.Element20 = m20.v0; this.Element21 = m20.v1; this.Element22 = m21; this.Element23 = m22;
			this.Element30 = m30.v0; this.Element31 = m30.v1; this.Element32 = m31; this.Element33 = m32;
		}

		public Matrix4(float m00, vec2 m01, float m02, float m10, vec2 m11, float m12, float m20, vec2 m21, float m22, float m30, vec2 m31, float m32)
		{
			this.Element00 = m00; this.Element01 = m01.v0; this.Element02 = m01.v1; this.Element03 = m02;
			this.Element10 = m10; this.Element11 = m11.v0; this.Element12 = m11.v1; this.Element13 = m12;
			this.Element20 = m20; this.Element21 = m21.v0; this.Element22 = m21.v1; this.Element23 = m22;
			this.Element30 = m30; this.Element31 = m31.v0; this.Element32 = m31.v1; this.Element33 = m32;
		}

		public Matrix4(float m00, float m01, vec2 m02, float m10, float m11, vec2 m12, float m20, float m21, vec2 m22, float m30, float m31, vec2 m32)
		{
			this.Element00 = m00; this.Element01 = m01; this.Element02 = m02.v0; this.Element03 = m02.v1;
			this.Element10 = m10; this.Element11 = m11; this.Element12 = m12.v0; this.Element13 = m12.v1;
			this.Element20 = m20; this.Element21 = m21; this.Element22 = m22.v0; this.Element23 = m22.v1;
			this.Element30 = m30; this.Element31 = m31; this.Element32 = m32.v0; this.Element33 = m32.v1;
		}

		/// <summary>
		/// The arguments follow the field order, first index outermost, so the fifth argument is
		/// Element10. Every operator below builds its result through this overload, so the order
		/// must not change.
		/// </summary>
		public Matrix4(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23, float m30, float m31, float m32, float m33)
		{
			this.Element00 = m00; this.Element01 = m01; this.Element02 = m02; this.Element03 = m03;
			this.Element10 = m10; this.Element11 = m11; this.Element12 = m12; this.Element13 = m13;
			this.Element20 = m20; this.Element21 = m21; this.Element22 = m22; this.Element23 = m23;
			this.Element30 = m30; this.Element31 = m31; this.Element32 = m32; this.Element33 = m33;
		}

		/// <summary>
		/// Copies s into the top-left corner and zeros everything else, Element33 included. The
		/// same rule holds for each smaller-matrix overload below. A mat2 with ones on its diagonal
		/// yields ones only at Element00 and Element11.
		/// </summary>
		public Matrix4(mat2 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = 0; this.Element03 = 0;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = 0; this.Element13 = 0;
			this.Element20 = 0; this.Element21 = 0; this.Element22 = 0; this.Element23 = 0;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = 0;
		}

		public Matrix4(mat2x3 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = s.m02; this.Element03 = 0;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = s.m12; this.Element13 = 0;
			this.Element20 = 0; this.Element21 = 0; this.Element22 = 0; this.Element23 = 0;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = 0;
		}

		public Matrix4(mat2x4 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = s.m02; this.Element03 = s.m03;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = s.m12; this.Element13 = s.m13;
			this.Element20 = 0; this.Element21 = 0; this.Element22 = 0; this.Element23 = 0;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = 0;
		}

		public Matrix4(mat3x2 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = 0; this.Element03 = 0;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = 0; this.Element13 = 0;
			this.Element20 = s.m20; this.Element21 = s.m21; this.Element22 = 0; this.Element23 = 0;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = 0;
		}

		/// <summary>
		/// Element33 stays 0 here as well. The result therefore differs from Matrix4(1f) even when
		/// s has ones on its diagonal.
		/// </summary>
		public Matrix4(mat3 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = s.m02; this.Element03 = 0;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = s.m12; this.Element13 = 0;
			this.Element20 = s.m20; this.Element21 = s.m21; this.Element22 = s.m22; this.Element23 = 0;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = 0;
		}

		public Matrix4(mat3x4 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = s.m02; this.Element03 = s.m03;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = s.m12; this.Element13 = s.m13;
			this.Element20 = s.m20; this.Element21 = s.m21; this.Element22 = s.m22; this.Element23 = s.m23;
			this.Element30 = 0; this.Element31 = 0; this.Element32 = 0; this.Element33 = 0;
		}

		public Matrix4(mat4x2 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = 0; this.Element03 = 0;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = 0; this.Element13 = 0;
			this.Element20 = s.m20; this.Element21 = s.m21; this.Element22 = 0; this.Element23 = 0;
			this.Element30 = s.m30; this.Element31 = s.m31; this.Element32 = 0; this.Element33 = 0;
		}

		public Matrix4(mat4x3 s)
		{
			this.Element00 = s.m00; this.Element01 = s.m01; this.Element02 = s.m02; this.Element03 = 0;
			this.Element10 = s.m10; this.Element11 = s.m11; this.Element12 = s.m12; this.Element13 = 0;
			this.Element20 = s.m20; this.Element21 = s.m21; this.Element22 = s.m22; this.Element23 = 0;
			this.Element30 = s.m30; this.Element31 = s.m31; this.Element32 = s.m32; this.Element33 = 0;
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
				// Element33.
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
				fixed (float* pField = &this.Element00)
				{
					// For example, this[2,1] reads offset 9, which is Element21.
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

				fixed (float* pField = &this.Element00)
				{
					// Writes to the instance this refers to, so on a local or a field it changes
					// that stored value.
					pField[i1 + i0 * 4] = value;
				}
			}
		}

		/// <summary>
		/// Reads or writes the four elements that share first index i0, Element{i0}0 to
		/// Element{i0}3. The type summary calls these a column.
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
		public static Matrix4 operator +(Matrix4 v)
		{
			return new Matrix4(
				v.Element00, v.Element01, v.Element02, v.Element03,
				v.Element10, v.Element11, v.Element12, v.Element13,
				v.Element20, v.Element21, v.Element22, v.Element23,
				v.Element30, v.Element31, v.Element32, v.Element33);
		}

		public static Matrix4 operator -(Matrix4 v)
		{
			return new Matrix4(
				-v.Element00, -v.Element01, -v.Element02, -v.Element03,
				-v.Element10, -v.Element11, -v.Element12, -v.Element13,
				-v.Element20, -v.Element21, -v.Element22, -v.Element23,
				-v.Element30, -v.Element31, -v.Element32, -v.Element33);
		}

		/// <summary>
		/// The assignments inside the argument list change only the parameter, which is a copy
		/// because Matrix4 is passed by value. The caller's variable receives the returned matrix.
		/// Every element rises by 1, not only the diagonal, so Matrix4(1f) becomes 2 on the
		/// diagonal and 1 elsewhere.
		/// </summary>
		public static Matrix4 operator ++(Matrix4 v)
		{
			return new Matrix4(
				v.Element00 = v.Element00 + 1, v.Element01 = v.Element01 + 1, v.Element02 = v.Element02 + 1, v.Element03 = v.Element03 + 1,
				v.Element10 = v.Element10 + 1, v.Element11 = v.Element11 + 1, v.Element12 = v.Element12 + 1, v.Element13 = v.Element13 + 1,
				v.Element20 = v.Element20 + 1, v.Element21 = v.Element21 + 1, v.Element22 = v.Element22 + 1, v.Element23 = v.Element23 + 1,
				v.Element30 = v.Element30 + 1, v.Element31 = v.Element31 + 1, v.Element32 = v.Element32 + 1, v.Element33 = v.Element33 + 1);
		}

		/// <summary>
		/// Subtracts 1 from all sixteen elements. As with ++, changing v affects only the local
		/// copy.
		/// </summary>
		public static Matrix4 operator --(Matrix4 v)
		{
			return new Matrix4(
				v.Element00 = v.Element00 - 1, v.Element01 = v.Element01 - 1, v.Element02 = v.Element02 - 1, v.Element03 = v.Element03 - 1,
				v.Element10 = v.Element10 - 1, v.Element11 = v.Element11 - 1, v.Element12 = v.Element12 - 1, v.Element13 = v.Element13 - 1,
				v.Element20 = v.Element20 - 1, v.Element21 = v.Element21 - 1, v.Element22 = v.Element22 - 1, v.Element23 = v.Element23 - 1,
				v.Element30 = v.Element30 - 1, v.Element31 = v.Element31 - 1, v.Element32 = v.Element32 - 1, v.Element33 = v.Element33 - 1);
		}

		/// <summary>
		/// Scalar operators act on all sixteen elements, off-diagonal ones included. So 2f +
		/// Matrix4(1f) has 3 on the diagonal and 2 elsewhere, which is not the same as adding 2
		/// times the identity.
		/// </summary>
		public static Matrix4 operator +(float s, Matrix4 v2)
		{
			return new Matrix4(
				s + v2.Element00, s + v2.Element01, s + v2.Element02, s + v2.Element03,
				s + v2.Element10, s + v2.Element11, s + v2.Element12, s + v2.Element13,
				s + v2.Element20, s + v2.Element21, s + v2.Element22, s + v2.Element23,
				s + v2.Element30, s + v2.Element31, s + v2.Element32, s + v2.Element33);
		}

		/// <summary>
		/// The scalar is the left operand, so each result element is s - e, the negation of what m
		/// - s gives.
		/// </summary>
		public static Matrix4 operator -(float s, Matrix4 v2)
		{
			return new Matrix4(
				s - v2.Element00, s - v2.Element01, s - v2.Element02, s - v2.Element03,
				s - v2.Element10, s - v2.Element11, s - v2.Element12, s - v2.Element13,
				s - v2.Element20, s - v2.Element21, s - v2.Element22, s - v2.Element23,
				s - v2.Element30, s - v2.Element31, s - v2.Element32, s - v2.Element33);
		}

		public static Matrix4 operator *(float s, Matrix4 v2)
		{
			return new Matrix4(
				s * v2.Element00, s * v2.Element01, s * v2.Element02, s * v2.Element03,
				s * v2.Element10, s * v2.Element11, s * v2.Element12, s * v2.Element13,
				s * v2.Element20, s * v2.Element21, s * v2.Element22, s * v2.Element23,
				s * v2.Element30, s * v2.Element31, s * v2.Element32, s * v2.Element33);
		}

		/// <summary>
		/// Divides s by each element. Under float rules a zero element gives an infinity, or NaN
		/// when s is also 0, and no exception is thrown.
		/// </summary>
		public static Matrix4 operator /(float s, Matrix4 v2)
		{
			return new Matrix4(
				s / v2.Element00, s / v2.Element01, s / v2.Element02, s / v2.Element03,
				s / v2.Element10, s / v2.Element11, s / v2.Element12, s / v2.Element13,
				s / v2.Element20, s / v2.Element21, s / v2.Element22, s / v2.Element23,
				s / v2.Element30, s / v2.Element31, s / v2.Element32, s / v2.Element33);
		}

		/// <summary>
		/// The float remainder takes the sign of the dividend, which here is s. A zero element
		/// gives NaN.
		/// </summary>
		public static Matrix4 operator %(float s, Matrix4 v2)
		{
			return new Matrix4(
				s % v2.Element00, s % v2.Element01, s % v2.Element02, s % v2.Element03,
				s % v2.Element10, s % v2.Element11, s % v2.Element12, s % v2.Element13,
				s % v2.Element20, s % v2.Element21, s % v2.Element22, s % v2.Element23,
				s % v2.Element30, s % v2.Element31, s % v2.Element32, s % v2.Element33);
		}

		public static Matrix4 operator +(Matrix4 v1, float s)
		{
			return new Matrix4(
				v1.Element00 + s, v1.Element01 + s, v1.Element02 + s, v1.Element03 + s,
				v1.Element10 + s, v1.Element11 + s, v1.Element12 + s, v1.Element13 + s,
				v1.Element20 + s, v1.Element21 + s, v1.Element22 + s, v1.Element23 + s,
				v1.Element30 + s, v1.Element31 + s, v1.Element32 + s, v1.Element33 + s);
		}

		public static Matrix4 operator -(Matrix4 v1, float s)
		{
			return new Matrix4(
				v1.Element00 - s, v1.Element01 - s, v1.Element02 - s, v1.Element03 - s,
				v1.Element10 - s, v1.Element11 - s, v1.Element12 - s, v1.Element13 - s,
				v1.Element20 - s, v1.Element21 - s, v1.Element22 - s, v1.Element23 - s,
				v1.Element30 - s, v1.Element31 - s, v1.Element32 - s, v1.Element33 - s);
		}

		public static Matrix4 operator *(Matrix4 v1, float s)
		{
			return new Matrix4(
				v1.Element00 * s, v1.Element01 * s, v1.Element02 * s, v1.Element03 * s,
				v1.Element10 * s, v1.Element11 * s, v1.Element12 * s, v1.Element13 * s,
				v1.Element20 * s, v1.Element21 * s, v1.Element22 * s, v1.Element23 * s,
				v1.Element30 * s, v1.Element31 * s, v1.Element32 * s, v1.Element33 * s);
		}

		/// <summary>
		/// Dividing by s = 0 gives infinities, or NaN for zero elements, and never throws.
		/// </summary>
		public static Matrix4 operator /(Matrix4 v1, float s)
		{
			return new Matrix4(
				v1.Element00 / s, v1.Element01 / s, v1.Element02 / s, v1.Element03 / s,
				v1.Element10 / s, v1.Element11 / s, v1.Element12 / s, v1.Element13 / s,
				v1.Element20 / s, v1.Element21 / s, v1.Element22 / s, v1.Element23 / s,
				v1.Element30 / s, v1.Element31 / s, v1.Element32 / s, v1.Element33 / s);
		}

		/// <summary>
		/// Each result element takes the sign of the matrix element. s = 0 makes every element NaN.
		/// </summary>
		public static Matrix4 operator %(Matrix4 v1, float s)
		{
			return new Matrix4(
				v1.Element00 % s, v1.Element01 % s, v1.Element02 % s, v1.Element03 % s,
				v1.Element10 % s, v1.Element11 % s, v1.Element12 % s, v1.Element13 % s,
				v1.Element20 % s, v1.Element21 % s, v1.Element22 % s, v1.Element23 % s,
				v1.Element30 % s, v1.Element31 % s, v1.Element32 % s, v1.Element33 % s);
		}

		/// <summary>
		/// Adds element by element.
		/// </summary>
		public static Matrix4 operator +(Matrix4 v1, Matrix4 v2)
		{
			return new Matrix4(
				v1.Element00 + v2.Element00, v1.Element01 + v2.Element01, v1.Element02 + v2.Element02, v1.Element03 + v2.Element03,
				v1.Element10 + v2.Element10, v1.Element11 + v2.Element11, v1.Element12 + v2.Element12, v1.Element13 + v2.Element13,
				v1.Element20 + v2.Element20, v1.Element21 + v2.Element21, v1.Element22 + v2.Element22, v1.Element23 + v2.Element23,
				v1.Element30 + v2.Element30, v1.Element31 + v2.Element31, v1.Element32 + v2.Element32, v1.Element33 + v2.Element33);
		}

		public static Matrix4 operator -(Matrix4 v1, Matrix4 v2)
		{
			return new Matrix4(
				v1.Element00 - v2.Element00, v1.Element01 - v2.Element01, v1.Element02 - v2.Element02, v1.Element03 - v2.Element03,
				v1.Element10 - v2.Element10, v1.Element11 - v2.Element11, v1.Element12 - v2.Element12, v1.Element13 - v2.Element13,
				v1.Element20 - v2.Element20, v1.Element21 - v2.Element21, v1.Element22 - v2.Element22, v1.Element23 - v2.Element23,
				v1.Element30 - v2.Element30, v1.Element31 - v2.Element31, v1.Element32 - v2.Element32, v1.Element33 - v2.Element33);
		}

		/// <summary>
		/// Divides element by element; this is not a product with an inverse. Any zero element of
		/// v2 yields an infinity or NaN in that position.
		/// </summary>
		public static Matrix4 operator /(Matrix4 v1, Matrix4 v2)
		{
			return new Matrix4(
				v1.Element00 / v2.Element00, v1.Element01 / v2.Element01, v1.Element02 / v2.Element02, v1.Element03 / v2.Element03,
				v1.Element10 / v2.Element10, v1.Element11 / v2.Element11, v1.Element12 / v2.Element12, v1.Element13 / v2.Element13,
				v1.Element20 / v2.Element20, v1.Element21 / v2.Element21, v1.Element22 / v2.Element22, v1.Element23 / v2.Element23,
				v1.Element30 / v2.Element30, v1.Element31 / v2.Element31, v1.Element32 / v2.Element32, v1.Element33 / v2.Element33);
		}

		/// <summary>
		/// Takes the float remainder element by element, with the sign of each v1 element.
		/// </summary>
		public static Matrix4 operator %(Matrix4 v1, Matrix4 v2)
		{
			return new Matrix4(
				v1.Element00 % v2.Element00, v1.Element01 % v2.Element01, v1.Element02 % v2.Element02, v1.Element03 % v2.Element03,
				v1.Element10 % v2.Element10, v1.Element11 % v2.Element11, v1.Element12 % v2.Element12, v1.Element13 % v2.Element13,
				v1.Element20 % v2.Element20, v1.Element21 % v2.Element21, v1.Element22 % v2.Element22, v1.Element23 % v2.Element23,
				v1.Element30 % v2.Element30, v1.Element31 % v2.Element31, v1.Element32 % v2.Element32, v1.Element33 % v2.Element33);
		}

		/// <summary>
		/// Returns a bmat4 of per-element results rather than a bool. Float == makes NaN unequal to
		/// itself and treats 0 and -0 as equal.
		/// </summary>
		public static bmat4 operator ==(Matrix4 v1, Matrix4 v2)
		{
			return new bmat4(
				v1.Element00 == v2.Element00, v1.Element01 == v2.Element01, v1.Element02 == v2.Element02, v1.Element03 == v2.Element03,
				v1.Element10 == v2.Element10, v1.Element11 == v2.Element11, v1.Element12 == v2.Element12, v1.Element13 == v2.Element13,
				v1.Element20 == v2.Element20, v1.Element21 == v2.Element21, v1.Element22 == v2.Element22, v1.Element23 == v2.Element23,
				v1.Element30 == v2.Element30, v1.Element31 == v2.Element31, v1.Element32 == v2.Element32, v1.Element33 == v2.Element33);
		}

		/// <summary>
		/// Each of the ordering operators compares element by element and returns a bmat4. Any
		/// comparison involving NaN gives false at that position.
		/// </summary>
		public static bmat4 operator >(Matrix4 v1, Matrix4 v2)
		{
			return new bmat4(
				v1.Element00 > v2.Element00, v1.Element01 > v2.Element01, v1.Element02 > v2.Element02, v1.Element03 > v2.Element03,
				v1.Element10 > v2.Element10, v1.Element11 > v2.Element11, v1.Element12 > v2.Element12, v1.Element13 > v2.Element13,
				v1.Element20 > v2.Element20, v1.Element21 > v2.Element21, v1.Element22 > v2.Element22, v1.Element23 > v2.Element23,
				v1.Element30 > v2.Element30, v1.Element31 > v2.Element31, v1.Element32 > v2.Element32, v1.Element33 > v2.Element33);
		}

		public static bmat4 operator >=(Matrix4 v1, Matrix4 v2)
		{
			return new bmat4(
				v1.Element00 >= v2.Element00, v1.Element01 >= v2.Element01, v1.Element02 >= v2.Element02, v1.Element03 >= v2.Element03,
				v1.Element10 >= v2.Element10, v1.Element11 >= v2.Element11, v1.Element12 >= v2.Element12, v1.Element13 >= v2.Element13,
				v1.Element20 >= v2.Element20, v1.Element21 >= v2.Element21, v1.Element22 >= v2.Element22, v1.Element23 >= v2.Element23,
				v1.Element30 >= v2.Element30, v1.Element31 >= v2.Element31, v1.Element32 >= v2.Element32, v1.Element33 >= v2.Element33);
		}

		public static bmat4 operator <(Matrix4 v1, Matrix4 v2)
		{
			return new bmat4(
				v1.Element00 < v2.Element00, v1.Element01 < v2.Element01, v1.Element02 < v2.Element02, v1.Element03 < v2.Element03,
				v1.Element10 < v2.Element10, v1.Element11 < v2.Element11, v1.Element12 < v2.Element12, v1.Element13 < v2.Element13,
				v1.Element20 < v2.Element20, v1.Element21 < v2.Element21, v1.Element22 < v2.Element22, v1.Element23 < v2.Element23,
				v1.Element30 < v2.Element30, v1.Element31 < v2.Element31, v1.Element32 < v2.Element32, v1.Element33 < v2.Element33);
		}

		public static bmat4 operator <=(Matrix4 v1, Matrix4 v2)
		{
			return new bmat4(
				v1.Element00 <= v2.Element00, v1.Element01 <= v2.Element01, v1.Element02 <= v2.Element02, v1.Element03 <= v2.Element03,
				v1.Element10 <= v2.Element10, v1.Element11 <= v2.Element11, v1.Element12 <= v2.Element12, v1.Element13 <= v2.Element13,
				v1.Element20 <= v2.Element20, v1.Element21 <= v2.Element21, v1.Element22 <= v2.Element22, v1.Element23 <= v2.Element23,
				v1.Element30 <= v2.Element30, v1.Element31 <= v2.Element31, v1.Element32 <= v2.Element32, v1.Element33 <= v2.Element33);
		}

		/// <summary>
		/// Per-element float !=, so a NaN position is true even when both sides hold the same NaN.
		/// </summary>
		public static bmat4 operator !=(Matrix4 v1, Matrix4 v2)
		{
			return new bmat4(
				v1.Element00 != v2.Element00, v1.Element01 != v2.Element01, v1.Element02 != v2.Element02, v1.Element03 != v2.Element03,
				v1.Element10 != v2.Element10, v1.Element11 != v2.Element11, v1.Element12 != v2.Element12, v1.Element13 != v2.Element13,
				v1.Element20 != v2.Element20, v1.Element21 != v2.Element21, v1.Element22 != v2.Element22, v1.Element23 != v2.Element23,
				v1.Element30 != v2.Element30, v1.Element31 != v2.Element31, v1.Element32 != v2.Element32, v1.Element33 != v2.Element33);
		}

		/// <summary>
		/// v * m and m * v are separate overloads. Each passes its operands to math.InnerProduct1
		/// in the written order.
		/// </summary>
		public static vec4 operator *(vec4 v0, Matrix4 m1)
		{
			return math.InnerProduct1(ref v0, ref m1);
		}

		public static vec4 operator *(Matrix4 m0, vec4 v1)
		{
			return math.InnerProduct1(ref m0, ref v1);
		}

		public static mat4x2 operator *(Matrix4 m0, mat4x2 m1)
		{
			return math.InnerProduct1(ref m0, ref m1);
		}

		public static mat4x3 operator *(Matrix4 m0, mat4x3 m1)
		{
			return math.InnerProduct1(ref m0, ref m1);
		}

		/// <summary>
		/// Between two Matrix4 values, * is the InnerProduct1 product. By contrast, +, -, / and %
		/// above all work element by element.
		/// </summary>
		public static Matrix4 operator *(Matrix4 m0, Matrix4 m1)
		{
			return math.InnerProduct1(ref m0, ref m1);
		}

		#endregion

		#region Object/.NET Overrides

		/// <summary>
		/// Any object that is not a Matrix4, null included, returns false before the cast is
		/// reached.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is Matrix4))
			{
				return false;
			}

			// Reduces the per-element == result with bmath.All. A NaN element compares unequal
			// under float ==, so a matrix holding one is not Equal to itself.
			return bmath.All(this == (Matrix4)obj);
		}

		/// <summary>
		/// XOR ignores element positions, so any rearrangement of the same values, such as the
		/// transpose, hashes the same. Pairs of equal values also cancel out. Matrix4(1f) holds
		/// four 1s and twelve 0s, and Matrix4(0f) holds sixteen 0s; each value appears an even
		/// number of times, so both hash to 0.
		/// </summary>
		public override int GetHashCode()
		{
			return Element00.GetHashCode() ^
				Element01.GetHashCode() ^
				Element02.GetHashCode() ^
				Element03.GetHashCode() ^
				Element10.GetHashCode() ^
				Element11.GetHashCode() ^
				Element12.GetHashCode() ^
				Element13.GetHashCode() ^
				Element20.GetHashCode() ^
				Element21.GetHashCode() ^
				Element22.GetHashCode() ^
				Element23.GetHashCode() ^
				Element30.GetHashCode() ^
				Element31.GetHashCode() ^
				Element32.GetHashCode() ^
				Element33.GetHashCode();
		}

		/// <summary>
		/// The text starts with "mat4(" rather than the type name. It lists the values in field
		/// order, first index outermost, separated by commas. Each float is formatted by string
		/// concatenation, which uses the current culture.
		/// </summary>
		public override string ToString()
		{
			return "mat4(" +
				Element00 + "," + Element01 + "," + Element02 + "," + Element03 + "," +
				Element10 + "," + Element11 + "," + Element12 + "," + Element13 + "," +
				Element20 + "," + Element21 + "," + Element22 + "," + Element23 + "," +
				Element30 + "," + Element31 + "," + Element32 + "," + Element33 +
				")";
		}

		#endregion
	}

	#endregion

	#pragma warning restore 1591
}
