/*
 * Compares two imat4 values entry by entry for greater-or-equal, less-than, less-or-equal and
 * not-equal. Each entry's outcome goes into the matching field of a bmat4. Inputs are passed by
 * ref and only read. The result comes back through an out parameter, which each method fills field
 * by field from m00 to m33.
 */
namespace BELSAVEX {
	public partial class imath
	{
		
		/// <summary>
		/// Entry (i, j) of r is true when t1's entry is at least t2's, so equal entries give true,
		/// as in 3 &gt;= 3.
		/// </summary>
		public static void GreaterThanEqual(ref imat4 t1, ref imat4 t2, out bmat4 r)
		{
			r.m00 = t1.m00 >= t2.m00;
			r.m01 = t1.m01 >= t2.m01;
			r.m02 = t1.m02 >= t2.m02;
			r.m03 = t1.m03 >= t2.m03;
			r.m10 = t1.m10 >= t2.m10;
			r.m11 = t1.m11 >= t2.m11;
			r.m12 = t1.m12 >= t2.m12;
			r.m13 = t1.m13 >= t2.m13;
			r.m20 = t1.m20 >= t2.m20;
			r.m21 = t1.m21 >= t2.m21;
			r.m22 = t1.m22 >= t2.m22;
			r.m23 = t1.m23 >= t2.m23;
			r.m30 = t1.m30 >= t2.m30;
			r.m31 = t1.m31 >= t2.m31;
			r.m32 = t1.m32 >= t2.m32;
			r.m33 = t1.m33 >= t2.m33;
		}

		/// <summary>
		/// Strict test: equal entries give false here, as in 3 &lt; 3.
		/// </summary>
		public static void LessThan(ref imat4 t1, ref imat4 t2, out bmat4 r)
		{
			r.m00 = t1.m00 < t2.m00;
			r.m01 = t1.m01 < t2.m01;
			r.m02 = t1.m02 < t2.m02;
			r.m03 = t1.m03 < t2.m03;
			r.m10 = t1.m10 < t2.m10;
			r.m11 = t1.m11 < t2.m11;
			r.m12 = t1.m12 < t2.m12;
			r.m13 = t1.m13 < t2.m13;
			r.m20 = t1.m20 < t2.m20;
			r.m21 = t1.m21 < t2.m21;
			r.m22 = t1.m22 < t2.m22;
			r.m23 = t1.m23 < t2.m23;
			r.m30 = t1.m30 < t2.m30;
			r.m31 = t1.m31 < t2.m31;
			r.m32 = t1.m32 < t2.m32;
			r.m33 = t1.m33 < t2.m33;
		}

		public static void LessThanEqual(ref imat4 t1, ref imat4 t2, out bmat4 r)
		{
			r.m00 = t1.m00 <= t2.m00;
			r.m01 = t1.m01 <= t2.m01;
			r.m02 = t1.m02 <= t2.m02;
			r.m03 = t1.m03 <= t2.m03;
			r.m10 = t1.m10 <= t2.m10;
			r.m11 = t1.m11 <= t2.m11;
			r.m12 = t1.m12 <= t2.m12;
			r.m13 = t1.m13 <= t2.m13;
			r.m20 = t1.m20 <= t2.m20;
			r.m21 = t1.m21 <= t2.m21;
			r.m22 = t1.m22 <= t2.m22;
			r.m23 = t1.m23 <= t2.m23;
			r.m30 = t1.m30 <= t2.m30;
			r.m31 = t1.m31 <= t2.m31;
			r.m32 = t1.m32 <= t2.m32;
			r.m33 = t1.m33 <= t2.m33;
		}

		public static void NotEqual(ref imat4 t1, ref imat4 t2, out bmat4 r)
		{
			// The XOR of the two values' bits is nonzero exactly when some bit differs, so this
			// flags every unequal pair. For example, 5 ^ 5 is 0 and gives false, while 5 ^ 4 is 1
			// and gives true.
			r.m00 = (((uint)(t1.m00)) ^ ((uint)(t2.m00)))!=0;
			r.m01 = (((uint)(t1.m01)) ^ ((uint)(t2.m01)))!=0;
			r.m02 = (((uint)(t1.m02)) ^ ((uint)(t2.m02)))!=0;
			r.m03 = (((uint)(t1.m03)) ^ ((uint)(t2.m03)))!=0;
			r.m10 = (((uint)(t1.m10)) ^ ((uint)(t2.m10)))!=0;
			r.m11 = (((uint)(t1.m11)) ^ ((uint)(t2.m11)))!=0;
			r.m12 = (((uint)(t1.m12)) ^ ((uint)(t2.m12)))!=0;
			r.m13 = (((uint)(t1.m13)) ^ ((uint)(t2.m13)))!=0;
			r.m20 = (((uint)(t1.m20)) ^ ((uint)(t2.m20)))!=0;
			r.m21 = (((uint)(t1.m21)) ^ ((uint)(t2.m21)))!=0;
			r.m22 = (((uint)(t1.m22)) ^ ((uint)(t2.m22)))!=0;
			r.m23 = (((uint)(t1.m23)) ^ ((uint)(t2.m23)))!=0;
			r.m30 = (((uint)(t1.m30)) ^ ((uint)(t2.m30)))!=0;
			r.m31 = (((uint)(t1.m31)) ^ ((uint)(t2.m31)))!=0;
			r.m32 = (((uint)(t1.m32)) ^ ((uint)(t2.m32)))!=0;
			r.m33 = (((uint)(t1.m33)) ^ ((uint)(t2.m33)))!=0;
		}
	}
}
