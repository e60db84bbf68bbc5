/*
 * Applies integer arithmetic, bitwise, comparison and unary operations element by element to
 * imat4x2 and imat4x3 values, as static members of the partial class imath. Every method takes its
 * operands through ref, so the struct is not copied into the call, and writes its whole result
 * through an out parameter that the caller supplies. Most operations come in a scalar-first form,
 * a scalar-second form and a two-matrix form, and the imat4x2 comparisons yield a bmat4x2 of
 * per-element bools. Only Increment and Decrement write back to their input; the other methods
 * leave their inputs untouched and share no state, so calls need no particular order.
 */
namespace BELSAVEX {
	public partial class imath {
		/// <summary>
		/// Divides the scalar by each element, not each element by the scalar: with s1 = 12 and
		/// t2.m00 = 5, r.m00 is 2 because int division truncates toward zero. A zero element throws
		/// DivideByZeroException, and s1 = int.MinValue over an element of -1 throws
		/// OverflowException. In either case the fields of r assigned before that element stay
		/// written.
		/// </summary>
		public static void Divide(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 / t2.m00;
			r.m01 = s1 / t2.m01;
			r.m10 = s1 / t2.m10;
			r.m11 = s1 / t2.m11;
			r.m20 = s1 / t2.m20;
			r.m21 = s1 / t2.m21;
			r.m30 = s1 / t2.m30;
			r.m31 = s1 / t2.m31;
		}

		/// <summary>
		/// Takes the remainder of the scalar by each element, and the result has the sign of s1. So
		/// s1 = -7 with an element of 3 gives -1, and s1 = 7 with an element of -3 gives 1. Zero
		/// elements throw just as in Divide.
		/// </summary>
		public static void Modulo(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 % t2.m00;
			r.m01 = s1 % t2.m01;
			r.m10 = s1 % t2.m10;
			r.m11 = s1 % t2.m11;
			r.m20 = s1 % t2.m20;
			r.m21 = s1 % t2.m21;
			r.m30 = s1 % t2.m30;
			r.m31 = s1 % t2.m31;
		}

		/// <summary>
		/// Masks the scalar with each element: with s1 = 6 and an element of 13, the result is 4
		/// (0110 &amp; 1101 = 0100). Because &amp; is commutative, this gives the same values as
		/// the And overload with the scalar second.
		/// </summary>
		public static void And(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 & t2.m00;
			r.m01 = s1 & t2.m01;
			r.m10 = s1 & t2.m10;
			r.m11 = s1 & t2.m11;
			r.m20 = s1 & t2.m20;
			r.m21 = s1 & t2.m21;
			r.m30 = s1 & t2.m30;
			r.m31 = s1 & t2.m31;
		}

		/// <summary>
		/// Each result element has the bits set that are set in s1 or in that element, so s1 = 0
		/// reproduces t2 unchanged.
		/// </summary>
		public static void Or(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 | t2.m00;
			r.m01 = s1 | t2.m01;
			r.m10 = s1 | t2.m10;
			r.m11 = s1 | t2.m11;
			r.m20 = s1 | t2.m20;
			r.m21 = s1 | t2.m21;
			r.m30 = s1 | t2.m30;
			r.m31 = s1 | t2.m31;
		}

		/// <summary>
		/// Flips, in each element, the bits that are set in s1. s1 = -1 yields ~element, and
		/// applying the same s1 twice restores the original values.
		/// </summary>
		public static void ExclusiveOr(int s1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = s1 ^ t2.m00;
			r.m01 = s1 ^ t2.m01;
			r.m10 = s1 ^ t2.m10;
			r.m11 = s1 ^ t2.m11;
			r.m20 = s1 ^ t2.m20;
			r.m21 = s1 ^ t2.m21;
			r.m30 = s1 ^ t2.m30;
			r.m31 = s1 ^ t2.m31;
		}

		/// <summary>
		/// Adds s2 to every element. Outside a checked context int addition wraps on overflow, so
		/// int.MaxValue + 1 becomes int.MinValue instead of throwing.
		/// </summary>
		public static void Add(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 + s2;
			r.m01 = t1.m01 + s2;
			r.m10 = t1.m10 + s2;
			r.m11 = t1.m11 + s2;
			r.m20 = t1.m20 + s2;
			r.m21 = t1.m21 + s2;
			r.m30 = t1.m30 + s2;
			r.m31 = t1.m31 + s2;
		}

		/// <summary>
		/// Computes element minus s2. The reverse order, s2 minus element, is a different result,
		/// so the argument order chosen by the caller matters.
		/// </summary>
		public static void Subtract(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 - s2;
			r.m01 = t1.m01 - s2;
			r.m10 = t1.m10 - s2;
			r.m11 = t1.m11 - s2;
			r.m20 = t1.m20 - s2;
			r.m21 = t1.m21 - s2;
			r.m30 = t1.m30 - s2;
			r.m31 = t1.m31 - s2;
		}

		/// <summary>
		/// Scales every element by s2. Products beyond the int range wrap as in Add: for example,
		/// 65536 * 65536 gives 0.
		/// </summary>
		public static void Multiply(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 * s2;
			r.m01 = t1.m01 * s2;
			r.m10 = t1.m10 * s2;
			r.m11 = t1.m11 * s2;
			r.m20 = t1.m20 * s2;
			r.m21 = t1.m21 * s2;
			r.m30 = t1.m30 * s2;
			r.m31 = t1.m31 * s2;
		}

		/// <summary>
		/// Divides each element by the single scalar s2, truncating toward zero, so -7 / 2 gives
		/// -3, not -4. s2 = 0 throws DivideByZeroException on the first element, before r.m00 is
		/// assigned.
		/// </summary>
		public static void Divide(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 / s2;
			r.m01 = t1.m01 / s2;
			r.m10 = t1.m10 / s2;
			r.m11 = t1.m11 / s2;
			r.m20 = t1.m20 / s2;
			r.m21 = t1.m21 / s2;
			r.m30 = t1.m30 / s2;
			r.m31 = t1.m31 / s2;
		}

		/// <summary>
		/// Takes the remainder of each element by s2, with the sign of the element, so -7 % 2 gives
		/// -1. Per element it satisfies t1 == (t1 / s2) * s2 + t1 % s2 with the Divide above.
		/// </summary>
		public static void Modulo(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 % s2;
			r.m01 = t1.m01 % s2;
			r.m10 = t1.m10 % s2;
			r.m11 = t1.m11 % s2;
			r.m20 = t1.m20 % s2;
			r.m21 = t1.m21 % s2;
			r.m30 = t1.m30 % s2;
			r.m31 = t1.m31 % s2;
		}

		/// <summary>
		/// Keeps only the bits of each element that are also set in s2; for example, s2 = 255 keeps
		/// the low eight bits and clears the rest.
		/// </summary>
		public static void And(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 & s2;
			r.m01 = t1.m01 & s2;
			r.m10 = t1.m10 & s2;
			r.m11 = t1.m11 & s2;
			r.m20 = t1.m20 & s2;
			r.m21 = t1.m21 & s2;
			r.m30 = t1.m30 & s2;
			r.m31 = t1.m31 & s2;
		}

		public static void Or(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 | s2;
			r.m01 = t1.m01 | s2;
			r.m10 = t1.m10 | s2;
			r.m11 = t1.m11 | s2;
			r.m20 = t1.m20 | s2;
			r.m21 = t1.m21 | s2;
			r.m30 = t1.m30 | s2;
			r.m31 = t1.m31 | s2;
		}

		/// <summary>
		/// XOR with the same s2 is its own inverse, so a second call with the same s2 recovers t1.
		/// </summary>
		public static void ExclusiveOr(ref imat4x2 t1, int s2, out imat4x2 r) {
			r.m00 = t1.m00 ^ s2;
			r.m01 = t1.m01 ^ s2;
			r.m10 = t1.m10 ^ s2;
			r.m11 = t1.m11 ^ s2;
			r.m20 = t1.m20 ^ s2;
			r.m21 = t1.m21 ^ s2;
			r.m30 = t1.m30 ^ s2;
			r.m31 = t1.m31 ^ s2;
		}

		/// <summary>
		/// Each r field reads only the matching fields of t1 and t2, and no later line reads a
		/// field already written. So passing one variable as both t1 (or t2) and r still produces
		/// the correct in-place sum.
		/// </summary>
		public static void Add(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 + t2.m00;
			r.m01 = t1.m01 + t2.m01;
			r.m10 = t1.m10 + t2.m10;
			r.m11 = t1.m11 + t2.m11;
			r.m20 = t1.m20 + t2.m20;
			r.m21 = t1.m21 + t2.m21;
			r.m30 = t1.m30 + t2.m30;
			r.m31 = t1.m31 + t2.m31;
		}

		/// <summary>
		/// Computes t1 minus t2 per element, so swapping the arguments negates every result. The
		/// exception is int.MinValue, which negates to itself.
		/// </summary>
		public static void Subtract(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 - t2.m00;
			r.m01 = t1.m01 - t2.m01;
			r.m10 = t1.m10 - t2.m10;
			r.m11 = t1.m11 - t2.m11;
			r.m20 = t1.m20 - t2.m20;
			r.m21 = t1.m21 - t2.m21;
			r.m30 = t1.m30 - t2.m30;
			r.m31 = t1.m31 - t2.m31;
		}

		/// <summary>
		/// Computes a per-element product, not a matrix product: r.m01 is just t1.m01 * t2.m01,
		/// with no row-by-column sums.
		/// </summary>
		public static void Multiply(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 * t2.m00;
			r.m01 = t1.m01 * t2.m01;
			r.m10 = t1.m10 * t2.m10;
			r.m11 = t1.m11 * t2.m11;
			r.m20 = t1.m20 * t2.m20;
			r.m21 = t1.m21 * t2.m21;
			r.m30 = t1.m30 * t2.m30;
			r.m31 = t1.m31 * t2.m31;
		}

		/// <summary>
		/// Divides each element of t1 by the matching element of t2. A single zero in t2 throws
		/// DivideByZeroException, leaving the earlier fields of r written and the later ones not
		/// reached.
		/// </summary>
		public static void Divide(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 / t2.m00;
			r.m01 = t1.m01 / t2.m01;
			r.m10 = t1.m10 / t2.m10;
			r.m11 = t1.m11 / t2.m11;
			r.m20 = t1.m20 / t2.m20;
			r.m21 = t1.m21 / t2.m21;
			r.m30 = t1.m30 / t2.m30;
			r.m31 = t1.m31 / t2.m31;
		}

		/// <summary>
		/// Each remainder has the sign of the t1 element, as in the scalar Modulo overloads. A zero
		/// in t2 throws.
		/// </summary>
		public static void Modulo(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 % t2.m00;
			r.m01 = t1.m01 % t2.m01;
			r.m10 = t1.m10 % t2.m10;
			r.m11 = t1.m11 % t2.m11;
			r.m20 = t1.m20 % t2.m20;
			r.m21 = t1.m21 % t2.m21;
			r.m30 = t1.m30 % t2.m30;
			r.m31 = t1.m31 % t2.m31;
		}

		public static void And(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 & t2.m00;
			r.m01 = t1.m01 & t2.m01;
			r.m10 = t1.m10 & t2.m10;
			r.m11 = t1.m11 & t2.m11;
			r.m20 = t1.m20 & t2.m20;
			r.m21 = t1.m21 & t2.m21;
			r.m30 = t1.m30 & t2.m30;
			r.m31 = t1.m31 & t2.m31;
		}

		public static void Or(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 | t2.m00;
			r.m01 = t1.m01 | t2.m01;
			r.m10 = t1.m10 | t2.m10;
			r.m11 = t1.m11 | t2.m11;
			r.m20 = t1.m20 | t2.m20;
			r.m21 = t1.m21 | t2.m21;
			r.m30 = t1.m30 | t2.m30;
			r.m31 = t1.m31 | t2.m31;
		}

		public static void ExclusiveOr(ref imat4x2 t1, ref imat4x2 t2, out imat4x2 r) {
			r.m00 = t1.m00 ^ t2.m00;
			r.m01 = t1.m01 ^ t2.m01;
			r.m10 = t1.m10 ^ t2.m10;
			r.m11 = t1.m11 ^ t2.m11;
			r.m20 = t1.m20 ^ t2.m20;
			r.m21 = t1.m21 ^ t2.m21;
			r.m30 = t1.m30 ^ t2.m30;
			r.m31 = t1.m31 ^ t2.m31;
		}

		/// <summary>
		/// Compares matching elements and stores one bool per element. A test of whether the whole
		/// values are equal must be built by the caller from all eight results being true.
		/// </summary>
		public static void Equal(ref imat4x2 t1, ref imat4x2 t2, out bmat4x2 r) {
			r.m00 = t1.m00 == t2.m00;
			r.m01 = t1.m01 == t2.m01;
			r.m10 = t1.m10 == t2.m10;
			r.m11 = t1.m11 == t2.m11;
			r.m20 = t1.m20 == t2.m20;
			r.m21 = t1.m21 == t2.m21;
			r.m30 = t1.m30 == t2.m30;
			r.m31 = t1.m31 == t2.m31;
		}

		/// <summary>
		/// Compares the elements as signed ints, so an element pair of -1 and 0 gives false.
		/// Element for element, the result is the complement of LessThanEqual.
		/// </summary>
		public static void GreaterThan(ref imat4x2 t1, ref imat4x2 t2, out bmat4x2 r) {
			r.m00 = t1.m00 > t2.m00;
			r.m01 = t1.m01 > t2.m01;
			r.m10 = t1.m10 > t2.m10;
			r.m11 = t1.m11 > t2.m11;
			r.m20 = t1.m20 > t2.m20;
			r.m21 = t1.m21 > t2.m21;
			r.m30 = t1.m30 > t2.m30;
			r.m31 = t1.m31 > t2.m31;
		}

		public static void GreaterThanEqual(ref imat4x2 t1, ref imat4x2 t2, out bmat4x2 r) {
			r.m00 = t1.m00 >= t2.m00;
			r.m01 = t1.m01 >= t2.m01;
			r.m10 = t1.m10 >= t2.m10;
			r.m11 = t1.m11 >= t2.m11;
			r.m20 = t1.m20 >= t2.m20;
			r.m21 = t1.m21 >= t2.m21;
			r.m30 = t1.m30 >= t2.m30;
			r.m31 = t1.m31 >= t2.m31;
		}

		/// <summary>
		/// Element for element, the result is the complement of GreaterThanEqual on the same
		/// arguments.
		/// </summary>
		public static void LessThan(ref imat4x2 t1, ref imat4x2 t2, out bmat4x2 r) {
			r.m00 = t1.m00 < t2.m00;
			r.m01 = t1.m01 < t2.m01;
			r.m10 = t1.m10 < t2.m10;
			r.m11 = t1.m11 < t2.m11;
			r.m20 = t1.m20 < t2.m20;
			r.m21 = t1.m21 < t2.m21;
			r.m30 = t1.m30 < t2.m30;
			r.m31 = t1.m31 < t2.m31;
		}

		public static void LessThanEqual(ref imat4x2 t1, ref imat4x2 t2, out bmat4x2 r) {
			r.m00 = t1.m00 <= t2.m00;
			r.m01 = t1.m01 <= t2.m01;
			r.m10 = t1.m10 <= t2.m10;
			r.m11 = t1.m11 <= t2.m11;
			r.m20 = t1.m20 <= t2.m20;
			r.m21 = t1.m21 <= t2.m21;
			r.m30 = t1.m30 <= t2.m30;
			r.m31 = t1.m31 <= t2.m31;
		}

		/// <summary>
		/// Each element is the negation of the matching element from Equal.
		/// </summary>
		public static void NotEqual(ref imat4x2 t1, ref imat4x2 t2, out bmat4x2 r) {
			r.m00 = t1.m00 != t2.m00;
			r.m01 = t1.m01 != t2.m01;
			r.m10 = t1.m10 != t2.m10;
			r.m11 = t1.m11 != t2.m11;
			r.m20 = t1.m20 != t2.m20;
			r.m21 = t1.m21 != t2.m21;
			r.m30 = t1.m30 != t2.m30;
			r.m31 = t1.m31 != t2.m31;
		}

		/// <summary>
		/// Copies all twelve elements into r unchanged. t is only read, even though it is passed by
		/// ref.
		/// </summary>
		public static void UnaryPlus(ref imat4x3 t, out imat4x3 r) {
			r.m00 = t.m00;
			r.m01 = t.m01;
			r.m02 = t.m02;
			r.m10 = t.m10;
			r.m11 = t.m11;
			r.m12 = t.m12;
			r.m20 = t.m20;
			r.m21 = t.m21;
			r.m22 = t.m22;
			r.m30 = t.m30;
			r.m31 = t.m31;
			r.m32 = t.m32;
		}

		/// <summary>
		/// Negates each element. Outside a checked context int.MinValue negates to itself, because
		/// +2147483648 does not fit in an int.
		/// </summary>
		public static void Negate(ref imat4x3 t, out imat4x3 r) {
			r.m00 = -t.m00;
			r.m01 = -t.m01;
			r.m02 = -t.m02;
			r.m10 = -t.m10;
			r.m11 = -t.m11;
			r.m12 = -t.m12;
			r.m20 = -t.m20;
			r.m21 = -t.m21;
			r.m22 = -t.m22;
			r.m30 = -t.m30;
			r.m31 = -t.m31;
			r.m32 = -t.m32;
		}

		/// <summary>
		/// Flips every bit, which for two's-complement int equals -x - 1: ~5 is -6 and ~0 is -1.
		/// </summary>
		public static void OnesComplement(ref imat4x3 t, out imat4x3 r) {
			r.m00 = ~t.m00;
			r.m01 = ~t.m01;
			r.m02 = ~t.m02;
			r.m10 = ~t.m10;
			r.m11 = ~t.m11;
			r.m12 = ~t.m12;
			r.m20 = ~t.m20;
			r.m21 = ~t.m21;
			r.m22 = ~t.m22;
			r.m30 = ~t.m30;
			r.m31 = ~t.m31;
			r.m32 = ~t.m32;
		}

		/// <summary>
		/// Unlike the other methods, this writes back to t. Each element rises by one and both r
		/// and t receive the new value: t.m00 = 5 leaves r.m00 = 6 and t.m00 = 6. The sum is
		/// computed once into a. If r and t are the same variable, computing t.m00 + 1 separately
		/// for each store would add two.
		/// </summary>
		public static void Increment(ref imat4x3 t, out imat4x3 r) {
			int a = t.m00 + 1;
			r.m00 = a;
			t.m00 = a;
			a = t.m01 + 1;
			r.m01 = a;
			t.m01 = a;
			a = t.m02 + 1;
			r.m02 = a;
			t.m02 = a;
			a = t.m10 + 1;
			r.m10 = a;
			t.m10 = a;
			a = t.m11 + 1;
			r.m11 = a;
			t.m11 = a;
			a = t.m12 + 1;
			r.m12 = a;
			t.m12 = a;
			a = t.m20 + 1;
			r.m20 = a;
			t.m20 = a;
			a = t.m21 + 1;
			r.m21 = a;
			t.m21 = a;
			a = t.m22 + 1;
			r.m22 = a;
			t.m22 = a;
			a = t.m30 + 1;
			r.m30 = a;
			t.m30 = a;
			a = t.m31 + 1;
			r.m31 = a;
			t.m31 = a;
			a = t.m32 + 1;
			r.m32 = a;
			t.m32 = a;
		}

		/// <summary>
		/// Mirrors Increment: each element of t drops by one, and r receives the decreased value,
		/// not the old one. Outside a checked context, int.MinValue wraps to int.MaxValue.
		/// </summary>
		public static void Decrement(ref imat4x3 t, out imat4x3 r) {
			int a = t.m00 - 1;
			r.m00 = a;
			t.m00 = a;
			a = t.m01 - 1;
			r.m01 = a;
			t.m01 = a;
			a = t.m02 - 1;
			r.m02 = a;
			t.m02 = a;
			a = t.m10 - 1;
			r.m10 = a;
			t.m10 = a;
			a = t.m11 - 1;
			r.m11 = a;
			t.m11 = a;
			a = t.m12 - 1;
			r.m12 = a;
			t.m12 = a;
			a = t.m20 - 1;
			r.m20 = a;
			t.m20 = a;
			a = t.m21 - 1;
			r.m21 = a;
			t.m21 = a;
			a = t.m22 - 1;
			r.m22 = a;
			t.m22 = a;
			a = t.m30 - 1;
			r.m30 = a;
			t.m30 = a;
			a = t.m31 - 1;
			r.m31 = a;
			t.m31 = a;
			a = t.m32 - 1;
			r.m32 = a;
			t.m32 = a;
		}

		/// <summary>
		/// Because addition commutes, this gives the same values as Add with the scalar second.
		/// </summary>
		public static void Add(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 + t2.m00;
			r.m01 = s1 + t2.m01;
			r.m02 = s1 + t2.m02;
			r.m10 = s1 + t2.m10;
			r.m11 = s1 + t2.m11;
			r.m12 = s1 + t2.m12;
			r.m20 = s1 + t2.m20;
			r.m21 = s1 + t2.m21;
			r.m22 = s1 + t2.m22;
			r.m30 = s1 + t2.m30;
			r.m31 = s1 + t2.m31;
			r.m32 = s1 + t2.m32;
		}

		/// <summary>
		/// Order matters here: each result is s1 minus the element, so s1 = 10 with an element of 3
		/// gives 7, where element minus scalar would give -7.
		/// </summary>
		public static void Subtract(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 - t2.m00;
			r.m01 = s1 - t2.m01;
			r.m02 = s1 - t2.m02;
			r.m10 = s1 - t2.m10;
			r.m11 = s1 - t2.m11;
			r.m12 = s1 - t2.m12;
			r.m20 = s1 - t2.m20;
			r.m21 = s1 - t2.m21;
			r.m22 = s1 - t2.m22;
			r.m30 = s1 - t2.m30;
			r.m31 = s1 - t2.m31;
			r.m32 = s1 - t2.m32;
		}

		public static void Multiply(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 * t2.m00;
			r.m01 = s1 * t2.m01;
			r.m02 = s1 * t2.m02;
			r.m10 = s1 * t2.m10;
			r.m11 = s1 * t2.m11;
			r.m12 = s1 * t2.m12;
			r.m20 = s1 * t2.m20;
			r.m21 = s1 * t2.m21;
			r.m22 = s1 * t2.m22;
			r.m30 = s1 * t2.m30;
			r.m31 = s1 * t2.m31;
			r.m32 = s1 * t2.m32;
		}

		/// <summary>
		/// Divides the scalar by each of the twelve elements. Any zero element throws
		/// DivideByZeroException, and s1 = int.MinValue over -1 throws OverflowException.
		/// </summary>
		public static void Divide(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 / t2.m00;
			r.m01 = s1 / t2.m01;
			r.m02 = s1 / t2.m02;
			r.m10 = s1 / t2.m10;
			r.m11 = s1 / t2.m11;
			r.m12 = s1 / t2.m12;
			r.m20 = s1 / t2.m20;
			r.m21 = s1 / t2.m21;
			r.m22 = s1 / t2.m22;
			r.m30 = s1 / t2.m30;
			r.m31 = s1 / t2.m31;
			r.m32 = s1 / t2.m32;
		}

		/// <summary>
		/// The remainder takes the sign of s1, and a zero element throws as in Divide.
		/// </summary>
		public static void Modulo(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 % t2.m00;
			r.m01 = s1 % t2.m01;
			r.m02 = s1 % t2.m02;
			r.m10 = s1 % t2.m10;
			r.m11 = s1 % t2.m11;
			r.m12 = s1 % t2.m12;
			r.m20 = s1 % t2.m20;
			r.m21 = s1 % t2.m21;
			r.m22 = s1 % t2.m22;
			r.m30 = s1 % t2.m30;
			r.m31 = s1 % t2.m31;
			r.m32 = s1 % t2.m32;
		}

		public static void And(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 & t2.m00;
			r.m01 = s1 & t2.m01;
			r.m02 = s1 & t2.m02;
			r.m10 = s1 & t2.m10;
			r.m11 = s1 & t2.m11;
			r.m12 = s1 & t2.m12;
			r.m20 = s1 & t2.m20;
			r.m21 = s1 & t2.m21;
			r.m22 = s1 & t2.m22;
			r.m30 = s1 & t2.m30;
			r.m31 = s1 & t2.m31;
			r.m32 = s1 & t2.m32;
		}

		public static void Or(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 | t2.m00;
			r.m01 = s1 | t2.m01;
			r.m02 = s1 | t2.m02;
			r.m10 = s1 | t2.m10;
			r.m11 = s1 | t2.m11;
			r.m12 = s1 | t2.m12;
			r.m20 = s1 | t2.m20;
			r.m21 = s1 | t2.m21;
			r.m22 = s1 | t2.m22;
			r.m30 = s1 | t2.m30;
			r.m31 = s1 | t2.m31;
			r.m32 = s1 | t2.m32;
		}

		public static void ExclusiveOr(int s1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = s1 ^ t2.m00;
			r.m01 = s1 ^ t2.m01;
			r.m02 = s1 ^ t2.m02;
			r.m10 = s1 ^ t2.m10;
			r.m11 = s1 ^ t2.m11;
			r.m12 = s1 ^ t2.m12;
			r.m20 = s1 ^ t2.m20;
			r.m21 = s1 ^ t2.m21;
			r.m22 = s1 ^ t2.m22;
			r.m30 = s1 ^ t2.m30;
			r.m31 = s1 ^ t2.m31;
			r.m32 = s1 ^ t2.m32;
		}

		/// <summary>
		/// Adds s2 to all twelve elements, wrapping on overflow outside a checked context.
		/// </summary>
		public static void Add(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 + s2;
			r.m01 = t1.m01 + s2;
			r.m02 = t1.m02 + s2;
			r.m10 = t1.m10 + s2;
			r.m11 = t1.m11 + s2;
			r.m12 = t1.m12 + s2;
			r.m20 = t1.m20 + s2;
			r.m21 = t1.m21 + s2;
			r.m22 = t1.m22 + s2;
			r.m30 = t1.m30 + s2;
			r.m31 = t1.m31 + s2;
			r.m32 = t1.m32 + s2;
		}

		public static void Subtract(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 - s2;
			r.m01 = t1.m01 - s2;
			r.m02 = t1.m02 - s2;
			r.m10 = t1.m10 - s2;
			r.m11 = t1.m11 - s2;
			r.m12 = t1.m12 - s2;
			r.m20 = t1.m20 - s2;
			r.m21 = t1.m21 - s2;
			r.m22 = t1.m22 - s2;
			r.m30 = t1.m30 - s2;
			r.m31 = t1.m31 - s2;
			r.m32 = t1.m32 - s2;
		}

		public static void Multiply(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 * s2;
			r.m01 = t1.m01 * s2;
			r.m02 = t1.m02 * s2;
			r.m10 = t1.m10 * s2;
			r.m11 = t1.m11 * s2;
			r.m12 = t1.m12 * s2;
			r.m20 = t1.m20 * s2;
			r.m21 = t1.m21 * s2;
			r.m22 = t1.m22 * s2;
			r.m30 = t1.m30 * s2;
			r.m31 = t1.m31 * s2;
			r.m32 = t1.m32 * s2;
		}

		/// <summary>
		/// Truncates toward zero per element (-9 / 4 gives -2). s2 = 0 throws before any field of r
		/// is assigned.
		/// </summary>
		public static void Divide(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 / s2;
			r.m01 = t1.m01 / s2;
			r.m02 = t1.m02 / s2;
			r.m10 = t1.m10 / s2;
			r.m11 = t1.m11 / s2;
			r.m12 = t1.m12 / s2;
			r.m20 = t1.m20 / s2;
			r.m21 = t1.m21 / s2;
			r.m22 = t1.m22 / s2;
			r.m30 = t1.m30 / s2;
			r.m31 = t1.m31 / s2;
			r.m32 = t1.m32 / s2;
		}

		/// <summary>
		/// With s2 = 4, an element of -9 gives -1, keeping the element's sign.
		/// </summary>
		public static void Modulo(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 % s2;
			r.m01 = t1.m01 % s2;
			r.m02 = t1.m02 % s2;
			r.m10 = t1.m10 % s2;
			r.m11 = t1.m11 % s2;
			r.m12 = t1.m12 % s2;
			r.m20 = t1.m20 % s2;
			r.m21 = t1.m21 % s2;
			r.m22 = t1.m22 % s2;
			r.m30 = t1.m30 % s2;
			r.m31 = t1.m31 % s2;
			r.m32 = t1.m32 % s2;
		}

		public static void And(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 & s2;
			r.m01 = t1.m01 & s2;
			r.m02 = t1.m02 & s2;
			r.m10 = t1.m10 & s2;
			r.m11 = t1.m11 & s2;
			r.m12 = t1.m12 & s2;
			r.m20 = t1.m20 & s2;
			r.m21 = t1.m21 & s2;
			r.m22 = t1.m22 & s2;
			r.m30 = t1.m30 & s2;
			r.m31 = t1.m31 & s2;
			r.m32 = t1.m32 & s2;
		}

		public static void Or(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 | s2;
			r.m01 = t1.m01 | s2;
			r.m02 = t1.m02 | s2;
			r.m10 = t1.m10 | s2;
			r.m11 = t1.m11 | s2;
			r.m12 = t1.m12 | s2;
			r.m20 = t1.m20 | s2;
			r.m21 = t1.m21 | s2;
			r.m22 = t1.m22 | s2;
			r.m30 = t1.m30 | s2;
			r.m31 = t1.m31 | s2;
			r.m32 = t1.m32 | s2;
		}

		public static void ExclusiveOr(ref imat4x3 t1, int s2, out imat4x3 r) {
			r.m00 = t1.m00 ^ s2;
			r.m01 = t1.m01 ^ s2;
			r.m02 = t1.m02 ^ s2;
			r.m10 = t1.m10 ^ s2;
			r.m11 = t1.m11 ^ s2;
			r.m12 = t1.m12 ^ s2;
			r.m20 = t1.m20 ^ s2;
			r.m21 = t1.m21 ^ s2;
			r.m22 = t1.m22 ^ s2;
			r.m30 = t1.m30 ^ s2;
			r.m31 = t1.m31 ^ s2;
			r.m32 = t1.m32 ^ s2;
		}

		/// <summary>
		/// Like the imat4x2 Add, each field reads only its own positions, so t1 or t2 may be the
		/// same variable as r.
		/// </summary>
		public static void Add(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 + t2.m00;
			r.m01 = t1.m01 + t2.m01;
			r.m02 = t1.m02 + t2.m02;
			r.m10 = t1.m10 + t2.m10;
			r.m11 = t1.m11 + t2.m11;
			r.m12 = t1.m12 + t2.m12;
			r.m20 = t1.m20 + t2.m20;
			r.m21 = t1.m21 + t2.m21;
			r.m22 = t1.m22 + t2.m22;
			r.m30 = t1.m30 + t2.m30;
			r.m31 = t1.m31 + t2.m31;
			r.m32 = t1.m32 + t2.m32;
		}

		public static void Subtract(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 - t2.m00;
			r.m01 = t1.m01 - t2.m01;
			r.m02 = t1.m02 - t2.m02;
			r.m10 = t1.m10 - t2.m10;
			r.m11 = t1.m11 - t2.m11;
			r.m12 = t1.m12 - t2.m12;
			r.m20 = t1.m20 - t2.m20;
			r.m21 = t1.m21 - t2.m21;
			r.m22 = t1.m22 - t2.m22;
			r.m30 = t1.m30 - t2.m30;
			r.m31 = t1.m31 - t2.m31;
			r.m32 = t1.m32 - t2.m32;
		}

		/// <summary>
		/// Computes a per-element product of matching fields, not a 4x3 matrix product.
		/// </summary>
		public static void Multiply(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 * t2.m00;
			r.m01 = t1.m01 * t2.m01;
			r.m02 = t1.m02 * t2.m02;
			r.m10 = t1.m10 * t2.m10;
			r.m11 = t1.m11 * t2.m11;
			r.m12 = t1.m12 * t2.m12;
			r.m20 = t1.m20 * t2.m20;
			r.m21 = t1.m21 * t2.m21;
			r.m22 = t1.m22 * t2.m22;
			r.m30 = t1.m30 * t2.m30;
			r.m31 = t1.m31 * t2.m31;
			r.m32 = t1.m32 * t2.m32;
		}

		/// <summary>
		/// A zero anywhere in t2 throws DivideByZeroException partway through, with the earlier
		/// fields of r already assigned.
		/// </summary>
		public static void Divide(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 / t2.m00;
			r.m01 = t1.m01 / t2.m01;
			r.m02 = t1.m02 / t2.m02;
			r.m10 = t1.m10 / t2.m10;
			r.m11 = t1.m11 / t2.m11;
			r.m12 = t1.m12 / t2.m12;
			r.m20 = t1.m20 / t2.m20;
			r.m21 = t1.m21 / t2.m21;
			r.m22 = t1.m22 / t2.m22;
			r.m30 = t1.m30 / t2.m30;
			r.m31 = t1.m31 / t2.m31;
			r.m32 = t1.m32 / t2.m32;
		}

		public static void Modulo(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 % t2.m00;
			r.m01 = t1.m01 % t2.m01;
			r.m02 = t1.m02 % t2.m02;
			r.m10 = t1.m10 % t2.m10;
			r.m11 = t1.m11 % t2.m11;
			r.m12 = t1.m12 % t2.m12;
			r.m20 = t1.m20 % t2.m20;
			r.m21 = t1.m21 % t2.m21;
			r.m22 = t1.m22 % t2.m22;
			r.m30 = t1.m30 % t2.m30;
			r.m31 = t1.m31 % t2.m31;
			r.m32 = t1.m32 % t2.m32;
		}

		public static void And(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 & t2.m00;
			r.m01 = t1.m01 & t2.m01;
			r.m02 = t1.m02 & t2.m02;
			r.m10 = t1.m10 & t2.m10;
			r.m11 = t1.m11 & t2.m11;
			r.m12 = t1.m12 & t2.m12;
			r.m20 = t1.m20 & t2.m20;
			r.m21 = t1.m21 & t2.m21;
			r.m22 = t1.m22 & t2.m22;
			r.m30 = t1.m30 & t2.m30;
			r.m31 = t1.m31 & t2.m31;
			r.m32 = t1.m32 & t2.m32;
		}

		/// <summary>
		/// Each result bit is set if it is set in the matching element of t1 or t2.
		/// </summary>
		public static void Or(ref imat4x3 t1, ref imat4x3 t2, out imat4x3 r) {
			r.m00 = t1.m00 | t2.m00;
			r.m01 = t1.m01 | t2.m01;
			r.m02 = t1.m02 | t2.m02;
			r.m10 = t1.m10 | t2.m10;
			r.m11 = t1.m11 | t2.m11;
			r.m12 = t1.m12 | t2.m12;
			r.m20 = t1.m20 | t2.m20;
			r.m21 = t1.m21 | t2.m21;
			r.m22 = t1.m22 | t2.m22;
			r.m30 = t1.m30 | t2.m30;
			r.m31 = t1.m31 | t2.m31;
			r.m32 = t1.m32 | t2.m32;
		}
	}
}
