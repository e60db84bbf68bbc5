namespace BELSAVEX
{
    using System;

    public partial class dmath
    {
        #region Primitive types comparison

        /// <summary>
        /// Primitive betwise comparison <c>t1 &gt; t2</c> on all components of <see cref="dmat4x3">dmat4x3</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &gt; t2</c>.</param>
        public static void GreaterThan(ref dmat4x3 t1, ref dmat4x3 t2, out bmat4x3 r)
        {
            // Ordered comparisons on double return false whenever either side is NaN, so a NaN
            // component gives false here and also in LessThan, LessThanEqual and GreaterThanEqual
            // for that cell. A false here does not imply the matching LessThanEqual cell is true.
            r.m00 = t1.m00 > t2.m00;
            r.m01 = t1.m01 > t2.m01;
            r.m02 = t1.m02 > t2.m02;
            r.m10 = t1.m10 > t2.m10;
            r.m11 = t1.m11 > t2.m11;
            r.m12 = t1.m12 > t2.m12;
            r.m20 = t1.m20 > t2.m20;
            r.m21 = t1.m21 > t2.m21;
            r.m22 = t1.m22 > t2.m22;
            r.m30 = t1.m30 > t2.m30;
            r.m31 = t1.m31 > t2.m31;
            r.m32 = t1.m32 > t2.m32;
        }

        /// <summary>
        /// Primitive betwise comparison <c>t1 &gt;= t2</c> on all components of <see cref="dmat4x3">dmat4x3</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &gt;= t2</c>.</param>
        public static void GreaterThanEqual(ref dmat4x3 t1, ref dmat4x3 t2, out bmat4x3 r)
        {
            // With NaN on either side this yields false, so GreaterThanEqual is not the logical
            // negation of LessThan for such components. Positive and negative zero compare equal,
            // so 0.0 >= -0.0 is true.
            r.m00 = t1.m00 >= t2.m00;
            r.m01 = t1.m01 >= t2.m01;
            r.m02 = t1.m02 >= t2.m02;
            r.m10 = t1.m10 >= t2.m10;
            r.m11 = t1.m11 >= t2.m11;
            r.m12 = t1.m12 >= t2.m12;
            r.m20 = t1.m20 >= t2.m20;
            r.m21 = t1.m21 >= t2.m21;
            r.m22 = t1.m22 >= t2.m22;
            r.m30 = t1.m30 >= t2.m30;
            r.m31 = t1.m31 >= t2.m31;
            r.m32 = t1.m32 >= t2.m32;
        }

        /// <summary>
        /// Primitive betwise comparison <c>t1 &lt; t2</c> on all components of <see cref="dmat4x3">dmat4x3</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &lt; t2</c>.</param>
        public static void LessThan(ref dmat4x3 t1, ref dmat4x3 t2, out bmat4x3 r)
        {
            // A NaN component on either side yields false; infinities compare normally, so a
            // finite value is always less than positive infinity.
            r.m00 = t1.m00 < t2.m00;
            r.m01 = t1.m01 < t2.m01;
            r.m02 = t1.m02 < t2.m02;
            r.m10 = t1.m10 < t2.m10;
            r.m11 = t1.m11 < t2.m11;
            r.m12 = t1.m12 < t2.m12;
            r.m20 = t1.m20 < t2.m20;
            r.m21 = t1.m21 < t2.m21;
            r.m22 = t1.m22 < t2.m22;
            r.m30 = t1.m30 < t2.m30;
            r.m31 = t1.m31 < t2.m31;
            r.m32 = t1.m32 < t2.m32;
        }

        /// <summary>
        /// Primitive betwise comparison <c>t1 &lt;= t2</c> on all components of <see cref="dmat4x3">dmat4x3</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &lt;= t2</c>.</param>
        public static void LessThanEqual(ref dmat4x3 t1, ref dmat4x3 t2, out bmat4x3 r)
        {
            // NaN on either side gives false; this is not the same as the negation of GreaterThan
            // when a component is NaN.
            r.m00 = t1.m00 <= t2.m00;
            r.m01 = t1.m01 <= t2.m01;
            r.m02 = t1.m02 <= t2.m02;
            r.m10 = t1.m10 <= t2.m10;
            r.m11 = t1.m11 <= t2.m11;
            r.m12 = t1.m12 <= t2.m12;
            r.m20 = t1.m20 <= t2.m20;
            r.m21 = t1.m21 <= t2.m21;
            r.m22 = t1.m22 <= t2.m22;
            r.m30 = t1.m30 <= t2.m30;
            r.m31 = t1.m31 <= t2.m31;
            r.m32 = t1.m32 <= t2.m32;
        }

        /// <summary>
        /// Primitive betwise comparison <c>t1 != t2</c> on all components of <see cref="dmat4x3">dmat4x3</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 != t2</c>.</param>
        public static void NotEqual(ref dmat4x3 t1, ref dmat4x3 t2, out bmat4x3 r)
        {
            // Double inequality is true whenever either component is NaN, including NaN compared
            // with itself, so a NaN cell always reports a difference. Negative zero and positive
            // zero count as equal and give false.
            r.m00 = (t1.m00 != t2.m00);
            r.m01 = (t1.m01 != t2.m01);
            r.m02 = (t1.m02 != t2.m02);
            r.m10 = (t1.m10 != t2.m10);
            r.m11 = (t1.m11 != t2.m11);
            r.m12 = (t1.m12 != t2.m12);
            r.m20 = (t1.m20 != t2.m20);
            r.m21 = (t1.m21 != t2.m21);
            r.m22 = (t1.m22 != t2.m22);
            r.m30 = (t1.m30 != t2.m30);
            r.m31 = (t1.m31 != t2.m31);
            r.m32 = (t1.m32 != t2.m32);
        }

        #endregion

        #region Primitive types unary operations

        /// <summary>
        /// Primitive unary plus operation on all components of <see cref="dmat4">dmat4</see> argument.
        /// </summary>
        /// <remarks>
        /// This operation does nothing. It is merely available for completeness.
        /// </remarks>
        /// <param name="t">Value on unary plus will be operated.</param>
        /// <param name="r">Result of unary plus <c>+t</c>.</param>
        public static void UnaryPlus(ref dmat4 t, out dmat4 r)
        {
            // Each component is copied unchanged; r is a separate out variable, so later writes to
            // r do not touch t.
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
            r.m30 = t.m30;
            r.m31 = t.m31;
            r.m32 = t.m32;
            r.m33 = t.m33;
        }

        /// <summary>
        /// Primitive negation operation on all components of <see cref="dmat4">dmat4</see> argument.
        /// </summary>
        /// <param name="t">Value on negation will be operated.</param>
        /// <param name="r">Result of negation <c>-t</c>.</param>
        public static void Negate(ref dmat4 t, out dmat4 r)
        {
            // Negating flips the sign bit, so 0.0 becomes -0.0 and NaN stays NaN; no component can
            // overflow because the range of double is symmetric.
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
            r.m30 = -t.m30;
            r.m31 = -t.m31;
            r.m32 = -t.m32;
            r.m33 = -t.m33;
        }

        /// <summary>
        /// Primitive increment operation on all components of <see cref="dmat4">dmat4</see> argument.
        /// </summary>
        /// <remarks>
        /// Operation modifies primal variable and also returns updated result.
        /// </remarks>
        /// <param name="t">Variable to increment.</param>
        /// <param name="r">Result of increment <c>++t</c>.</param>
        public static void Increment(ref dmat4 t, out dmat4 r)
        {
            // t is passed by ref, so every component of the caller's matrix is raised by 1 before
            // being copied into r; after the call the caller's variable and r hold the same
            // values. Example: a component of 2.5 becomes 3.5 in both t and r.
            double s0;
            // Each line is a pre-increment: the stored sum, not the old value, goes to r. For a
            // component of 1e16, adding 1 is lost to double rounding, so both t and r keep 1e16
            // unchanged.
            r.m00 = s0 = (t.m00 += 1);
            r.m01 = s0 = (t.m01 += 1);
            r.m02 = s0 = (t.m02 += 1);
            r.m03 = s0 = (t.m03 += 1);
            r.m10 = s0 = (t.m10 += 1);
            r.m11 = s0 = (t.m11 += 1);
            r.m12 = s0 = (t.m12 += 1);
            r.m13 = s0 = (t.m13 += 1);
            r.m20 = s0 = (t.m20 += 1);
            r.m21 = s0 = (t.m21 += 1);
            r.m22 = s0 = (t.m22 += 1);
            r.m23 = s0 = (t.m23 += 1);
            r.m30 = s0 = (t.m30 += 1);
            r.m31 = s0 = (t.m31 += 1);
            r.m32 = s0 = (t.m32 += 1);
            r.m33 = s0 = (t.m33 += 1);
        }

        /// <summary>
        /// Primitive decriment operation on all components of <see cref="dmat4">dmat4</see> argument.
        /// </summary>
        /// <remarks>
        /// Operation modifies primal variable and also returns updated result.
        /// </remarks>
        /// <param name="t">Variable to decrement.</param>
        /// <param name="r">Result of decrement <c>--t</c>.</param>
        public static void Decrement(ref dmat4 t, out dmat4 r)
        {
            // Like Increment, this writes back through the ref parameter: the caller's matrix is
            // lowered by 1 in place and r receives the lowered values. Example: a component of 0
            // becomes -1 in both t and r.
            double s0;
            // The value written to r is the result after subtraction, matching prefix --t rather
            // than t--.
            r.m00 = s0 = (t.m00 -= 1);
            r.m01 = s0 = (t.m01 -= 1);
            r.m02 = s0 = (t.m02 -= 1);
            r.m03 = s0 = (t.m03 -= 1);
            r.m10 = s0 = (t.m10 -= 1);
            r.m11 = s0 = (t.m11 -= 1);
            r.m12 = s0 = (t.m12 -= 1);
            r.m13 = s0 = (t.m13 -= 1);
            r.m20 = s0 = (t.m20 -= 1);
            r.m21 = s0 = (t.m21 -= 1);
            r.m22 = s0 = (t.m22 -= 1);
            r.m23 = s0 = (t.m23 -= 1);
            r.m30 = s0 = (t.m30 -= 1);
            r.m31 = s0 = (t.m31 -= 1);
            r.m32 = s0 = (t.m32 -= 1);
            r.m33 = s0 = (t.m33 -= 1);
        }

        #endregion

        #region Primitive types binary operations with scalar,vector,matrix

        /// <summary>
        /// Primitive addition operation on corresponding components of <see cref="System.Double">scalar</see> and <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="s1">Left side scalar value.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of addition <c>s1 + t2</c>.</param>
        public static void Add(double s1, ref dmat4 t2, out dmat4 r)
        {
            // Every component gets the same scalar added. Infinity plus negative infinity gives
            // NaN for that cell; other components are unaffected.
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
            r.m30 = s1 + t2.m30;
            r.m31 = s1 + t2.m31;
            r.m32 = s1 + t2.m32;
            r.m33 = s1 + t2.m33;
        }

        /// <summary>
        /// Primitive subtraction operation on corresponding components of <see cref="System.Double">scalar</see> and <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="s1">Left side scalar value.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of subtraction <c>s1 - t2</c>.</param>
        public static void Subtract(double s1, ref dmat4 t2, out dmat4 r)
        {
            // The scalar is the minuend: each cell is s1 minus the matrix component. Example: s1 =
            // 10 and a component of 3 gives 7.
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
            r.m30 = s1 - t2.m30;
            r.m31 = s1 - t2.m31;
            r.m32 = s1 - t2.m32;
            r.m33 = s1 - t2.m33;
        }

        /// <summary>
        /// Primitive multiplication operation on corresponding components of <see cref="System.Double">scalar</see> and <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="s1">Left side scalar value.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of multiplication <c>s1 * t2</c>.</param>
        public static void Multiply(double s1, ref dmat4 t2, out dmat4 r)
        {
            // Scaling by zero turns finite components into zero but infinite components into NaN;
            // a negative zero can appear when signs differ.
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
            r.m30 = s1 * t2.m30;
            r.m31 = s1 * t2.m31;
            r.m32 = s1 * t2.m32;
            r.m33 = s1 * t2.m33;
        }

        /// <summary>
        /// Primitive division operation on corresponding components of <see cref="System.Double">scalar</see> and <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="s1">Left side scalar value.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of division <c>s1 / t2</c>.</param>
        public static void Divide(double s1, ref dmat4 t2, out dmat4 r)
        {
            // Each cell is s1 divided by the component, so a zero component yields positive or
            // negative infinity, or NaN when s1 is also zero; no exception is thrown for double
            // division. Example: 1 / 4 gives 0.25 and 1 / 0 gives infinity.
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
            r.m30 = s1 / t2.m30;
            r.m31 = s1 / t2.m31;
            r.m32 = s1 / t2.m32;
            r.m33 = s1 / t2.m33;
        }

        /// <summary>
        /// Primitive modulo operation on corresponding components of <see cref="System.Double">scalar</see> and <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="s1">Left side scalar value.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of modulo <c>s1 % t2</c>.</param>
        public static void Modulo(double s1, ref dmat4 t2, out dmat4 r)
        {
            // Double remainder takes the sign of the dividend s1, not of the component. Example:
            // -7 % 3 gives -1, and 7 % -3 gives 1. A zero component yields NaN rather than an
            // exception.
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
            r.m30 = s1 % t2.m30;
            r.m31 = s1 % t2.m31;
            r.m32 = s1 % t2.m32;
            r.m33 = s1 % t2.m33;
        }

        /// <summary>
        /// Primitive addition operation on corresponding components of <see cref="dmat4">dmat4</see> and <see cref="System.Double">scalar</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="s2">Right side scalar value.</param>
        /// <param name="r">Result of addition <c>t1 + s2</c>.</param>
        public static void Add(ref dmat4 t1, double s2, out dmat4 r)
        {
            // Matrix on the left, scalar on the right; addition is commutative, so this matches
            // Add(s2, ref t1, out r) component for component.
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
            r.m30 = t1.m30 + s2;
            r.m31 = t1.m31 + s2;
            r.m32 = t1.m32 + s2;
            r.m33 = t1.m33 + s2;
        }

        /// <summary>
        /// Primitive subtraction operation on corresponding components of <see cref="dmat4">dmat4</see> and <see cref="System.Double">scalar</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="s2">Right side scalar value.</param>
        /// <param name="r">Result of subtraction <c>t1 - s2</c>.</param>
        public static void Subtract(ref dmat4 t1, double s2, out dmat4 r)
        {
            // Each cell is the component minus s2, the reverse order of Subtract(double, ref
            // dmat4, out dmat4). Example: a component of 10 with s2 = 3 gives 7, while the other
            // overload would give -7.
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
            r.m30 = t1.m30 - s2;
            r.m31 = t1.m31 - s2;
            r.m32 = t1.m32 - s2;
            r.m33 = t1.m33 - s2;
        }

        /// <summary>
        /// Primitive multiplication operation on corresponding components of <see cref="dmat4">dmat4</see> and <see cref="System.Double">scalar</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="s2">Right side scalar value.</param>
        /// <param name="r">Result of multiplication <c>t1 * s2</c>.</param>
        public static void Multiply(ref dmat4 t1, double s2, out dmat4 r)
        {
            // Every component is scaled by s2; an overflowing product becomes infinity instead of
            // throwing.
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
            r.m30 = t1.m30 * s2;
            r.m31 = t1.m31 * s2;
            r.m32 = t1.m32 * s2;
            r.m33 = t1.m33 * s2;
        }

        /// <summary>
        /// Primitive division operation on corresponding components of <see cref="dmat4">dmat4</see> and <see cref="System.Double">scalar</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="s2">Right side scalar value.</param>
        /// <param name="r">Result of division <c>t1 / s2</c>.</param>
        public static void Divide(ref dmat4 t1, double s2, out dmat4 r)
        {
            // Dividing by a zero s2 makes every cell infinity with the component's sign, or NaN
            // where the component is zero or NaN; no exception is raised.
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
            r.m30 = t1.m30 / s2;
            r.m31 = t1.m31 / s2;
            r.m32 = t1.m32 / s2;
            r.m33 = t1.m33 / s2;
        }

        /// <summary>
        /// Primitive modulo operation on corresponding components of <see cref="dmat4">dmat4</see> and <see cref="System.Double">scalar</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="s2">Right side scalar value.</param>
        /// <param name="r">Result of modulo <c>t1 % s2</c>.</param>
        public static void Modulo(ref dmat4 t1, double s2, out dmat4 r)
        {
            // The result keeps the sign of each matrix component. Example: component -7 with s2 =
            // 3 gives -1. A zero s2 makes every cell NaN.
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
            r.m30 = t1.m30 % s2;
            r.m31 = t1.m31 % s2;
            r.m32 = t1.m32 % s2;
            r.m33 = t1.m33 % s2;
        }

        #endregion

        #region Primitive types binary operations of same type

        /// <summary>
        /// Primitive addition operation on corresponding components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of addition <c>t1 + t2</c>.</param>
        public static void Add(ref dmat4 t1, ref dmat4 t2, out dmat4 r)
        {
            // Component-wise sum; cells are paired by position, m00 with m00 and so on.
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
            r.m30 = t1.m30 + t2.m30;
            r.m31 = t1.m31 + t2.m31;
            r.m32 = t1.m32 + t2.m32;
            r.m33 = t1.m33 + t2.m33;
        }

        /// <summary>
        /// Primitive subtraction operation on corresponding components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of subtraction <c>t1 - t2</c>.</param>
        public static void Subtract(ref dmat4 t1, ref dmat4 t2, out dmat4 r)
        {
            // Component-wise difference, paired by position.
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
            r.m30 = t1.m30 - t2.m30;
            r.m31 = t1.m31 - t2.m31;
            r.m32 = t1.m32 - t2.m32;
            r.m33 = t1.m33 - t2.m33;
        }

        /// <summary>
        /// Primitive multiplication operation on corresponding components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of multiplication <c>t1 * t2</c>.</param>
        public static void Multiply(ref dmat4 t1, ref dmat4 t2, out dmat4 r)
        {
            // This is the element-wise product of matching cells, not the linear-algebra matrix
            // product. Example: m01 = 2 and m01 = 3 give r.m01 = 6 without involving any other row
            // or column.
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
            r.m30 = t1.m30 * t2.m30;
            r.m31 = t1.m31 * t2.m31;
            r.m32 = t1.m32 * t2.m32;
            r.m33 = t1.m33 * t2.m33;
        }

        /// <summary>
        /// Primitive division operation on corresponding components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of division <c>t1 / t2</c>.</param>
        public static void Divide(ref dmat4 t1, ref dmat4 t2, out dmat4 r)
        {
            // Element-wise quotient of matching cells; a zero divisor cell yields infinity or NaN
            // in that cell only, with no exception.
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
            r.m30 = t1.m30 / t2.m30;
            r.m31 = t1.m31 / t2.m31;
            r.m32 = t1.m32 / t2.m32;
            r.m33 = t1.m33 / t2.m33;
        }

        /// <summary>
        /// Primitive modulo operation on corresponding components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="t2">Right side <see cref="dmat4">dmat4</see> argument.</param>
        /// <param name="r">Result of modulo <c>t1 % t2</c>.</param>
        public static void Modulo(ref dmat4 t1, ref dmat4 t2, out dmat4 r)
        {
            // Element-wise remainder of matching cells, taking the sign of t1's component; a zero
            // cell in t2 gives NaN for that position.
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
            r.m30 = t1.m30 % t2.m30;
            r.m31 = t1.m31 % t2.m31;
            r.m32 = t1.m32 % t2.m32;
            r.m33 = t1.m33 % t2.m33;
        }

        #endregion

        #region Primitive types comparison

        /// <summary>
        /// Primitive betwise comparison <c>t1 == t2</c> on all components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 == t2</c>.</param>
        public static void Equal(ref dmat4 t1, ref dmat4 t2, out bmat4 r)
        {
            // Exact double equality per cell, with no tolerance: values that differ only by
            // rounding, such as 0.1 + 0.2 against 0.3, give false. A NaN component is never equal,
            // even to itself, while 0.0 and -0.0 are equal.
            r.m00 = (t1.m00 == t2.m00);
            r.m01 = (t1.m01 == t2.m01);
            r.m02 = (t1.m02 == t2.m02);
            r.m03 = (t1.m03 == t2.m03);
            r.m10 = (t1.m10 == t2.m10);
            r.m11 = (t1.m11 == t2.m11);
            r.m12 = (t1.m12 == t2.m12);
            r.m13 = (t1.m13 == t2.m13);
            r.m20 = (t1.m20 == t2.m20);
            r.m21 = (t1.m21 == t2.m21);
            r.m22 = (t1.m22 == t2.m22);
            r.m23 = (t1.m23 == t2.m23);
            r.m30 = (t1.m30 == t2.m30);
            r.m31 = (t1.m31 == t2.m31);
            r.m32 = (t1.m32 == t2.m32);
            r.m33 = (t1.m33 == t2.m33);
        }

        /// <summary>
        /// Primitive betwise comparison <c>t1 &gt; t2</c> on all components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &gt; t2</c>.</param>
        public static void GreaterThan(ref dmat4 t1, ref dmat4 t2, out bmat4 r)
        {
            // Same NaN rule as the dmat4x3 overload: any NaN operand makes the cell false.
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
            r.m30 = t1.m30 > t2.m30;
            r.m31 = t1.m31 > t2.m31;
            r.m32 = t1.m32 > t2.m32;
            r.m33 = t1.m33 > t2.m33;
        }

        /// <summary>
        /// Primitive betwise comparison <c>t1 &gt;= t2</c> on all components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &gt;= t2</c>.</param>
        public static void GreaterThanEqual(ref dmat4 t1, ref dmat4 t2, out bmat4 r)
        {
            // NaN on either side gives false, so this is not simply the negation of LessThan.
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
        /// Primitive betwise comparison <c>t1 &lt; t2</c> on all components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &lt; t2</c>.</param>
        public static void LessThan(ref dmat4 t1, ref dmat4 t2, out bmat4 r)
        {
            // A NaN component on either side yields false for that cell.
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

        /// <summary>
        /// Primitive betwise comparison <c>t1 &lt;= t2</c> on all components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 &lt;= t2</c>.</param>
        public static void LessThanEqual(ref dmat4 t1, ref dmat4 t2, out bmat4 r)
        {
            // NaN on either side gives false for that cell.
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

        /// <summary>
        /// Primitive betwise comparison <c>t1 != t2</c> on all components of <see cref="dmat4">dmat4</see> arguments.
        /// </summary>
        /// <param name="t1">Left side value.</param>
        /// <param name="t2">Right side value.</param>
        /// <param name="r">Result of comparison <c>t1 != t2</c>.</param>
        public static void NotEqual(ref dmat4 t1, ref dmat4 t2, out bmat4 r)
        {
            // True for any cell holding NaN on either side, and false for 0.0 against -0.0, so
            // this is exactly the negation of Equal cell by cell.
            r.m00 = (t1.m00 != t2.m00);
            r.m01 = (t1.m01 != t2.m01);
            r.m02 = (t1.m02 != t2.m02);
            r.m03 = (t1.m03 != t2.m03);
            r.m10 = (t1.m10 != t2.m10);
            r.m11 = (t1.m11 != t2.m11);
            r.m12 = (t1.m12 != t2.m12);
            r.m13 = (t1.m13 != t2.m13);
            r.m20 = (t1.m20 != t2.m20);
            r.m21 = (t1.m21 != t2.m21);
            r.m22 = (t1.m22 != t2.m22);
            r.m23 = (t1.m23 != t2.m23);
            r.m30 = (t1.m30 != t2.m30);
            r.m31 = (t1.m31 != t2.m31);
            r.m32 = (t1.m32 != t2.m32);
            r.m33 = (t1.m33 != t2.m33);
        }

        #endregion
    }
}
