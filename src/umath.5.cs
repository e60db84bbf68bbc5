/*
 * Element-wise arithmetic, bitwise and comparison routines for uint matrices of three shapes
 * (umat3, umat3x4, umat4x2), written as static members of the partial umath class. Each routine
 * takes its matrix operands through ref parameters and writes a new matrix to the out parameter r.
 * It applies one operator to each of the 9, 12 or 8 elements, always pairing elements at the same
 * index and never mixing positions. Arithmetic follows C# uint rules: results wrap modulo 2^32 in
 * an unchecked context, and division or remainder by a zero element throws DivideByZeroException.
 * Comparisons yield bmat3 or bmat3x4 matrices of per-element bools, and Increment and Decrement
 * are the only routines that also write back into their input.
 */
namespace BELSAVEX {
	public partial class umath {
		#region 3x3
		/// <summary>
		/// Sets each r.mij to true where the two elements at that index differ, covering all nine
		/// positions m00 through m22. Each output depends only on the inputs at its own index, so
		/// passing the same variable for an input and r still gives the element-wise result.
		/// </summary>
		public static void NotEqual(ref umat3 t1, ref umat3 t2, out bmat3 r) {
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
		#endregion 3x3
		#region 3x4
		/// <summary>
		/// Copies each of the twelve elements of t into r unchanged. t is only read, never written.
		/// </summary>
		public static void UnaryPlus(ref umat3x4 t, out umat3x4 r) {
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
		/// Flips every bit of each element. For example, 0 becomes 4294967295 and 5 becomes
		/// 4294967290.
		/// </summary>
		public static void OnesComplement(ref umat3x4 t, out umat3x4 r) {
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
		/// Adds one to each element of t in place and writes the same new value into r, so r
		/// matches the result of a prefix ++. An element holding 4294967295 wraps to 0 in an
		/// unchecked context.
		/// </summary>
		public static void Increment(ref umat3x4 t, out umat3x4 r) {
			// v holds each updated element so the sum is computed once and stored in both t and r.
			uint v;
			t.m00 = v = t.m00 + 1;
			r.m00 = v;
			t.m01 = v = t.m01 + 1;
			r.m01 = v;
			t.m02 = v = t.m02 + 1;
			r.m02 = v;
			t.m03 = v = t.m03 + 1;
			r.m03 = v;
			t.m10 = v = t.m10 + 1;
			r.m10 = v;
			t.m11 = v = t.m11 + 1;
			r.m11 = v;
			t.m12 = v = t.m12 + 1;
			r.m12 = v;
			t.m13 = v = t.m13 + 1;
			r.m13 = v;
			t.m20 = v = t.m20 + 1;
			r.m20 = v;
			t.m21 = v = t.m21 + 1;
			r.m21 = v;
			t.m22 = v = t.m22 + 1;
			r.m22 = v;
			t.m23 = v = t.m23 + 1;
			r.m23 = v;
		}

		/// <summary>
		/// Subtracts one from each element of t in place and copies the new value into r. An
		/// element holding 0 wraps to 4294967295 in an unchecked context.
		/// </summary>
		public static void Decrement(ref umat3x4 t, out umat3x4 r) {
			uint v;
			t.m00 = v = t.m00 - 1;
			r.m00 = v;
			t.m01 = v = t.m01 - 1;
			r.m01 = v;
			t.m02 = v = t.m02 - 1;
			r.m02 = v;
			t.m03 = v = t.m03 - 1;
			r.m03 = v;
			t.m10 = v = t.m10 - 1;
			r.m10 = v;
			t.m11 = v = t.m11 - 1;
			r.m11 = v;
			t.m12 = v = t.m12 - 1;
			r.m12 = v;
			t.m13 = v = t.m13 - 1;
			r.m13 = v;
			t.m20 = v = t.m20 - 1;
			r.m20 = v;
			t.m21 = v = t.m21 - 1;
			r.m21 = v;
			t.m22 = v = t.m22 - 1;
			r.m22 = v;
			t.m23 = v = t.m23 - 1;
			r.m23 = v;
		}

		/// <summary>
		/// Adds the scalar s1 to every element. Among the scalar overloads, operand order changes
		/// the result only for Subtract, Divide and Modulo.
		/// </summary>
		public static void Add(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Computes s1 minus each element, so the scalar is the left operand. With s1 = 2 and an
		/// element of 5, the result wraps to 4294967293.
		/// </summary>
		public static void Subtract(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Multiplies every element by s1, keeping only the low 32 bits. For example, 65536 * 65536
		/// gives 0.
		/// </summary>
		public static void Multiply(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Divides s1 by each element with truncation, so 10 / 3 gives 3. A zero element throws
		/// DivideByZeroException, and any elements of r assigned before that one are already
		/// written to the caller's variable.
		/// </summary>
		public static void Divide(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Takes the remainder of s1 divided by each element, so 7 % 3 gives 1. A zero element
		/// throws DivideByZeroException, as in Divide.
		/// </summary>
		public static void Modulo(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Masks every element with s1, keeping only the bits set in both.
		/// </summary>
		public static void And(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Sets in every element the bits that are set in s1.
		/// </summary>
		public static void Or(uint s1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Toggles in every element the bits set in s1. With s1 = 4294967295 this gives the same
		/// result as OnesComplement.
		/// </summary>
		public static void ExclusiveOr(uint s1, ref umat3x4 t2, out umat3x4 r) {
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

		/// <summary>
		/// Adds s2 to each element. The result equals the scalar-first Add with the same values,
		/// since uint addition is commutative.
		/// </summary>
		public static void Add(ref umat3x4 t1, uint s2, out umat3x4 r) {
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

		/// <summary>
		/// Subtracts s2 from each element, so the matrix is the left operand. An element of 1 minus
		/// 3 wraps to 4294967294.
		/// </summary>
		public static void Subtract(ref umat3x4 t1, uint s2, out umat3x4 r) {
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

		/// <summary>
		/// Multiplies each element by s2, with the product wrapping to its low 32 bits.
		/// </summary>
		public static void Multiply(ref umat3x4 t1, uint s2, out umat3x4 r) {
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
		/// Divides each element by s2 with truncation. When s2 is 0, the first division throws
		/// before any element of r is assigned.
		/// </summary>
		public static void Divide(ref umat3x4 t1, uint s2, out umat3x4 r) {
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
		/// Takes each element's remainder modulo s2. When s2 is 0, DivideByZeroException is thrown
		/// on the first element.
		/// </summary>
		public static void Modulo(ref umat3x4 t1, uint s2, out umat3x4 r) {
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

		/// <summary>
		/// Masks each element with s2. For example, s2 = 255 keeps only the low eight bits.
		/// </summary>
		public static void And(ref umat3x4 t1, uint s2, out umat3x4 r) {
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

		/// <summary>
		/// Sets the bits of s2 in each element.
		/// </summary>
		public static void Or(ref umat3x4 t1, uint s2, out umat3x4 r) {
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

		/// <summary>
		/// Toggles the bits of s2 in each element. Applying this twice with the same s2 restores
		/// the original values.
		/// </summary>
		public static void ExclusiveOr(ref umat3x4 t1, uint s2, out umat3x4 r) {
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
		/// Adds the two matrices index by index, so r.m12 = t1.m12 + t2.m12. Each sum wraps modulo
		/// 2^32.
		/// </summary>
		public static void Add(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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

		/// <summary>
		/// Subtracts t2 from t1 at each index, wrapping when t2's element is larger. For example, 3
		/// - 5 gives 4294967294.
		/// </summary>
		public static void Subtract(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Multiplies elements at matching indices (a Hadamard product) and does not compute a
		/// row-by-column matrix product. Both operands therefore share the 3x4 shape.
		/// </summary>
		public static void Multiply(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Divides each element of t1 by the element of t2 at the same index, with truncation. Any
		/// zero in t2 throws DivideByZeroException partway through filling r.
		/// </summary>
		public static void Divide(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Takes the remainder at each index, so 9 % 4 gives 1. A zero in t2 throws, as in Divide.
		/// </summary>
		public static void Modulo(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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

		/// <summary>
		/// Combines the two matrices with bitwise AND at each index.
		/// </summary>
		public static void And(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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

		/// <summary>
		/// Combines the two matrices with bitwise OR at each index.
		/// </summary>
		public static void Or(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Combines the two matrices with bitwise XOR at each index. An index whose two elements
		/// are equal gives 0.
		/// </summary>
		public static void ExclusiveOr(ref umat3x4 t1, ref umat3x4 t2, out umat3x4 r) {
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
		/// Sets each entry of the bool matrix r to true where the elements at that index are equal.
		/// </summary>
		public static void Equal(ref umat3x4 t1, ref umat3x4 t2, out bmat3x4 r) {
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
		/// Compares as unsigned values, so a wrapped result such as 4294967295 counts as greater
		/// than 1.
		/// </summary>
		public static void GreaterThan(ref umat3x4 t1, ref umat3x4 t2, out bmat3x4 r) {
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

		/// <summary>
		/// Sets r true where t1's element is at least t2's. For any index, this is the negation of
		/// LessThan.
		/// </summary>
		public static void GreaterThanEqual(ref umat3x4 t1, ref umat3x4 t2, out bmat3x4 r) {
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

		/// <summary>
		/// Sets r true where t1's element is smaller, using unsigned ordering. An element of 0 is
		/// never greater than anything.
		/// </summary>
		public static void LessThan(ref umat3x4 t1, ref umat3x4 t2, out bmat3x4 r) {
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

		/// <summary>
		/// Sets r true where t1's element is at most t2's. For any index, this is the negation of
		/// GreaterThan.
		/// </summary>
		public static void LessThanEqual(ref umat3x4 t1, ref umat3x4 t2, out bmat3x4 r) {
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
		/// Sets r true where the elements differ. For any index, this is the negation of Equal.
		/// </summary>
		public static void NotEqual(ref umat3x4 t1, ref umat3x4 t2, out bmat3x4 r) {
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
		#endregion 3x4
		#region 4x2
		/// <summary>
		/// Copies the eight elements m00 through m31 of the 4x2 matrix into r unchanged.
		/// </summary>
		public static void UnaryPlus(ref umat4x2 t, out umat4x2 r) {
			r.m00 = t.m00;
			r.m01 = t.m01;
			r.m10 = t.m10;
			r.m11 = t.m11;
			r.m20 = t.m20;
			r.m21 = t.m21;
			r.m30 = t.m30;
			r.m31 = t.m31;
		}

		/// <summary>
		/// Inverts every bit of each of the eight elements, so 1 becomes 4294967294.
		/// </summary>
		public static void OnesComplement(ref umat4x2 t, out umat4x2 r) {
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
		/// Increments each element of t in place and copies the new value into r, wrapping
		/// 4294967295 to 0.
		/// </summary>
		public static void Increment(ref umat4x2 t, out umat4x2 r) {
			uint v;
			t.m00 = v = t.m00 + 1;
			r.m00 = v;
			t.m01 = v = t.m01 + 1;
			r.m01 = v;
			t.m10 = v = t.m10 + 1;
			r.m10 = v;
			t.m11 = v = t.m11 + 1;
			r.m11 = v;
			t.m20 = v = t.m20 + 1;
			r.m20 = v;
			t.m21 = v = t.m21 + 1;
			r.m21 = v;
			t.m30 = v = t.m30 + 1;
			r.m30 = v;
			t.m31 = v = t.m31 + 1;
			r.m31 = v;
		}

		/// <summary>
		/// Decrements each element of t in place and copies the new value into r, wrapping 0 to
		/// 4294967295.
		/// </summary>
		public static void Decrement(ref umat4x2 t, out umat4x2 r) {
			uint v;
			t.m00 = v = t.m00 - 1;
			r.m00 = v;
			t.m01 = v = t.m01 - 1;
			r.m01 = v;
			t.m10 = v = t.m10 - 1;
			r.m10 = v;
			t.m11 = v = t.m11 - 1;
			r.m11 = v;
			t.m20 = v = t.m20 - 1;
			r.m20 = v;
			t.m21 = v = t.m21 - 1;
			r.m21 = v;
			t.m30 = v = t.m30 - 1;
			r.m30 = v;
			t.m31 = v = t.m31 - 1;
			r.m31 = v;
		}

		/// <summary>
		/// Adds s1 to each of the eight elements, wrapping on overflow.
		/// </summary>
		public static void Add(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Computes s1 minus each element, so s1 = 0 yields the two's-complement negation of every
		/// element.
		/// </summary>
		public static void Subtract(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Scales each element by s1, keeping the low 32 bits of each product.
		/// </summary>
		public static void Multiply(uint s1, ref umat4x2 t2, out umat4x2 r) {
			r.m00 = s1 * t2.m00;
			r.m01 = s1 * t2.m01;
			r.m10 = s1 * t2.m10;
			r.m11 = s1 * t2.m11;
			r.m20 = s1 * t2.m20;
			r.m21 = s1 * t2.m21;
			r.m30 = s1 * t2.m30;
			r.m31 = s1 * t2.m31;
		}

		/// <summary>
		/// Divides s1 by each element with truncation. A zero element throws DivideByZeroException.
		/// </summary>
		public static void Divide(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Takes the remainder of s1 divided by each element. A zero element throws
		/// DivideByZeroException.
		/// </summary>
		public static void Modulo(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Masks each element with s1.
		/// </summary>
		public static void And(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Sets the bits of s1 in each element.
		/// </summary>
		public static void Or(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Toggles the bits of s1 in each element.
		/// </summary>
		public static void ExclusiveOr(uint s1, ref umat4x2 t2, out umat4x2 r) {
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
		/// Adds s2 to each element, with the matrix as the left operand.
		/// </summary>
		public static void Add(ref umat4x2 t1, uint s2, out umat4x2 r) {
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
		/// Subtracts s2 from each element. For example, 0 - 1 wraps to 4294967295.
		/// </summary>
		public static void Subtract(ref umat4x2 t1, uint s2, out umat4x2 r) {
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
		/// Multiplies each element by s2, so s2 = 0 clears the whole matrix.
		/// </summary>
		public static void Multiply(ref umat4x2 t1, uint s2, out umat4x2 r) {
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
		/// Divides each element by s2 with truncation. When s2 is 0, the first element throws
		/// before r is assigned.
		/// </summary>
		public static void Divide(ref umat4x2 t1, uint s2, out umat4x2 r) {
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
		/// Reduces each element modulo s2. When s2 is 0, DivideByZeroException is thrown.
		/// </summary>
		public static void Modulo(ref umat4x2 t1, uint s2, out umat4x2 r) {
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
		/// Keeps in each element only the bits also set in s2.
		/// </summary>
		public static void And(ref umat4x2 t1, uint s2, out umat4x2 r) {
			r.m00 = t1.m00 & s2;
			r.m01 = t1.m01 & s2;
			r.m10 = t1.m10 & s2;
			r.m11 = t1.m11 & s2;
			r.m20 = t1.m20 & s2;
			r.m21 = t1.m21 & s2;
			r.m30 = t1.m30 & s2;
			r.m31 = t1.m31 & s2;
		}
		#endregion 4x2
	}
}
