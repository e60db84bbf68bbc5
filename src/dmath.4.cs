/*
 * Gives componentwise double arithmetic and comparisons for three matrix shapes, dmat3x2, dmat3
 * and dmat3x4. Each method reads its inputs through ref parameters and writes every field of its
 * out result, so the methods keep no state and need no call order. Arithmetic comes in
 * matrix-and-scalar forms, with the scalar on either side, and in matrix-and-matrix forms.
 * Comparisons produce a bmat3x2 or bmat3 that holds one bool per element. UnaryPlus and Negate
 * only read their input, while Increment and Decrement also change the matrix passed in.
 */
namespace BELSAVEX
{
	public partial class dmath
	{
		///<summary>Performs componentwise division.</summary>
		public static void Divide(double s1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// Each element is s1 divided by the matching element of t2 under IEEE double rules, so
			// a zero element throws nothing. 1.0 / 0.0 gives positive infinity, 1.0 / -0.0 gives
			// negative infinity, and 0.0 / 0.0 gives NaN.
			r.m00 = s1 / t2.m00;
			r.m01 = s1 / t2.m01;
			r.m10 = s1 / t2.m10;
			r.m11 = s1 / t2.m11;
			r.m20 = s1 / t2.m20;
			r.m21 = s1 / t2.m21;
		}
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(double s1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// C# double % truncates toward zero, and the result takes the sign of the dividend,
			// here s1. With s1 = -7.5 and t2.m00 = 2.0, r.m00 is -1.5, not 0.5. A zero divisor
			// gives NaN, and an infinite divisor returns a finite s1 unchanged.
			r.m00 = s1 % t2.m00;
			r.m01 = s1 % t2.m01;
			r.m10 = s1 % t2.m10;
			r.m11 = s1 % t2.m11;
			r.m20 = s1 % t2.m20;
			r.m21 = s1 % t2.m21;
		}
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(ref dmat3x2 t1, double s2, out dmat3x2 r)
		{
			// Each output element depends only on the same-named element of t1, and that element
			// is read before the field is written. So passing one variable as both t1 and r still
			// gives the right result.
			r.m00 = t1.m00 + s2;
			r.m01 = t1.m01 + s2;
			r.m10 = t1.m10 + s2;
			r.m11 = t1.m11 + s2;
			r.m20 = t1.m20 + s2;
			r.m21 = t1.m21 + s2;
		}
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(ref dmat3x2 t1, double s2, out dmat3x2 r)
		{
			// The scalar is the right operand here. With t1.m00 = 5 and s2 = 2 the result is 3,
			// while the scalar-first Subtract overloads below would give -3 for those values.
			r.m00 = t1.m00 - s2;
			r.m01 = t1.m01 - s2;
			r.m10 = t1.m10 - s2;
			r.m11 = t1.m11 - s2;
			r.m20 = t1.m20 - s2;
			r.m21 = t1.m21 - s2;
		}
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(ref dmat3x2 t1, double s2, out dmat3x2 r)
		{
			// Scaling follows IEEE rules. An infinite element times 0.0 gives NaN, and multiplying
			// by -1.0 flips the sign of every element, including zeros.
			r.m00 = t1.m00 * s2;
			r.m01 = t1.m01 * s2;
			r.m10 = t1.m10 * s2;
			r.m11 = t1.m11 * s2;
			r.m20 = t1.m20 * s2;
			r.m21 = t1.m21 * s2;
		}
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(ref dmat3x2 t1, double s2, out dmat3x2 r)
		{
			// Every element is divided by the same s2. When s2 is 0.0, nonzero elements become
			// signed infinities and zero elements become NaN, and no exception is raised.
			r.m00 = t1.m00 / s2;
			r.m01 = t1.m01 / s2;
			r.m10 = t1.m10 / s2;
			r.m11 = t1.m11 / s2;
			r.m20 = t1.m20 / s2;
			r.m21 = t1.m21 / s2;
		}
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(ref dmat3x2 t1, double s2, out dmat3x2 r)
		{
			// Each result takes the sign of its t1 element, not of s2. With s2 = -3.0, an element
			// of 7.0 gives 1.0 and an element of -7.0 gives -1.0. An s2 of 0.0 makes every element
			// NaN.
			r.m00 = t1.m00 % s2;
			r.m01 = t1.m01 % s2;
			r.m10 = t1.m10 % s2;
			r.m11 = t1.m11 % s2;
			r.m20 = t1.m20 % s2;
			r.m21 = t1.m21 % s2;
		}
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(ref dmat3x2 t1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// Elements are paired by name, m00 with m00 and so on. r may be the same variable as
			// t1 or t2, because each field of r is written only after its own two inputs are read.
			r.m00 = t1.m00 + t2.m00;
			r.m01 = t1.m01 + t2.m01;
			r.m10 = t1.m10 + t2.m10;
			r.m11 = t1.m11 + t2.m11;
			r.m20 = t1.m20 + t2.m20;
			r.m21 = t1.m21 + t2.m21;
		}
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(ref dmat3x2 t1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// The result is t1 minus t2 for each element, so swapping the arguments negates every
			// result. Two infinities of the same sign give NaN at that position.
			r.m00 = t1.m00 - t2.m00;
			r.m01 = t1.m01 - t2.m01;
			r.m10 = t1.m10 - t2.m10;
			r.m11 = t1.m11 - t2.m11;
			r.m20 = t1.m20 - t2.m20;
			r.m21 = t1.m21 - t2.m21;
		}
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(ref dmat3x2 t1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// This is the Hadamard product, not the matrix product. With t1.m00 = 2 and t2.m00 =
			// 3, r.m00 is 6 whatever the other elements hold.
			r.m00 = t1.m00 * t2.m00;
			r.m01 = t1.m01 * t2.m01;
			r.m10 = t1.m10 * t2.m10;
			r.m11 = t1.m11 * t2.m11;
			r.m20 = t1.m20 * t2.m20;
			r.m21 = t1.m21 * t2.m21;
		}
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(ref dmat3x2 t1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// Each pair is divided on its own. A zero in t2 changes only the matching output
			// element, which becomes an infinity or NaN while the other five stay as computed.
			r.m00 = t1.m00 / t2.m00;
			r.m01 = t1.m01 / t2.m01;
			r.m10 = t1.m10 / t2.m10;
			r.m11 = t1.m11 / t2.m11;
			r.m20 = t1.m20 / t2.m20;
			r.m21 = t1.m21 / t2.m21;
		}
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(ref dmat3x2 t1, ref dmat3x2 t2, out dmat3x2 r)
		{
			// This gives a truncated remainder for each pair. A NaN in either input element
			// spreads only to that one output element.
			r.m00 = t1.m00 % t2.m00;
			r.m01 = t1.m01 % t2.m01;
			r.m10 = t1.m10 % t2.m10;
			r.m11 = t1.m11 % t2.m11;
			r.m20 = t1.m20 % t2.m20;
			r.m21 = t1.m21 % t2.m21;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3x2.</summary>
		public static void Equal(ref dmat3x2 t1, ref dmat3x2 t2, out bmat3x2 r)
		{
			// Double == makes 0.0 and -0.0 compare equal, and makes a NaN compare unequal even to
			// itself. The result holds one bool per element, not a single answer for the whole
			// matrix.
			r.m00 = t1.m00 == t2.m00;
			r.m01 = t1.m01 == t2.m01;
			r.m10 = t1.m10 == t2.m10;
			r.m11 = t1.m11 == t2.m11;
			r.m20 = t1.m20 == t2.m20;
			r.m21 = t1.m21 == t2.m21;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3x2.</summary>
		public static void GreaterThan(ref dmat3x2 t1, ref dmat3x2 t2, out bmat3x2 r)
		{
			// A pair that involves NaN gives false. When NaNs are present, GreaterThan and
			// LessThanEqual are therefore not complements.
			r.m00 = t1.m00 > t2.m00;
			r.m01 = t1.m01 > t2.m01;
			r.m10 = t1.m10 > t2.m10;
			r.m11 = t1.m11 > t2.m11;
			r.m20 = t1.m20 > t2.m20;
			r.m21 = t1.m21 > t2.m21;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3x2.</summary>
		public static void GreaterThanEqual(ref dmat3x2 t1, ref dmat3x2 t2, out bmat3x2 r)
		{
			// The two zeros compare equal, so -0.0 >= 0.0 is true for that element.
			r.m00 = t1.m00 >= t2.m00;
			r.m01 = t1.m01 >= t2.m01;
			r.m10 = t1.m10 >= t2.m10;
			r.m11 = t1.m11 >= t2.m11;
			r.m20 = t1.m20 >= t2.m20;
			r.m21 = t1.m21 >= t2.m21;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3x2.</summary>
		public static void LessThan(ref dmat3x2 t1, ref dmat3x2 t2, out bmat3x2 r)
		{
			// As in the other ordered comparisons, a NaN on either side gives false for that
			// element.
			r.m00 = t1.m00 < t2.m00;
			r.m01 = t1.m01 < t2.m01;
			r.m10 = t1.m10 < t2.m10;
			r.m11 = t1.m11 < t2.m11;
			r.m20 = t1.m20 < t2.m20;
			r.m21 = t1.m21 < t2.m21;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3x2.</summary>
		public static void LessThanEqual(ref dmat3x2 t1, ref dmat3x2 t2, out bmat3x2 r)
		{
			// For each element this equals !(t1 > t2) only when neither value is NaN. With a NaN,
			// both this method and GreaterThan report false.
			r.m00 = t1.m00 <= t2.m00;
			r.m01 = t1.m01 <= t2.m01;
			r.m10 = t1.m10 <= t2.m10;
			r.m11 = t1.m11 <= t2.m11;
			r.m20 = t1.m20 <= t2.m20;
			r.m21 = t1.m21 <= t2.m21;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3x2.</summary>
		public static void NotEqual(ref dmat3x2 t1, ref dmat3x2 t2, out bmat3x2 r)
		{
			// This negates ==, so an element is true wherever Equal would give false, NaN pairs
			// included. The two methods are exact complements for every element.
			r.m00 = !(t1.m00 == t2.m00);
			r.m01 = !(t1.m01 == t2.m01);
			r.m10 = !(t1.m10 == t2.m10);
			r.m11 = !(t1.m11 == t2.m11);
			r.m20 = !(t1.m20 == t2.m20);
			r.m21 = !(t1.m21 == t2.m21);
		}

		///<summary>The componentwise + operator.</summary>
		public static void UnaryPlus(ref dmat3 t, out dmat3 r)
		{
			// The nine elements are copied into r unchanged, and t is only read. Negative zero and
			// NaN pass through as they are.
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
		
		///<summary>The componentwise - operator.</summary>
		public static void Negate(ref dmat3 t, out dmat3 r)
		{
			// Unary minus flips the sign bit, so 0.0 becomes -0.0 and a NaN stays NaN.
			r.m00 = -t.m00;
			r.m01 = -t.m01;
			r.m02 = -t.m02;
			r.m10 = -t.m10;
			r.m11 = -t.m11;
			r.m12 = -t.m12;
			r.m20 = -t.m20;
			r.m21 = -t.m21;
			r.m22 = -t.m22;
		}
		
		///<summary>The componentwise ++ operator.</summary>
		public static void Increment(ref dmat3 t, out dmat3 r)
		{
			// Unlike the other operations, this writes back through t. Each element of t is raised
			// by 1.0 and the new value also goes to r, so afterwards t and r hold the same values,
			// as with a prefix ++. For example, t.m00 = 2.5 leaves both t.m00 and r.m00 at 3.5. At
			// magnitudes of 2^53 or more, adding 1.0 can leave an element unchanged.
			double a;
			t.m00 = a = t.m00 + 1.0;
			r.m00 = a;
			t.m01 = a = t.m01 + 1.0;
			r.m01 = a;
			t.m02 = a = t.m02 + 1.0;
			r.m02 = a;
			t.m10 = a = t.m10 + 1.0;
			r.m10 = a;
			t.m11 = a = t.m11 + 1.0;
			r.m11 = a;
			t.m12 = a = t.m12 + 1.0;
			r.m12 = a;
			t.m20 = a = t.m20 + 1.0;
			r.m20 = a;
			t.m21 = a = t.m21 + 1.0;
			r.m21 = a;
			t.m22 = a = t.m22 + 1.0;
			r.m22 = a;
		}
		
		///<summary>The componentwise -- operator.</summary>
		public static void Decrement(ref dmat3 t, out dmat3 r)
		{
			// This mirrors Increment: t is changed in place and r gets the same decremented
			// values. A caller that needs the values from before the step must copy t before
			// calling.
			double a;
			t.m00 = a = t.m00 - 1.0;
			r.m00 = a;
			t.m01 = a = t.m01 - 1.0;
			r.m01 = a;
			t.m02 = a = t.m02 - 1.0;
			r.m02 = a;
			t.m10 = a = t.m10 - 1.0;
			r.m10 = a;
			t.m11 = a = t.m11 - 1.0;
			r.m11 = a;
			t.m12 = a = t.m12 - 1.0;
			r.m12 = a;
			t.m20 = a = t.m20 - 1.0;
			r.m20 = a;
			t.m21 = a = t.m21 - 1.0;
			r.m21 = a;
			t.m22 = a = t.m22 - 1.0;
			r.m22 = a;
		}
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(double s1, ref dmat3 t2, out dmat3 r)
		{
			// Double addition is commutative, so this gives the same elements as adding the scalar
			// on the right.
			r.m00 = s1 + t2.m00;
			r.m01 = s1 + t2.m01;
			r.m02 = s1 + t2.m02;
			r.m10 = s1 + t2.m10;
			r.m11 = s1 + t2.m11;
			r.m12 = s1 + t2.m12;
			r.m20 = s1 + t2.m20;
			r.m21 = s1 + t2.m21;
			r.m22 = s1 + t2.m22;
		}
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(double s1, ref dmat3 t2, out dmat3 r)
		{
			// The scalar is the left operand here. s1 = 10 and t2.m00 = 4 give r.m00 = 6, the
			// opposite sign of the element-minus-scalar overload.
			r.m00 = s1 - t2.m00;
			r.m01 = s1 - t2.m01;
			r.m02 = s1 - t2.m02;
			r.m10 = s1 - t2.m10;
			r.m11 = s1 - t2.m11;
			r.m12 = s1 - t2.m12;
			r.m20 = s1 - t2.m20;
			r.m21 = s1 - t2.m21;
			r.m22 = s1 - t2.m22;
		}
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(double s1, ref dmat3 t2, out dmat3 r)
		{
			// Double multiplication is commutative, so the products match the overload that takes
			// the scalar second.
			r.m00 = s1 * t2.m00;
			r.m01 = s1 * t2.m01;
			r.m02 = s1 * t2.m02;
			r.m10 = s1 * t2.m10;
			r.m11 = s1 * t2.m11;
			r.m12 = s1 * t2.m12;
			r.m20 = s1 * t2.m20;
			r.m21 = s1 * t2.m21;
			r.m22 = s1 * t2.m22;
		}
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(double s1, ref dmat3 t2, out dmat3 r)
		{
			// The result is s1 over each element. With s1 = 1.0 and t2.m11 = 4.0, r.m11 is 0.25. A
			// zero element gives a signed infinity, or NaN when s1 is also zero.
			r.m00 = s1 / t2.m00;
			r.m01 = s1 / t2.m01;
			r.m02 = s1 / t2.m02;
			r.m10 = s1 / t2.m10;
			r.m11 = s1 / t2.m11;
			r.m12 = s1 / t2.m12;
			r.m20 = s1 / t2.m20;
			r.m21 = s1 / t2.m21;
			r.m22 = s1 / t2.m22;
		}
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(double s1, ref dmat3 t2, out dmat3 r)
		{
			// The scalar is the dividend for all nine elements, so each result has the sign of s1
			// unless it is NaN. A t2 element of 0.0 or NaN gives NaN at that position.
			r.m00 = s1 % t2.m00;
			r.m01 = s1 % t2.m01;
			r.m02 = s1 % t2.m02;
			r.m10 = s1 % t2.m10;
			r.m11 = s1 % t2.m11;
			r.m12 = s1 % t2.m12;
			r.m20 = s1 % t2.m20;
			r.m21 = s1 % t2.m21;
			r.m22 = s1 % t2.m22;
		}
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(ref dmat3 t1, double s2, out dmat3 r)
		{
			// s2 is added to each of the nine elements, so an s2 of NaN makes every element of r
			// NaN.
			r.m00 = t1.m00 + s2;
			r.m01 = t1.m01 + s2;
			r.m02 = t1.m02 + s2;
			r.m10 = t1.m10 + s2;
			r.m11 = t1.m11 + s2;
			r.m12 = t1.m12 + s2;
			r.m20 = t1.m20 + s2;
			r.m21 = t1.m21 + s2;
			r.m22 = t1.m22 + s2;
		}
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(ref dmat3 t1, double s2, out dmat3 r)
		{
			// Each result is the element minus the scalar. For example, t1.m22 = 1.0 with s2 =
			// 0.25 gives 0.75.
			r.m00 = t1.m00 - s2;
			r.m01 = t1.m01 - s2;
			r.m02 = t1.m02 - s2;
			r.m10 = t1.m10 - s2;
			r.m11 = t1.m11 - s2;
			r.m12 = t1.m12 - s2;
			r.m20 = t1.m20 - s2;
			r.m21 = t1.m21 - s2;
			r.m22 = t1.m22 - s2;
		}
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(ref dmat3 t1, double s2, out dmat3 r)
		{
			// With s2 = 0.0, finite elements become signed zeros and infinite elements become NaN.
			r.m00 = t1.m00 * s2;
			r.m01 = t1.m01 * s2;
			r.m02 = t1.m02 * s2;
			r.m10 = t1.m10 * s2;
			r.m11 = t1.m11 * s2;
			r.m12 = t1.m12 * s2;
			r.m20 = t1.m20 * s2;
			r.m21 = t1.m21 * s2;
			r.m22 = t1.m22 * s2;
		}
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(ref dmat3 t1, double s2, out dmat3 r)
		{
			// Each element is divided by s2 directly, so each result is rounded once. Multiplying
			// by a precomputed 1/s2 could differ in the last bit.
			r.m00 = t1.m00 / s2;
			r.m01 = t1.m01 / s2;
			r.m02 = t1.m02 / s2;
			r.m10 = t1.m10 / s2;
			r.m11 = t1.m11 / s2;
			r.m12 = t1.m12 / s2;
			r.m20 = t1.m20 / s2;
			r.m21 = t1.m21 / s2;
			r.m22 = t1.m22 / s2;
		}
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(ref dmat3 t1, double s2, out dmat3 r)
		{
			// An element smaller in magnitude than s2 comes back unchanged: 1.5 % 4.0 is 1.5.
			r.m00 = t1.m00 % s2;
			r.m01 = t1.m01 % s2;
			r.m02 = t1.m02 % s2;
			r.m10 = t1.m10 % s2;
			r.m11 = t1.m11 % s2;
			r.m12 = t1.m12 % s2;
			r.m20 = t1.m20 % s2;
			r.m21 = t1.m21 % s2;
			r.m22 = t1.m22 % s2;
		}
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(ref dmat3 t1, ref dmat3 t2, out dmat3 r)
		{
			// Overflow goes to infinity and throws nothing, because double arithmetic is never
			// checked.
			r.m00 = t1.m00 + t2.m00;
			r.m01 = t1.m01 + t2.m01;
			r.m02 = t1.m02 + t2.m02;
			r.m10 = t1.m10 + t2.m10;
			r.m11 = t1.m11 + t2.m11;
			r.m12 = t1.m12 + t2.m12;
			r.m20 = t1.m20 + t2.m20;
			r.m21 = t1.m21 + t2.m21;
			r.m22 = t1.m22 + t2.m22;
		}
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(ref dmat3 t1, ref dmat3 t2, out dmat3 r)
		{
			// Equal finite inputs give +0.0 at that position. A result that overflows becomes a
			// signed infinity.
			r.m00 = t1.m00 - t2.m00;
			r.m01 = t1.m01 - t2.m01;
			r.m02 = t1.m02 - t2.m02;
			r.m10 = t1.m10 - t2.m10;
			r.m11 = t1.m11 - t2.m11;
			r.m12 = t1.m12 - t2.m12;
			r.m20 = t1.m20 - t2.m20;
			r.m21 = t1.m21 - t2.m21;
			r.m22 = t1.m22 - t2.m22;
		}
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(ref dmat3 t1, ref dmat3 t2, out dmat3 r)
		{
			// Each output element is the product of one pair only. No sums across rows or columns
			// are formed.
			r.m00 = t1.m00 * t2.m00;
			r.m01 = t1.m01 * t2.m01;
			r.m02 = t1.m02 * t2.m02;
			r.m10 = t1.m10 * t2.m10;
			r.m11 = t1.m11 * t2.m11;
			r.m12 = t1.m12 * t2.m12;
			r.m20 = t1.m20 * t2.m20;
			r.m21 = t1.m21 * t2.m21;
			r.m22 = t1.m22 * t2.m22;
		}
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(ref dmat3 t1, ref dmat3 t2, out dmat3 r)
		{
			// The nine quotients are independent, so a zero in t2 affects only its own position.
			r.m00 = t1.m00 / t2.m00;
			r.m01 = t1.m01 / t2.m01;
			r.m02 = t1.m02 / t2.m02;
			r.m10 = t1.m10 / t2.m10;
			r.m11 = t1.m11 / t2.m11;
			r.m12 = t1.m12 / t2.m12;
			r.m20 = t1.m20 / t2.m20;
			r.m21 = t1.m21 / t2.m21;
			r.m22 = t1.m22 / t2.m22;
		}
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(ref dmat3 t1, ref dmat3 t2, out dmat3 r)
		{
			// This gives a truncated remainder for each pair. t1.m01 = 5.5 and t2.m01 = 2.0 give
			// 1.5.
			r.m00 = t1.m00 % t2.m00;
			r.m01 = t1.m01 % t2.m01;
			r.m02 = t1.m02 % t2.m02;
			r.m10 = t1.m10 % t2.m10;
			r.m11 = t1.m11 % t2.m11;
			r.m12 = t1.m12 % t2.m12;
			r.m20 = t1.m20 % t2.m20;
			r.m21 = t1.m21 % t2.m21;
			r.m22 = t1.m22 % t2.m22;
		}
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3.</summary>
		public static void Equal(ref dmat3 t1, ref dmat3 t2, out bmat3 r)
		{
			// Values are compared exactly. Values that differ only by rounding, such as 0.1 + 0.2
			// and 0.3, compare false.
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
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3.</summary>
		public static void GreaterThan(ref dmat3 t1, ref dmat3 t2, out bmat3 r)
		{
			// A NaN in either operand gives false for that element.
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
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3.</summary>
		public static void GreaterThanEqual(ref dmat3 t1, ref dmat3 t2, out bmat3 r)
		{
			// Equal elements, including 0.0 against -0.0, give true.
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
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3.</summary>
		public static void LessThan(ref dmat3 t1, ref dmat3 t2, out bmat3 r)
		{
			// A NaN in either operand gives false. LessThan is therefore not the negation of
			// GreaterThanEqual when NaNs occur.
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
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3.</summary>
		public static void LessThanEqual(ref dmat3 t1, ref dmat3 t2, out bmat3 r)
		{
			// This is true for equal elements and false wherever a NaN appears.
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
		
		///<summary>Performs componentwise comparisons and assigns the result to a bmat3.</summary>
		public static void NotEqual(ref dmat3 t1, ref dmat3 t2, out bmat3 r)
		{
			// This is the exact complement of Equal for each element, so NaN positions are true.
			r.m00 = !(t1.m00 == t2.m00);
			r.m01 = !(t1.m01 == t2.m01);
			r.m02 = !(t1.m02 == t2.m02);
			r.m10 = !(t1.m10 == t2.m10);
			r.m11 = !(t1.m11 == t2.m11);
			r.m12 = !(t1.m12 == t2.m12);
			r.m20 = !(t1.m20 == t2.m20);
			r.m21 = !(t1.m21 == t2.m21);
			r.m22 = !(t1.m22 == t2.m22);
		}
		
		///<summary>The componentwise + operator.</summary>
		public static void UnaryPlus(ref dmat3x4 t, out dmat3x4 r)
		{
			// The twelve elements are copied unchanged, and t is only read.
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
		
		///<summary>The componentwise - operator.</summary>
		public static void Negate(ref dmat3x4 t, out dmat3x4 r)
		{
			// Each of the twelve signs is flipped, so zeros become negative zeros.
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
		
		///<summary>The componentwise ++ operator.</summary>
		public static void Increment(ref dmat3x4 t, out dmat3x4 r)
		{
			// This uses the same in-place pattern as the dmat3 Increment, across twelve elements.
			// t is modified and r ends up equal to the new t.
			double a;
			t.m00 = a = t.m00 + 1.0;
			r.m00 = a;
			t.m01 = a = t.m01 + 1.0;
			r.m01 = a;
			t.m02 = a = t.m02 + 1.0;
			r.m02 = a;
			t.m03 = a = t.m03 + 1.0;
			r.m03 = a;
			t.m10 = a = t.m10 + 1.0;
			r.m10 = a;
			t.m11 = a = t.m11 + 1.0;
			r.m11 = a;
			t.m12 = a = t.m12 + 1.0;
			r.m12 = a;
			t.m13 = a = t.m13 + 1.0;
			r.m13 = a;
			t.m20 = a = t.m20 + 1.0;
			r.m20 = a;
			t.m21 = a = t.m21 + 1.0;
			r.m21 = a;
			t.m22 = a = t.m22 + 1.0;
			r.m22 = a;
			t.m23 = a = t.m23 + 1.0;
			r.m23 = a;
		}
		
		///<summary>The componentwise -- operator.</summary>
		public static void Decrement(ref dmat3x4 t, out dmat3x4 r)
		{
			// t is lowered by 1.0 in place, and r receives the same twelve new values.
			double a;
			t.m00 = a = t.m00 - 1.0;
			r.m00 = a;
			t.m01 = a = t.m01 - 1.0;
			r.m01 = a;
			t.m02 = a = t.m02 - 1.0;
			r.m02 = a;
			t.m03 = a = t.m03 - 1.0;
			r.m03 = a;
			t.m10 = a = t.m10 - 1.0;
			r.m10 = a;
			t.m11 = a = t.m11 - 1.0;
			r.m11 = a;
			t.m12 = a = t.m12 - 1.0;
			r.m12 = a;
			t.m13 = a = t.m13 - 1.0;
			r.m13 = a;
			t.m20 = a = t.m20 - 1.0;
			r.m20 = a;
			t.m21 = a = t.m21 - 1.0;
			r.m21 = a;
			t.m22 = a = t.m22 - 1.0;
			r.m22 = a;
			t.m23 = a = t.m23 - 1.0;
			r.m23 = a;
		}
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(double s1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// The scalar is added to each of the twelve elements. The order of the operands does
			// not change the result.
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
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(double s1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// The scalar is the left operand. s1 = 1.0 and t2.m13 = 3.0 give -2.0.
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
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(double s1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// Each of the twelve elements is scaled by s1. A NaN s1 makes every result NaN.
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
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(double s1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// A zero element gives a signed infinity, or NaN if s1 is zero too.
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
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(double s1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// s1 is the dividend for every element, so each result has the sign of s1 or is NaN.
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
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(ref dmat3x4 t1, double s2, out dmat3x4 r)
		{
			// s2 is added to each of the twelve elements.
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
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(ref dmat3x4 t1, double s2, out dmat3x4 r)
		{
			// Each result is the element minus s2.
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
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(ref dmat3x4 t1, double s2, out dmat3x4 r)
		{
			// A zero s2 turns infinite elements into NaN.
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
		
		///<summary>Performs componentwise division.</summary>
		public static void Divide(ref dmat3x4 t1, double s2, out dmat3x4 r)
		{
			// A zero s2 gives signed infinities, or NaN for zero elements.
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
		
		///<summary>Performs componentwise modulo.</summary>
		public static void Modulo(ref dmat3x4 t1, double s2, out dmat3x4 r)
		{
			// Each result has the sign of its t1 element, and an s2 of 0.0 gives NaN.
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
		
		///<summary>Performs componentwise addition.</summary>
		public static void Add(ref dmat3x4 t1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// The sums pair elements by name, and overflow gives infinity.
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
		
		///<summary>Performs componentwise subtraction.</summary>
		public static void Subtract(ref dmat3x4 t1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// Each result is t1 minus t2. Swapping the operands negates every result.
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
		
		///<summary>Performs componentwise multiplication.</summary>
		public static void Multiply(ref dmat3x4 t1, ref dmat3x4 t2, out dmat3x4 r)
		{
			// This is a Hadamard product over the twelve pairs. r may be the same variable as t1
			// or t2, because each field is read before it is written.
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

    }
}
