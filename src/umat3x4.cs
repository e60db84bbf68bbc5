using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
	/// <summary>
	/// Matrix with 3 columns and 4 rows of unsigned integers.
	/// </summary>
	[DataContract]
	public struct umat3x4
	{
		#region -all fields-

		/// <summary>
		/// Column 0, Row 0
		/// </summary>
		[DataMember]
		internal uint m00;

		/// <summary>
		/// Column 0, Row 1
		/// </summary>
		[DataMember]
		internal uint m01;

		/// <summary>
		/// Column 0, Row 2
		/// </summary>
		[DataMember]
		internal uint m02;

		/// <summary>
		/// Column 0, Row 3
		/// </summary>
		[DataMember]
		internal uint m03;

		/// <summary>
		/// Column 1, Row 0
		/// </summary>
		[DataMember]
		internal uint m10;

		/// <summary>
		/// Column 1, Row 1
		/// </summary>
		[DataMember]
		internal uint m11;

		/// <summary>
		/// Column 1, Row 2
		/// </summary>
		[DataMember]
		internal uint m12;

		/// <summary>
		/// Column 1, Row 3
		/// </summary>
		[DataMember]
		internal uint m13;

		/// <summary>
		/// Column 2, Row 0
		/// </summary>
		[DataMember]
		internal uint m20;

		/// <summary>
		/// Column 2, Row 1
		/// </summary>
		[DataMember]
		internal uint m21;

		/// <summary>
		/// Column 2, Row 2
		/// </summary>
		[DataMember]
		internal uint m22;

		/// <summary>
		/// Column 2, Row 3
		/// </summary>
		[DataMember]
		internal uint m23;

		#endregion

		#region -constructors-

		/// <summary>
		/// Constructor that sets the diagonal to the given value and all other fields to zero.
		/// </summary>
		public umat3x4(uint s)
		{
			// Only m00, m11 and m22 are set to s, because a 3-column matrix has three diagonal
			// entries. Row 3 is always zero. For example, s = 5 gives columns (5,0,0,0), (0,5,0,0)
			// and (0,0,5,0).
			m00 = s; m01 = 0U; m02 = 0U; m03 = 0U;
			m10 = 0U; m11 = s; m12 = 0U; m13 = 0U;
			m20 = 0U; m21 = 0U; m22 = s; m23 = 0U;
		}

		/// <summary>
		/// Constructor that copies a matrix.
		/// </summary>
		public umat3x4(umat3x4 m00)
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(umat3x2 m00, umat3x2 m01)
		{
			// The first matrix supplies rows 0 and 1 of each column, and the second supplies rows
			// 2 and 3. For example, this.m12 comes from m01.m10.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(umat2x4 m00, uvec4 m10)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m02 = m00.m02;
			this.m03 = m00.m03;

			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m12 = m00.m12;
			this.m13 = m00.m13;

			// The vector becomes column 2, after the two columns taken from the umat2x4.
			this.m20 = m10.v0;
			this.m21 = m10.v1;
			this.m22 = m10.v2;
			this.m23 = m10.v3;
		}

		/// <summary>
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(umat2 m00, umat2 m01, uvec2 m10, uvec2 m11)
		{
			this.m00 = m00.m00;
			this.m01 = m00.m01;
			this.m02 = m01.m00;
			this.m03 = m01.m01;

			this.m10 = m00.m10;
			this.m11 = m00.m11;
			this.m12 = m01.m10;
			this.m13 = m01.m11;

			// The two umat2 blocks fill rows 0 to 3 of columns 0 and 1. The vectors then fill
			// column 2, with m10 in rows 0 and 1 and m11 in rows 2 and 3.
			this.m20 = m10.v0;
			this.m21 = m10.v1;
			this.m22 = m11.v0;
			this.m23 = m11.v1;
		}

		/// <summary>
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uvec4 m00, umat2x4 m10)
		{
			// The vector becomes column 0. The umat2x4 columns shift to columns 1 and 2.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uvec2 m00, uvec2 m01, umat2 m10, umat2 m11)
		{
			// The vectors fill column 0. Each umat2 column fills rows of columns 1 and 2, with m10
			// giving rows 0 and 1 and m11 giving rows 2 and 3.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uvec4 m00, uvec4 m10, uvec4 m20)
		{
			// Each vector is one column, in order 0, 1, 2.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uvec2 m00, uvec2 m01, uvec2 m10, uvec2 m11, uvec2 m20, uvec2 m21)
		{
			// The vectors are consumed in pairs. Each pair fills one column, with the first vector
			// giving rows 0 and 1 and the second giving rows 2 and 3.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uvec3 m00, uint m01, uvec3 m10, uint m11, uvec3 m20, uint m21)
		{
			// Each uvec3 fills rows 0 to 2 of a column, and the following uint fills row 3.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uint m00, uvec3 m01, uint m10, uvec3 m11, uint m20, uvec3 m21)
		{
			// Each uint fills row 0 of a column, and the following uvec3 fills rows 1 to 3.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uvec2 m00, uint m01, uint m02, uvec2 m10, uint m11, uint m12, uvec2 m20, uint m21, uint m22)
		{
			// Each column is a uvec2 for rows 0 and 1, followed by two uints for rows 2 and 3.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uint m00, uvec2 m01, uint m02, uint m10, uvec2 m11, uint m12, uint m20, uvec2 m21, uint m22)
		{
			// Each column is a uint for row 0, a uvec2 for rows 1 and 2, and a uint for row 3.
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
		/// Constructor from vectors.
		/// </summary>
		public umat3x4(uint m00, uint m01, uvec2 m02, uint m10, uint m11, uvec2 m12, uint m20, uint m21, uvec2 m22)
		{
			// Each column is two uints for rows 0 and 1, followed by a uvec2 for rows 2 and 3.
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
		/// Constructor with initialized field values.
		/// </summary>
		public umat3x4(uint m00, uint m01, uint m02, uint m03, uint m10, uint m11, uint m12, uint m13, uint m20, uint m21, uint m22, uint m23)
		{
			// Arguments are taken column by column, four rows each, matching the flat index order
			// used by the indexer.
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
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat2 s)
		{
			// Elements missing from the source are set to zero, including the diagonal entry m22.
			// The result is not the identity extended.
			m00 = s.m00; m01 = s.m01; m02 = 0U; m03 = 0U;
			m10 = s.m10; m11 = s.m11; m12 = 0U; m13 = 0U;
			m20 = 0U; m21 = 0U; m22 = 0U; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat2x3 s)
		{
			// Row 3 and column 2 are zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0U;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0U;
			m20 = 0U; m21 = 0U; m22 = 0U; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat2x4 s)
		{
			// Column 2 is zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
			m20 = 0U; m21 = 0U; m22 = 0U; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat3x2 s)
		{
			// Rows 2 and 3 are zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = 0U; m03 = 0U;
			m10 = s.m10; m11 = s.m11; m12 = 0U; m13 = 0U;
			m20 = s.m20; m21 = s.m21; m22 = 0U; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat3 s)
		{
			// Row 3 is zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0U;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0U;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat4x2 s)
		{
			// Column 3 of the source is dropped, and rows 2 and 3 are zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = 0U; m03 = 0U;
			m10 = s.m10; m11 = s.m11; m12 = 0U; m13 = 0U;
			m20 = s.m20; m21 = s.m21; m22 = 0U; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat4x3 s)
		{
			// Column 3 of the source is dropped, and row 3 is zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0U;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0U;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0U;
		}

		/// <summary>
		/// Explicit cast constructor.
		/// </summary>
		public umat3x4(umat4 s)
		{
			// Column 3 of the source is dropped. No data is zero-filled.
			m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
			m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
			m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = s.m23;
		}

		#endregion

		#region -properties-

		/// <summary>
		/// Gets or sets the element at the specified column and row.
		/// </summary>
		public unsafe uint this[int i0, int i1]
		{
			get {
				// Fields are read through a pointer from m00 as one block of twelve uints in
				// declaration order, column by column, four per column. Reordering, adding or
				// removing fields would silently remap every index.
				bool b = i0 >= 0 && i0 < 3;
				if (!b) throw new IndexOutOfRangeException("i0");
				b = i1 >= 0 && i1 < 4;
				if (!b) throw new IndexOutOfRangeException("i1");
    			// Both indices are checked above before any pointer is formed, so an out-of-range
    			// index throws instead of reading outside the struct.
    			fixed (uint* p = &this.m00) {
					// The flat offset is column times four plus row. For example, [2,1] gives
					// 2*4+1 = 9, which is m21, and [1,3] gives 7, which is m13.
					return p[i0*4+i1];
				}
			}
			set {
				bool b = i0 >= 0 && i0 < 3;
				if (!b) throw new IndexOutOfRangeException("i0");
				b = i1 >= 0 && i1 < 4;
				if (!b) throw new IndexOutOfRangeException("i1");
    			fixed (uint* p = &this.m00) {
					// Writing through the pointer changes this instance only. On a copy, such as a
					// value returned from a property, the change is lost.
					p[i0*4+i1] = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the column with the specified index.
		/// </summary>
		public uvec4 this[int i0] {
			get {
				// Each element goes through the checked two-index indexer, so a bad column index
				// throws IndexOutOfRangeException with "i0".
				return new uvec4(this[i0,0], this[i0,1], this[i0,2], this[i0,3]);
			}
			set {
				// Elements are written one at a time. A bad column index throws on this first
				// write, before anything has changed.
				this[i0,0] = value[0];
				this[i0,1] = value[1];
				this[i0,2] = value[2];
				this[i0,3] = value[3];
			}
		}

		#endregion

		#region -operators-

		/// <summary>
		/// Returns a umat3x4 from component-wise application of operator +.
		/// </summary>
		public static umat3x4 operator +(umat3x4 v)
		{
			// Returns an element-for-element copy. No value changes.
			return new umat3x4 (v.m00, v.m01, v.m02, v.m03, v.m10, v.m11, v.m12, v.m13, v.m20, v.m21, v.m22, v.m23);
		}

		/// <summary>
		/// Returns a umat3x4 from component-wise application of operator ~.
		/// </summary>
		public static umat3x4 operator ~(umat3x4 v)
		{
			// Flips all 32 bits of each element. For example, 0 becomes 4294967295.
			return new umat3x4 (~v.m00, ~v.m01, ~v.m02, ~v.m03, ~v.m10, ~v.m11, ~v.m12, ~v.m13, ~v.m20, ~v.m21, ~v.m22, ~v.m23);
		}

		/// <summary>
		/// Provides the language construct for increment operation using operator ++.
		/// </summary>
		public static umat3x4 operator ++(umat3x4 v)
		{
			// The parameter is a copy, so these increments never change the caller's matrix. The
			// caller only sees the returned value. In an unchecked context, an element equal to
			// uint.MaxValue wraps to 0.
			uint m00 = ++v.m00;
			uint m01 = ++v.m01;
			uint m02 = ++v.m02;
			uint m03 = ++v.m03;
			uint m10 = ++v.m10;
			uint m11 = ++v.m11;
			uint m12 = ++v.m12;
			uint m13 = ++v.m13;
			uint m20 = ++v.m20;
			uint m21 = ++v.m21;
			uint m22 = ++v.m22;
			uint m23 = ++v.m23;
			return new umat3x4 (m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23);
		}

		/// <summary>
		/// Provides the language construct for decrement operation using operator --.
		/// </summary>
		public static umat3x4 operator --(umat3x4 v)
		{
			// The operand is a copy here too. In an unchecked context, an element equal to 0 wraps
			// to uint.MaxValue.
			uint m00 = --v.m00;
			uint m01 = --v.m01;
			uint m02 = --v.m02;
			uint m03 = --v.m03;
			uint m10 = --v.m10;
			uint m11 = --v.m11;
			uint m12 = --v.m12;
			uint m13 = --v.m13;
			uint m20 = --v.m20;
			uint m21 = --v.m21;
			uint m22 = --v.m22;
			uint m23 = --v.m23;
			return new umat3x4 (m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector + operation.
		/// </summary>
		public static umat3x4 operator +(uint s, umat3x4 v2)
		{
			// Unsigned addition wraps past uint.MaxValue in an unchecked context and throws
			// OverflowException in a checked one.
			return new umat3x4 (s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m03, s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m13, s + v2.m20, s + v2.m21, s + v2.m22, s + v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector - operation.
		/// </summary>
		public static umat3x4 operator -(uint s, umat3x4 v2)
		{
			// Unsigned subtraction wraps when an element is larger than s. For example, 1 - 2
			// gives 4294967295 in an unchecked context and throws OverflowException in a checked
			// one.
			return new umat3x4 (s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m03, s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m13, s - v2.m20, s - v2.m21, s - v2.m22, s - v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector * operation.
		/// </summary>
		public static umat3x4 operator *(uint s, umat3x4 v2)
		{
			// Products above uint.MaxValue keep only their low 32 bits in an unchecked context.
			return new umat3x4 (s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m03, s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m13, s * v2.m20, s * v2.m21, s * v2.m22, s * v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector / operation.
		/// </summary>
		public static umat3x4 operator /(uint s, umat3x4 v2)
		{
			// Any zero element in v2 throws DivideByZeroException, and no partial result is
			// returned.
			return new umat3x4 (s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m03, s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m13, s / v2.m20, s / v2.m21, s / v2.m22, s / v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector % operation.
		/// </summary>
		public static umat3x4 operator %(uint s, umat3x4 v2)
		{
			// A zero element in v2 throws DivideByZeroException here as well.
			return new umat3x4 (s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m03, s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m13, s % v2.m20, s % v2.m21, s % v2.m22, s % v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector &amp; operation.
		/// </summary>
		public static umat3x4 operator &(uint s, umat3x4 v2)
		{
			return new umat3x4 (s & v2.m00, s & v2.m01, s & v2.m02, s & v2.m03, s & v2.m10, s & v2.m11, s & v2.m12, s & v2.m13, s & v2.m20, s & v2.m21, s & v2.m22, s & v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector | operation.
		/// </summary>
		public static umat3x4 operator |(uint s, umat3x4 v2)
		{
			return new umat3x4 (s | v2.m00, s | v2.m01, s | v2.m02, s | v2.m03, s | v2.m10, s | v2.m11, s | v2.m12, s | v2.m13, s | v2.m20, s | v2.m21, s | v2.m22, s | v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise scalar-vector ^ operation.
		/// </summary>
		public static umat3x4 operator ^(uint s, umat3x4 v2)
		{
			return new umat3x4 (s ^ v2.m00, s ^ v2.m01, s ^ v2.m02, s ^ v2.m03, s ^ v2.m10, s ^ v2.m11, s ^ v2.m12, s ^ v2.m13, s ^ v2.m20, s ^ v2.m21, s ^ v2.m22, s ^ v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar + operation.
		/// </summary>
		public static umat3x4 operator +(umat3x4 v1, uint s)
		{
			return new umat3x4 (v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m03 + s, v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m13 + s, v1.m20 + s, v1.m21 + s, v1.m22 + s, v1.m23 + s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar - operation.
		/// </summary>
		public static umat3x4 operator -(umat3x4 v1, uint s)
		{
			// Each element smaller than s wraps in an unchecked context. For example, 3 - 5 gives
			// 4294967294.
			return new umat3x4 (v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m03 - s, v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m13 - s, v1.m20 - s, v1.m21 - s, v1.m22 - s, v1.m23 - s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar * operation.
		/// </summary>
		public static umat3x4 operator *(umat3x4 v1, uint s)
		{
			return new umat3x4 (v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m03 * s, v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m13 * s, v1.m20 * s, v1.m21 * s, v1.m22 * s, v1.m23 * s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar / operation.
		/// </summary>
		public static umat3x4 operator /(umat3x4 v1, uint s)
		{
			// When s is 0, this throws DivideByZeroException.
			return new umat3x4 (v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m03 / s, v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m13 / s, v1.m20 / s, v1.m21 / s, v1.m22 / s, v1.m23 / s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar % operation.
		/// </summary>
		public static umat3x4 operator %(umat3x4 v1, uint s)
		{
			// When s is 0, this throws DivideByZeroException.
			return new umat3x4 (v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m03 % s, v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m13 % s, v1.m20 % s, v1.m21 % s, v1.m22 % s, v1.m23 % s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar &amp; operation.
		/// </summary>
		public static umat3x4 operator &(umat3x4 v1, uint s)
		{
			return new umat3x4 (v1.m00 & s, v1.m01 & s, v1.m02 & s, v1.m03 & s, v1.m10 & s, v1.m11 & s, v1.m12 & s, v1.m13 & s, v1.m20 & s, v1.m21 & s, v1.m22 & s, v1.m23 & s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar | operation.
		/// </summary>
		public static umat3x4 operator |(umat3x4 v1, uint s)
		{
			return new umat3x4 (v1.m00 | s, v1.m01 | s, v1.m02 | s, v1.m03 | s, v1.m10 | s, v1.m11 | s, v1.m12 | s, v1.m13 | s, v1.m20 | s, v1.m21 | s, v1.m22 | s, v1.m23 | s);
		}

		/// <summary>
		/// Returns the result of a componentwise vector-scalar ^ operation.
		/// </summary>
		public static umat3x4 operator ^(umat3x4 v1, uint s)
		{
			return new umat3x4 (v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s, v1.m03 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s, v1.m13 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m22 ^ s, v1.m23 ^ s);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix + operation.
		/// </summary>
		public static umat3x4 operator +(umat3x4 v1, umat3x4 v2)
		{
			return new umat3x4 (v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m03 + v2.m03, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m13 + v2.m13, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22, v1.m23 + v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix - operation.
		/// </summary>
		public static umat3x4 operator -(umat3x4 v1, umat3x4 v2)
		{
			// Each element of v2 that is larger than the matching element of v1 wraps in an
			// unchecked context.
			return new umat3x4 (v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m03 - v2.m03, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m13 - v2.m13, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22, v1.m23 - v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix / operation.
		/// </summary>
		public static umat3x4 operator /(umat3x4 v1, umat3x4 v2)
		{
			// A single zero element anywhere in v2 makes the whole operation throw
			// DivideByZeroException.
			return new umat3x4 (v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m03 / v2.m03, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m13 / v2.m13, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22, v1.m23 / v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix % operation.
		/// </summary>
		public static umat3x4 operator %(umat3x4 v1, umat3x4 v2)
		{
			// A single zero element anywhere in v2 makes the whole operation throw
			// DivideByZeroException.
			return new umat3x4 (v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m03 % v2.m03, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m13 % v2.m13, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22, v1.m23 % v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix &amp; operation.
		/// </summary>
		public static umat3x4 operator &(umat3x4 v1, umat3x4 v2)
		{
			return new umat3x4 (v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02, v1.m03 & v2.m03, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12, v1.m13 & v2.m13, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m22 & v2.m22, v1.m23 & v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix | operation.
		/// </summary>
		public static umat3x4 operator |(umat3x4 v1, umat3x4 v2)
		{
			return new umat3x4 (v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02, v1.m03 | v2.m03, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12, v1.m13 | v2.m13, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m22 | v2.m22, v1.m23 | v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix ^ operation.
		/// </summary>
		public static umat3x4 operator ^(umat3x4 v1, umat3x4 v2)
		{
			return new umat3x4 (v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02, v1.m03 ^ v2.m03, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12, v1.m13 ^ v2.m13, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m22 ^ v2.m22, v1.m23 ^ v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix == operation.
		/// </summary>
		public static bmat3x4 operator ==(umat3x4 v1, umat3x4 v2)
		{
			// This returns a per-element bmat3x4, not a bool, so == cannot be used directly as a
			// condition. Equals reduces the result to one bool.
			return new bmat3x4 (v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix &gt; operation.
		/// </summary>
		public static bmat3x4 operator >(umat3x4 v1, umat3x4 v2)
		{
			return new bmat3x4 (v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m03 > v2.m03, v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m13 > v2.m13, v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22, v1.m23 > v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix &gt;= operation.
		/// </summary>
		public static bmat3x4 operator >=(umat3x4 v1, umat3x4 v2)
		{
			return new bmat3x4 (v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m03 >= v2.m03, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m13 >= v2.m13, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22, v1.m23 >= v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix &lt; operation.
		/// </summary>
		public static bmat3x4 operator <(umat3x4 v1, umat3x4 v2)
		{
			return new bmat3x4 (v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m03 < v2.m03, v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m13 < v2.m13, v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22, v1.m23 < v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix &lt;= operation.
		/// </summary>
		public static bmat3x4 operator <=(umat3x4 v1, umat3x4 v2)
		{
			return new bmat3x4 (v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m03 <= v2.m03, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m13 <= v2.m13, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22, v1.m23 <= v2.m23);
		}

		/// <summary>
		/// Returns the result of a componentwise matrix-matrix != operation.
		/// </summary>
		public static bmat3x4 operator !=(umat3x4 v1, umat3x4 v2)
		{
			// This returns a per-element bmat3x4 as well. It is not the negation of Equals.
			return new bmat3x4 (v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23);
		}

		/// <summary>
		/// Returns the result of a vector-matrix multiplication using operator *.
		/// </summary>
		public static uvec4 operator *(uvec3 v0, umat3x4 m1)
		{
			// v0 has three values, one per column, and the result has four, one per row.
			return umath.InnerProduct1(ref v0, ref m1);
		}

		/// <summary>
		/// Returns the result of a matrix-vector multiplication using operator *.
		/// </summary>
		public static uvec3 operator *(umat3x4 m0, uvec4 v1)
		{
			// v1 has four values, one per row, and the result has three, one per column.
			return umath.InnerProduct1(ref m0, ref v1);
		}

		/// <summary>
		/// Returns the result of a matrix-matrix multiplication using operator *.
		/// </summary>
		public static umat3x2 operator *(umat3x4 m0, umat4x2 m1)
		{
			// The shared dimension is 4, the column count of m1 against the row count of m0, so
			// the result is 3 columns by 2 rows.
			return umath.InnerProduct1(ref m0, ref m1);
		}

		/// <summary>
		/// Returns the result of a matrix-matrix multiplication using operator *.
		/// </summary>
		public static umat3 operator *(umat3x4 m0, umat4x3 m1)
		{
			// The shared dimension is 4, so the result is 3 columns by 3 rows.
			return umath.InnerProduct1(ref m0, ref m1);
		}

		/// <summary>
		/// Returns the result of a matrix-matrix multiplication using operator *.
		/// </summary>
		public static umat3x4 operator *(umat3x4 m0, umat4 m1)
		{
			// m1 has 4 columns and 4 rows, so the result keeps the 3x4 shape.
			return umath.InnerProduct1(ref m0, ref m1);
		}

		/// <summary>
		/// Returns whether the specified object is equal to this value.
		/// </summary>
		public override bool Equals(object obj)
		{
			// A boxed value of any other type, or null, gives false without a cast or comparison.
			return (obj is umat3x4) ? bmath.All(this == (umat3x4)obj) : false;
		}

		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked {
				// Equal matrices always hash equal, as Equals requires. Because XOR ignores order,
				// any permutation of the same twelve values gives the same hash. Two equal
				// elements cancel each other out.
				return (m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m23.GetHashCode());
			}
		}

		#endregion

		#region -string conversion-

		/// <summary>
		/// Returns a string representation of the current value.
		/// </summary>
		public override string ToString() {
			// Elements are printed column by column, m00 through m23, which is the same order the
			// twelve-value constructor takes.
			return "umat3x4(" + m00 + "," + m01 + "," + m02 + "," + m03 + "," + m10 + "," + m11 + "," + m12 + "," + m13 + "," + m20 + "," + m21 + "," + m22 + "," + m23 + ")";
		}

		#endregion
	}
}
