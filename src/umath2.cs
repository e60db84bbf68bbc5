/*
 * Elementwise arithmetic, bitwise and comparison helpers for small uint matrices of 2x2, 2x3 and
 * 2x4 shape. Each method applies one operator independently to every component and writes the
 * result through an out parameter. Inputs come by ref, so the matrix structs are passed by
 * reference rather than copied. Apart from Increment and Decrement, no method assigns through its
 * ref parameters. Comparison methods fill the matching bool matrix type instead of a uint one.
 * Because each result component reads only the same-named input components, a caller may pass one
 * variable both as an input and as r.
 */
namespace BELSAVEX {
    /// <summary>
    ///  PUBLIC API Matrix operations - define an arithmetic type where
    ///  operator T* and operator * (by scalar types) are defined
    /// </summary>
    public partial class umath {
        // Component wise arithmetic operations (Matrix - friendly)
        public static void Modulo(ref umat2 t1, ref umat2 t2, out umat2 r) {
            // Takes the unsigned remainder per component, e.g. t1.m00 = 7 and t2.m00 = 3 give
            // r.m00 = 1. A zero in any t2 component throws DivideByZeroException. Since r refers
            // to the caller's storage, components computed before the failing one are already
            // written.
            r.m00 = t1.m00 % t2.m00; r.m01 = t1.m01 % t2.m01; r.m10 = t1.m10 % t2.m10; r.m11 = t1.m11 % t2.m11; 
        }

        /// <summary>
        /// Bitwise AND per component, e.g. 12 &amp; 10 gives 8, because only the bit worth 8 is set
        /// in both.
        /// </summary>
        public static void And(ref umat2 t1, ref umat2 t2, out umat2 r) {
            r.m00 = t1.m00 & t2.m00; r.m01 = t1.m01 & t2.m01; r.m10 = t1.m10 & t2.m10; r.m11 = t1.m11 & t2.m11; 
        }

        /// <summary>
        /// Bitwise OR per component, e.g. 12 | 10 gives 14; a bit is set in r when either input has
        /// it.
        /// </summary>
        public static void  Or(ref umat2 t1, ref umat2 t2, out umat2 r) {
            r.m00 = t1.m00 | t2.m00; r.m01 = t1.m01 | t2.m01; r.m10 = t1.m10 | t2.m10; r.m11 = t1.m11 | t2.m11; 
        }

        /// <summary>
        /// Bitwise XOR per component, e.g. 12 ^ 10 gives 6. Applying the same t2 a second time
        /// restores the original t1 values.
        /// </summary>
        public static void  ExclusiveOr(ref umat2 t1, ref umat2 t2, out umat2 r) {
            r.m00 = t1.m00 ^ t2.m00; r.m01 = t1.m01 ^ t2.m01; r.m10 = t1.m10 ^ t2.m10; r.m11 = t1.m11 ^ t2.m11; 
        }

        /// <summary>
        /// Each flag in the bmat2 result is true only when the paired components match. Nothing is
        /// reduced to a single bool, so a whole-matrix equality test must combine the four flags.
        /// </summary>
        public static void  Equal(ref umat2 t1, ref umat2 t2, out bmat2 r) {
            r.m00 = t1.m00 == t2.m00; r.m01 = t1.m01 == t2.m01; r.m10 = t1.m10 == t2.m10; r.m11 = t1.m11 == t2.m11; 
        }

        /// <summary>
        /// The comparison is unsigned, so a component holding 4294967295 (for example after 0 - 1
        /// wraps) counts as larger than every other value, not as -1.
        /// </summary>
        public static void  GreaterThan(ref umat2 t1, ref umat2 t2, out bmat2 r) {
            r.m00 = t1.m00 > t2.m00; r.m01 = t1.m01 > t2.m01; r.m10 = t1.m10 > t2.m10; r.m11 = t1.m11 > t2.m11; 
        }

        /// <summary>
        /// Equal components give true here but false from GreaterThan; that is the only case where
        /// the two methods differ.
        /// </summary>
        public static void  GreaterThanEqual(ref umat2 t1, ref umat2 t2, out bmat2 r) {
            r.m00 = t1.m00 >= t2.m00; r.m01 = t1.m01 >= t2.m01; r.m10 = t1.m10 >= t2.m10; r.m11 = t1.m11 >= t2.m11; 
        }

        /// <summary>
        /// Gives the same flags as GreaterThan with the operands swapped: LessThan(a, b) matches
        /// GreaterThan(b, a).
        /// </summary>
        public static void  LessThan(ref umat2 t1, ref umat2 t2, out bmat2 r) {
            r.m00 = t1.m00 < t2.m00; r.m01 = t1.m01 < t2.m01; r.m10 = t1.m10 < t2.m10; r.m11 = t1.m11 < t2.m11; 
        }

        /// <summary>
        /// Each flag is the negation of the GreaterThan flag for the same pair of components.
        /// </summary>
        public static void  LessThanEqual(ref umat2 t1, ref umat2 t2, out bmat2 r) {
            r.m00 = t1.m00 <= t2.m00; r.m01 = t1.m01 <= t2.m01; r.m10 = t1.m10 <= t2.m10; r.m11 = t1.m11 <= t2.m11; 
        }

        public static void NotEqual(ref umat2 t1, ref umat2 t2, out bmat2 r) {
            // Negating == gives the same flags as != would, so every flag is the opposite of the
            // one Equal produces for that position.
            r.m00 = !(t1.m00 == t2.m00); r.m01 = !(t1.m01 == t2.m01); r.m10 = !(t1.m10 == t2.m10); r.m11 = !(t1.m11 == t2.m11); 
        }

        // Matrix unary operations

        public static void UnaryPlus(ref umat2x3 t, out umat2x3 r) {
            // Unary plus on uint is the identity, so r ends up holding the same six values as t.
            r.m00 = t.m00; r.m01 = t.m01; r.m02 = t.m02; r.m10 = t.m10; r.m11 = t.m11; r.m12 = t.m12; 
        }

        public static void OnesComplement(ref umat2x3 t, out umat2x3 r) {
            // Flips all 32 bits of each component: ~0 gives 4294967295, and in general ~x equals
            // 4294967295 - x.
            r.m00 = ~t.m00; r.m01 = ~t.m01; r.m02 = ~t.m02; r.m10 = ~t.m10; r.m11 = ~t.m11; r.m12 = ~t.m12; 
        }

        public static void Increment(ref umat2x3 t, out umat2x3 r) {
            // Behaves like prefix ++. Every component of t is raised by one in place through the
            // ref parameter, and r receives the same new values, so after the call t and r hold
            // equal matrices.
            uint a;
            // Routing each new value through a gives t and r the identical result. In the default
            // unchecked context, 4294967295 + 1 wraps to 0.
            t.m00 = a = t.m00 + 1; r.m00 = a;
            t.m01 = a = t.m01 + 1; r.m01 = a;
            t.m02 = a = t.m02 + 1; r.m02 = a;
            t.m10 = a = t.m10 + 1; r.m10 = a;
            t.m11 = a = t.m11 + 1; r.m11 = a;
            t.m12 = a = t.m12 + 1; r.m12 = a;
        }

        public static void Decrement(ref umat2x3 t, out umat2x3 r) {
            // Mirrors Increment: t is lowered in place and r receives the lowered values.
            uint a;
            // In the default unchecked context, 0 - 1 wraps to 4294967295. The wrapped component
            // then compares greater than any other value.
            t.m00 = a = t.m00 - 1; r.m00 = a;
            t.m01 = a = t.m01 - 1; r.m01 = a;
            t.m02 = a = t.m02 - 1; r.m02 = a;
            t.m10 = a = t.m10 - 1; r.m10 = a;
            t.m11 = a = t.m11 - 1; r.m11 = a;
            t.m12 = a = t.m12 - 1; r.m12 = a;
        }

        // Matrix by uint arithmetic operations

        public static void Add(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // These scalar-first overloads put s1 on the left of each operator. For Add, Multiply,
            // And, Or and ExclusiveOr the order does not change the result.
            r.m00 = s1 + t2.m00; r.m01 = s1 + t2.m01; r.m02 = s1 + t2.m02; r.m10 = s1 + t2.m10; r.m11 = s1 + t2.m11; r.m12 = s1 + t2.m12; 
        }

        public static void Subtract(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Computes s1 minus each component: s1 = 10 with t2.m00 = 3 gives 7, but t2.m00 = 12
            // wraps to 4294967294.
            r.m00 = s1 - t2.m00; r.m01 = s1 - t2.m01; r.m02 = s1 - t2.m02; r.m10 = s1 - t2.m10; r.m11 = s1 - t2.m11; r.m12 = s1 - t2.m12; 
        }

        public static void Multiply(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Products beyond 4294967295 keep only their low 32 bits in the default unchecked
            // context, e.g. 65536 * 65536 gives 0.
            r.m00 = s1 * t2.m00; r.m01 = s1 * t2.m01; r.m02 = s1 * t2.m02; r.m10 = s1 * t2.m10; r.m11 = s1 * t2.m11; r.m12 = s1 * t2.m12; 
        }

        public static void Divide(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Divides the scalar by each component with truncation, e.g. 10 / 3 gives 3. Any zero
            // component in t2 throws partway through filling r.
            r.m00 = s1 / t2.m00; r.m01 = s1 / t2.m01; r.m02 = s1 / t2.m02; r.m10 = s1 / t2.m10; r.m11 = s1 / t2.m11; r.m12 = s1 / t2.m12; 
        }

        public static void Modulo(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Remainder of the scalar by each component, e.g. 10 % 4 gives 2. A zero component
            // throws, just as in Divide.
            r.m00 = s1 % t2.m00; r.m01 = s1 % t2.m01; r.m02 = s1 % t2.m02; r.m10 = s1 % t2.m10; r.m11 = s1 % t2.m11; r.m12 = s1 % t2.m12; 
        }

        public static void And(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Masks t2 with s1, so only bits set in the scalar survive in each component.
            r.m00 = s1 & t2.m00; r.m01 = s1 & t2.m01; r.m02 = s1 & t2.m02; r.m10 = s1 & t2.m10; r.m11 = s1 & t2.m11; r.m12 = s1 & t2.m12; 
        }

        public static void Or(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Sets every bit of s1 in each component; components that already have those bits keep
            // their value.
            r.m00 = s1 | t2.m00; r.m01 = s1 | t2.m01; r.m02 = s1 | t2.m02; r.m10 = s1 | t2.m10; r.m11 = s1 | t2.m11; r.m12 = s1 | t2.m12; 
        }

        public static void  ExclusiveOr(uint s1, ref umat2x3 t2, out umat2x3 r) {
            // Toggles, in each component, the bits that are set in s1.
            r.m00 = s1 ^ t2.m00; r.m01 = s1 ^ t2.m01; r.m02 = s1 ^ t2.m02; r.m10 = s1 ^ t2.m10; r.m11 = s1 ^ t2.m11; r.m12 = s1 ^ t2.m12; 
        }

        // Matrix by uint arithmetic operations

        public static void Add(ref umat2x3 t1, uint s2, out umat2x3 r) {
            // These matrix-first overloads put the scalar on the right, which matters only for
            // Subtract, Divide and Modulo.
            r.m00 = t1.m00 + s2; r.m01 = t1.m01 + s2; r.m02 = t1.m02 + s2; r.m10 = t1.m10 + s2; r.m11 = t1.m11 + s2; r.m12 = t1.m12 + s2; 
        }

        public static void Subtract(ref umat2x3 t1, uint s2, out umat2x3 r) {
            // Computes each component minus s2, e.g. 3 - 10 wraps to 4294967289 instead of going
            // negative.
            r.m00 = t1.m00 - s2; r.m01 = t1.m01 - s2; r.m02 = t1.m02 - s2; r.m10 = t1.m10 - s2; r.m11 = t1.m11 - s2; r.m12 = t1.m12 - s2; 
        }

        public static void Multiply(ref umat2x3 t1, uint s2, out umat2x3 r) {
            r.m00 = t1.m00 * s2; r.m01 = t1.m01 * s2; r.m02 = t1.m02 * s2; r.m10 = t1.m10 * s2; r.m11 = t1.m11 * s2; r.m12 = t1.m12 * s2; 
        }

        public static void Divide(ref umat2x3 t1, uint s2, out umat2x3 r) {
            // With s2 = 0 the first division throws before anything is assigned to r. Otherwise
            // each quotient truncates, e.g. 7 / 2 gives 3.
            r.m00 = t1.m00 / s2; r.m01 = t1.m01 / s2; r.m02 = t1.m02 / s2; r.m10 = t1.m10 / s2; r.m11 = t1.m11 / s2; r.m12 = t1.m12 / s2; 
        }

        public static void Modulo(ref umat2x3 t1, uint s2, out umat2x3 r) {
            // Every result component is below s2, e.g. 17 % 5 gives 2. A zero s2 throws on the
            // first component.
            r.m00 = t1.m00 % s2; r.m01 = t1.m01 % s2; r.m02 = t1.m02 % s2; r.m10 = t1.m10 % s2; r.m11 = t1.m11 % s2; r.m12 = t1.m12 % s2; 
        }

        public static void And(ref umat2x3 t1, uint s2, out umat2x3 r) {
            r.m00 = t1.m00 & s2; r.m01 = t1.m01 & s2; r.m02 = t1.m02 & s2; r.m10 = t1.m10 & s2; r.m11 = t1.m11 & s2; r.m12 = t1.m12 & s2; 
        }

        public static void Or(ref umat2x3 t1, uint s2, out umat2x3 r) {
            r.m00 = t1.m00 | s2; r.m01 = t1.m01 | s2; r.m02 = t1.m02 | s2; r.m10 = t1.m10 | s2; r.m11 = t1.m11 | s2; r.m12 = t1.m12 | s2; 
        }

        public static void ExclusiveOr(ref umat2x3 t1, uint s2, out umat2x3 r) {
            r.m00 = t1.m00 ^ s2; r.m01 = t1.m01 ^ s2; r.m02 = t1.m02 ^ s2; r.m10 = t1.m10 ^ s2; r.m11 = t1.m11 ^ s2; r.m12 = t1.m12 ^ s2; 
        }

        // Component wise arithmetic operations (Matrix - friendly)

        public static void Add(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Pairs components by the same name, m00 with m00 and so on. A sum above 4294967295
            // wraps, e.g. 4294967295 + 1 gives 0.
            r.m00 = t1.m00 + t2.m00; r.m01 = t1.m01 + t2.m01; r.m02 = t1.m02 + t2.m02; r.m10 = t1.m10 + t2.m10; r.m11 = t1.m11 + t2.m11; r.m12 = t1.m12 + t2.m12; 
        }

        public static void Subtract(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Subtracts per component; where t2 is larger, the result wraps, e.g. 2 - 5 gives
            // 4294967293.
            r.m00 = t1.m00 - t2.m00; r.m01 = t1.m01 - t2.m01; r.m02 = t1.m02 - t2.m02; r.m10 = t1.m10 - t2.m10; r.m11 = t1.m11 - t2.m11; r.m12 = t1.m12 - t2.m12; 
        }

        public static void Multiply(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Multiplies matching components rather than forming a row-by-column product: r.m01 =
            // t1.m01 * t2.m01, e.g. 3 * 4 gives 12.
            r.m00 = t1.m00 * t2.m00; r.m01 = t1.m01 * t2.m01; r.m02 = t1.m02 * t2.m02; r.m10 = t1.m10 * t2.m10; r.m11 = t1.m11 * t2.m11; r.m12 = t1.m12 * t2.m12; 
        }

        public static void Divide(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Truncating division per component, e.g. 7 / 2 gives 3. A zero anywhere in t2 throws,
            // leaving earlier components of r already written.
            r.m00 = t1.m00 / t2.m00; r.m01 = t1.m01 / t2.m01; r.m02 = t1.m02 / t2.m02; r.m10 = t1.m10 / t2.m10; r.m11 = t1.m11 / t2.m11; r.m12 = t1.m12 / t2.m12; 
        }

        public static void Modulo(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Unsigned remainder per component; the same zero-divisor rule as Divide applies.
            r.m00 = t1.m00 % t2.m00; r.m01 = t1.m01 % t2.m01; r.m02 = t1.m02 % t2.m02; r.m10 = t1.m10 % t2.m10; r.m11 = t1.m11 % t2.m11; r.m12 = t1.m12 % t2.m12; 
        }

        public static void And(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Bitwise AND over all six pairs of components.
            r.m00 = t1.m00 & t2.m00; r.m01 = t1.m01 & t2.m01; r.m02 = t1.m02 & t2.m02; r.m10 = t1.m10 & t2.m10; r.m11 = t1.m11 & t2.m11; r.m12 = t1.m12 & t2.m12; 
        }

        public static void Or(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Bitwise OR over all six pairs of components.
            r.m00 = t1.m00 | t2.m00; r.m01 = t1.m01 | t2.m01; r.m02 = t1.m02 | t2.m02; r.m10 = t1.m10 | t2.m10; r.m11 = t1.m11 | t2.m11; r.m12 = t1.m12 | t2.m12; 
        }

        public static void ExclusiveOr(ref umat2x3 t1, ref umat2x3 t2, out umat2x3 r) {
            // Bitwise XOR over all six pairs; XOR of a matrix with itself gives all zeros.
            r.m00 = t1.m00 ^ t2.m00; r.m01 = t1.m01 ^ t2.m01; r.m02 = t1.m02 ^ t2.m02; r.m10 = t1.m10 ^ t2.m10; r.m11 = t1.m11 ^ t2.m11; r.m12 = t1.m12 ^ t2.m12; 
        }

        public static void Equal(ref umat2x3 t1, ref umat2x3 t2, out bmat2x3 r) {
            // Fills six flags of a bmat2x3; each flag is true only where the paired components are
            // equal.
            r.m00 = t1.m00 == t2.m00; r.m01 = t1.m01 == t2.m01; r.m02 = t1.m02 == t2.m02; r.m10 = t1.m10 == t2.m10; r.m11 = t1.m11 == t2.m11; r.m12 = t1.m12 == t2.m12; 
        }

        public static void GreaterThan(ref umat2x3 t1, ref umat2x3 t2, out bmat2x3 r) {
            // Unsigned greater-than per component, so a wrapped value such as 4294967295 beats any
            // smaller one.
            r.m00 = t1.m00 > t2.m00; r.m01 = t1.m01 > t2.m01; r.m02 = t1.m02 > t2.m02; r.m10 = t1.m10 > t2.m10; r.m11 = t1.m11 > t2.m11; r.m12 = t1.m12 > t2.m12; 
        }

        public static void GreaterThanEqual(ref umat2x3 t1, ref umat2x3 t2, out bmat2x3 r) {
            // Like GreaterThan, but also true where the components are equal.
            r.m00 = t1.m00 >= t2.m00; r.m01 = t1.m01 >= t2.m01; r.m02 = t1.m02 >= t2.m02; r.m10 = t1.m10 >= t2.m10; r.m11 = t1.m11 >= t2.m11; r.m12 = t1.m12 >= t2.m12; 
        }

        public static void LessThan(ref umat2x3 t1, ref umat2x3 t2, out bmat2x3 r) {
            // Same flags as GreaterThan with t1 and t2 swapped.
            r.m00 = t1.m00 < t2.m00; r.m01 = t1.m01 < t2.m01; r.m02 = t1.m02 < t2.m02; r.m10 = t1.m10 < t2.m10; r.m11 = t1.m11 < t2.m11; r.m12 = t1.m12 < t2.m12; 
        }

        public static void LessThanEqual(ref umat2x3 t1, ref umat2x3 t2, out bmat2x3 r) {
            // Each flag is the negation of the GreaterThan flag at the same position.
            r.m00 = t1.m00 <= t2.m00; r.m01 = t1.m01 <= t2.m01; r.m02 = t1.m02 <= t2.m02; r.m10 = t1.m10 <= t2.m10; r.m11 = t1.m11 <= t2.m11; r.m12 = t1.m12 <= t2.m12; 
        }

        public static void NotEqual(ref umat2x3 t1, ref umat2x3 t2, out bmat2x3 r) {
            // Each flag is the opposite of the Equal flag at the same position.
            r.m00 = !(t1.m00 == t2.m00); r.m01 = !(t1.m01 == t2.m01); r.m02 = !(t1.m02 == t2.m02); r.m10 = !(t1.m10 == t2.m10); r.m11 = !(t1.m11 == t2.m11); r.m12 = !(t1.m12 == t2.m12); 
        }

        // Matrix unary operations

        public static void UnaryPlus(ref umat2x4 t, out umat2x4 r) {
            // Identity copy of all eight components from t to r.
            r.m00 = t.m00; r.m01 = t.m01; r.m02 = t.m02; r.m03 = t.m03; r.m10 = t.m10; r.m11 = t.m11; r.m12 = t.m12; r.m13 = t.m13; 
        }

        public static void OnesComplement(ref umat2x4 t, out umat2x4 r) {
            // Bitwise complement of all eight components, e.g. 1 becomes 4294967294.
            r.m00 = ~t.m00; r.m01 = ~t.m01; r.m02 = ~t.m02; r.m03 = ~t.m03; r.m10 = ~t.m10; r.m11 = ~t.m11; r.m12 = ~t.m12; r.m13 = ~t.m13; 
        }

        public static void Increment(ref umat2x4 t, out umat2x4 r) {
            // Same prefix-increment behaviour as the 2x3 version, over eight components: t changes
            // in place and r receives the new values.
            uint a;
            t.m00 = a = t.m00 + 1; r.m00 = a;
            t.m01 = a = t.m01 + 1; r.m01 = a;
            t.m02 = a = t.m02 + 1; r.m02 = a;
            t.m03 = a = t.m03 + 1; r.m03 = a;
            t.m10 = a = t.m10 + 1; r.m10 = a;
            t.m11 = a = t.m11 + 1; r.m11 = a;
            t.m12 = a = t.m12 + 1; r.m12 = a;
            t.m13 = a = t.m13 + 1; r.m13 = a;
        }

        public static void Decrement(ref umat2x4 t, out umat2x4 r) {
            // Lowers all eight components of t in place and copies them to r; a zero component
            // wraps to 4294967295.
            uint a;
            t.m00 = a = t.m00 - 1; r.m00 = a;
            t.m01 = a = t.m01 - 1; r.m01 = a;
            t.m02 = a = t.m02 - 1; r.m02 = a;
            t.m03 = a = t.m03 - 1; r.m03 = a;
            t.m10 = a = t.m10 - 1; r.m10 = a;
            t.m11 = a = t.m11 - 1; r.m11 = a;
            t.m12 = a = t.m12 - 1; r.m12 = a;
            t.m13 = a = t.m13 - 1; r.m13 = a;
        }

         // Matrix by uint arithmetic operations

        public static void Add(uint s1, ref umat2x4 t2, out umat2x4 r) {
            // Scalar-first Add for 2x4; because addition is commutative, this matches the
            // matrix-first overload.
            r.m00 = s1 + t2.m00; r.m01 = s1 + t2.m01; r.m02 = s1 + t2.m02; r.m03 = s1 + t2.m03; r.m10 = s1 + t2.m10; r.m11 = s1 + t2.m11; r.m12 = s1 + t2.m12; r.m13 = s1 + t2.m13; 
        }

        public static void Subtract(uint s1, ref umat2x4 t2, out umat2x4 r) {
            // Computes s1 minus each of the eight components; components larger than s1 wrap
            // around.
            r.m00 = s1 - t2.m00; r.m01 = s1 - t2.m01; r.m02 = s1 - t2.m02; r.m03 = s1 - t2.m03; r.m10 = s1 - t2.m10; r.m11 = s1 - t2.m11; r.m12 = s1 - t2.m12; r.m13 = s1 - t2.m13; 
        }

        public static void Multiply(uint s1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = s1 * t2.m00; r.m01 = s1 * t2.m01; r.m02 = s1 * t2.m02; r.m03 = s1 * t2.m03; r.m10 = s1 * t2.m10; r.m11 = s1 * t2.m11; r.m12 = s1 * t2.m12; r.m13 = s1 * t2.m13; 
        }

        public static void Divide(uint s1, ref umat2x4 t2, out umat2x4 r) {
            // Divides s1 by each of the eight components; any zero component throws.
            r.m00 = s1 / t2.m00; r.m01 = s1 / t2.m01; r.m02 = s1 / t2.m02; r.m03 = s1 / t2.m03; r.m10 = s1 / t2.m10; r.m11 = s1 / t2.m11; r.m12 = s1 / t2.m12; r.m13 = s1 / t2.m13; 
        }

        public static void Modulo(uint s1, ref umat2x4 t2, out umat2x4 r) {
            // Remainder of s1 by each component, e.g. 10 % 4 gives 2; a zero component throws.
            r.m00 = s1 % t2.m00; r.m01 = s1 % t2.m01; r.m02 = s1 % t2.m02; r.m03 = s1 % t2.m03; r.m10 = s1 % t2.m10; r.m11 = s1 % t2.m11; r.m12 = s1 % t2.m12; r.m13 = s1 % t2.m13; 
        }

        public static void And(uint s1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = s1 & t2.m00; r.m01 = s1 & t2.m01; r.m02 = s1 & t2.m02; r.m03 = s1 & t2.m03; r.m10 = s1 & t2.m10; r.m11 = s1 & t2.m11; r.m12 = s1 & t2.m12; r.m13 = s1 & t2.m13; 
        }

        public static void Or(uint s1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = s1 | t2.m00; r.m01 = s1 | t2.m01; r.m02 = s1 | t2.m02; r.m03 = s1 | t2.m03; r.m10 = s1 | t2.m10; r.m11 = s1 | t2.m11; r.m12 = s1 | t2.m12; r.m13 = s1 | t2.m13; 
        }

        public static void  ExclusiveOr(uint s1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = s1 ^ t2.m00; r.m01 = s1 ^ t2.m01; r.m02 = s1 ^ t2.m02; r.m03 = s1 ^ t2.m03; r.m10 = s1 ^ t2.m10; r.m11 = s1 ^ t2.m11; r.m12 = s1 ^ t2.m12; r.m13 = s1 ^ t2.m13; 
        }

        // Matrix by uint arithmetic operations

        public static void Add(ref umat2x4 t1, uint s2, out umat2x4 r) {
            // Matrix-first 2x4 overloads keep the scalar as the right operand.
            r.m00 = t1.m00 + s2; r.m01 = t1.m01 + s2; r.m02 = t1.m02 + s2; r.m03 = t1.m03 + s2; r.m10 = t1.m10 + s2; r.m11 = t1.m11 + s2; r.m12 = t1.m12 + s2; r.m13 = t1.m13 + s2; 
        }

        public static void Subtract(ref umat2x4 t1, uint s2, out umat2x4 r) {
            // Computes each component minus s2, e.g. 0 - 1 wraps to 4294967295.
            r.m00 = t1.m00 - s2; r.m01 = t1.m01 - s2; r.m02 = t1.m02 - s2; r.m03 = t1.m03 - s2; r.m10 = t1.m10 - s2; r.m11 = t1.m11 - s2; r.m12 = t1.m12 - s2; r.m13 = t1.m13 - s2; 
        }

        public static void Multiply(ref umat2x4 t1, uint s2, out umat2x4 r) {
            // Scales every component by s2; results above 4294967295 keep only their low 32 bits.
            r.m00 = t1.m00 * s2; r.m01 = t1.m01 * s2; r.m02 = t1.m02 * s2; r.m03 = t1.m03 * s2; r.m10 = t1.m10 * s2; r.m11 = t1.m11 * s2; r.m12 = t1.m12 * s2; r.m13 = t1.m13 * s2; 
        }

        public static void Divide(ref umat2x4 t1, uint s2, out umat2x4 r) {
            // Divides every component by s2; an s2 of zero throws before r.m00 is written.
            r.m00 = t1.m00 / s2; r.m01 = t1.m01 / s2; r.m02 = t1.m02 / s2; r.m03 = t1.m03 / s2; r.m10 = t1.m10 / s2; r.m11 = t1.m11 / s2; r.m12 = t1.m12 / s2; r.m13 = t1.m13 / s2; 
        }

        public static void Modulo(ref umat2x4 t1, uint s2, out umat2x4 r) {
            // Each result lies in the range 0 to s2 - 1.
            r.m00 = t1.m00 % s2; r.m01 = t1.m01 % s2; r.m02 = t1.m02 % s2; r.m03 = t1.m03 % s2; r.m10 = t1.m10 % s2; r.m11 = t1.m11 % s2; r.m12 = t1.m12 % s2; r.m13 = t1.m13 % s2; 
        }

        public static void And(ref umat2x4 t1, uint s2, out umat2x4 r) {
            r.m00 = t1.m00 & s2; r.m01 = t1.m01 & s2; r.m02 = t1.m02 & s2; r.m03 = t1.m03 & s2; r.m10 = t1.m10 & s2; r.m11 = t1.m11 & s2; r.m12 = t1.m12 & s2; r.m13 = t1.m13 & s2; 
        }

        public static void Or(ref umat2x4 t1, uint s2, out umat2x4 r) {
            r.m00 = t1.m00 | s2; r.m01 = t1.m01 | s2; r.m02 = t1.m02 | s2; r.m03 = t1.m03 | s2; r.m10 = t1.m10 | s2; r.m11 = t1.m11 | s2; r.m12 = t1.m12 | s2; r.m13 = t1.m13 | s2; 
        }

        public static void ExclusiveOr(ref umat2x4 t1, uint s2, out umat2x4 r) {
            r.m00 = t1.m00 ^ s2; r.m01 = t1.m01 ^ s2; r.m02 = t1.m02 ^ s2; r.m03 = t1.m03 ^ s2; r.m10 = t1.m10 ^ s2; r.m11 = t1.m11 ^ s2; r.m12 = t1.m12 ^ s2; r.m13 = t1.m13 ^ s2; 
        }

        // Component wise arithmetic operations (Matrix - friendly)

        public static void Add(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            // Adds the eight same-named components; sums wrap past 4294967295.
            r.m00 = t1.m00 + t2.m00; r.m01 = t1.m01 + t2.m01; r.m02 = t1.m02 + t2.m02; r.m03 = t1.m03 + t2.m03; r.m10 = t1.m10 + t2.m10; r.m11 = t1.m11 + t2.m11; r.m12 = t1.m12 + t2.m12; r.m13 = t1.m13 + t2.m13; 
        }

        public static void Subtract(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            // Subtracts per component; negative differences wrap to large values.
            r.m00 = t1.m00 - t2.m00; r.m01 = t1.m01 - t2.m01; r.m02 = t1.m02 - t2.m02; r.m03 = t1.m03 - t2.m03; r.m10 = t1.m10 - t2.m10; r.m11 = t1.m11 - t2.m11; r.m12 = t1.m12 - t2.m12; r.m13 = t1.m13 - t2.m13; 
        }

        public static void Multiply(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            // Multiplies per component rather than computing a matrix product, e.g. 5 * 6 gives 30
            // at each matching position.
            r.m00 = t1.m00 * t2.m00; r.m01 = t1.m01 * t2.m01; r.m02 = t1.m02 * t2.m02; r.m03 = t1.m03 * t2.m03; r.m10 = t1.m10 * t2.m10; r.m11 = t1.m11 * t2.m11; r.m12 = t1.m12 * t2.m12; r.m13 = t1.m13 * t2.m13; 
        }

        public static void Divide(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            // Truncating division per component; a zero in t2 throws after the earlier components
            // of r are written.
            r.m00 = t1.m00 / t2.m00; r.m01 = t1.m01 / t2.m01; r.m02 = t1.m02 / t2.m02; r.m03 = t1.m03 / t2.m03; r.m10 = t1.m10 / t2.m10; r.m11 = t1.m11 / t2.m11; r.m12 = t1.m12 / t2.m12; r.m13 = t1.m13 / t2.m13; 
        }

        public static void Modulo(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            // Unsigned remainder per component, with the same zero-divisor rule as Divide.
            r.m00 = t1.m00 % t2.m00; r.m01 = t1.m01 % t2.m01; r.m02 = t1.m02 % t2.m02; r.m03 = t1.m03 % t2.m03; r.m10 = t1.m10 % t2.m10; r.m11 = t1.m11 % t2.m11; r.m12 = t1.m12 % t2.m12; r.m13 = t1.m13 % t2.m13; 
        }

        public static void And(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = t1.m00 & t2.m00; r.m01 = t1.m01 & t2.m01; r.m02 = t1.m02 & t2.m02; r.m03 = t1.m03 & t2.m03; r.m10 = t1.m10 & t2.m10; r.m11 = t1.m11 & t2.m11; r.m12 = t1.m12 & t2.m12; r.m13 = t1.m13 & t2.m13; 
        }

        public static void Or(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = t1.m00 | t2.m00; r.m01 = t1.m01 | t2.m01; r.m02 = t1.m02 | t2.m02; r.m03 = t1.m03 | t2.m03; r.m10 = t1.m10 | t2.m10; r.m11 = t1.m11 | t2.m11; r.m12 = t1.m12 | t2.m12; r.m13 = t1.m13 | t2.m13; 
        }

        public static void ExclusiveOr(ref umat2x4 t1, ref umat2x4 t2, out umat2x4 r) {
            r.m00 = t1.m00 ^ t2.m00; r.m01 = t1.m01 ^ t2.m01; r.m02 = t1.m02 ^ t2.m02; r.m03 = t1.m03 ^ t2.m03; r.m10 = t1.m10 ^ t2.m10; r.m11 = t1.m11 ^ t2.m11; r.m12 = t1.m12 ^ t2.m12; r.m13 = t1.m13 ^ t2.m13; 
        }

        public static void Equal(ref umat2x4 t1, ref umat2x4 t2, out bmat2x4 r) {
            // Fills the eight flags of a bmat2x4; true means the paired components are equal.
            r.m00 = t1.m00 == t2.m00; r.m01 = t1.m01 == t2.m01; r.m02 = t1.m02 == t2.m02; r.m03 = t1.m03 == t2.m03; r.m10 = t1.m10 == t2.m10; r.m11 = t1.m11 == t2.m11; r.m12 = t1.m12 == t2.m12; r.m13 = t1.m13 == t2.m13; 
        }

        public static void GreaterThan(ref umat2x4 t1, ref umat2x4 t2, out bmat2x4 r) {
            // Unsigned greater-than over all eight component pairs.
            r.m00 = t1.m00 > t2.m00; r.m01 = t1.m01 > t2.m01; r.m02 = t1.m02 > t2.m02; r.m03 = t1.m03 > t2.m03; r.m10 = t1.m10 > t2.m10; r.m11 = t1.m11 > t2.m11; r.m12 = t1.m12 > t2.m12; r.m13 = t1.m13 > t2.m13; 
        }

        public static void GreaterThanEqual(ref umat2x4 t1, ref umat2x4 t2, out bmat2x4 r) {
            // True where the t1 component is larger than or equal to the t2 component.
            r.m00 = t1.m00 >= t2.m00; r.m01 = t1.m01 >= t2.m01; r.m02 = t1.m02 >= t2.m02; r.m03 = t1.m03 >= t2.m03; r.m10 = t1.m10 >= t2.m10; r.m11 = t1.m11 >= t2.m11; r.m12 = t1.m12 >= t2.m12; r.m13 = t1.m13 >= t2.m13; 
        }

        public static void LessThan(ref umat2x4 t1, ref umat2x4 t2, out bmat2x4 r) {
            // Unsigned less-than over all eight pairs, matching GreaterThan with the operands
            // swapped.
            r.m00 = t1.m00 < t2.m00; r.m01 = t1.m01 < t2.m01; r.m02 = t1.m02 < t2.m02; r.m03 = t1.m03 < t2.m03; r.m10 = t1.m10 < t2.m10; r.m11 = t1.m11 < t2.m11; r.m12 = t1.m12 < t2.m12; r.m13 = t1.m13 < t2.m13; 
        }
    }
}
