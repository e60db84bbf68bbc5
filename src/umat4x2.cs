/*
 * Holds eight unsigned integers as four pairs, m00–m01 through m30–m31. Constructors assemble a
 * value from scalars, pairs and other unsigned matrix types, and indexers reach a component by
 * pair and slot. Every operator builds a new value from its operands' fields instead of changing
 * them, so instances act as plain copied data. Comparisons yield a bmat4x2 of per-component
 * results, which Equals folds through bmath.All, and the matrix and vector products hand off to
 * umath.InnerProduct1. The two-index indexer reads the fields through a pointer, so it depends on
 * the order in which they are declared.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    /// <summary>
    /// DataContract, together with DataMember on the internal fields, lets DataContractSerializer
    /// write and read all eight components by field name, so renaming a field changes the
    /// serialized form.
    /// </summary>
    [DataContract]
    public struct umat4x2
    {
        #region Fields

        /// <summary>
        /// Field order matters: the pointer indexer treats m00 as the start of eight consecutive
        /// uints, with pair i0 at offset i0*2 and slot i1 added to that. Inserting or reordering
        /// fields here would make this[i0,i1] address the wrong component.
        /// </summary>
        [DataMember] internal uint m00;
        [DataMember] internal uint m01;
        [DataMember] internal uint m10;
        [DataMember] internal uint m11;
        [DataMember] internal uint m20;
        [DataMember] internal uint m21;
        [DataMember] internal uint m30;
        [DataMember] internal uint m31;

        #endregion

        #region Constructors

        /// <summary>
        /// Puts s on m00 and m11 only and zeros the rest; s = 3 gives umat4x2(3,0,0,3,0,0,0,0).
        /// </summary>
        public umat4x2(uint s)
        {
            m00 = s; m01 = 0; 
            m10 = 0; m11 = s; 
            m20 = 0; m21 = 0; 
            m30 = 0; m31 = 0; 
        }

        /// <summary>
        /// The parameter m00 hides the field m00, so only the first assignment needs this.; the
        /// other unqualified names have no matching parameter and resolve to fields.
        /// </summary>
        public umat4x2(umat4x2 m00)
        {
            this.m00 = m00.m00; m01 = m00.m01; 
            m10 = m00.m10; m11 = m00.m11; 
            m20 = m00.m20; m21 = m00.m21; 
            m30 = m00.m30; m31 = m00.m31; 
        }

        /// <summary>
        /// The first umat2 fills pairs 0 and 1, and the second fills pairs 2 and 3. The parameter
        /// m10 hides the field m10, so this.m10 is the field, while m10.m00 reads the second
        /// argument.
        /// </summary>
        public umat4x2(umat2 m00, umat2 m10)
        {
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            m20 = m10.m00; m21 = m10.m01; 
            m30 = m10.m10; m31 = m10.m11; 
        }

        /// <summary>
        /// Three pairs come from the umat3x2, then the vector's v0 and v1 become m30 and m31.
        /// </summary>
        public umat4x2(umat3x2 m00, uvec2 m10)
        {
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            m20 = m00.m20; m21 = m00.m21; 
            m30 = m10.v0; m31 = m10.v1; 
        }

        /// <summary>
        /// The vector goes first into m00/m01, and the umat3x2 shifts down one pair: its m00 lands
        /// in m10 and its m20 in m30.
        /// </summary>
        public umat4x2(uvec2 m00, umat3x2 m10)
        {
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.m00; m11 = m10.m01; 
            m20 = m10.m10; m21 = m10.m11; 
            m30 = m10.m20; m31 = m10.m21; 
        }

        /// <summary>
        /// Pairs are filled in argument order: the matrix takes pairs 0–1, then each vector takes
        /// one pair.
        /// </summary>
        public umat4x2(umat2 m00, uvec2 m10, uvec2 m20)
        {
            this.m00 = m00.m00; m01 = m00.m01; 
            this.m10 = m00.m10; m11 = m00.m11; 
            this.m20 = m10.v0; m21 = m10.v1; 
            m30 = m20.v0; m31 = m20.v1; 
        }

        public umat4x2(uvec2 m00, umat2 m10, uvec2 m20)
        {
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.m00; m11 = m10.m01; 
            this.m20 = m10.m10; m21 = m10.m11; 
            m30 = m20.v0; m31 = m20.v1; 
        }

        public umat4x2(uvec2 m00, uvec2 m10, umat2 m20)
        {
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.v0; m11 = m10.v1; 
            this.m20 = m20.m00; m21 = m20.m01; 
            m30 = m20.m10; m31 = m20.m11; 
        }

        /// <summary>
        /// Each vector becomes one pair, with v0 going to the …0 field and v1 to the …1 field.
        /// </summary>
        public umat4x2(uvec2 m00, uvec2 m10, uvec2 m20, uvec2 m30)
        {
            this.m00 = m00.v0; m01 = m00.v1; 
            this.m10 = m10.v0; m11 = m10.v1; 
            this.m20 = m20.v0; m21 = m20.v1; 
            this.m30 = m30.v0; m31 = m30.v1; 
        }

        public umat4x2(uint m00, uint m01, uint m10, uint m11, uint m20, uint m21, uint m30, uint m31)
        {
            this.m00 = m00; this.m01 = m01; 
            this.m10 = m10; this.m11 = m11; 
            this.m20 = m20; this.m21 = m21; 
            this.m30 = m30; this.m31 = m31; 
        }

        /// <summary>
        /// Conversions from other sizes copy the fields with matching names and zero the pairs the
        /// source lacks. Source components beyond slot 1, such as m02 of a umat2x3, are dropped.
        /// For example, a umat3 keeps m00 through m21 and gets m30 = m31 = 0.
        /// </summary>
        public umat4x2(umat2 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, 0, 0, 0, 0) { }
        public umat4x2(umat2x3 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, 0, 0, 0, 0) { }
        public umat4x2(umat2x4 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, 0, 0, 0, 0) { }
        public umat4x2(umat3x2 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, (uint)s.m20, (uint)s.m21, 0, 0) { }
        public umat4x2(umat3 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, (uint)s.m20, (uint)s.m21, 0, 0) { }
        public umat4x2(umat3x4 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, (uint)s.m20, (uint)s.m21, 0, 0) { }
        public umat4x2(umat4x3 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, (uint)s.m20, (uint)s.m21, (uint)s.m30, (uint)s.m31) { }
        public umat4x2(umat4 s) : this((uint)s.m00, (uint)s.m01, (uint)s.m10, (uint)s.m11, (uint)s.m20, (uint)s.m21, (uint)s.m30, (uint)s.m31) { }

        #endregion

        #region Properties

        /// <summary>
        /// component indexer
        /// </summary>
        public unsafe uint this[int i0, int i1]
        {
            // Both indices are range-checked before the pointer is formed, so i0 = 4 or i1 = 2
            // throws IndexOutOfRangeException instead of reading past m31. fixed keeps the address
            // stable for the read. Example: this[2,1] reads p + 1 + 2*2 = p + 5, which is m21.
            get { if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0"); if (i1 < 0 || i1 > 1) throw new IndexOutOfRangeException("i1"); fixed (uint* p = &m00) return *(p+i1+i0*2); }
            // Writes through the same offset after the same two checks, so a write to this[i0,i1]
            // is what a later read of this[i0,i1] returns.
            set { if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0"); if (i1 < 0 || i1 > 1) throw new IndexOutOfRangeException("i1"); fixed (uint* p = &m00) *(p+i1+i0*2) = value; }
        }

        /// <summary>
        /// row vector indexer
        /// </summary>
        public uvec2 this[int i0]
        {
            // Builds pair i0 as a new uvec2 through the checked two-index getter, so an
            // out-of-range i0 throws there.
            get { return new uvec2(this[i0,0], this[i0,1]); }
            // value[0] and value[1] use uvec2's own indexer, and each half goes through the
            // checked setter one slot at a time.
            set { this[i0,0] = value[0]; this[i0,1] = value[1]; }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Unary plus returns a field-by-field copy.
        /// </summary>
        public static umat4x2 operator +(umat4x2 v) => new umat4x2(v.m00, v.m01, v.m10, v.m11, v.m20, v.m21, v.m30, v.m31);
        public static umat4x2 operator ~(umat4x2 v) => new umat4x2(~v.m00, ~v.m01, ~v.m10, ~v.m11, ~v.m20, ~v.m21, ~v.m30, ~v.m31);
        /// <summary>
        /// v is a by-value copy, so the += on its fields leaves the caller's variable alone; C#
        /// assigns the returned value back for x++ or ++x. In the default unchecked context, a
        /// component of 4294967295 wraps to 0.
        /// </summary>
        public static umat4x2 operator ++(umat4x2 v) { var t0 = v.m00 += 1; var t1 = v.m01 += 1; var t2 = v.m10 += 1; var t3 = v.m11 += 1; var t4 = v.m20 += 1; var t5 = v.m21 += 1; var t6 = v.m30 += 1; var t7 = v.m31 += 1; return new umat4x2(t0, t1, t2, t3, t4, t5, t6, t7); }
        /// <summary>
        /// Likewise, a component of 0 wraps to 4294967295 under unchecked arithmetic.
        /// </summary>
        public static umat4x2 operator --(umat4x2 v) { var t0 = v.m00 -= 1; var t1 = v.m01 -= 1; var t2 = v.m10 -= 1; var t3 = v.m11 -= 1; var t4 = v.m20 -= 1; var t5 = v.m21 -= 1; var t6 = v.m30 -= 1; var t7 = v.m31 -= 1; return new umat4x2(t0, t1, t2, t3, t4, t5, t6, t7); }
        /// <summary>
        /// The scalar-on-left forms use s as the left operand for each component, which matters for
        /// -, / and %. For example, 10 - umat4x2(3) gives 7 on m00 and m11 and 10 on the six zero
        /// components.
        /// </summary>
        public static umat4x2 operator +(uint s, umat4x2 v2) => new umat4x2(s + v2.m00, s + v2.m01, s + v2.m10, s + v2.m11, s + v2.m20, s + v2.m21, s + v2.m30, s + v2.m31);
        public static umat4x2 operator -(uint s, umat4x2 v2) => new umat4x2(s - v2.m00, s - v2.m01, s - v2.m10, s - v2.m11, s - v2.m20, s - v2.m21, s - v2.m30, s - v2.m31);
        public static umat4x2 operator *(uint s, umat4x2 v2) => new umat4x2(s * v2.m00, s * v2.m01, s * v2.m10, s * v2.m11, s * v2.m20, s * v2.m21, s * v2.m30, s * v2.m31);
        /// <summary>
        /// This is integer division, so any zero component of v2 throws DivideByZeroException.
        /// umat4x2(1) has six zeros, so 5 / umat4x2(1) throws.
        /// </summary>
        public static umat4x2 operator /(uint s, umat4x2 v2) => new umat4x2(s / v2.m00, s / v2.m01, s / v2.m10, s / v2.m11, s / v2.m20, s / v2.m21, s / v2.m30, s / v2.m31);
        public static umat4x2 operator %(uint s, umat4x2 v2) => new umat4x2(s % v2.m00, s % v2.m01, s % v2.m10, s % v2.m11, s % v2.m20, s % v2.m21, s % v2.m30, s % v2.m31);
        public static umat4x2 operator &(uint s, umat4x2 v2) => new umat4x2(s & v2.m00, s & v2.m01, s & v2.m10, s & v2.m11, s & v2.m20, s & v2.m21, s & v2.m30, s & v2.m31);
        public static umat4x2 operator |(uint s, umat4x2 v2) => new umat4x2(s | v2.m00, s | v2.m01, s | v2.m10, s | v2.m11, s | v2.m20, s | v2.m21, s | v2.m30, s | v2.m31);
        public static umat4x2 operator ^(uint s, umat4x2 v2) => new umat4x2(s ^ v2.m00, s ^ v2.m01, s ^ v2.m10, s ^ v2.m11, s ^ v2.m20, s ^ v2.m21, s ^ v2.m30, s ^ v2.m31);
        public static umat4x2 operator +(umat4x2 v1, uint s) => new umat4x2(v1.m00 + s, v1.m01 + s, v1.m10 + s, v1.m11 + s, v1.m20 + s, v1.m21 + s, v1.m30 + s, v1.m31 + s);
        public static umat4x2 operator -(umat4x2 v1, uint s) => new umat4x2(v1.m00 - s, v1.m01 - s, v1.m10 - s, v1.m11 - s, v1.m20 - s, v1.m21 - s, v1.m30 - s, v1.m31 - s);
        public static umat4x2 operator *(umat4x2 v1, uint s) => new umat4x2(v1.m00 * s, v1.m01 * s, v1.m10 * s, v1.m11 * s, v1.m20 * s, v1.m21 * s, v1.m30 * s, v1.m31 * s);
        /// <summary>
        /// Division by s = 0 throws; otherwise the result truncates, so 7 / 2 gives 3.
        /// </summary>
        public static umat4x2 operator /(umat4x2 v1, uint s) => new umat4x2(v1.m00 / s, v1.m01 / s, v1.m10 / s, v1.m11 / s, v1.m20 / s, v1.m21 / s, v1.m30 / s, v1.m31 / s);
        public static umat4x2 operator %(umat4x2 v1, uint s) => new umat4x2(v1.m00 % s, v1.m01 % s, v1.m10 % s, v1.m11 % s, v1.m20 % s, v1.m21 % s, v1.m30 % s, v1.m31 % s);
        public static umat4x2 operator &(umat4x2 v1, uint s) => new umat4x2(v1.m00 & s, v1.m01 & s, v1.m10 & s, v1.m11 & s, v1.m20 & s, v1.m21 & s, v1.m30 & s, v1.m31 & s);
        public static umat4x2 operator |(umat4x2 v1, uint s) => new umat4x2(v1.m00 | s, v1.m01 | s, v1.m10 | s, v1.m11 | s, v1.m20 | s, v1.m21 | s, v1.m30 | s, v1.m31 | s);
        public static umat4x2 operator ^(umat4x2 v1, uint s) => new umat4x2(v1.m00 ^ s, v1.m01 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m30 ^ s, v1.m31 ^ s);
        /// <summary>
        /// Works component by component, and a sum past 4294967295 wraps under unchecked
        /// arithmetic.
        /// </summary>
        public static umat4x2 operator +(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m30 + v2.m30, v1.m31 + v2.m31);
        public static umat4x2 operator -(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m30 - v2.m30, v1.m31 - v2.m31);
        /// <summary>
        /// Divides component by component, so a zero anywhere in v2 throws.
        /// </summary>
        public static umat4x2 operator /(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m30 / v2.m30, v1.m31 / v2.m31);
        public static umat4x2 operator %(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m30 % v2.m30, v1.m31 % v2.m31);
        public static umat4x2 operator &(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m30 & v2.m30, v1.m31 & v2.m31);
        public static umat4x2 operator |(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m30 | v2.m30, v1.m31 | v2.m31);
        public static umat4x2 operator ^(umat4x2 v1, umat4x2 v2) => new umat4x2(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m30 ^ v2.m30, v1.m31 ^ v2.m31);
        /// <summary>
        /// These comparisons return a bmat4x2 of eight per-component results rather than a bool, so
        /// they can't be used directly as a condition; Equals shows the reduction through
        /// bmath.All.
        /// </summary>
        public static bmat4x2 operator ==(umat4x2 v1, umat4x2 v2) => new bmat4x2(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m30 == v2.m30, v1.m31 == v2.m31);
        public static bmat4x2 operator  >(umat4x2 v1, umat4x2 v2) => new bmat4x2(v1.m00 >  v2.m00, v1.m01 >  v2.m01, v1.m10 >  v2.m10, v1.m11 >  v2.m11, v1.m20 >  v2.m20, v1.m21 >  v2.m21, v1.m30 >  v2.m30, v1.m31 >  v2.m31);
        public static bmat4x2 operator >=(umat4x2 v1, umat4x2 v2) => new bmat4x2(v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m30 >= v2.m30, v1.m31 >= v2.m31);
        public static bmat4x2 operator <=(umat4x2 v1, umat4x2 v2) => new bmat4x2(v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m30 <= v2.m30, v1.m31 <= v2.m31);
        public static bmat4x2 operator  <(umat4x2 v1, umat4x2 v2) => new bmat4x2(v1.m00 <  v2.m00, v1.m01 <  v2.m01, v1.m10 <  v2.m10, v1.m11 <  v2.m11, v1.m20 <  v2.m20, v1.m21 <  v2.m21, v1.m30 <  v2.m30, v1.m31 <  v2.m31);
        public static bmat4x2 operator !=(umat4x2 v1, umat4x2 v2) => new bmat4x2(v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m30 != v2.m30, v1.m31 != v2.m31);
        /// <summary>
        /// There is no component-wise * between two umat4x2 values. These * overloads delegate to
        /// umath.InnerProduct1, and the operand shapes fix the result type; for example, umat4x2
        /// times umat2x4 gives umat4. The ref arguments are the operator's own parameter copies.
        /// </summary>
        public static uvec2 operator *(uvec4 v0, umat4x2 m1) => umath.InnerProduct1(ref v0, ref m1);
        public static uvec4 operator *(umat4x2 m0, uvec2 v1) => umath.InnerProduct1(ref m0, ref v1);
        public static umat4x2 operator *(umat4x2 m0, umat2 m1) => umath.InnerProduct1(ref m0, ref m1);
        public static umat4x3 operator *(umat4x2 m0, umat2x3 m1) => umath.InnerProduct1(ref m0, ref m1);
        public static umat4 operator *(umat4x2 m0, umat2x4 m1) => umath.InnerProduct1(ref m0, ref m1);

        #endregion

        #region Overrides

        public override bool Equals(object obj)
        {
            // Only a boxed umat4x2 can compare equal; any other type, or null, fails the is test
            // and gives false before the unboxing cast runs.
            return obj is umat4x2 ? bmath.All(this == (umat4x2)obj) : false;            
        }

        public override int GetHashCode()
        {
            // XORs the eight component hashes, so the result ignores which field holds which
            // value, and matching values cancel. For example, umat4x2(1) gives 1 ^ 1 = 0, the same
            // hash as the all-zero matrix.
            return m00.GetHashCode() ^ m01.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode();
        }

        public override string ToString()
        {
            // Lists the components in field order, m00 first; umat4x2(1) prints
            // umat4x2(1,0,0,1,0,0,0,0).
            return "umat4x2(" + m00 + "," + m01 + "," + m10 + "," + m11 + "," + m20 + "," + m21 + "," + m30 + "," + m31 + ")";
        }

        #endregion
    }
}
