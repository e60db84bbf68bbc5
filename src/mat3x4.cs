/*
 * Defines a 3-column, 4-row float matrix stored column by column in twelve sequential fields, with
 * m followed by the column digit and then the row digit. Every constructor and operator builds a
 * new value from these fields, so the struct behaves as a plain value. Indexers reach the fields
 * through pointer arithmetic that depends on the declared field order. Arithmetic and comparison
 * work component by component, and true matrix products are passed to math.InnerProduct1.
 * Conversions from other sizes copy the overlapping components and set the rest to zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace BELSAVEX {
	// Matrix with 3 columns and 4 rows. Column major.
	[DataContract, StructLayout(LayoutKind.Sequential)]
	public struct mat3x4 {
		/// <summary>
		/// The fields must stay declared in this order, m00 to m23, because the sequential layout
		/// lets the indexers treat them as one contiguous 12-float array.
		/// </summary>
		[DataMember] internal float m00;
		[DataMember] internal float m01;
		[DataMember] internal float m02;
		[DataMember] internal float m03;
		[DataMember] internal float m10;
		[DataMember] internal float m11;
		[DataMember] internal float m12;
		[DataMember] internal float m13;
		[DataMember] internal float m20;
		[DataMember] internal float m21;
		[DataMember] internal float m22;
		[DataMember] internal float m23;

		// Component accessor.

		public unsafe float this[int i0, int i1] {
			// i0 selects the column (0 to 2) and i1 selects the row (0 to 3). The flat offset is
			// i1 + i0 * 4, so [2,1] gives 1 + 8 = 9, which is m21.
			get {
				// Both bounds are checked before the pointer is formed, because the unchecked
				// pointer read would otherwise land outside the twelve fields.
				if (i0 < 0 || 2 < i0) throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || 3 < i1) throw new IndexOutOfRangeException("i1");
				// fixed pins this struct, so the address taken from m00 stays valid while the
				// offset is read.
				fixed (float* ptr = &this.m00) return ptr[i1 + i0 * 4];
			}
			set {
				if (i0 < 0 || 2 < i0) throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || 3 < i1) throw new IndexOutOfRangeException("i1");
				// The write goes straight into the field at the computed offset, using the same
				// mapping as the getter.
				fixed (float* ptr = &this.m00) ptr[i1 + i0 * 4] = value;
			}
		}

		/// <summary>
		/// Gets or sets a whole column as a vec4. Each component goes through the two-index
		/// indexer, so an i0 outside 0 to 2 throws there.
		/// </summary>
		public vec4 this[int i0] {
			// Reads rows 0 to 3 of column i0 in order, so this[1] is (m10, m11, m12, m13).
			get { return new vec4(this[i0, 0], this[i0, 1], this[i0, 2], this[i0, 3]); }
			set {
				// Writes the four rows one at a time. If i0 is invalid, the first write throws and
				// no field has changed yet.
				this[i0, 0] = value[0];
				this[i0, 1] = value[1];
				this[i0, 2] = value[2];
				this[i0, 3] = value[3];
			}
		}

		// Constructors.

		public mat3x4(float s) {
			// Places s on the three diagonal slots m00, m11 and m22, and sets the fourth row of
			// each column to 0. With s = 1, the top 3x3 block is an identity.
			m00 = s; m01 = 0f; m02 = 0f; m03 = 0f;
			m10 = 0f; m11 = s; m12 = 0f; m13 = 0f;
			m20 = 0f; m21 = 0f; m22 = s; m23 = 0f;
		}

		public mat3x4(mat3x4 m00) {
			// Copies all twelve components. The parameter named m00 here is the source matrix, not
			// the field of that name.
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
			this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22; this.m23 = m00.m23;
		}

		public mat3x4(mat3x2 m00, mat3x2 m01) {
			// Stacks the two inputs vertically: the first supplies rows 0 to 1 of each column and
			// the second supplies rows 2 to 3.
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
			this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m01.m20; this.m23 = m01.m21;
		}

		public mat3x4(mat2x4 m00, vec4 m10) {
			// Columns 0 and 1 come from the mat2x4, and the vec4 becomes column 2.
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
			this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m10.v2; this.m23 = m10.v3;
		}

		public mat3x4(mat2 m00, mat2 m01, vec2 m10, vec2 m11) {
			// The two mat2 values fill rows 0 to 1 and rows 2 to 3 of columns 0 and 1. The two
			// vec2 values fill the top and bottom halves of column 2.
			this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
			this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
			this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m11.v0; this.m23 = m11.v1;
		}

		public mat3x4(vec4 m00, mat2x4 m10) {
			// The vec4 becomes column 0, and the mat2x4's two columns become columns 1 and 2.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
			this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02; this.m13 = m10.m03;
			this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12; this.m23 = m10.m13;
		}

		public mat3x4(vec2 m00, vec2 m01, mat2 m10, mat2 m11) {
			// The two vec2 values fill the top and bottom halves of column 0. The mat2 values fill
			// columns 1 and 2, the first covering rows 0 to 1 and the second rows 2 to 3.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
			this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m11.m00; this.m13 = m11.m01;
			this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m11.m10; this.m23 = m11.m11;
		}

		public mat3x4(vec4 m00, vec4 m10, vec4 m20) {
			// Each vec4 becomes one whole column, in argument order.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m10.v3;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; this.m23 = m20.v3;
		}

		public mat3x4(vec2 m00, vec2 m01, vec2 m10, vec2 m11, vec2 m20, vec2 m21) {
			// The arguments come in pairs per column: the first vec2 of each pair fills rows 0 to
			// 1 and the second fills rows 2 to 3.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11.v0; this.m13 = m11.v1;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21.v0; this.m23 = m21.v1;
		}

		public mat3x4(vec3 m00, float m01, vec3 m10, float m11, vec3 m20, float m21) {
			// Each vec3 fills rows 0 to 2 of its column, and the float after it fills row 3.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m01;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m11;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; this.m23 = m21;
		}

		public mat3x4(float m00, vec3 m01, float m10, vec3 m11, float m20, vec3 m21) {
			// Each leading float fills row 0, and the vec3 after it fills rows 1 to 3.
			this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m03 = m01.v2;
			this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m13 = m11.v2;
			this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; this.m23 = m21.v2;
		}

		public mat3x4(vec2 m00, float m01, float m02, vec2 m10, float m11, float m12, vec2 m20, float m21, float m22) {
			// Each column is built from a vec2 for rows 0 to 1, followed by two floats for rows 2
			// and 3.
			this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01; this.m03 = m02;
			this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11; this.m13 = m12;
			this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21; this.m23 = m22;
		}

		public mat3x4(float m00, vec2 m01, float m02, float m10, vec2 m11, float m12, float m20, vec2 m21, float m22) {
			// Each column is built from a float for row 0, a vec2 for rows 1 to 2, and a float for
			// row 3.
			this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m03 = m02;
			this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m13 = m12;
			this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; this.m23 = m22;
		}

		public mat3x4(float m00, float m01, vec2 m02, float m10, float m11, vec2 m12, float m20, float m21, vec2 m22) {
			// Each column is built from two floats for rows 0 and 1, followed by a vec2 for rows 2
			// to 3.
			this.m00 = m00; this.m01 = m01; this.m02 = m02.v0; this.m03 = m02.v1;
			this.m10 = m10; this.m11 = m11; this.m12 = m12.v0; this.m13 = m12.v1;
			this.m20 = m20; this.m21 = m21; this.m22 = m22.v0; this.m23 = m22.v1;
		}

		public mat3x4(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23) {
			// Takes all twelve values in column-major order, matching the field order.
			this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m03 = m03;
			this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m13 = m13;
			this.m20 = m20; this.m21 = m21; this.m22 = m22; this.m23 = m23;
		}

		public mat3x4(mat2 s) {
			// Copies the 2x2 block into the top-left corner. Every other slot becomes 0, including
			// m22, so the result does not have a 1 on the diagonal.
			m00 = s.m00; m01 = s.m01; m02 = 0f; m03 = 0f;
			m10 = s.m10; m11 = s.m11; m12 = 0f; m13 = 0f;
			m20 = 0f; m21 = 0f; m22 = 0f; m23 = 0f;
		}

		public mat3x4(mat2x3 s) {
			// Copies the source's two 3-row columns, zeros row 3 of those columns, and zeros all
			// of column 2.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0f;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0f;
			m20 = 0f; m21 = 0f; m22 = 0f; m23 = 0f;
		}

		public mat3x4(mat2x4 s) {
			// Copies the source's two full columns and zeros column 2.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
			m20 = 0f; m21 = 0f; m22 = 0f; m23 = 0f;
		}

		public mat3x4(mat3x2 s) {
			// Copies rows 0 to 1 of all three columns and zeros rows 2 to 3.
			m00 = s.m00; m01 = s.m01; m02 = 0f; m03 = 0f;
			m10 = s.m10; m11 = s.m11; m12 = 0f; m13 = 0f;
			m20 = s.m20; m21 = s.m21; m22 = 0f; m23 = 0f;
		}

		public mat3x4(mat3 s) {
			// Copies the 3x3 block into the top three rows and zeros row 3 of every column.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0f;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0f;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0f;
		}

		public mat3x4(mat4x2 s) {
			// Takes rows 0 to 1 from the source's first three columns. The source's column 3 is
			// dropped, and rows 2 to 3 become 0.
			m00 = s.m00; m01 = s.m01; m02 = 0f; m03 = 0f;
			m10 = s.m10; m11 = s.m11; m12 = 0f; m13 = 0f;
			m20 = s.m20; m21 = s.m21; m22 = 0f; m23 = 0f;
		}

		public mat3x4(mat4x3 s) {
			// Takes the source's first three columns and drops column 3. Row 3 becomes 0.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0f;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0f;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0f;
		}

		public mat3x4(mat4 s) {
			// Takes the first three columns of the mat4 unchanged and drops its column 3.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = s.m23;
		}

		// Unary arithmetic operators.

		public static mat3x4 operator +(mat3x4 v) { return new mat3x4(v.m00, v.m01, v.m02, v.m03, v.m10, v.m11, v.m12, v.m13, v.m20, v.m21, v.m22, v.m23); }
		/// <summary>
		/// Negates each component independently.
		/// </summary>
		public static mat3x4 operator -(mat3x4 v) { return new mat3x4(-v.m00, -v.m01, -v.m02, -v.m03, -v.m10, -v.m11, -v.m12, -v.m13, -v.m20, -v.m21, -v.m22, -v.m23); }
		/// <summary>
		/// v is a copy passed by value, so adding 1 to every component changes only that copy. The
		/// caller's variable changes only when ++ assigns this returned result back.
		/// </summary>
		public static mat3x4 operator ++(mat3x4 v) { v.m00 += 1f; v.m01 += 1f; v.m02 += 1f; v.m03 += 1f; v.m10 += 1f; v.m11 += 1f; v.m12 += 1f; v.m13 += 1f; v.m20 += 1f; v.m21 += 1f; v.m22 += 1f; v.m23 += 1f; return new mat3x4(v.m00, v.m01, v.m02, v.m03, v.m10, v.m11, v.m12, v.m13, v.m20, v.m21, v.m22, v.m23); }
		public static mat3x4 operator --(mat3x4 v) { v.m00 -= 1f; v.m01 -= 1f; v.m02 -= 1f; v.m03 -= 1f; v.m10 -= 1f; v.m11 -= 1f; v.m12 -= 1f; v.m13 -= 1f; v.m20 -= 1f; v.m21 -= 1f; v.m22 -= 1f; v.m23 -= 1f; return new mat3x4(v.m00, v.m01, v.m02, v.m03, v.m10, v.m11, v.m12, v.m13, v.m20, v.m21, v.m22, v.m23); }

		// Scalar-left arithmetic operators.

		public static mat3x4 operator +(float s, mat3x4 v2) { return new mat3x4(s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m03, s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m13, s + v2.m20, s + v2.m21, s + v2.m22, s + v2.m23); }
		/// <summary>
		/// Each component is s minus that component, so 10 - m with m00 = 3 gives 7 at m00.
		/// </summary>
		public static mat3x4 operator -(float s, mat3x4 v2) { return new mat3x4(s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m03, s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m13, s - v2.m20, s - v2.m21, s - v2.m22, s - v2.m23); }
		public static mat3x4 operator *(float s, mat3x4 v2) { return new mat3x4(s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m03, s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m13, s * v2.m20, s * v2.m21, s * v2.m22, s * v2.m23); }
		/// <summary>
		/// Divides s by each component. For example, 1 / m gives the reciprocal of each component,
		/// and a zero component yields infinity or NaN under float rules rather than an exception.
		/// </summary>
		public static mat3x4 operator /(float s, mat3x4 v2) { return new mat3x4(s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m03, s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m13, s / v2.m20, s / v2.m21, s / v2.m22, s / v2.m23); }
		/// <summary>
		/// Float remainder of s by each component. A zero component gives NaN.
		/// </summary>
		public static mat3x4 operator %(float s, mat3x4 v2) { return new mat3x4(s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m03, s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m13, s % v2.m20, s % v2.m21, s % v2.m22, s % v2.m23); }

		// Scalar-right arithmetic operators.

		public static mat3x4 operator +(mat3x4 v1, float s) { return new mat3x4(v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m03 + s, v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m13 + s, v1.m20 + s, v1.m21 + s, v1.m22 + s, v1.m23 + s); }
		public static mat3x4 operator -(mat3x4 v1, float s) { return new mat3x4(v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m03 - s, v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m13 - s, v1.m20 - s, v1.m21 - s, v1.m22 - s, v1.m23 - s); }
		public static mat3x4 operator *(mat3x4 v1, float s) { return new mat3x4(v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m03 * s, v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m13 * s, v1.m20 * s, v1.m21 * s, v1.m22 * s, v1.m23 * s); }
		/// <summary>
		/// A zero s gives infinity or NaN in every slot. Float division raises no exception.
		/// </summary>
		public static mat3x4 operator /(mat3x4 v1, float s) { return new mat3x4(v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m03 / s, v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m13 / s, v1.m20 / s, v1.m21 / s, v1.m22 / s, v1.m23 / s); }
		public static mat3x4 operator %(mat3x4 v1, float s) { return new mat3x4(v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m03 % s, v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m13 % s, v1.m20 % s, v1.m21 % s, v1.m22 % s, v1.m23 % s); }

		// Binary arithmetic operators.

		public static mat3x4 operator +(mat3x4 v1, mat3x4 v2) { return new mat3x4(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m03 + v2.m03, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m13 + v2.m13, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22, v1.m23 + v2.m23); }
		public static mat3x4 operator -(mat3x4 v1, mat3x4 v2) { return new mat3x4(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m03 - v2.m03, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m13 - v2.m13, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22, v1.m23 - v2.m23); }
		/// <summary>
		/// Division and remainder between two matrices act per component, not as matrix operations.
		/// </summary>
		public static mat3x4 operator /(mat3x4 v1, mat3x4 v2) { return new mat3x4(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m03 / v2.m03, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m13 / v2.m13, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22, v1.m23 / v2.m23); }
		public static mat3x4 operator %(mat3x4 v1, mat3x4 v2) { return new mat3x4(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m03 % v2.m03, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m13 % v2.m13, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22, v1.m23 % v2.m23); }

		// Binary logical operators.

		public static bmat3x4 operator ==(mat3x4 v1, mat3x4 v2) { return new bmat3x4(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23); }
		public static bmat3x4 operator >(mat3x4 v1, mat3x4 v2) { return new bmat3x4(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m03 > v2.m03, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m13 > v2.m13, v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22, v1.m23 > v2.m23); }
		public static bmat3x4 operator >=(mat3x4 v1, mat3x4 v2) { return new bmat3x4(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m03 >= v2.m03, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m13 >= v2.m13, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22, v1.m23 >= v2.m23); }
		public static bmat3x4 operator <(mat3x4 v1, mat3x4 v2) { return new bmat3x4(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m03 < v2.m03, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m13 < v2.m13, v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22, v1.m23 < v2.m23); }
		public static bmat3x4 operator <=(mat3x4 v1, mat3x4 v2) { return new bmat3x4(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m03 <= v2.m03, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m13 <= v2.m13, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22, v1.m23 <= v2.m23); }
		public static bmat3x4 operator !=(mat3x4 v1, mat3x4 v2) { return new bmat3x4(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23); }

		// Binary matrix functions.

		public static vec4 operator *(vec3 v0, mat3x4 m1) { return math.InnerProduct1(ref v0, ref m1); }
		/// <summary>
		/// A vec4 on the right matches the 4 rows and yields a vec3.
		/// </summary>
		public static vec3 operator *(mat3x4 m0, vec4 v1) { return math.InnerProduct1(ref m0, ref v1); }
		/// <summary>
		/// A 3x4 times a 4x2 gives a 3x2, as the return types of these overloads show. The shared
		/// dimension 4 is the one summed over.
		/// </summary>
		public static mat3x2 operator *(mat3x4 m0, mat4x2 m1) { return math.InnerProduct1(ref m0, ref m1); }
		public static mat3 operator *(mat3x4 m0, mat4x3 m1) { return math.InnerProduct1(ref m0, ref m1); }
		public static mat3x4 operator *(mat3x4 m0, mat4 m1) { return math.InnerProduct1(ref m0, ref m1); }

		// Standard functions.

		public override bool Equals(object obj) { return obj is mat3x4 && bmath.All(this == (mat3x4)obj); }
		/// <summary>
		/// XOR of the twelve component hashes ignores position, so swapping any two components
		/// gives the same hash. Equal hashes in pairs cancel out.
		/// </summary>
		public override int GetHashCode() { return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m23.GetHashCode(); }
		/// <summary>
		/// Lists the components in column-major field order, using each float's default string
		/// conversion.
		/// </summary>
		public override string ToString() { return "mat3x4(" + m00 + "," + m01 + "," + m02 + "," + m03 + "," + m10 + "," + m11 + "," + m12 + "," + m13 + "," + m20 + "," + m21 + "," + m22 + "," + m23 + ")"; }
	}
}
