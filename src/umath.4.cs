/*
 * Performs element-wise arithmetic, bitwise and comparison operations on matrices of unsigned
 * 32-bit integers: the last comparisons for umat2x4, and full sets for umat3x2 (six fields, m00 to
 * m21) and umat3 (nine fields, m00 to m22). Every method reads its matrix inputs by ref and fills
 * an out result one field at a time. Each result field depends only on the input fields with the
 * same name and on any scalar operand. Arithmetic and bitwise methods return a matrix of the same
 * shape, and comparisons return a bool matrix of matching shape. The methods share no state, and
 * only Increment and Decrement write back into their input.
 */
namespace BELSAVEX {
	public partial class umath
	{
		/// <summary>
		/// Compares as unsigned values: with t1.m00 = 0 and t2.m00 = 4294967295 the result field is
		/// true, because no value is treated as negative.
		/// </summary>
		public static void LessThanEqual(ref umat2x4 t1, ref umat2x4 t2, out bmat2x4 r)
		{
			r.m00 = t1.m00 <= t2.m00;
			r.m01 = t1.m01 <= t2.m01;
			r.m02 = t1.m02 <= t2.m02;
			r.m03 = t1.m03 <= t2.m03;
			r.m10 = t1.m10 <= t2.m10;
			r.m11 = t1.m11 <= t2.m11;
			r.m12 = t1.m12 <= t2.m12;
			r.m13 = t1.m13 <= t2.m13;
		}

		/// <summary>
		/// A result field is true where the two same-named fields differ, so an all-false result
		/// means the matrices are identical field for field.
		/// </summary>
		public static void NotEqual(ref umat2x4 t1, ref umat2x4 t2, out bmat2x4 r)
		{
			r.m00 = t1.m00 != t2.m00;
			r.m01 = t1.m01 != t2.m01;
			r.m02 = t1.m02 != t2.m02;
			r.m03 = t1.m03 != t2.m03;
			r.m10 = t1.m10 != t2.m10;
			r.m11 = t1.m11 != t2.m11;
			r.m12 = t1.m12 != t2.m12;
			r.m13 = t1.m13 != t2.m13;
		}

		/// <summary>
		/// Copies each of the six fields unchanged, so r duplicates t and t is not modified.
		/// </summary>
		public static void UnaryPlus(ref umat3x2 t, out umat3x2 r)
		{
			r.m00 = t.m00;
			r.m01 = t.m01;
			r.m10 = t.m10;
			r.m11 = t.m11;
			r.m20 = t.m20;
			r.m21 = t.m21;
		}

		/// <summary>
		/// Flips every bit of each field, so 0 becomes 4294967295 and 5 becomes 4294967290; the
		/// cast keeps the result a uint.
		/// </summary>
		public static void OnesComplement(ref umat3x2 t, out umat3x2 r)
		{
			r.m00 = (uint)~t.m00;
			r.m01 = (uint)~t.m01;
			r.m10 = (uint)~t.m10;
			r.m11 = (uint)~t.m11;
			r.m20 = (uint)~t.m20;
			r.m21 = (uint)~t.m21;
		}

		/// <summary>
		/// Adds one to each field of t in place and copies the new value into r, so after the call
		/// t and r hold the same incremented values. A caller who needs the old matrix must copy it
		/// first. In unchecked arithmetic a field of 4294967295 wraps to 0.
		/// </summary>
		public static void Increment(ref umat3x2 t, out umat3x2 r)
		{
			uint tmp;
			r.m00 = tmp = (t.m00 = (uint)(t.m00 + 1));
			r.m01 = tmp = (t.m01 = (uint)(t.m01 + 1));
			r.m10 = tmp = (t.m10 = (uint)(t.m10 + 1));
			r.m11 = tmp = (t.m11 = (uint)(t.m11 + 1));
			r.m20 = tmp = (t.m20 = (uint)(t.m20 + 1));
			r.m21 = tmp = (t.m21 = (uint)(t.m21 + 1));
		}

		/// <summary>
		/// Mirrors Increment: it subtracts one from each field of t in place and copies the new
		/// value to r. A field of 0 wraps to 4294967295 unless the build enables overflow checking.
		/// </summary>
		public static void Decrement(ref umat3x2 t, out umat3x2 r)
		{
			uint tmp;
			r.m00 = tmp = (t.m00 = (uint)(t.m00 - 1));
			r.m01 = tmp = (t.m01 = (uint)(t.m01 - 1));
			r.m10 = tmp = (t.m10 = (uint)(t.m10 - 1));
			r.m11 = tmp = (t.m11 = (uint)(t.m11 - 1));
			r.m20 = tmp = (t.m20 = (uint)(t.m20 - 1));
			r.m21 = tmp = (t.m21 = (uint)(t.m21 - 1));
		}

		/// <summary>
		/// Adds the scalar to every field; sums past 4294967295 wrap modulo 2^32 in unchecked
		/// arithmetic, so 4294967295 + 2 gives 1.
		/// </summary>
		public static void Add(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 + t2.m00);
			r.m01 = (uint)(s1 + t2.m01);
			r.m10 = (uint)(s1 + t2.m10);
			r.m11 = (uint)(s1 + t2.m11);
			r.m20 = (uint)(s1 + t2.m20);
			r.m21 = (uint)(s1 + t2.m21);
		}

		/// <summary>
		/// The scalar is the left operand, so each field is s1 minus the element. With s1 = 3 and
		/// an element of 5 the unchecked result wraps to 4294967294; Subtract(t1, s2), by contrast,
		/// takes element minus scalar.
		/// </summary>
		public static void Subtract(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 - t2.m00);
			r.m01 = (uint)(s1 - t2.m01);
			r.m10 = (uint)(s1 - t2.m10);
			r.m11 = (uint)(s1 - t2.m11);
			r.m20 = (uint)(s1 - t2.m20);
			r.m21 = (uint)(s1 - t2.m21);
		}

		/// <summary>
		/// Scales each field by the scalar and keeps only the low 32 bits, so 65536 * 65536 yields
		/// 0 in unchecked arithmetic.
		/// </summary>
		public static void Multiply(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 * t2.m00);
			r.m01 = (uint)(s1 * t2.m01);
			r.m10 = (uint)(s1 * t2.m10);
			r.m11 = (uint)(s1 * t2.m11);
			r.m20 = (uint)(s1 * t2.m20);
			r.m21 = (uint)(s1 * t2.m21);
		}

		/// <summary>
		/// Divides the scalar by each element with integer truncation, so 7 / 2 = 3. Any zero
		/// element throws DivideByZeroException, and the fields assigned before it are already
		/// written into r.
		/// </summary>
		public static void Divide(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 / t2.m00);
			r.m01 = (uint)(s1 / t2.m01);
			r.m10 = (uint)(s1 / t2.m10);
			r.m11 = (uint)(s1 / t2.m11);
			r.m20 = (uint)(s1 / t2.m20);
			r.m21 = (uint)(s1 / t2.m21);
		}

		/// <summary>
		/// Takes the remainder of the scalar by each element, so 7 % 3 = 1; a zero element throws
		/// DivideByZeroException, as in Divide.
		/// </summary>
		public static void Modulo(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 % t2.m00);
			r.m01 = (uint)(s1 % t2.m01);
			r.m10 = (uint)(s1 % t2.m10);
			r.m11 = (uint)(s1 % t2.m11);
			r.m20 = (uint)(s1 % t2.m20);
			r.m21 = (uint)(s1 % t2.m21);
		}

		/// <summary>
		/// Masks every field with the scalar, so s1 = 0xFF keeps only the low eight bits of each
		/// element.
		/// </summary>
		public static void And(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 & t2.m00);
			r.m01 = (uint)(s1 & t2.m01);
			r.m10 = (uint)(s1 & t2.m10);
			r.m11 = (uint)(s1 & t2.m11);
			r.m20 = (uint)(s1 & t2.m20);
			r.m21 = (uint)(s1 & t2.m21);
		}

		/// <summary>
		/// Turns on in every field the bits that are set in the scalar, so each result is at least
		/// as large as both operands.
		/// </summary>
		public static void Or(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 | t2.m00);
			r.m01 = (uint)(s1 | t2.m01);
			r.m10 = (uint)(s1 | t2.m10);
			r.m11 = (uint)(s1 | t2.m11);
			r.m20 = (uint)(s1 | t2.m20);
			r.m21 = (uint)(s1 | t2.m21);
		}

		/// <summary>
		/// Toggles in every field the bits set in the scalar; applying the same scalar twice
		/// restores the original matrix.
		/// </summary>
		public static void ExclusiveOr(uint s1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(s1 ^ t2.m00);
			r.m01 = (uint)(s1 ^ t2.m01);
			r.m10 = (uint)(s1 ^ t2.m10);
			r.m11 = (uint)(s1 ^ t2.m11);
			r.m20 = (uint)(s1 ^ t2.m20);
			r.m21 = (uint)(s1 ^ t2.m21);
		}

		/// <summary>
		/// Gives the same result as Add(s1, t2) because uint addition commutes, so callers can use
		/// either operand order.
		/// </summary>
		public static void Add(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 + s2);
			r.m01 = (uint)(t1.m01 + s2);
			r.m10 = (uint)(t1.m10 + s2);
			r.m11 = (uint)(t1.m11 + s2);
			r.m20 = (uint)(t1.m20 + s2);
			r.m21 = (uint)(t1.m21 + s2);
		}

		/// <summary>
		/// Computes element minus scalar: a field of 2 with s2 = 5 wraps to 4294967293 in unchecked
		/// arithmetic.
		/// </summary>
		public static void Subtract(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 - s2);
			r.m01 = (uint)(t1.m01 - s2);
			r.m10 = (uint)(t1.m10 - s2);
			r.m11 = (uint)(t1.m11 - s2);
			r.m20 = (uint)(t1.m20 - s2);
			r.m21 = (uint)(t1.m21 - s2);
		}

		/// <summary>
		/// Gives the same products as Multiply(s1, t2) because multiplication commutes; overflow is
		/// truncated to the low 32 bits.
		/// </summary>
		public static void Multiply(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 * s2);
			r.m01 = (uint)(t1.m01 * s2);
			r.m10 = (uint)(t1.m10 * s2);
			r.m11 = (uint)(t1.m11 * s2);
			r.m20 = (uint)(t1.m20 * s2);
			r.m21 = (uint)(t1.m21 * s2);
		}

		/// <summary>
		/// Divides every field by one scalar with truncation, so 9 / 4 = 2. With s2 = 0 the first
		/// division throws DivideByZeroException before any result field is assigned.
		/// </summary>
		public static void Divide(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 / s2);
			r.m01 = (uint)(t1.m01 / s2);
			r.m10 = (uint)(t1.m10 / s2);
			r.m11 = (uint)(t1.m11 / s2);
			r.m20 = (uint)(t1.m20 / s2);
			r.m21 = (uint)(t1.m21 / s2);
		}

		/// <summary>
		/// Takes each field modulo the scalar, so every result lies between 0 and s2 - 1; s2 = 0
		/// throws DivideByZeroException.
		/// </summary>
		public static void Modulo(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 % s2);
			r.m01 = (uint)(t1.m01 % s2);
			r.m10 = (uint)(t1.m10 % s2);
			r.m11 = (uint)(t1.m11 % s2);
			r.m20 = (uint)(t1.m20 % s2);
			r.m21 = (uint)(t1.m21 % s2);
		}

		/// <summary>
		/// Clears in every field the bits that are clear in s2, so s2 = 0 gives the zero matrix.
		/// </summary>
		public static void And(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 & s2);
			r.m01 = (uint)(t1.m01 & s2);
			r.m10 = (uint)(t1.m10 & s2);
			r.m11 = (uint)(t1.m11 & s2);
			r.m20 = (uint)(t1.m20 & s2);
			r.m21 = (uint)(t1.m21 & s2);
		}

		/// <summary>
		/// Forces on in every field the bits of s2, so s2 = 4294967295 sets every field to that
		/// value.
		/// </summary>
		public static void Or(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 | s2);
			r.m01 = (uint)(t1.m01 | s2);
			r.m10 = (uint)(t1.m10 | s2);
			r.m11 = (uint)(t1.m11 | s2);
			r.m20 = (uint)(t1.m20 | s2);
			r.m21 = (uint)(t1.m21 | s2);
		}

		/// <summary>
		/// XOR commutes, so this matches ExclusiveOr(s1, t2) field for field.
		/// </summary>
		public static void ExclusiveOr(ref umat3x2 t1, uint s2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 ^ s2);
			r.m01 = (uint)(t1.m01 ^ s2);
			r.m10 = (uint)(t1.m10 ^ s2);
			r.m11 = (uint)(t1.m11 ^ s2);
			r.m20 = (uint)(t1.m20 ^ s2);
			r.m21 = (uint)(t1.m21 ^ s2);
		}

		/// <summary>
		/// Adds matching fields of two same-shape matrices; a sum past 4294967295 wraps modulo 2^32
		/// in unchecked arithmetic.
		/// </summary>
		public static void Add(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 + t2.m00);
			r.m01 = (uint)(t1.m01 + t2.m01);
			r.m10 = (uint)(t1.m10 + t2.m10);
			r.m11 = (uint)(t1.m11 + t2.m11);
			r.m20 = (uint)(t1.m20 + t2.m20);
			r.m21 = (uint)(t1.m21 + t2.m21);
		}

		/// <summary>
		/// Computes t1 minus t2 per field; where the t2 field is larger the result wraps, so 1 - 2
		/// gives 4294967295.
		/// </summary>
		public static void Subtract(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 - t2.m00);
			r.m01 = (uint)(t1.m01 - t2.m01);
			r.m10 = (uint)(t1.m10 - t2.m10);
			r.m11 = (uint)(t1.m11 - t2.m11);
			r.m20 = (uint)(t1.m20 - t2.m20);
			r.m21 = (uint)(t1.m21 - t2.m21);
		}

		/// <summary>
		/// Multiplies only matching fields, an element-wise product rather than a row-by-column
		/// matrix product; r.m10 is just t1.m10 * t2.m10.
		/// </summary>
		public static void Multiply(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 * t2.m00);
			r.m01 = (uint)(t1.m01 * t2.m01);
			r.m10 = (uint)(t1.m10 * t2.m10);
			r.m11 = (uint)(t1.m11 * t2.m11);
			r.m20 = (uint)(t1.m20 * t2.m20);
			r.m21 = (uint)(t1.m21 * t2.m21);
		}

		/// <summary>
		/// Divides matching fields with truncation. A zero anywhere in t2 throws
		/// DivideByZeroException, leaving r with only the fields assigned before that point.
		/// </summary>
		public static void Divide(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 / t2.m00);
			r.m01 = (uint)(t1.m01 / t2.m01);
			r.m10 = (uint)(t1.m10 / t2.m10);
			r.m11 = (uint)(t1.m11 / t2.m11);
			r.m20 = (uint)(t1.m20 / t2.m20);
			r.m21 = (uint)(t1.m21 / t2.m21);
		}

		/// <summary>
		/// Takes the remainder of matching fields, so t1.m10 = 10 and t2.m10 = 4 give 2; zero
		/// divisors throw as in Divide.
		/// </summary>
		public static void Modulo(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 % t2.m00);
			r.m01 = (uint)(t1.m01 % t2.m01);
			r.m10 = (uint)(t1.m10 % t2.m10);
			r.m11 = (uint)(t1.m11 % t2.m11);
			r.m20 = (uint)(t1.m20 % t2.m20);
			r.m21 = (uint)(t1.m21 % t2.m21);
		}

		/// <summary>
		/// A bit survives in a result field only where both input fields have it set.
		/// </summary>
		public static void And(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 & t2.m00);
			r.m01 = (uint)(t1.m01 & t2.m01);
			r.m10 = (uint)(t1.m10 & t2.m10);
			r.m11 = (uint)(t1.m11 & t2.m11);
			r.m20 = (uint)(t1.m20 & t2.m20);
			r.m21 = (uint)(t1.m21 & t2.m21);
		}

		/// <summary>
		/// A bit is set in a result field where either input field has it set.
		/// </summary>
		public static void Or(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 | t2.m00);
			r.m01 = (uint)(t1.m01 | t2.m01);
			r.m10 = (uint)(t1.m10 | t2.m10);
			r.m11 = (uint)(t1.m11 | t2.m11);
			r.m20 = (uint)(t1.m20 | t2.m20);
			r.m21 = (uint)(t1.m21 | t2.m21);
		}

		/// <summary>
		/// A bit is set where exactly one input field has it, so XOR of a matrix with itself gives
		/// all zeros.
		/// </summary>
		public static void ExclusiveOr(ref umat3x2 t1, ref umat3x2 t2, out umat3x2 r)
		{
			r.m00 = (uint)(t1.m00 ^ t2.m00);
			r.m01 = (uint)(t1.m01 ^ t2.m01);
			r.m10 = (uint)(t1.m10 ^ t2.m10);
			r.m11 = (uint)(t1.m11 ^ t2.m11);
			r.m20 = (uint)(t1.m20 ^ t2.m20);
			r.m21 = (uint)(t1.m21 ^ t2.m21);
		}

		/// <summary>
		/// Sets a field true where the matching fields are equal; the bmat3x2 result uses the same
		/// six field names.
		/// </summary>
		public static void Equal(ref umat3x2 t1, ref umat3x2 t2, out bmat3x2 r)
		{
			r.m00 = t1.m00 == t2.m00;
			r.m01 = t1.m01 == t2.m01;
			r.m10 = t1.m10 == t2.m10;
			r.m11 = t1.m11 == t2.m11;
			r.m20 = t1.m20 == t2.m20;
			r.m21 = t1.m21 == t2.m21;
		}

		/// <summary>
		/// Compares strictly as unsigned values per field, so equal fields yield false.
		/// </summary>
		public static void GreaterThan(ref umat3x2 t1, ref umat3x2 t2, out bmat3x2 r)
		{
			r.m00 = t1.m00 > t2.m00;
			r.m01 = t1.m01 > t2.m01;
			r.m10 = t1.m10 > t2.m10;
			r.m11 = t1.m11 > t2.m11;
			r.m20 = t1.m20 > t2.m20;
			r.m21 = t1.m21 > t2.m21;
		}

		/// <summary>
		/// Sets a field true where the t1 field is not below the t2 field, which joins the &gt; and
		/// == cases.
		/// </summary>
		public static void GreaterThanEqual(ref umat3x2 t1, ref umat3x2 t2, out bmat3x2 r)
		{
			r.m00 = t1.m00 >= t2.m00;
			r.m01 = t1.m01 >= t2.m01;
			r.m10 = t1.m10 >= t2.m10;
			r.m11 = t1.m11 >= t2.m11;
			r.m20 = t1.m20 >= t2.m20;
			r.m21 = t1.m21 >= t2.m21;
		}

		/// <summary>
		/// Each result field is the negation of the matching GreaterThanEqual field for the same
		/// inputs.
		/// </summary>
		public static void LessThan(ref umat3x2 t1, ref umat3x2 t2, out bmat3x2 r)
		{
			r.m00 = t1.m00 < t2.m00;
			r.m01 = t1.m01 < t2.m01;
			r.m10 = t1.m10 < t2.m10;
			r.m11 = t1.m11 < t2.m11;
			r.m20 = t1.m20 < t2.m20;
			r.m21 = t1.m21 < t2.m21;
		}

		/// <summary>
		/// Each result field is the negation of the matching GreaterThan field for the same inputs.
		/// </summary>
		public static void LessThanEqual(ref umat3x2 t1, ref umat3x2 t2, out bmat3x2 r)
		{
			r.m00 = t1.m00 <= t2.m00;
			r.m01 = t1.m01 <= t2.m01;
			r.m10 = t1.m10 <= t2.m10;
			r.m11 = t1.m11 <= t2.m11;
			r.m20 = t1.m20 <= t2.m20;
			r.m21 = t1.m21 <= t2.m21;
		}

		/// <summary>
		/// Each result field is the negation of the matching Equal field for the same inputs.
		/// </summary>
		public static void NotEqual(ref umat3x2 t1, ref umat3x2 t2, out bmat3x2 r)
		{
			r.m00 = t1.m00 != t2.m00;
			r.m01 = t1.m01 != t2.m01;
			r.m10 = t1.m10 != t2.m10;
			r.m11 = t1.m11 != t2.m11;
			r.m20 = t1.m20 != t2.m20;
			r.m21 = t1.m21 != t2.m21;
		}

		/// <summary>
		/// Copies all nine fields unchanged and leaves t as it is.
		/// </summary>
		public static void UnaryPlus(ref umat3 t, out umat3 r)
		{
			r.m00 = t.m00;
			r.m01 = t.m01;
			r.m02 = t.m02;
			r.m10 = t.m10;
			r.m11 = t.m11;
			r.m12 = t.m12;
			r.m20 = t.m20;
			r.m21 = t.m21;
			r.m22 = t.m22;
		}

		/// <summary>
		/// Applies bitwise NOT to all nine fields; since x + ~x = 4294967295, a field of 10 becomes
		/// 4294967285.
		/// </summary>
		public static void OnesComplement(ref umat3 t, out umat3 r)
		{
			r.m00 = (uint)~t.m00;
			r.m01 = (uint)~t.m01;
			r.m02 = (uint)~t.m02;
			r.m10 = (uint)~t.m10;
			r.m11 = (uint)~t.m11;
			r.m12 = (uint)~t.m12;
			r.m20 = (uint)~t.m20;
			r.m21 = (uint)~t.m21;
			r.m22 = (uint)~t.m22;
		}

		/// <summary>
		/// Increments all nine fields of t in place and writes the same new values to r, so t
		/// changes even if the caller only reads r. A field at 4294967295 wraps to 0 in unchecked
		/// arithmetic.
		/// </summary>
		public static void Increment(ref umat3 t, out umat3 r)
		{
			uint tmp;
			r.m00 = tmp = (t.m00 = (uint)(t.m00 + 1));
			r.m01 = tmp = (t.m01 = (uint)(t.m01 + 1));
			r.m02 = tmp = (t.m02 = (uint)(t.m02 + 1));
			r.m10 = tmp = (t.m10 = (uint)(t.m10 + 1));
			r.m11 = tmp = (t.m11 = (uint)(t.m11 + 1));
			r.m12 = tmp = (t.m12 = (uint)(t.m12 + 1));
			r.m20 = tmp = (t.m20 = (uint)(t.m20 + 1));
			r.m21 = tmp = (t.m21 = (uint)(t.m21 + 1));
			r.m22 = tmp = (t.m22 = (uint)(t.m22 + 1));
		}

		/// <summary>
		/// Decrements t in place and returns the new values in r; a field at 0 becomes 4294967295
		/// in unchecked arithmetic.
		/// </summary>
		public static void Decrement(ref umat3 t, out umat3 r)
		{
			uint tmp;
			r.m00 = tmp = (t.m00 = (uint)(t.m00 - 1));
			r.m01 = tmp = (t.m01 = (uint)(t.m01 - 1));
			r.m02 = tmp = (t.m02 = (uint)(t.m02 - 1));
			r.m10 = tmp = (t.m10 = (uint)(t.m10 - 1));
			r.m11 = tmp = (t.m11 = (uint)(t.m11 - 1));
			r.m12 = tmp = (t.m12 = (uint)(t.m12 - 1));
			r.m20 = tmp = (t.m20 = (uint)(t.m20 - 1));
			r.m21 = tmp = (t.m21 = (uint)(t.m21 - 1));
			r.m22 = tmp = (t.m22 = (uint)(t.m22 - 1));
		}

		/// <summary>
		/// Adds the scalar to each of the nine fields, with 32-bit wraparound on overflow.
		/// </summary>
		public static void Add(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 + t2.m00);
			r.m01 = (uint)(s1 + t2.m01);
			r.m02 = (uint)(s1 + t2.m02);
			r.m10 = (uint)(s1 + t2.m10);
			r.m11 = (uint)(s1 + t2.m11);
			r.m12 = (uint)(s1 + t2.m12);
			r.m20 = (uint)(s1 + t2.m20);
			r.m21 = (uint)(s1 + t2.m21);
			r.m22 = (uint)(s1 + t2.m22);
		}

		/// <summary>
		/// Operand order matters here: s1 = 10 with an element of 4 gives 6, whereas Subtract(t1,
		/// s2) with the same numbers wraps to 4294967290.
		/// </summary>
		public static void Subtract(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 - t2.m00);
			r.m01 = (uint)(s1 - t2.m01);
			r.m02 = (uint)(s1 - t2.m02);
			r.m10 = (uint)(s1 - t2.m10);
			r.m11 = (uint)(s1 - t2.m11);
			r.m12 = (uint)(s1 - t2.m12);
			r.m20 = (uint)(s1 - t2.m20);
			r.m21 = (uint)(s1 - t2.m21);
			r.m22 = (uint)(s1 - t2.m22);
		}

		/// <summary>
		/// Scales all nine fields by the scalar, so s1 = 0 gives the zero matrix and s1 = 1 gives a
		/// copy.
		/// </summary>
		public static void Multiply(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 * t2.m00);
			r.m01 = (uint)(s1 * t2.m01);
			r.m02 = (uint)(s1 * t2.m02);
			r.m10 = (uint)(s1 * t2.m10);
			r.m11 = (uint)(s1 * t2.m11);
			r.m12 = (uint)(s1 * t2.m12);
			r.m20 = (uint)(s1 * t2.m20);
			r.m21 = (uint)(s1 * t2.m21);
			r.m22 = (uint)(s1 * t2.m22);
		}

		/// <summary>
		/// Divides the scalar by each field with truncation, so 100 / 7 = 14; any zero element
		/// throws DivideByZeroException partway through filling r.
		/// </summary>
		public static void Divide(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 / t2.m00);
			r.m01 = (uint)(s1 / t2.m01);
			r.m02 = (uint)(s1 / t2.m02);
			r.m10 = (uint)(s1 / t2.m10);
			r.m11 = (uint)(s1 / t2.m11);
			r.m12 = (uint)(s1 / t2.m12);
			r.m20 = (uint)(s1 / t2.m20);
			r.m21 = (uint)(s1 / t2.m21);
			r.m22 = (uint)(s1 / t2.m22);
		}

		/// <summary>
		/// If every element is larger than s1, every result field equals s1, because the remainder
		/// of a smaller number is itself.
		/// </summary>
		public static void Modulo(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 % t2.m00);
			r.m01 = (uint)(s1 % t2.m01);
			r.m02 = (uint)(s1 % t2.m02);
			r.m10 = (uint)(s1 % t2.m10);
			r.m11 = (uint)(s1 % t2.m11);
			r.m12 = (uint)(s1 % t2.m12);
			r.m20 = (uint)(s1 % t2.m20);
			r.m21 = (uint)(s1 % t2.m21);
			r.m22 = (uint)(s1 % t2.m22);
		}

		/// <summary>
		/// Keeps in each field only the bits also set in the scalar.
		/// </summary>
		public static void And(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 & t2.m00);
			r.m01 = (uint)(s1 & t2.m01);
			r.m02 = (uint)(s1 & t2.m02);
			r.m10 = (uint)(s1 & t2.m10);
			r.m11 = (uint)(s1 & t2.m11);
			r.m12 = (uint)(s1 & t2.m12);
			r.m20 = (uint)(s1 & t2.m20);
			r.m21 = (uint)(s1 & t2.m21);
			r.m22 = (uint)(s1 & t2.m22);
		}

		/// <summary>
		/// Sets in each field every bit that is set in the scalar.
		/// </summary>
		public static void Or(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 | t2.m00);
			r.m01 = (uint)(s1 | t2.m01);
			r.m02 = (uint)(s1 | t2.m02);
			r.m10 = (uint)(s1 | t2.m10);
			r.m11 = (uint)(s1 | t2.m11);
			r.m12 = (uint)(s1 | t2.m12);
			r.m20 = (uint)(s1 | t2.m20);
			r.m21 = (uint)(s1 | t2.m21);
			r.m22 = (uint)(s1 | t2.m22);
		}

		/// <summary>
		/// Toggles in each field the bits set in the scalar.
		/// </summary>
		public static void ExclusiveOr(uint s1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(s1 ^ t2.m00);
			r.m01 = (uint)(s1 ^ t2.m01);
			r.m02 = (uint)(s1 ^ t2.m02);
			r.m10 = (uint)(s1 ^ t2.m10);
			r.m11 = (uint)(s1 ^ t2.m11);
			r.m12 = (uint)(s1 ^ t2.m12);
			r.m20 = (uint)(s1 ^ t2.m20);
			r.m21 = (uint)(s1 ^ t2.m21);
			r.m22 = (uint)(s1 ^ t2.m22);
		}

		/// <summary>
		/// Gives the same result as Add(s1, t2) for the nine-field shape, with 32-bit wraparound.
		/// </summary>
		public static void Add(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 + s2);
			r.m01 = (uint)(t1.m01 + s2);
			r.m02 = (uint)(t1.m02 + s2);
			r.m10 = (uint)(t1.m10 + s2);
			r.m11 = (uint)(t1.m11 + s2);
			r.m12 = (uint)(t1.m12 + s2);
			r.m20 = (uint)(t1.m20 + s2);
			r.m21 = (uint)(t1.m21 + s2);
			r.m22 = (uint)(t1.m22 + s2);
		}

		/// <summary>
		/// Computes element minus scalar; a field smaller than s2 wraps, so 0 - 1 gives 4294967295.
		/// </summary>
		public static void Subtract(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 - s2);
			r.m01 = (uint)(t1.m01 - s2);
			r.m02 = (uint)(t1.m02 - s2);
			r.m10 = (uint)(t1.m10 - s2);
			r.m11 = (uint)(t1.m11 - s2);
			r.m12 = (uint)(t1.m12 - s2);
			r.m20 = (uint)(t1.m20 - s2);
			r.m21 = (uint)(t1.m21 - s2);
			r.m22 = (uint)(t1.m22 - s2);
		}

		/// <summary>
		/// Keeps only the low 32 bits of each product.
		/// </summary>
		public static void Multiply(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 * s2);
			r.m01 = (uint)(t1.m01 * s2);
			r.m02 = (uint)(t1.m02 * s2);
			r.m10 = (uint)(t1.m10 * s2);
			r.m11 = (uint)(t1.m11 * s2);
			r.m12 = (uint)(t1.m12 * s2);
			r.m20 = (uint)(t1.m20 * s2);
			r.m21 = (uint)(t1.m21 * s2);
			r.m22 = (uint)(t1.m22 * s2);
		}

		/// <summary>
		/// Divides each field by s2 with truncation; s2 = 0 throws on the first field before r.m00
		/// is assigned.
		/// </summary>
		public static void Divide(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 / s2);
			r.m01 = (uint)(t1.m01 / s2);
			r.m02 = (uint)(t1.m02 / s2);
			r.m10 = (uint)(t1.m10 / s2);
			r.m11 = (uint)(t1.m11 / s2);
			r.m12 = (uint)(t1.m12 / s2);
			r.m20 = (uint)(t1.m20 / s2);
			r.m21 = (uint)(t1.m21 / s2);
			r.m22 = (uint)(t1.m22 / s2);
		}

		/// <summary>
		/// Leaves each result between 0 and s2 - 1, so s2 = 1 gives the zero matrix.
		/// </summary>
		public static void Modulo(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 % s2);
			r.m01 = (uint)(t1.m01 % s2);
			r.m02 = (uint)(t1.m02 % s2);
			r.m10 = (uint)(t1.m10 % s2);
			r.m11 = (uint)(t1.m11 % s2);
			r.m12 = (uint)(t1.m12 % s2);
			r.m20 = (uint)(t1.m20 % s2);
			r.m21 = (uint)(t1.m21 % s2);
			r.m22 = (uint)(t1.m22 % s2);
		}

		/// <summary>
		/// With s2 = 1 each result field keeps only its lowest bit, so it holds 0 or 1.
		/// </summary>
		public static void And(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 & s2);
			r.m01 = (uint)(t1.m01 & s2);
			r.m02 = (uint)(t1.m02 & s2);
			r.m10 = (uint)(t1.m10 & s2);
			r.m11 = (uint)(t1.m11 & s2);
			r.m12 = (uint)(t1.m12 & s2);
			r.m20 = (uint)(t1.m20 & s2);
			r.m21 = (uint)(t1.m21 & s2);
			r.m22 = (uint)(t1.m22 & s2);
		}

		/// <summary>
		/// Forces the bits of s2 on in all nine fields.
		/// </summary>
		public static void Or(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 | s2);
			r.m01 = (uint)(t1.m01 | s2);
			r.m02 = (uint)(t1.m02 | s2);
			r.m10 = (uint)(t1.m10 | s2);
			r.m11 = (uint)(t1.m11 | s2);
			r.m12 = (uint)(t1.m12 | s2);
			r.m20 = (uint)(t1.m20 | s2);
			r.m21 = (uint)(t1.m21 | s2);
			r.m22 = (uint)(t1.m22 | s2);
		}

		/// <summary>
		/// Applying the same s2 twice restores the input.
		/// </summary>
		public static void ExclusiveOr(ref umat3 t1, uint s2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 ^ s2);
			r.m01 = (uint)(t1.m01 ^ s2);
			r.m02 = (uint)(t1.m02 ^ s2);
			r.m10 = (uint)(t1.m10 ^ s2);
			r.m11 = (uint)(t1.m11 ^ s2);
			r.m12 = (uint)(t1.m12 ^ s2);
			r.m20 = (uint)(t1.m20 ^ s2);
			r.m21 = (uint)(t1.m21 ^ s2);
			r.m22 = (uint)(t1.m22 ^ s2);
		}

		/// <summary>
		/// Adds all nine matching fields, each wrapping independently.
		/// </summary>
		public static void Add(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 + t2.m00);
			r.m01 = (uint)(t1.m01 + t2.m01);
			r.m02 = (uint)(t1.m02 + t2.m02);
			r.m10 = (uint)(t1.m10 + t2.m10);
			r.m11 = (uint)(t1.m11 + t2.m11);
			r.m12 = (uint)(t1.m12 + t2.m12);
			r.m20 = (uint)(t1.m20 + t2.m20);
			r.m21 = (uint)(t1.m21 + t2.m21);
			r.m22 = (uint)(t1.m22 + t2.m22);
		}

		/// <summary>
		/// Computes t1 minus t2 per field; swapping the operands changes every nonzero result.
		/// </summary>
		public static void Subtract(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 - t2.m00);
			r.m01 = (uint)(t1.m01 - t2.m01);
			r.m02 = (uint)(t1.m02 - t2.m02);
			r.m10 = (uint)(t1.m10 - t2.m10);
			r.m11 = (uint)(t1.m11 - t2.m11);
			r.m12 = (uint)(t1.m12 - t2.m12);
			r.m20 = (uint)(t1.m20 - t2.m20);
			r.m21 = (uint)(t1.m21 - t2.m21);
			r.m22 = (uint)(t1.m22 - t2.m22);
		}

		/// <summary>
		/// Multiplies element-wise, not as the row-by-column product of two 3x3 matrices, so the
		/// identity-shaped umat3 does not act as a multiplicative identity here.
		/// </summary>
		public static void Multiply(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 * t2.m00);
			r.m01 = (uint)(t1.m01 * t2.m01);
			r.m02 = (uint)(t1.m02 * t2.m02);
			r.m10 = (uint)(t1.m10 * t2.m10);
			r.m11 = (uint)(t1.m11 * t2.m11);
			r.m12 = (uint)(t1.m12 * t2.m12);
			r.m20 = (uint)(t1.m20 * t2.m20);
			r.m21 = (uint)(t1.m21 * t2.m21);
			r.m22 = (uint)(t1.m22 * t2.m22);
		}

		/// <summary>
		/// Divides matching fields with truncation; a zero in t2 throws DivideByZeroException with
		/// earlier fields already written to r.
		/// </summary>
		public static void Divide(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 / t2.m00);
			r.m01 = (uint)(t1.m01 / t2.m01);
			r.m02 = (uint)(t1.m02 / t2.m02);
			r.m10 = (uint)(t1.m10 / t2.m10);
			r.m11 = (uint)(t1.m11 / t2.m11);
			r.m12 = (uint)(t1.m12 / t2.m12);
			r.m20 = (uint)(t1.m20 / t2.m20);
			r.m21 = (uint)(t1.m21 / t2.m21);
			r.m22 = (uint)(t1.m22 / t2.m22);
		}

		/// <summary>
		/// Takes the remainder of matching fields; a zero divisor throws DivideByZeroException, as
		/// in Divide.
		/// </summary>
		public static void Modulo(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 % t2.m00);
			r.m01 = (uint)(t1.m01 % t2.m01);
			r.m02 = (uint)(t1.m02 % t2.m02);
			r.m10 = (uint)(t1.m10 % t2.m10);
			r.m11 = (uint)(t1.m11 % t2.m11);
			r.m12 = (uint)(t1.m12 % t2.m12);
			r.m20 = (uint)(t1.m20 % t2.m20);
			r.m21 = (uint)(t1.m21 % t2.m21);
			r.m22 = (uint)(t1.m22 % t2.m22);
		}

		/// <summary>
		/// A bit survives only where both matching fields have it.
		/// </summary>
		public static void And(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 & t2.m00);
			r.m01 = (uint)(t1.m01 & t2.m01);
			r.m02 = (uint)(t1.m02 & t2.m02);
			r.m10 = (uint)(t1.m10 & t2.m10);
			r.m11 = (uint)(t1.m11 & t2.m11);
			r.m12 = (uint)(t1.m12 & t2.m12);
			r.m20 = (uint)(t1.m20 & t2.m20);
			r.m21 = (uint)(t1.m21 & t2.m21);
			r.m22 = (uint)(t1.m22 & t2.m22);
		}

		/// <summary>
		/// A bit is set where either matching field has it.
		/// </summary>
		public static void Or(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 | t2.m00);
			r.m01 = (uint)(t1.m01 | t2.m01);
			r.m02 = (uint)(t1.m02 | t2.m02);
			r.m10 = (uint)(t1.m10 | t2.m10);
			r.m11 = (uint)(t1.m11 | t2.m11);
			r.m12 = (uint)(t1.m12 | t2.m12);
			r.m20 = (uint)(t1.m20 | t2.m20);
			r.m21 = (uint)(t1.m21 | t2.m21);
			r.m22 = (uint)(t1.m22 | t2.m22);
		}

		/// <summary>
		/// A bit is set where the matching fields differ, so identical inputs give zeros.
		/// </summary>
		public static void ExclusiveOr(ref umat3 t1, ref umat3 t2, out umat3 r)
		{
			r.m00 = (uint)(t1.m00 ^ t2.m00);
			r.m01 = (uint)(t1.m01 ^ t2.m01);
			r.m02 = (uint)(t1.m02 ^ t2.m02);
			r.m10 = (uint)(t1.m10 ^ t2.m10);
			r.m11 = (uint)(t1.m11 ^ t2.m11);
			r.m12 = (uint)(t1.m12 ^ t2.m12);
			r.m20 = (uint)(t1.m20 ^ t2.m20);
			r.m21 = (uint)(t1.m21 ^ t2.m21);
			r.m22 = (uint)(t1.m22 ^ t2.m22);
		}

		/// <summary>
		/// Sets all nine fields true only when the matrices match entirely.
		/// </summary>
		public static void Equal(ref umat3 t1, ref umat3 t2, out bmat3 r)
		{
			r.m00 = t1.m00 == t2.m00;
			r.m01 = t1.m01 == t2.m01;
			r.m02 = t1.m02 == t2.m02;
			r.m10 = t1.m10 == t2.m10;
			r.m11 = t1.m11 == t2.m11;
			r.m12 = t1.m12 == t2.m12;
			r.m20 = t1.m20 == t2.m20;
			r.m21 = t1.m21 == t2.m21;
			r.m22 = t1.m22 == t2.m22;
		}

		/// <summary>
		/// Compares as unsigned values, so 4294967295 is greater than every other value.
		/// </summary>
		public static void GreaterThan(ref umat3 t1, ref umat3 t2, out bmat3 r)
		{
			r.m00 = t1.m00 > t2.m00;
			r.m01 = t1.m01 > t2.m01;
			r.m02 = t1.m02 > t2.m02;
			r.m10 = t1.m10 > t2.m10;
			r.m11 = t1.m11 > t2.m11;
			r.m12 = t1.m12 > t2.m12;
			r.m20 = t1.m20 > t2.m20;
			r.m21 = t1.m21 > t2.m21;
			r.m22 = t1.m22 > t2.m22;
		}

		/// <summary>
		/// Sets a field true where the t1 field is greater than or equal to the t2 field; equal
		/// matrices give all true.
		/// </summary>
		public static void GreaterThanEqual(ref umat3 t1, ref umat3 t2, out bmat3 r)
		{
			r.m00 = t1.m00 >= t2.m00;
			r.m01 = t1.m01 >= t2.m01;
			r.m02 = t1.m02 >= t2.m02;
			r.m10 = t1.m10 >= t2.m10;
			r.m11 = t1.m11 >= t2.m11;
			r.m12 = t1.m12 >= t2.m12;
			r.m20 = t1.m20 >= t2.m20;
			r.m21 = t1.m21 >= t2.m21;
			r.m22 = t1.m22 >= t2.m22;
		}

		/// <summary>
		/// Each result field is the negation of the matching GreaterThanEqual field.
		/// </summary>
		public static void LessThan(ref umat3 t1, ref umat3 t2, out bmat3 r)
		{
			r.m00 = t1.m00 < t2.m00;
			r.m01 = t1.m01 < t2.m01;
			r.m02 = t1.m02 < t2.m02;
			r.m10 = t1.m10 < t2.m10;
			r.m11 = t1.m11 < t2.m11;
			r.m12 = t1.m12 < t2.m12;
			r.m20 = t1.m20 < t2.m20;
			r.m21 = t1.m21 < t2.m21;
			r.m22 = t1.m22 < t2.m22;
		}

		/// <summary>
		/// Each result field is the negation of the matching GreaterThan field; equal matrices give
		/// all true.
		/// </summary>
		public static void LessThanEqual(ref umat3 t1, ref umat3 t2, out bmat3 r)
		{
			r.m00 = t1.m00 <= t2.m00;
			r.m01 = t1.m01 <= t2.m01;
			r.m02 = t1.m02 <= t2.m02;
			r.m10 = t1.m10 <= t2.m10;
			r.m11 = t1.m11 <= t2.m11;
			r.m12 = t1.m12 <= t2.m12;
			r.m20 = t1.m20 <= t2.m20;
			r.m21 = t1.m21 <= t2.m21;
			r.m22 = t1.m22 <= t2.m22;
		}
	}
}
