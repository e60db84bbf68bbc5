/*
 * A 4-row by 3-column float matrix value type, stored as twelve fields in row-major order, with
 * element and row indexers, element-wise arithmetic and comparison, and shaped matrix products.
 * Constructors build it from scalars, vectors, or smaller and larger matrices; the conversions
 * copy the overlapping upper-left block and zero the rest. The two-argument indexer reads fields
 * through a pointer offset, so it depends on the fields keeping their declaration order.
 * Comparison operators return a per-element bmat4x3, which Equals collapses to one bool through
 * bmath.All.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BELSAVEX
{
	[DataContract]
	public struct mat4x3
	{
		/// <summary>
		/// Field mRC holds row R, column C; DataMember lets a data contract serializer write these
		/// internal fields, and the declaration order is the row-major order the indexer relies on.
		/// </summary>
		[DataMember] internal float m00, m01, m02;
		[DataMember] internal float m10, m11, m12;
		[DataMember] internal float m20, m21, m22;
		[DataMember] internal float m30, m31, m32;

		/// <summary>
		/// Puts s on the diagonal of the top 3x3 block and leaves row 3 zero, so s = 1 gives a 3x3
		/// identity over a zero row.
		/// </summary>
		public mat4x3(float s)
		{
			m00 = s; m01 = 0; m02 = 0;
			m10 = 0; m11 = s; m12 = 0;
			m20 = 0; m21 = 0; m22 = s;
			m30 = 0; m31 = 0; m32 = 0;
		}

		/// <summary>
		/// The parameter named m00 shadows the field, so only the first assignment needs this; the
		/// unqualified names after it are fields.
		/// </summary>
		public mat4x3(mat4x3 m00)
		{
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02;
			m10 = m00.m10; m11 = m00.m11; m12 = m00.m12;
			m20 = m00.m20; m21 = m00.m21; m22 = m00.m22;
			m30 = m00.m30; m31 = m00.m31; m32 = m00.m32;
		}

		/// <summary>
		/// The first mat2x3 fills rows 0 and 1 and the second fills rows 2 and 3, each row taken in
		/// order.
		/// </summary>
		public mat4x3(mat2x3 m00, mat2x3 m10)
		{
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02;
			this.m10 = m00.m10; m11 = m00.m11; m12 = m00.m12;
			m20 = m10.m00; m21 = m10.m01; m22 = m10.m02;
			m30 = m10.m10; m31 = m10.m11; m32 = m10.m12;
		}

		/// <summary>
		/// The mat3 supplies rows 0 to 2 and the vector becomes row 3.
		/// </summary>
		public mat4x3(mat3 m00, vec3 m10)
		{
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02;
			this.m10 = m00.m10; m11 = m00.m11; m12 = m00.m12;
			m20 = m00.m20; m21 = m00.m21; m22 = m00.m22;
			m30 = m10.v0; m31 = m10.v1; m32 = m10.v2;
		}

		/// <summary>
		/// The vector becomes row 0 and the mat3's three rows shift down to rows 1 to 3.
		/// </summary>
		public mat4x3(vec3 m00, mat3 m10)
		{
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2;
			this.m10 = m10.m00; m11 = m10.m01; m12 = m10.m02;
			m20 = m10.m10; m21 = m10.m11; m22 = m10.m12;
			m30 = m10.m20; m31 = m10.m21; m32 = m10.m22;
		}

		public mat4x3(mat2x3 m00, vec3 m10, vec3 m20)
		{
			this.m00 = m00.m00; m01 = m00.m01; m02 = m00.m02;
			this.m10 = m00.m10; m11 = m00.m11; m12 = m00.m12;
			this.m20 = m10.v0; m21 = m10.v1; m22 = m10.v2;
			m30 = m20.v0; m31 = m20.v1; m32 = m20.v2;
		}

		public mat4x3(vec3 m00, mat2x3 m10, vec3 m20)
		{
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2;
			this.m10 = m10.m00; m11 = m10.m01; m12 = m10.m02;
			this.m20 = m10.m10; m21 = m10.m11; m22 = m10.m12;
			m30 = m20.v0; m31 = m20.v1; m32 = m20.v2;
		}

		public mat4x3(vec3 m00, vec3 m10, mat2x3 m20)
		{
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2;
			this.m10 = m10.v0; m11 = m10.v1; m12 = m10.v2;
			this.m20 = m20.m00; m21 = m20.m01; m22 = m20.m02;
			m30 = m20.m10; m31 = m20.m11; m32 = m20.m12;
		}

		public mat4x3(vec3 m00, vec3 m10, vec3 m20, vec3 m30)
		{
			this.m00 = m00.v0; m01 = m00.v1; m02 = m00.v2;
			this.m10 = m10.v0; m11 = m10.v1; m12 = m10.v2;
			this.m20 = m20.v0; m21 = m20.v1; m22 = m20.v2;
			this.m30 = m30.v0; m31 = m30.v1; m32 = m30.v2;
		}

		/// <summary>
		/// Each vec2 fills columns 0 and 1 of one row and the float after it fills column 2 of that
		/// same row, whatever the parameter names suggest.
		/// </summary>
		public mat4x3(vec2 m00, float m01, vec2 m10, float m11, vec2 m20, float m21, vec2 m30, float m31)
		{
			this.m00 = m00.v0; this.m01 = m00.v1; m02 = m01;
			this.m10 = m10.v0; this.m11 = m10.v1; m12 = m11;
			this.m20 = m20.v0; this.m21 = m20.v1; m22 = m21;
			this.m30 = m30.v0; this.m31 = m30.v1; m32 = m31;
		}

		/// <summary>
		/// Each float fills column 0 of a row and the following vec2 fills columns 1 and 2.
		/// </summary>
		public mat4x3(float m00, vec2 m01, float m10, vec2 m11, float m20, vec2 m21, float m30, vec2 m31)
		{
			this.m00 = m00; this.m01 = m01.v0; m02 = m01.v1;
			this.m10 = m10; this.m11 = m11.v0; m12 = m11.v1;
			this.m20 = m20; this.m21 = m21.v0; m22 = m21.v1;
			this.m30 = m30; this.m31 = m31.v0; m32 = m31.v1;
		}

		public mat4x3(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22, float m30, float m31, float m32)
		{
			this.m00 = m00; this.m01 = m01; this.m02 = m02;
			this.m10 = m10; this.m11 = m11; this.m12 = m12;
			this.m20 = m20; this.m21 = m21; this.m22 = m22;
			this.m30 = m30; this.m31 = m31; this.m32 = m32;
		}

		// Explicit conversions

		public mat4x3(mat2 s)
		{
			// The diagonal is not extended with ones, so a mat2 identity becomes a matrix with
			// only m00 and m11 equal to 1.
			m00 = s.m00; m01 = s.m01; m02 = 0;
			m10 = s.m10; m11 = s.m11; m12 = 0;
			m20 = 0; m21 = 0; m22 = 0;
			m30 = 0; m31 = 0; m32 = 0;
		}

		public mat4x3(mat2x3 s)
		{
			m00 = s.m00; m01 = s.m01; m02 = s.m02;
			m10 = s.m10; m11 = s.m11; m12 = s.m12;
			m20 = 0; m21 = 0; m22 = 0;
			m30 = 0; m31 = 0; m32 = 0;
		}

		public mat4x3(mat2x4 s)
		{
			// The fourth column of the source is dropped.
			m00 = s.m00; m01 = s.m01; m02 = s.m02;
			m10 = s.m10; m11 = s.m11; m12 = s.m12;
			m20 = 0; m21 = 0; m22 = 0;
			m30 = 0; m31 = 0; m32 = 0;
		}

		public mat4x3(mat3x2 s)
		{
			// The source has only two columns, so column 2 is zero in every row.
			m00 = s.m00; m01 = s.m01; m02 = 0;
			m10 = s.m10; m11 = s.m11; m12 = 0;
			m20 = s.m20; m21 = s.m21; m22 = 0;
			m30 = 0; m31 = 0; m32 = 0;
		}

		public mat4x3(mat3 s)
		{
			m00 = s.m00; m01 = s.m01; m02 = s.m02;
			m10 = s.m10; m11 = s.m11; m12 = s.m12;
			m20 = s.m20; m21 = s.m21; m22 = s.m22;
			m30 = 0; m31 = 0; m32 = 0;
		}

		public mat4x3(mat3x4 s)
		{
			m00 = s.m00; m01 = s.m01; m02 = s.m02;
			m10 = s.m10; m11 = s.m11; m12 = s.m12;
			m20 = s.m20; m21 = s.m21; m22 = s.m22;
			m30 = 0; m31 = 0; m32 = 0;
		}

		public mat4x3(mat4x2 s)
		{
			m00 = s.m00; m01 = s.m01; m02 = 0;
			m10 = s.m10; m11 = s.m11; m12 = 0;
			m20 = s.m20; m21 = s.m21; m22 = 0;
			m30 = s.m30; m31 = s.m31; m32 = 0;
		}

		public mat4x3(mat4 s)
		{
			// Only the first three columns of each row are kept.
			m00 = s.m00; m01 = s.m01; m02 = s.m02;
			m10 = s.m10; m11 = s.m11; m12 = s.m12;
			m20 = s.m20; m21 = s.m21; m22 = s.m22;
			m30 = s.m30; m31 = s.m31; m32 = s.m32;
		}

		public float this[int i0, int i1]
		{
			get
			{
				// Valid rows are 0 to 3 and valid columns are 0 to 2; each bound is checked
				// separately so the exception names the bad index.
				if (i0 < 0 || 3 < i0)
					throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || 2 < i1)
					throw new IndexOutOfRangeException("i1");
				unsafe
				{
					// Treats the twelve fields as one float array from m00; for example [2,1]
					// gives offset 1 + 2*3 = 7, which is m21.
					fixed (float* p00 = &m00)
						return p00[i1 + i0 * 3];
				}
			}
			set
			{
				if (i0 < 0 || 3 < i0)
					throw new IndexOutOfRangeException("i0");
				if (i1 < 0 || 2 < i1)
					throw new IndexOutOfRangeException("i1");
				unsafe
				{
					fixed (float* p00 = &m00)
						p00[i1 + i0 * 3] = value;
				}
			}
		}

		public vec3 this[int i0]
		{
			// Returns or replaces a whole row; each element goes through the checked two-index
			// accessor, so an out-of-range row throws there.
			get => new vec3(this[i0, 0], this[i0, 1], this[i0, 2]); set { this[i0, 0] = value[0]; this[i0, 1] = value[1]; this[i0, 2] = value[2]; }
		}

		// Promoted unary operators from float
		public static mat4x3 operator +(mat4x3 v) => new mat4x3(v.m00, v.m01, v.m02, v.m10, v.m11, v.m12, v.m20, v.m21, v.m22, v.m30, v.m31, v.m32);
		/// <summary>
		/// Negates every element; zero elements become negative zero.
		/// </summary>
		public static mat4x3 operator -(mat4x3 v) => new mat4x3(-v.m00, -v.m01, -v.m02, -v.m10, -v.m11, -v.m12, -v.m20, -v.m21, -v.m22, -v.m30, -v.m31, -v.m32);
		/// <summary>
		/// Adds 1 to every element and returns the new matrix; the assignments change only the
		/// by-value copy v, and C# applies the result to the operand for both prefix and postfix
		/// forms.
		/// </summary>
		public static mat4x3 operator ++(mat4x3 v) { return new mat4x3(v.m00 = v.m00 + 1, v.m01 = v.m01 + 1, v.m02 = v.m02 + 1, v.m10 = v.m10 + 1, v.m11 = v.m11 + 1, v.m12 = v.m12 + 1, v.m20 = v.m20 + 1, v.m21 = v.m21 + 1, v.m22 = v.m22 + 1, v.m30 = v.m30 + 1, v.m31 = v.m31 + 1, v.m32 = v.m32 + 1); }
		public static mat4x3 operator --(mat4x3 v) { return new mat4x3(v.m00 = v.m00 - 1, v.m01 = v.m01 - 1, v.m02 = v.m02 - 1, v.m10 = v.m10 - 1, v.m11 = v.m11 - 1, v.m12 = v.m12 - 1, v.m20 = v.m20 - 1, v.m21 = v.m21 - 1, v.m22 = v.m22 - 1, v.m30 = v.m30 - 1, v.m31 = v.m31 - 1, v.m32 = v.m32 - 1); }

		// Promoted scalar binary operators with mat4x3
		public static mat4x3 operator +(float s, mat4x3 v2) => new mat4x3(s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m20, s + v2.m21, s + v2.m22, s + v2.m30, s + v2.m31, s + v2.m32);
		/// <summary>
		/// Scalar operators work element-wise; in s - m and s / m the scalar is the left operand of
		/// each element's operation.
		/// </summary>
		public static mat4x3 operator -(float s, mat4x3 v2) => new mat4x3(s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m20, s - v2.m21, s - v2.m22, s - v2.m30, s - v2.m31, s - v2.m32);
		public static mat4x3 operator *(float s, mat4x3 v2) => new mat4x3(s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m20, s * v2.m21, s * v2.m22, s * v2.m30, s * v2.m31, s * v2.m32);
		/// <summary>
		/// Float division by a zero element gives infinity or NaN instead of throwing.
		/// </summary>
		public static mat4x3 operator /(float s, mat4x3 v2) => new mat4x3(s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m20, s / v2.m21, s / v2.m22, s / v2.m30, s / v2.m31, s / v2.m32);
		/// <summary>
		/// Float % keeps the sign of the dividend, so -5 % 3 gives -2.
		/// </summary>
		public static mat4x3 operator %(float s, mat4x3 v2) => new mat4x3(s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m20, s % v2.m21, s % v2.m22, s % v2.m30, s % v2.m31, s % v2.m32);
		public static mat4x3 operator +(mat4x3 v1, float s) => new mat4x3(v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m20 + s, v1.m21 + s, v1.m22 + s, v1.m30 + s, v1.m31 + s, v1.m32 + s);
		public static mat4x3 operator -(mat4x3 v1, float s) => new mat4x3(v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m20 - s, v1.m21 - s, v1.m22 - s, v1.m30 - s, v1.m31 - s, v1.m32 - s);
		public static mat4x3 operator *(mat4x3 v1, float s) => new mat4x3(v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m20 * s, v1.m21 * s, v1.m22 * s, v1.m30 * s, v1.m31 * s, v1.m32 * s);
		public static mat4x3 operator /(mat4x3 v1, float s) => new mat4x3(v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m20 / s, v1.m21 / s, v1.m22 / s, v1.m30 / s, v1.m31 / s, v1.m32 / s);
		public static mat4x3 operator %(mat4x3 v1, float s) => new mat4x3(v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m20 % s, v1.m21 % s, v1.m22 % s, v1.m30 % s, v1.m31 % s, v1.m32 % s);

		// Promoted vector binary operators with mat4x3
		public static mat4x3 operator +(mat4x3 v1, mat4x3 v2) => new mat4x3(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22, v1.m30 + v2.m30, v1.m31 + v2.m31, v1.m32 + v2.m32);
		/// <summary>
		/// Matrix-with-matrix arithmetic is element-wise, so / divides matching elements and is not
		/// multiplication by an inverse.
		/// </summary>
		public static mat4x3 operator -(mat4x3 v1, mat4x3 v2) => new mat4x3(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22, v1.m30 - v2.m30, v1.m31 - v2.m31, v1.m32 - v2.m32);
		public static mat4x3 operator /(mat4x3 v1, mat4x3 v2) => new mat4x3(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22, v1.m30 / v2.m30, v1.m31 / v2.m31, v1.m32 / v2.m32);
		public static mat4x3 operator %(mat4x3 v1, mat4x3 v2) => new mat4x3(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22, v1.m30 % v2.m30, v1.m31 % v2.m31, v1.m32 % v2.m32);

		// Promoted binary comparison operators with bmat4x3
		public static bmat4x3 operator ==(mat4x3 v1, mat4x3 v2) => new bmat4x3(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32);
		/// <summary>
		/// Each operator yields a bmat4x3 of per-element results instead of one bool.
		/// </summary>
		public static bmat4x3 operator >(mat4x3 v1, mat4x3 v2) => new bmat4x3(v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22, v1.m30 > v2.m30, v1.m31 > v2.m31, v1.m32 > v2.m32);
		public static bmat4x3 operator >=(mat4x3 v1, mat4x3 v2) => new bmat4x3(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22, v1.m30 >= v2.m30, v1.m31 >= v2.m31, v1.m32 >= v2.m32);
		public static bmat4x3 operator <(mat4x3 v1, mat4x3 v2) => new bmat4x3(v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22, v1.m30 < v2.m30, v1.m31 < v2.m31, v1.m32 < v2.m32);
		public static bmat4x3 operator <=(mat4x3 v1, mat4x3 v2) => new bmat4x3(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22, v1.m30 <= v2.m30, v1.m31 <= v2.m31, v1.m32 <= v2.m32);
		public static bmat4x3 operator !=(mat4x3 v1, mat4x3 v2) => new bmat4x3(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m30 != v2.m30, v1.m31 != v2.m31, v1.m32 != v2.m32);

		// Binary matrix operators
		public static vec3 operator* (vec4 v0, mat4x3 m1) => math.InnerProduct1(ref v0, ref m1);
		/// <summary>
		/// Shapes follow the shared inner dimension: a 4x3 matrix times a 3-vector gives a
		/// 4-vector, and a 4-vector on the left gives a 3-vector.
		/// </summary>
		public static vec4 operator* (mat4x3 m0, vec3 v1) => math.InnerProduct1(ref m0, ref v1);
		public static mat4x2 operator* (mat4x3 m0, mat3x2 m1) => math.InnerProduct1(ref m0, ref m1);
		/// <summary>
		/// A 4x3 times a 3xN matrix gives a 4xN result, so mat3 keeps the type and mat3x4 yields a
		/// mat4.
		/// </summary>
		public static mat4x3 operator* (mat4x3 m0, mat3 m1) => math.InnerProduct1(ref m0, ref m1);
		public static mat4 operator* (mat4x3 m0, mat3x4 m1) => math.InnerProduct1(ref m0, ref m1);

		public override bool Equals(Object obj)
		{
			// Returns true only when all twelve element comparisons hold; an element that is NaN
			// never compares equal, so such a matrix is not equal to itself.
			return (obj is mat4x3) ? bmath.All(this == (mat4x3)obj) : false;
		}

		public override int GetHashCode()
		{
			// XOR of all element hashes ignores position, so swapping two elements keeps the hash,
			// and twelve equal elements cancel to 0.
			return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode() ^ m32.GetHashCode();
		}

		/// <summary>
		/// Lists the elements in row-major order; each float is formatted with the current culture.
		/// </summary>
		public override String ToString() => "mat4x3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + "," + m30 + "," + m31 + "," + m32 + ")";
	}
}
