/*
 * Element-wise integer operations on small fixed-size matrix structs: imat3, imat3x4 and imat4x2.
 * Results have the same shape as the inputs, except comparisons, which produce bmat3 or bmat3x4
 * masks. Every method takes its inputs by ref and writes a new result through an out parameter.
 * Each line pairs the elements at one position (m00 with m00, and so on) and never mixes
 * positions, so no method computes a matrix product. Inputs are only read, except in Increment and
 * Decrement, which also write the new values back into t. Each line reads and writes a single
 * position, so passing one variable as both an input and r still gives the same answer.
 */
namespace BELSAVEX {
	public partial class imath {
		/// <summary>
		/// Bitwise OR at each of the nine positions. For example, 12 | 10 gives 14, because bits
		/// 1100 and 1010 combine to 1110. C# requires every field of an out struct to be assigned
		/// before return, so a field added to the struct needs its own line here and in each method
		/// below.
		/// </summary>
		public static void Or(ref imat3 t1, ref imat3 t2, out imat3 r) {
			r.m00 = t1.m00 | t2.m00;
			r.m01 = t1.m01 | t2.m01;
			r.m02 = t1.m02 | t2.m02;
			r.m10 = t1.m10 | t2.m10;
			r.m11 = t1.m11 | t2.m11;
			r.m12 = t1.m12 | t2.m12;
			r.m20 = t1.m20 | t2.m20;
			r.m21 = t1.m21 | t2.m21;
			r.m22 = t1.m22 | t2.m22;
		}

		/// <summary>
		/// Bitwise XOR per position keeps the bits set in exactly one input, so 12 ^ 10 gives 6,
		/// and any element XORed with itself gives 0.
		/// </summary>
		public static void ExclusiveOr(ref imat3 t1, ref imat3 t2, out imat3 r) {
			r.m00 = t1.m00 ^ t2.m00;
			r.m01 = t1.m01 ^ t2.m01;
			r.m02 = t1.m02 ^ t2.m02;
			r.m10 = t1.m10 ^ t2.m10;
			r.m11 = t1.m11 ^ t2.m11;
			r.m12 = t1.m12 ^ t2.m12;
			r.m20 = t1.m20 ^ t2.m20;
			r.m21 = t1.m21 ^ t2.m21;
			r.m22 = t1.m22 ^ t2.m22;
		}

		/// <summary>
		/// Builds a bmat3 mask that is true where the two elements match; NotEqual gives the exact
		/// negation at every position.
		/// </summary>
		public static void Equal(ref imat3 t1, ref imat3 t2, out bmat3 r) {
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
		/// Strict signed comparison per position, so -1 &gt; 0 is false. Equal elements give false
		/// here and true in GreaterThanEqual.
		/// </summary>
		public static void GreaterThan(ref imat3 t1, ref imat3 t2, out bmat3 r) {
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

		public static void GreaterThanEqual(ref imat3 t1, ref imat3 t2, out bmat3 r) {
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
		/// LessThan(a, b) matches GreaterThan(b, a) at every position; for example, elements 3 and
		/// 5 give true here.
		/// </summary>
		public static void LessThan(ref imat3 t1, ref imat3 t2, out bmat3 r) {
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

		public static void LessThanEqual(ref imat3 t1, ref imat3 t2, out bmat3 r) {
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

		public static void NotEqual(ref imat3 t1, ref imat3 t2, out bmat3 r) {
			r.m00 = t1.m00 != t2.m00;
			r.m01 = t1.m01 != t2.m01;
			r.m02 = t1.m02 != t2.m02;
			r.m10 = t1.m10 != t2.m10;
			r.m11 = t1.m11 != t2.m11;
			r.m12 = t1.m12 != t2.m12;
			r.m20 = t1.m20 != t2.m20;
			r.m21 = t1.m21 != t2.m21;
			r.m22 = t1.m22 != t2.m22;
		}
		
		/// <summary>
		/// Copies all twelve elements of t into r unchanged and does not write to t. In imat3x4 the
		/// first index runs 0 to 2 and the second runs 0 to 3.
		/// </summary>
		public static void UnaryPlus(ref imat3x4 t, out imat3x4 r) {
			r.m00 = t.m00;
			r.m01 = t.m01;
			r.m02 = t.m02;
			r.m03 = t.m03;
			r.m10 = t.m10;
			r.m11 = t.m11;
			r.m12 = t.m12;
			r.m13 = t.m13;
			r.m20 = t.m20;
			r.m21 = t.m21;
			r.m22 = t.m22;
			r.m23 = t.m23;
		}

		/// <summary>
		/// Two's-complement negation of each element. In an unchecked context the most negative
		/// value negates to itself instead of becoming positive.
		/// </summary>
		public static void Negate(ref imat3x4 t, out imat3x4 r) {
			r.m00 = -t.m00;
			r.m01 = -t.m01;
			r.m02 = -t.m02;
			r.m03 = -t.m03;
			r.m10 = -t.m10;
			r.m11 = -t.m11;
			r.m12 = -t.m12;
			r.m13 = -t.m13;
			r.m20 = -t.m20;
			r.m21 = -t.m21;
			r.m22 = -t.m22;
			r.m23 = -t.m23;
		}

		/// <summary>
		/// Flips every bit, which for signed two's-complement values equals -x - 1: ~5 gives -6 and
		/// ~0 gives -1. ExclusiveOr with a scalar of -1 gives the same result.
		/// </summary>
		public static void OnesComplement(ref imat3x4 t, out imat3x4 r) {
			r.m00 = ~t.m00;
			r.m01 = ~t.m01;
			r.m02 = ~t.m02;
			r.m03 = ~t.m03;
			r.m10 = ~t.m10;
			r.m11 = ~t.m11;
			r.m12 = ~t.m12;
			r.m13 = ~t.m13;
			r.m20 = ~t.m20;
			r.m21 = ~t.m21;
			r.m22 = ~t.m22;
			r.m23 = ~t.m23;
		}

		/// <summary>
		/// Works like a prefix increment: each element of the caller's t is raised by one in place
		/// and r receives the new value, so t and r hold equal contents after the call. In an
		/// unchecked context an element at the largest value wraps to the most negative one.
		/// </summary>
		public static void Increment(ref imat3x4 t, out imat3x4 r) {
			r.m00 = (t.m00 = t.m00 + 1);
			r.m01 = (t.m01 = t.m01 + 1);
			r.m02 = (t.m02 = t.m02 + 1);
			r.m03 = (t.m03 = t.m03 + 1);
			r.m10 = (t.m10 = t.m10 + 1);
			r.m11 = (t.m11 = t.m11 + 1);
			r.m12 = (t.m12 = t.m12 + 1);
			r.m13 = (t.m13 = t.m13 + 1);
			r.m20 = (t.m20 = t.m20 + 1);
			r.m21 = (t.m21 = t.m21 + 1);
			r.m22 = (t.m22 = t.m22 + 1);
			r.m23 = (t.m23 = t.m23 + 1);
		}

		/// <summary>
		/// Mirror of Increment: each element of t is lowered by one in place and r gets the lowered
		/// values, so an element of 0 becomes -1 in both.
		/// </summary>
		public static void Decrement(ref imat3x4 t, out imat3x4 r) {
			r.m00 = (t.m00 = t.m00 - 1);
			r.m01 = (t.m01 = t.m01 - 1);
			r.m02 = (t.m02 = t.m02 - 1);
			r.m03 = (t.m03 = t.m03 - 1);
			r.m10 = (t.m10 = t.m10 - 1);
			r.m11 = (t.m11 = t.m11 - 1);
			r.m12 = (t.m12 = t.m12 - 1);
			r.m13 = (t.m13 = t.m13 - 1);
			r.m20 = (t.m20 = t.m20 - 1);
			r.m21 = (t.m21 = t.m21 - 1);
			r.m22 = (t.m22 = t.m22 - 1);
			r.m23 = (t.m23 = t.m23 - 1);
		}

		/// <summary>
		/// Scalar-first form that adds s1 to each element, so s1 = 4 with an element of 3 gives 7.
		/// Addition commutes, so this matches the matrix-first Add for the same numbers.
		/// </summary>
		public static void Add(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 + t2.m00;
			r.m01 = s1 + t2.m01;
			r.m02 = s1 + t2.m02;
			r.m03 = s1 + t2.m03;
			r.m10 = s1 + t2.m10;
			r.m11 = s1 + t2.m11;
			r.m12 = s1 + t2.m12;
			r.m13 = s1 + t2.m13;
			r.m20 = s1 + t2.m20;
			r.m21 = s1 + t2.m21;
			r.m22 = s1 + t2.m22;
			r.m23 = s1 + t2.m23;
		}

		/// <summary>
		/// Operand order matters here. Each result is s1 minus the element, so s1 = 10 with an
		/// element of 3 gives 7, while the matrix-first Subtract gives 3 - 10 = -7.
		/// </summary>
		public static void Subtract(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 - t2.m00;
			r.m01 = s1 - t2.m01;
			r.m02 = s1 - t2.m02;
			r.m03 = s1 - t2.m03;
			r.m10 = s1 - t2.m10;
			r.m11 = s1 - t2.m11;
			r.m12 = s1 - t2.m12;
			r.m13 = s1 - t2.m13;
			r.m20 = s1 - t2.m20;
			r.m21 = s1 - t2.m21;
			r.m22 = s1 - t2.m22;
			r.m23 = s1 - t2.m23;
		}

		/// <summary>
		/// Scales every element by s1: s1 = 0 zeroes the matrix and s1 = -1 gives the same result
		/// as Negate.
		/// </summary>
		public static void Multiply(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 * t2.m00;
			r.m01 = s1 * t2.m01;
			r.m02 = s1 * t2.m02;
			r.m03 = s1 * t2.m03;
			r.m10 = s1 * t2.m10;
			r.m11 = s1 * t2.m11;
			r.m12 = s1 * t2.m12;
			r.m13 = s1 * t2.m13;
			r.m20 = s1 * t2.m20;
			r.m21 = s1 * t2.m21;
			r.m22 = s1 * t2.m22;
			r.m23 = s1 * t2.m23;
		}

		/// <summary>
		/// Divides the scalar by each element, truncating toward zero, so 7 / 2 gives 3 and -7 / 2
		/// gives -3. A zero element throws DivideByZeroException partway through. Because out
		/// writes go straight to the caller's variable, the caller's r may already hold some new
		/// elements when the exception escapes.
		/// </summary>
		public static void Divide(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 / t2.m00;
			r.m01 = s1 / t2.m01;
			r.m02 = s1 / t2.m02;
			r.m03 = s1 / t2.m03;
			r.m10 = s1 / t2.m10;
			r.m11 = s1 / t2.m11;
			r.m12 = s1 / t2.m12;
			r.m13 = s1 / t2.m13;
			r.m20 = s1 / t2.m20;
			r.m21 = s1 / t2.m21;
			r.m22 = s1 / t2.m22;
			r.m23 = s1 / t2.m23;
		}
		
		/// <summary>
		/// Remainder of the scalar over each element, with the sign taken from the dividend s1. So
		/// s1 = -7 with an element of 3 gives -1, and s1 = 7 with -3 gives 1. A zero element throws
		/// just as in Divide.
		/// </summary>
		public static void Modulo(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 % t2.m00;
			r.m01 = s1 % t2.m01;
			r.m02 = s1 % t2.m02;
			r.m03 = s1 % t2.m03;
			r.m10 = s1 % t2.m10;
			r.m11 = s1 % t2.m11;
			r.m12 = s1 % t2.m12;
			r.m13 = s1 % t2.m13;
			r.m20 = s1 % t2.m20;
			r.m21 = s1 % t2.m21;
			r.m22 = s1 % t2.m22;
			r.m23 = s1 % t2.m23;
		}

		/// <summary>
		/// Masks each element with s1; for example, s1 = 0xFF keeps only the low eight bits of
		/// every element.
		/// </summary>
		public static void And(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 & t2.m00;
			r.m01 = s1 & t2.m01;
			r.m02 = s1 & t2.m02;
			r.m03 = s1 & t2.m03;
			r.m10 = s1 & t2.m10;
			r.m11 = s1 & t2.m11;
			r.m12 = s1 & t2.m12;
			r.m13 = s1 & t2.m13;
			r.m20 = s1 & t2.m20;
			r.m21 = s1 & t2.m21;
			r.m22 = s1 & t2.m22;
			r.m23 = s1 & t2.m23;
		}

		/// <summary>
		/// Sets the bits of s1 in every element, so s1 = 0 returns a plain copy.
		/// </summary>
		public static void Or(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 | t2.m00;
			r.m01 = s1 | t2.m01;
			r.m02 = s1 | t2.m02;
			r.m03 = s1 | t2.m03;
			r.m10 = s1 | t2.m10;
			r.m11 = s1 | t2.m11;
			r.m12 = s1 | t2.m12;
			r.m13 = s1 | t2.m13;
			r.m20 = s1 | t2.m20;
			r.m21 = s1 | t2.m21;
			r.m22 = s1 | t2.m22;
			r.m23 = s1 | t2.m23;
		}

		/// <summary>
		/// Flips, in each element, the bits that are set in s1; applying it twice with the same s1
		/// restores the original values.
		/// </summary>
		public static void ExclusiveOr(int s1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = s1 ^ t2.m00;
			r.m01 = s1 ^ t2.m01;
			r.m02 = s1 ^ t2.m02;
			r.m03 = s1 ^ t2.m03;
			r.m10 = s1 ^ t2.m10;
			r.m11 = s1 ^ t2.m11;
			r.m12 = s1 ^ t2.m12;
			r.m13 = s1 ^ t2.m13;
			r.m20 = s1 ^ t2.m20;
			r.m21 = s1 ^ t2.m21;
			r.m22 = s1 ^ t2.m22;
			r.m23 = s1 ^ t2.m23;
		}

		public static void Add(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 + s2;
			r.m01 = t1.m01 + s2;
			r.m02 = t1.m02 + s2;
			r.m03 = t1.m03 + s2;
			r.m10 = t1.m10 + s2;
			r.m11 = t1.m11 + s2;
			r.m12 = t1.m12 + s2;
			r.m13 = t1.m13 + s2;
			r.m20 = t1.m20 + s2;
			r.m21 = t1.m21 + s2;
			r.m22 = t1.m22 + s2;
			r.m23 = t1.m23 + s2;
		}

		public static void Subtract(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 - s2;
			r.m01 = t1.m01 - s2;
			r.m02 = t1.m02 - s2;
			r.m03 = t1.m03 - s2;
			r.m10 = t1.m10 - s2;
			r.m11 = t1.m11 - s2;
			r.m12 = t1.m12 - s2;
			r.m13 = t1.m13 - s2;
			r.m20 = t1.m20 - s2;
			r.m21 = t1.m21 - s2;
			r.m22 = t1.m22 - s2;
			r.m23 = t1.m23 - s2;
		}

		public static void Multiply(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 * s2;
			r.m01 = t1.m01 * s2;
			r.m02 = t1.m02 * s2;
			r.m03 = t1.m03 * s2;
			r.m10 = t1.m10 * s2;
			r.m11 = t1.m11 * s2;
			r.m12 = t1.m12 * s2;
			r.m13 = t1.m13 * s2;
			r.m20 = t1.m20 * s2;
			r.m21 = t1.m21 * s2;
			r.m22 = t1.m22 * s2;
			r.m23 = t1.m23 * s2;
		}

		/// <summary>
		/// Divides each element by s2. With s2 = 0 the very first division throws before anything
		/// is assigned, so no element of r is written.
		/// </summary>
		public static void Divide(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 / s2;
			r.m01 = t1.m01 / s2;
			r.m02 = t1.m02 / s2;
			r.m03 = t1.m03 / s2;
			r.m10 = t1.m10 / s2;
			r.m11 = t1.m11 / s2;
			r.m12 = t1.m12 / s2;
			r.m13 = t1.m13 / s2;
			r.m20 = t1.m20 / s2;
			r.m21 = t1.m21 / s2;
			r.m22 = t1.m22 / s2;
			r.m23 = t1.m23 / s2;
		}
		
		/// <summary>
		/// The sign of each remainder follows the element, not s2, so -7 % 3 and -7 % -3 both give
		/// -1.
		/// </summary>
		public static void Modulo(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 % s2;
			r.m01 = t1.m01 % s2;
			r.m02 = t1.m02 % s2;
			r.m03 = t1.m03 % s2;
			r.m10 = t1.m10 % s2;
			r.m11 = t1.m11 % s2;
			r.m12 = t1.m12 % s2;
			r.m13 = t1.m13 % s2;
			r.m20 = t1.m20 % s2;
			r.m21 = t1.m21 % s2;
			r.m22 = t1.m22 % s2;
			r.m23 = t1.m23 % s2;
		}

		public static void And(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 & s2;
			r.m01 = t1.m01 & s2;
			r.m02 = t1.m02 & s2;
			r.m03 = t1.m03 & s2;
			r.m10 = t1.m10 & s2;
			r.m11 = t1.m11 & s2;
			r.m12 = t1.m12 & s2;
			r.m13 = t1.m13 & s2;
			r.m20 = t1.m20 & s2;
			r.m21 = t1.m21 & s2;
			r.m22 = t1.m22 & s2;
			r.m23 = t1.m23 & s2;
		}

		public static void Or(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 | s2;
			r.m01 = t1.m01 | s2;
			r.m02 = t1.m02 | s2;
			r.m03 = t1.m03 | s2;
			r.m10 = t1.m10 | s2;
			r.m11 = t1.m11 | s2;
			r.m12 = t1.m12 | s2;
			r.m13 = t1.m13 | s2;
			r.m20 = t1.m20 | s2;
			r.m21 = t1.m21 | s2;
			r.m22 = t1.m22 | s2;
			r.m23 = t1.m23 | s2;
		}

		public static void ExclusiveOr(ref imat3x4 t1, int s2, out imat3x4 r) {
			r.m00 = t1.m00 ^ s2;
			r.m01 = t1.m01 ^ s2;
			r.m02 = t1.m02 ^ s2;
			r.m03 = t1.m03 ^ s2;
			r.m10 = t1.m10 ^ s2;
			r.m11 = t1.m11 ^ s2;
			r.m12 = t1.m12 ^ s2;
			r.m13 = t1.m13 ^ s2;
			r.m20 = t1.m20 ^ s2;
			r.m21 = t1.m21 ^ s2;
			r.m22 = t1.m22 ^ s2;
			r.m23 = t1.m23 ^ s2;
		}

		/// <summary>
		/// Adds the elements at matching positions of two imat3x4 values; the result keeps the
		/// 3-by-4 shape.
		/// </summary>
		public static void Add(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 + t2.m00;
			r.m01 = t1.m01 + t2.m01;
			r.m02 = t1.m02 + t2.m02;
			r.m03 = t1.m03 + t2.m03;
			r.m10 = t1.m10 + t2.m10;
			r.m11 = t1.m11 + t2.m11;
			r.m12 = t1.m12 + t2.m12;
			r.m13 = t1.m13 + t2.m13;
			r.m20 = t1.m20 + t2.m20;
			r.m21 = t1.m21 + t2.m21;
			r.m22 = t1.m22 + t2.m22;
			r.m23 = t1.m23 + t2.m23;
		}

		public static void Subtract(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 - t2.m00;
			r.m01 = t1.m01 - t2.m01;
			r.m02 = t1.m02 - t2.m02;
			r.m03 = t1.m03 - t2.m03;
			r.m10 = t1.m10 - t2.m10;
			r.m11 = t1.m11 - t2.m11;
			r.m12 = t1.m12 - t2.m12;
			r.m13 = t1.m13 - t2.m13;
			r.m20 = t1.m20 - t2.m20;
			r.m21 = t1.m21 - t2.m21;
			r.m22 = t1.m22 - t2.m22;
			r.m23 = t1.m23 - t2.m23;
		}

		/// <summary>
		/// Multiplies elements pairwise, so 2 at m00 and 3 at m00 give 6 at m00; this is not a
		/// row-by-column matrix product.
		/// </summary>
		public static void Multiply(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 * t2.m00;
			r.m01 = t1.m01 * t2.m01;
			r.m02 = t1.m02 * t2.m02;
			r.m03 = t1.m03 * t2.m03;
			r.m10 = t1.m10 * t2.m10;
			r.m11 = t1.m11 * t2.m11;
			r.m12 = t1.m12 * t2.m12;
			r.m13 = t1.m13 * t2.m13;
			r.m20 = t1.m20 * t2.m20;
			r.m21 = t1.m21 * t2.m21;
			r.m22 = t1.m22 * t2.m22;
			r.m23 = t1.m23 * t2.m23;
		}

		/// <summary>
		/// Pairwise truncating division. A zero anywhere in t2 throws DivideByZeroException, and
		/// the elements before it in the listed order may already be written to r.
		/// </summary>
		public static void Divide(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 / t2.m00;
			r.m01 = t1.m01 / t2.m01;
			r.m02 = t1.m02 / t2.m02;
			r.m03 = t1.m03 / t2.m03;
			r.m10 = t1.m10 / t2.m10;
			r.m11 = t1.m11 / t2.m11;
			r.m12 = t1.m12 / t2.m12;
			r.m13 = t1.m13 / t2.m13;
			r.m20 = t1.m20 / t2.m20;
			r.m21 = t1.m21 / t2.m21;
			r.m22 = t1.m22 / t2.m22;
			r.m23 = t1.m23 / t2.m23;
		}
		
		/// <summary>
		/// Pairwise remainder whose sign follows t1's element; a zero in t2 throws as in Divide.
		/// </summary>
		public static void Modulo(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 % t2.m00;
			r.m01 = t1.m01 % t2.m01;
			r.m02 = t1.m02 % t2.m02;
			r.m03 = t1.m03 % t2.m03;
			r.m10 = t1.m10 % t2.m10;
			r.m11 = t1.m11 % t2.m11;
			r.m12 = t1.m12 % t2.m12;
			r.m13 = t1.m13 % t2.m13;
			r.m20 = t1.m20 % t2.m20;
			r.m21 = t1.m21 % t2.m21;
			r.m22 = t1.m22 % t2.m22;
			r.m23 = t1.m23 % t2.m23;
		}

		public static void And(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 & t2.m00;
			r.m01 = t1.m01 & t2.m01;
			r.m02 = t1.m02 & t2.m02;
			r.m03 = t1.m03 & t2.m03;
			r.m10 = t1.m10 & t2.m10;
			r.m11 = t1.m11 & t2.m11;
			r.m12 = t1.m12 & t2.m12;
			r.m13 = t1.m13 & t2.m13;
			r.m20 = t1.m20 & t2.m20;
			r.m21 = t1.m21 & t2.m21;
			r.m22 = t1.m22 & t2.m22;
			r.m23 = t1.m23 & t2.m23;
		}

		public static void Or(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 | t2.m00;
			r.m01 = t1.m01 | t2.m01;
			r.m02 = t1.m02 | t2.m02;
			r.m03 = t1.m03 | t2.m03;
			r.m10 = t1.m10 | t2.m10;
			r.m11 = t1.m11 | t2.m11;
			r.m12 = t1.m12 | t2.m12;
			r.m13 = t1.m13 | t2.m13;
			r.m20 = t1.m20 | t2.m20;
			r.m21 = t1.m21 | t2.m21;
			r.m22 = t1.m22 | t2.m22;
			r.m23 = t1.m23 | t2.m23;
		}

		/// <summary>
		/// XOR of a matrix with itself gives all zeros, and applying XOR with the same t2 twice
		/// gives back t1.
		/// </summary>
		public static void ExclusiveOr(ref imat3x4 t1, ref imat3x4 t2, out imat3x4 r) {
			r.m00 = t1.m00 ^ t2.m00;
			r.m01 = t1.m01 ^ t2.m01;
			r.m02 = t1.m02 ^ t2.m02;
			r.m03 = t1.m03 ^ t2.m03;
			r.m10 = t1.m10 ^ t2.m10;
			r.m11 = t1.m11 ^ t2.m11;
			r.m12 = t1.m12 ^ t2.m12;
			r.m13 = t1.m13 ^ t2.m13;
			r.m20 = t1.m20 ^ t2.m20;
			r.m21 = t1.m21 ^ t2.m21;
			r.m22 = t1.m22 ^ t2.m22;
			r.m23 = t1.m23 ^ t2.m23;
		}

		/// <summary>
		/// Comparison results go into a bmat3x4 of the same 3-by-4 shape, one bool per position;
		/// for example, elements 4 and 4 give true.
		/// </summary>
		public static void Equal(ref imat3x4 t1, ref imat3x4 t2, out bmat3x4 r) {
			r.m00 = t1.m00 == t2.m00;
			r.m01 = t1.m01 == t2.m01;
			r.m02 = t1.m02 == t2.m02;
			r.m03 = t1.m03 == t2.m03;
			r.m10 = t1.m10 == t2.m10;
			r.m11 = t1.m11 == t2.m11;
			r.m12 = t1.m12 == t2.m12;
			r.m13 = t1.m13 == t2.m13;
			r.m20 = t1.m20 == t2.m20;
			r.m21 = t1.m21 == t2.m21;
			r.m22 = t1.m22 == t2.m22;
			r.m23 = t1.m23 == t2.m23;
		}

		/// <summary>
		/// Signed strict comparison, so equal positions are false here but true in GreaterThanEqual
		/// and LessThanEqual.
		/// </summary>
		public static void GreaterThan(ref imat3x4 t1, ref imat3x4 t2, out bmat3x4 r) {
			r.m00 = t1.m00 > t2.m00;
			r.m01 = t1.m01 > t2.m01;
			r.m02 = t1.m02 > t2.m02;
			r.m03 = t1.m03 > t2.m03;
			r.m10 = t1.m10 > t2.m10;
			r.m11 = t1.m11 > t2.m11;
			r.m12 = t1.m12 > t2.m12;
			r.m13 = t1.m13 > t2.m13;
			r.m20 = t1.m20 > t2.m20;
			r.m21 = t1.m21 > t2.m21;
			r.m22 = t1.m22 > t2.m22;
			r.m23 = t1.m23 > t2.m23;
		}

		public static void GreaterThanEqual(ref imat3x4 t1, ref imat3x4 t2, out bmat3x4 r) {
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
		}

		public static void LessThan(ref imat3x4 t1, ref imat3x4 t2, out bmat3x4 r) {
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
		}

		public static void LessThanEqual(ref imat3x4 t1, ref imat3x4 t2, out bmat3x4 r) {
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
		}

		/// <summary>
		/// Exact negation of Equal at every position.
		/// </summary>
		public static void NotEqual(ref imat3x4 t1, ref imat3x4 t2, out bmat3x4 r) {
			r.m00 = t1.m00 != t2.m00;
			r.m01 = t1.m01 != t2.m01;
			r.m02 = t1.m02 != t2.m02;
			r.m03 = t1.m03 != t2.m03;
			r.m10 = t1.m10 != t2.m10;
			r.m11 = t1.m11 != t2.m11;
			r.m12 = t1.m12 != t2.m12;
			r.m13 = t1.m13 != t2.m13;
			r.m20 = t1.m20 != t2.m20;
			r.m21 = t1.m21 != t2.m21;
			r.m22 = t1.m22 != t2.m22;
			r.m23 = t1.m23 != t2.m23;
		}

		/// <summary>
		/// imat4x2 has eight elements, with the first index running 0 to 3 and the second 0 to 1; r
		/// receives a copy of t.
		/// </summary>
		public static void UnaryPlus(ref imat4x2 t, out imat4x2 r) {
			r.m00 = t.m00;
			r.m01 = t.m01;
			r.m10 = t.m10;
			r.m11 = t.m11;
			r.m20 = t.m20;
			r.m21 = t.m21;
			r.m30 = t.m30;
			r.m31 = t.m31;
		}

		public static void Negate(ref imat4x2 t, out imat4x2 r) {
			r.m00 = -t.m00;
			r.m01 = -t.m01;
			r.m10 = -t.m10;
			r.m11 = -t.m11;
			r.m20 = -t.m20;
			r.m21 = -t.m21;
			r.m30 = -t.m30;
			r.m31 = -t.m31;
		}

		public static void OnesComplement(ref imat4x2 t, out imat4x2 r) {
			r.m00 = ~t.m00;
			r.m01 = ~t.m01;
			r.m10 = ~t.m10;
			r.m11 = ~t.m11;
			r.m20 = ~t.m20;
			r.m21 = ~t.m21;
			r.m30 = ~t.m30;
			r.m31 = ~t.m31;
		}

		/// <summary>
		/// Like the imat3x4 Increment, this writes the raised values back into the caller's t as
		/// well as into r.
		/// </summary>
		public static void Increment(ref imat4x2 t, out imat4x2 r) {
			r.m00 = (t.m00 = t.m00 + 1);
			r.m01 = (t.m01 = t.m01 + 1);
			r.m10 = (t.m10 = t.m10 + 1);
			r.m11 = (t.m11 = t.m11 + 1);
			r.m20 = (t.m20 = t.m20 + 1);
			r.m21 = (t.m21 = t.m21 + 1);
			r.m30 = (t.m30 = t.m30 + 1);
			r.m31 = (t.m31 = t.m31 + 1);
		}

		public static void Decrement(ref imat4x2 t, out imat4x2 r) {
			r.m00 = (t.m00 = t.m00 - 1);
			r.m01 = (t.m01 = t.m01 - 1);
			r.m10 = (t.m10 = t.m10 - 1);
			r.m11 = (t.m11 = t.m11 - 1);
			r.m20 = (t.m20 = t.m20 - 1);
			r.m21 = (t.m21 = t.m21 - 1);
			r.m30 = (t.m30 = t.m30 - 1);
			r.m31 = (t.m31 = t.m31 - 1);
		}

		/// <summary>
		/// Scalar-first imat4x2 forms follow the imat3x4 ones, with s1 always as the left operand.
		/// </summary>
		public static void Add(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 + t2.m00;
			r.m01 = s1 + t2.m01;
			r.m10 = s1 + t2.m10;
			r.m11 = s1 + t2.m11;
			r.m20 = s1 + t2.m20;
			r.m21 = s1 + t2.m21;
			r.m30 = s1 + t2.m30;
			r.m31 = s1 + t2.m31;
		}

		/// <summary>
		/// With s1 = 0 this gives the element-wise negation of t2, because each result is 0 minus
		/// the element.
		/// </summary>
		public static void Subtract(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 - t2.m00;
			r.m01 = s1 - t2.m01;
			r.m10 = s1 - t2.m10;
			r.m11 = s1 - t2.m11;
			r.m20 = s1 - t2.m20;
			r.m21 = s1 - t2.m21;
			r.m30 = s1 - t2.m30;
			r.m31 = s1 - t2.m31;
		}

		/// <summary>
		/// Scaling by 1 returns a copy; in an unchecked context, products beyond the integer range
		/// wrap.
		/// </summary>
		public static void Multiply(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 * t2.m00;
			r.m01 = s1 * t2.m01;
			r.m10 = s1 * t2.m10;
			r.m11 = s1 * t2.m11;
			r.m20 = s1 * t2.m20;
			r.m21 = s1 * t2.m21;
			r.m30 = s1 * t2.m30;
			r.m31 = s1 * t2.m31;
		}
	}
}
