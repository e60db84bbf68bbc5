/*
 * Provides componentwise arithmetic and comparison for the dmat2, dmat2x3, dmat2x4 and dmat3x2
 * structs as static methods of the partial class dmath. Each method reads its inputs through ref
 * parameters and returns its result through an out parameter. Every line applies one operator to
 * one named component, so Multiply here is an elementwise product and not a row-by-column product.
 * Scalar overloads come in both argument orders because subtraction, division and modulo give
 * different answers when the operands swap. Increment and Decrement are the only methods in this
 * file that also write back into their input, and the comparisons fill a matching bmat type with
 * one bool per component.
 */
namespace BELSAVEX
{
    public partial class dmath
    {
        /// <summary>
        /// Copies each of the four components unchanged, so r is a field-for-field duplicate of t;
        /// a -0.0 keeps its sign and a NaN stays NaN.
        /// </summary>
        public static void UnaryPlus(ref dmat2 t, out dmat2 r)
        {
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m10 = t.m10;
            r.m11 = t.m11;
        }

        /// <summary>
        /// Flips the sign of each component. Under IEEE 754 doubles a 0.0 becomes -0.0, which still
        /// equals 0.0 under == but gives negative infinity when used as a divisor.
        /// </summary>
        public static void Negate(ref dmat2 t, out dmat2 r)
        {
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
        }

        /// <summary>
        /// Adds one to each component of t in place and returns the updated values, so after the
        /// call r matches t, as with a prefix ++. For example, t.m00 = 2.5 becomes 3.5 and r.m00 is
        /// also 3.5. A caller that needs the old values must copy t before calling.
        /// </summary>
        public static void Increment(ref dmat2 t, out dmat2 r)
        {
            // Scratch variable reused by each line. It only relays the newly stored t component
            // into r and carries nothing from one component to the next.
            double a;
            r.m00 = a = (t.m00 = 1 + t.m00);
            r.m01 = a = (t.m01 = 1 + t.m01);
            r.m10 = a = (t.m10 = 1 + t.m10);
            r.m11 = a = (t.m11 = 1 + t.m11);
        }

        /// <summary>
        /// Mirrors Increment by computing -1 + component, so t.m11 = 0 becomes -1 in both t and r.
        /// Like Increment, this changes t as well as filling r.
        /// </summary>
        public static void Decrement(ref dmat2 t, out dmat2 r)
        {
            double a;
            r.m00 = a = (t.m00 = -1 + t.m00);
            r.m01 = a = (t.m01 = -1 + t.m01);
            r.m10 = a = (t.m10 = -1 + t.m10);
            r.m11 = a = (t.m11 = -1 + t.m11);
        }

        /// <summary>
        /// Adds the scalar to all four components, not just the m00 and m11 pair. For example, s1 =
        /// 1 with components (2, 3, 4, 5) gives (3, 4, 5, 6).
        /// </summary>
        public static void Add(double s1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
        }
        /// <summary>
        /// The scalar comes first, so each result is s1 minus the component. With s1 = 10 and
        /// components (1, 2, 3, 4) the result is (9, 8, 7, 6), which is the negation of what the
        /// matrix-first Subtract returns for the same values.
        /// </summary>
        public static void Subtract(double s1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
        }
        public static void Multiply(double s1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
        }
        /// <summary>
        /// Divides the scalar by each component, so s1 = 1 yields elementwise reciprocals. A zero
        /// component does not throw: 1 / 0.0 is positive infinity, 1 / -0.0 is negative infinity
        /// and 0 / 0.0 is NaN.
        /// </summary>
        public static void Divide(double s1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = s1 / t2.m00;
            r.m01 = s1 / t2.m01;
            r.m10 = s1 / t2.m10;
            r.m11 = s1 / t2.m11;
        }
        /// <summary>
        /// Uses the C# double remainder, whose result takes the sign of the dividend s1. For
        /// example, 7 % 2.5 is 2 and -7 % 2.5 is -2. A zero component gives NaN rather than an
        /// exception.
        /// </summary>
        public static void Modulo(double s1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = s1 % t2.m00;
            r.m01 = s1 % t2.m01;
            r.m10 = s1 % t2.m10;
            r.m11 = s1 % t2.m11;
        }
        /// <summary>
        /// Gives the same values as the scalar-first Add because double addition commutes.
        /// </summary>
        public static void Add(ref dmat2 t1, double s2, out dmat2 r)
        {
            r.m00 = t1.m00 + s2;
            r.m01 = t1.m01 + s2;
            r.m10 = t1.m10 + s2;
            r.m11 = t1.m11 + s2;
        }
        /// <summary>
        /// Subtracts the scalar from each component. For example, (1, 2, 3, 4) minus 10 gives (-9,
        /// -8, -7, -6).
        /// </summary>
        public static void Subtract(ref dmat2 t1, double s2, out dmat2 r)
        {
            r.m00 = t1.m00 - s2;
            r.m01 = t1.m01 - s2;
            r.m10 = t1.m10 - s2;
            r.m11 = t1.m11 - s2;
        }
        public static void Multiply(ref dmat2 t1, double s2, out dmat2 r)
        {
            r.m00 = t1.m00 * s2;
            r.m01 = t1.m01 * s2;
            r.m10 = t1.m10 * s2;
            r.m11 = t1.m11 * s2;
        }
        /// <summary>
        /// Divides each component by s2. With s2 = 0, positive components become positive infinity,
        /// negative components become negative infinity and zero components become NaN.
        /// </summary>
        public static void Divide(ref dmat2 t1, double s2, out dmat2 r)
        {
            r.m00 = t1.m00 / s2;
            r.m01 = t1.m01 / s2;
            r.m10 = t1.m10 / s2;
            r.m11 = t1.m11 / s2;
        }
        /// <summary>
        /// Takes the remainder of each component by the same divisor, with the sign following the
        /// component, so -5 % 3 is -2. With s2 = 0 every component becomes NaN.
        /// </summary>
        public static void Modulo(ref dmat2 t1, double s2, out dmat2 r)
        {
            r.m00 = t1.m00 % s2;
            r.m01 = t1.m01 % s2;
            r.m10 = t1.m10 % s2;
            r.m11 = t1.m11 % s2;
        }
        /// <summary>
        /// Pairs components by name, m00 with m00 and so on. Each line reads only the component it
        /// writes, so the sum is still correct when the same variable is passed both as an input
        /// and as r.
        /// </summary>
        public static void Add(ref dmat2 t1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
        }
        public static void Subtract(ref dmat2 t1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
        }
        /// <summary>
        /// Computes the product of matching components, not a row-by-column product. For example,
        /// components (1, 2, 3, 4) and (5, 6, 7, 8) give (5, 12, 21, 32).
        /// </summary>
        public static void Multiply(ref dmat2 t1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
        }
        /// <summary>
        /// Divides matching components. A zero in t2 produces infinity or NaN in that component
        /// only and leaves the other three unaffected.
        /// </summary>
        public static void Divide(ref dmat2 t1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
        }
        /// <summary>
        /// Takes the remainder of each matching pair. For example, m00 = 7.5 and 2 gives 1.5, and a
        /// zero divisor in a component gives NaN there.
        /// </summary>
        public static void Modulo(ref dmat2 t1, ref dmat2 t2, out dmat2 r)
        {
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
        }
        /// <summary>
        /// Compares components exactly and writes one bool per component into a bmat2, with no
        /// tolerance. For example, 0.1 + 0.2 and 0.3 compare unequal, and a NaN component is not
        /// equal to anything, including another NaN.
        /// </summary>
        public static void Equal(ref dmat2 t1, ref dmat2 t2, out bmat2 r)
        {
            r.m00 = t1.m00 == t2.m00;
            r.m01 = t1.m01 == t2.m01;
            r.m10 = t1.m10 == t2.m10;
            r.m11 = t1.m11 == t2.m11;
        }
        /// <summary>
        /// Sets each bool to whether the t1 component is strictly larger than the t2 component. Any
        /// comparison involving NaN yields false.
        /// </summary>
        public static void GreaterThan(ref dmat2 t1, ref dmat2 t2, out bmat2 r)
        {
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
        }
        public static void GreaterThanEqual(ref dmat2 t1, ref dmat2 t2, out bmat2 r)
        {
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
        }
        public static void LessThan(ref dmat2 t1, ref dmat2 t2, out bmat2 r)
        {
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
        }
        /// <summary>
        /// When either component is NaN, both LessThanEqual and GreaterThanEqual report false. So
        /// neither is the exact complement of GreaterThan or LessThan for such input.
        /// </summary>
        public static void LessThanEqual(ref dmat2 t1, ref dmat2 t2, out bmat2 r)
        {
            r.m00 = t1.m00 <= t2.m00;
            r.m01 = t1.m01 <= t2.m01;
            r.m10 = t1.m10 <= t2.m10;
            r.m11 = t1.m11 <= t2.m11;
        }
        /// <summary>
        /// Gives the component-by-component negation of Equal. A NaN component yields true here
        /// even when both sides hold NaN.
        /// </summary>
        public static void NotEqual(ref dmat2 t1, ref dmat2 t2, out bmat2 r)
        {
            r.m00 = t1.m00 != t2.m00;
            r.m01 = t1.m01 != t2.m01;
            r.m10 = t1.m10 != t2.m10;
            r.m11 = t1.m11 != t2.m11;
        }

        /// <summary>
        /// Applies the same pattern to dmat2x3, whose six components have a first index of 0 or 1
        /// and a second index of 0 to 2.
        /// </summary>
        public static void UnaryPlus(ref dmat2x3 t, out dmat2x3 r)
        {
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m02 = t.m02;
            r.m10 = t.m10;
            r.m11 = t.m11;
            r.m12 = t.m12;
        }

        public static void Negate(ref dmat2x3 t, out dmat2x3 r)
        {
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m02 = -t.m02;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
            r.m12 = -t.m12;
        }

        /// <summary>
        /// Changes t as well as r: each of the six components gains one. For example, m12 = -0.5
        /// becomes 0.5 in both t and r.
        /// </summary>
        public static void Increment(ref dmat2x3 t, out dmat2x3 r)
        {
            double a;
            r.m00 = a = (t.m00 = 1 + t.m00);
            r.m01 = a = (t.m01 = 1 + t.m01);
            r.m02 = a = (t.m02 = 1 + t.m02);
            r.m10 = a = (t.m10 = 1 + t.m10);
            r.m11 = a = (t.m11 = 1 + t.m11);
            r.m12 = a = (t.m12 = 1 + t.m12);
        }

        /// <summary>
        /// Lowers each of the six components of t by one and copies the new values into r, so t is
        /// modified.
        /// </summary>
        public static void Decrement(ref dmat2x3 t, out dmat2x3 r)
        {
            double a;
            r.m00 = a = (t.m00 = -1 + t.m00);
            r.m01 = a = (t.m01 = -1 + t.m01);
            r.m02 = a = (t.m02 = -1 + t.m02);
            r.m10 = a = (t.m10 = -1 + t.m10);
            r.m11 = a = (t.m11 = -1 + t.m11);
            r.m12 = a = (t.m12 = -1 + t.m12);
        }

        public static void Add(double s1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m02 = s1 + t2.m02;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
            r.m12 = s1 + t2.m12;
        }
        /// <summary>
        /// The scalar is the minuend. For example, s1 = 0 gives the negated components, matching
        /// Negate except that a 0.0 component gives 0.0 here rather than -0.0.
        /// </summary>
        public static void Subtract(double s1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m02 = s1 - t2.m02;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
            r.m12 = s1 - t2.m12;
        }
        public static void Multiply(double s1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m02 = s1 * t2.m02;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
            r.m12 = s1 * t2.m12;
        }
        /// <summary>
        /// Divides the scalar by each of the six components. Zero components produce infinity, or
        /// NaN when s1 is also zero, without an exception.
        /// </summary>
        public static void Divide(double s1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = s1 / t2.m00;
            r.m01 = s1 / t2.m01;
            r.m02 = s1 / t2.m02;
            r.m10 = s1 / t2.m10;
            r.m11 = s1 / t2.m11;
            r.m12 = s1 / t2.m12;
        }
        /// <summary>
        /// Divides the scalar by each component and keeps the remainder, which has the sign of s1.
        /// For example, 5 % -3 is 2.
        /// </summary>
        public static void Modulo(double s1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = s1 % t2.m00;
            r.m01 = s1 % t2.m01;
            r.m02 = s1 % t2.m02;
            r.m10 = s1 % t2.m10;
            r.m11 = s1 % t2.m11;
            r.m12 = s1 % t2.m12;
        }
        public static void Add(ref dmat2x3 t1, double s2, out dmat2x3 r)
        {
            r.m00 = t1.m00 + s2;
            r.m01 = t1.m01 + s2;
            r.m02 = t1.m02 + s2;
            r.m10 = t1.m10 + s2;
            r.m11 = t1.m11 + s2;
            r.m12 = t1.m12 + s2;
        }
        public static void Subtract(ref dmat2x3 t1, double s2, out dmat2x3 r)
        {
            r.m00 = t1.m00 - s2;
            r.m01 = t1.m01 - s2;
            r.m02 = t1.m02 - s2;
            r.m10 = t1.m10 - s2;
            r.m11 = t1.m11 - s2;
            r.m12 = t1.m12 - s2;
        }
        public static void Multiply(ref dmat2x3 t1, double s2, out dmat2x3 r)
        {
            r.m00 = t1.m00 * s2;
            r.m01 = t1.m01 * s2;
            r.m02 = t1.m02 * s2;
            r.m10 = t1.m10 * s2;
            r.m11 = t1.m11 * s2;
            r.m12 = t1.m12 * s2;
        }
        public static void Divide(ref dmat2x3 t1, double s2, out dmat2x3 r)
        {
            r.m00 = t1.m00 / s2;
            r.m01 = t1.m01 / s2;
            r.m02 = t1.m02 / s2;
            r.m10 = t1.m10 / s2;
            r.m11 = t1.m11 / s2;
            r.m12 = t1.m12 / s2;
        }
        /// <summary>
        /// Applies one divisor to all six components. A component that is infinite, or a zero s2,
        /// produces NaN in the result.
        /// </summary>
        public static void Modulo(ref dmat2x3 t1, double s2, out dmat2x3 r)
        {
            r.m00 = t1.m00 % s2;
            r.m01 = t1.m01 % s2;
            r.m02 = t1.m02 % s2;
            r.m10 = t1.m10 % s2;
            r.m11 = t1.m11 % s2;
            r.m12 = t1.m12 % s2;
        }
        public static void Add(ref dmat2x3 t1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m02 = t1.m02 + t2.m02;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
            r.m12 = t1.m12 + t2.m12;
        }
        public static void Subtract(ref dmat2x3 t1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m02 = t1.m02 - t2.m02;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
            r.m12 = t1.m12 - t2.m12;
        }
        /// <summary>
        /// Multiplies matching components, so both operands must be dmat2x3. Shape rules of a true
        /// matrix product do not apply.
        /// </summary>
        public static void Multiply(ref dmat2x3 t1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m02 = t1.m02 * t2.m02;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
            r.m12 = t1.m12 * t2.m12;
        }
        public static void Divide(ref dmat2x3 t1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m02 = t1.m02 / t2.m02;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
            r.m12 = t1.m12 / t2.m12;
        }
        public static void Modulo(ref dmat2x3 t1, ref dmat2x3 t2, out dmat2x3 r)
        {
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m02 = t1.m02 % t2.m02;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
            r.m12 = t1.m12 % t2.m12;
        }
        /// <summary>
        /// Compares each of the six component pairs exactly into a bmat2x3. The two types share
        /// component names, so each bool lands in the same-named slot.
        /// </summary>
        public static void Equal(ref dmat2x3 t1, ref dmat2x3 t2, out bmat2x3 r)
        {
            r.m00 = t1.m00 == t2.m00;
            r.m01 = t1.m01 == t2.m01;
            r.m02 = t1.m02 == t2.m02;
            r.m10 = t1.m10 == t2.m10;
            r.m11 = t1.m11 == t2.m11;
            r.m12 = t1.m12 == t2.m12;
        }
        public static void GreaterThan(ref dmat2x3 t1, ref dmat2x3 t2, out bmat2x3 r)
        {
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m02 = t1.m02 > t2.m02;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
            r.m12 = t1.m12 > t2.m12;
        }
        public static void GreaterThanEqual(ref dmat2x3 t1, ref dmat2x3 t2, out bmat2x3 r)
        {
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m02 = t1.m02 >= t2.m02;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
            r.m12 = t1.m12 >= t2.m12;
        }
        public static void LessThan(ref dmat2x3 t1, ref dmat2x3 t2, out bmat2x3 r)
        {
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m02 = t1.m02 < t2.m02;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
            r.m12 = t1.m12 < t2.m12;
        }
        public static void LessThanEqual(ref dmat2x3 t1, ref dmat2x3 t2, out bmat2x3 r)
        {
            r.m00 = t1.m00 <= t2.m00;
            r.m01 = t1.m01 <= t2.m01;
            r.m02 = t1.m02 <= t2.m02;
            r.m10 = t1.m10 <= t2.m10;
            r.m11 = t1.m11 <= t2.m11;
            r.m12 = t1.m12 <= t2.m12;
        }
        /// <summary>
        /// A component is true when the values differ or when either is NaN.
        /// </summary>
        public static void NotEqual(ref dmat2x3 t1, ref dmat2x3 t2, out bmat2x3 r)
        {
            r.m00 = t1.m00 != t2.m00;
            r.m01 = t1.m01 != t2.m01;
            r.m02 = t1.m02 != t2.m02;
            r.m10 = t1.m10 != t2.m10;
            r.m11 = t1.m11 != t2.m11;
            r.m12 = t1.m12 != t2.m12;
        }

        /// <summary>
        /// Provides the dmat2x4 version: eight components with a first index of 0 or 1 and a second
        /// of 0 to 3, each handled by its own line in field-name order.
        /// </summary>
        public static void UnaryPlus(ref dmat2x4 t, out dmat2x4 r)
        {
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m02 = t.m02;
            r.m03 = t.m03;
            r.m10 = t.m10;
            r.m11 = t.m11;
            r.m12 = t.m12;
            r.m13 = t.m13;
        }

        public static void Negate(ref dmat2x4 t, out dmat2x4 r)
        {
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m02 = -t.m02;
            r.m03 = -t.m03;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
            r.m12 = -t.m12;
            r.m13 = -t.m13;
        }

        /// <summary>
        /// Increments all eight components of t in place and returns the new values. For example,
        /// m03 = 9 becomes 10 in both t and r.
        /// </summary>
        public static void Increment(ref dmat2x4 t, out dmat2x4 r)
        {
            double a;
            r.m00 = a = (t.m00 = 1 + t.m00);
            r.m01 = a = (t.m01 = 1 + t.m01);
            r.m02 = a = (t.m02 = 1 + t.m02);
            r.m03 = a = (t.m03 = 1 + t.m03);
            r.m10 = a = (t.m10 = 1 + t.m10);
            r.m11 = a = (t.m11 = 1 + t.m11);
            r.m12 = a = (t.m12 = 1 + t.m12);
            r.m13 = a = (t.m13 = 1 + t.m13);
        }

        public static void Decrement(ref dmat2x4 t, out dmat2x4 r)
        {
            double a;
            r.m00 = a = (t.m00 = -1 + t.m00);
            r.m01 = a = (t.m01 = -1 + t.m01);
            r.m02 = a = (t.m02 = -1 + t.m02);
            r.m03 = a = (t.m03 = -1 + t.m03);
            r.m10 = a = (t.m10 = -1 + t.m10);
            r.m11 = a = (t.m11 = -1 + t.m11);
            r.m12 = a = (t.m12 = -1 + t.m12);
            r.m13 = a = (t.m13 = -1 + t.m13);
        }

        public static void Add(double s1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m02 = s1 + t2.m02;
            r.m03 = s1 + t2.m03;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
            r.m12 = s1 + t2.m12;
            r.m13 = s1 + t2.m13;
        }
        public static void Subtract(double s1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m02 = s1 - t2.m02;
            r.m03 = s1 - t2.m03;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
            r.m12 = s1 - t2.m12;
            r.m13 = s1 - t2.m13;
        }
        public static void Multiply(double s1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m02 = s1 * t2.m02;
            r.m03 = s1 * t2.m03;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
            r.m12 = s1 * t2.m12;
            r.m13 = s1 * t2.m13;
        }
        /// <summary>
        /// Divides the scalar by each of the eight components. For example, s1 = 2 with m13 = 4
        /// gives 0.5, and with m13 = 0 gives positive infinity.
        /// </summary>
        public static void Divide(double s1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = s1 / t2.m00;
            r.m01 = s1 / t2.m01;
            r.m02 = s1 / t2.m02;
            r.m03 = s1 / t2.m03;
            r.m10 = s1 / t2.m10;
            r.m11 = s1 / t2.m11;
            r.m12 = s1 / t2.m12;
            r.m13 = s1 / t2.m13;
        }
        /// <summary>
        /// The result's sign follows s1 rather than the component. For example, -8 % 3 gives -2 and
        /// 8 % -3 gives 2.
        /// </summary>
        public static void Modulo(double s1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = s1 % t2.m00;
            r.m01 = s1 % t2.m01;
            r.m02 = s1 % t2.m02;
            r.m03 = s1 % t2.m03;
            r.m10 = s1 % t2.m10;
            r.m11 = s1 % t2.m11;
            r.m12 = s1 % t2.m12;
            r.m13 = s1 % t2.m13;
        }
        public static void Add(ref dmat2x4 t1, double s2, out dmat2x4 r)
        {
            r.m00 = t1.m00 + s2;
            r.m01 = t1.m01 + s2;
            r.m02 = t1.m02 + s2;
            r.m03 = t1.m03 + s2;
            r.m10 = t1.m10 + s2;
            r.m11 = t1.m11 + s2;
            r.m12 = t1.m12 + s2;
            r.m13 = t1.m13 + s2;
        }
        public static void Subtract(ref dmat2x4 t1, double s2, out dmat2x4 r)
        {
            r.m00 = t1.m00 - s2;
            r.m01 = t1.m01 - s2;
            r.m02 = t1.m02 - s2;
            r.m03 = t1.m03 - s2;
            r.m10 = t1.m10 - s2;
            r.m11 = t1.m11 - s2;
            r.m12 = t1.m12 - s2;
            r.m13 = t1.m13 - s2;
        }
        public static void Multiply(ref dmat2x4 t1, double s2, out dmat2x4 r)
        {
            r.m00 = t1.m00 * s2;
            r.m01 = t1.m01 * s2;
            r.m02 = t1.m02 * s2;
            r.m03 = t1.m03 * s2;
            r.m10 = t1.m10 * s2;
            r.m11 = t1.m11 * s2;
            r.m12 = t1.m12 * s2;
            r.m13 = t1.m13 * s2;
        }
        /// <summary>
        /// Divides every component by the same s2. A very small s2 can overflow large components to
        /// infinity instead of raising an error.
        /// </summary>
        public static void Divide(ref dmat2x4 t1, double s2, out dmat2x4 r)
        {
            r.m00 = t1.m00 / s2;
            r.m01 = t1.m01 / s2;
            r.m02 = t1.m02 / s2;
            r.m03 = t1.m03 / s2;
            r.m10 = t1.m10 / s2;
            r.m11 = t1.m11 / s2;
            r.m12 = t1.m12 / s2;
            r.m13 = t1.m13 / s2;
        }
        public static void Modulo(ref dmat2x4 t1, double s2, out dmat2x4 r)
        {
            r.m00 = t1.m00 % s2;
            r.m01 = t1.m01 % s2;
            r.m02 = t1.m02 % s2;
            r.m03 = t1.m03 % s2;
            r.m10 = t1.m10 % s2;
            r.m11 = t1.m11 % s2;
            r.m12 = t1.m12 % s2;
            r.m13 = t1.m13 % s2;
        }
        public static void Add(ref dmat2x4 t1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = t1.m00 + t2.m00;
            r.m01 = t1.m01 + t2.m01;
            r.m02 = t1.m02 + t2.m02;
            r.m03 = t1.m03 + t2.m03;
            r.m10 = t1.m10 + t2.m10;
            r.m11 = t1.m11 + t2.m11;
            r.m12 = t1.m12 + t2.m12;
            r.m13 = t1.m13 + t2.m13;
        }
        public static void Subtract(ref dmat2x4 t1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = t1.m00 - t2.m00;
            r.m01 = t1.m01 - t2.m01;
            r.m02 = t1.m02 - t2.m02;
            r.m03 = t1.m03 - t2.m03;
            r.m10 = t1.m10 - t2.m10;
            r.m11 = t1.m11 - t2.m11;
            r.m12 = t1.m12 - t2.m12;
            r.m13 = t1.m13 - t2.m13;
        }
        /// <summary>
        /// Multiplies the eight matching components one by one. For example, m12 = 3 and m12 = -2
        /// give -6, and there is no summing across components.
        /// </summary>
        public static void Multiply(ref dmat2x4 t1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = t1.m00 * t2.m00;
            r.m01 = t1.m01 * t2.m01;
            r.m02 = t1.m02 * t2.m02;
            r.m03 = t1.m03 * t2.m03;
            r.m10 = t1.m10 * t2.m10;
            r.m11 = t1.m11 * t2.m11;
            r.m12 = t1.m12 * t2.m12;
            r.m13 = t1.m13 * t2.m13;
        }
        public static void Divide(ref dmat2x4 t1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = t1.m00 / t2.m00;
            r.m01 = t1.m01 / t2.m01;
            r.m02 = t1.m02 / t2.m02;
            r.m03 = t1.m03 / t2.m03;
            r.m10 = t1.m10 / t2.m10;
            r.m11 = t1.m11 / t2.m11;
            r.m12 = t1.m12 / t2.m12;
            r.m13 = t1.m13 / t2.m13;
        }
        public static void Modulo(ref dmat2x4 t1, ref dmat2x4 t2, out dmat2x4 r)
        {
            r.m00 = t1.m00 % t2.m00;
            r.m01 = t1.m01 % t2.m01;
            r.m02 = t1.m02 % t2.m02;
            r.m03 = t1.m03 % t2.m03;
            r.m10 = t1.m10 % t2.m10;
            r.m11 = t1.m11 % t2.m11;
            r.m12 = t1.m12 % t2.m12;
            r.m13 = t1.m13 % t2.m13;
        }
        /// <summary>
        /// Performs an exact per-component test into a bmat2x4. Values that differ only by rounding
        /// report false in that slot.
        /// </summary>
        public static void Equal(ref dmat2x4 t1, ref dmat2x4 t2, out bmat2x4 r)
        {
            r.m00 = t1.m00 == t2.m00;
            r.m01 = t1.m01 == t2.m01;
            r.m02 = t1.m02 == t2.m02;
            r.m03 = t1.m03 == t2.m03;
            r.m10 = t1.m10 == t2.m10;
            r.m11 = t1.m11 == t2.m11;
            r.m12 = t1.m12 == t2.m12;
            r.m13 = t1.m13 == t2.m13;
        }
        public static void GreaterThan(ref dmat2x4 t1, ref dmat2x4 t2, out bmat2x4 r)
        {
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m02 = t1.m02 > t2.m02;
            r.m03 = t1.m03 > t2.m03;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
            r.m12 = t1.m12 > t2.m12;
            r.m13 = t1.m13 > t2.m13;
        }
        /// <summary>
        /// Sets a component to true when t1 is at least t2, so equal values, including 0.0 against
        /// -0.0, give true, while any NaN gives false.
        /// </summary>
        public static void GreaterThanEqual(ref dmat2x4 t1, ref dmat2x4 t2, out bmat2x4 r)
        {
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m02 = t1.m02 >= t2.m02;
            r.m03 = t1.m03 >= t2.m03;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
            r.m12 = t1.m12 >= t2.m12;
            r.m13 = t1.m13 >= t2.m13;
        }
        public static void LessThan(ref dmat2x4 t1, ref dmat2x4 t2, out bmat2x4 r)
        {
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m02 = t1.m02 < t2.m02;
            r.m03 = t1.m03 < t2.m03;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
            r.m12 = t1.m12 < t2.m12;
            r.m13 = t1.m13 < t2.m13;
        }
        public static void LessThanEqual(ref dmat2x4 t1, ref dmat2x4 t2, out bmat2x4 r)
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
        public static void NotEqual(ref dmat2x4 t1, ref dmat2x4 t2, out bmat2x4 r)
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
        /// Provides the dmat3x2 version: six components with a first index of 0 to 2 and a second
        /// of 0 or 1. It holds as many values as dmat2x3 but under different names, and each type
        /// has its own overloads.
        /// </summary>
        public static void UnaryPlus(ref dmat3x2 t, out dmat3x2 r)
        {
            r.m00 = t.m00;
            r.m01 = t.m01;
            r.m10 = t.m10;
            r.m11 = t.m11;
            r.m20 = t.m20;
            r.m21 = t.m21;
        }

        public static void Negate(ref dmat3x2 t, out dmat3x2 r)
        {
            r.m00 = -t.m00;
            r.m01 = -t.m01;
            r.m10 = -t.m10;
            r.m11 = -t.m11;
            r.m20 = -t.m20;
            r.m21 = -t.m21;
        }

        /// <summary>
        /// Adds one to each of the six components of t and mirrors the new values into r. For
        /// example, m20 = 1.5 becomes 2.5 in both.
        /// </summary>
        public static void Increment(ref dmat3x2 t, out dmat3x2 r)
        {
            double a;
            r.m00 = a = (t.m00 = 1 + t.m00);
            r.m01 = a = (t.m01 = 1 + t.m01);
            r.m10 = a = (t.m10 = 1 + t.m10);
            r.m11 = a = (t.m11 = 1 + t.m11);
            r.m20 = a = (t.m20 = 1 + t.m20);
            r.m21 = a = (t.m21 = 1 + t.m21);
        }

        /// <summary>
        /// Subtracts one from each component of t in place. For example, m21 = 0.25 becomes -0.75
        /// in both t and r.
        /// </summary>
        public static void Decrement(ref dmat3x2 t, out dmat3x2 r)
        {
            double a;
            r.m00 = a = (t.m00 = -1 + t.m00);
            r.m01 = a = (t.m01 = -1 + t.m01);
            r.m10 = a = (t.m10 = -1 + t.m10);
            r.m11 = a = (t.m11 = -1 + t.m11);
            r.m20 = a = (t.m20 = -1 + t.m20);
            r.m21 = a = (t.m21 = -1 + t.m21);
        }

        /// <summary>
        /// Adds s1 to all six components. For example, s1 = -1 with m20 = 1 gives 0.
        /// </summary>
        public static void Add(double s1, ref dmat3x2 t2, out dmat3x2 r)
        {
            r.m00 = s1 + t2.m00;
            r.m01 = s1 + t2.m01;
            r.m10 = s1 + t2.m10;
            r.m11 = s1 + t2.m11;
            r.m20 = s1 + t2.m20;
            r.m21 = s1 + t2.m21;
        }
        /// <summary>
        /// Computes s1 minus each component. For example, s1 = 3 with m11 = 5 gives -2.
        /// </summary>
        public static void Subtract(double s1, ref dmat3x2 t2, out dmat3x2 r)
        {
            r.m00 = s1 - t2.m00;
            r.m01 = s1 - t2.m01;
            r.m10 = s1 - t2.m10;
            r.m11 = s1 - t2.m11;
            r.m20 = s1 - t2.m20;
            r.m21 = s1 - t2.m21;
        }
        /// <summary>
        /// Scales every component by s1. With s1 = 0, finite components become zero, negative ones
        /// becoming -0.0, while infinite or NaN components become NaN.
        /// </summary>
        public static void Multiply(double s1, ref dmat3x2 t2, out dmat3x2 r)
        {
            r.m00 = s1 * t2.m00;
            r.m01 = s1 * t2.m01;
            r.m10 = s1 * t2.m10;
            r.m11 = s1 * t2.m11;
            r.m20 = s1 * t2.m20;
            r.m21 = s1 * t2.m21;
        }
    }
}
