/*
 * A value type holding a 4-by-3 grid of booleans as twelve fields, arranged as four groups of
 * three: the first digit of each field name is the group index i0 (0–3), the second the cell index
 * i1 (0–2). Constructors assemble it from single booleans, bvec2/bvec3 vectors, or other boolean
 * matrices, copying cells that line up and setting every other cell to false. The two-index
 * indexer reaches cells by pointer offset from m00, so it depends on the field declaration order,
 * and the one-index indexer is built on top of it. Operators work cell by cell and always return a
 * new bmat4x3. == and != also return matrices rather than a bool, and Equals reduces the == result
 * with bmath.All.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    [DataContract] public struct bmat4x3
    {
        #region Fields

        /// <summary>
        /// The indexer finds cell (i0, i1) at byte offset i1 + i0 * 3 from m00, so these twelve
        /// fields must keep this declaration order and one byte each. For example, m21 sits at
        /// offset 2 * 3 + 1 = 7. DataMember makes each field part of the DataContract serialized
        /// form.
        /// </summary>
        [DataMember] internal bool m00, m01, m02;
        [DataMember] internal bool m10, m11, m12;
        [DataMember] internal bool m20, m21, m22;
        [DataMember] internal bool m30, m31, m32;

        #endregion

        #region Constructors

        /// <summary>
        /// Puts s on the three diagonal cells m00, m11 and m22 and false everywhere else. The last
        /// group m30..m32 has no diagonal cell, so it is all false even when s is true.
        /// </summary>
        public bmat4x3(bool s)
        {
            m00 = s; m01 = false; m02 = false;
            m10 = false; m11 = s; m12 = false;
            m20 = false; m21 = false; m22 = s;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// The parameter is named m00 and hides the field of the same name, which is why every
        /// assignment needs this.
        /// </summary>
        public bmat4x3(bmat4x3 m00)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
            this.m22 = m00.m22;
            this.m30 = m00.m30;
            this.m31 = m00.m31;
            this.m32 = m00.m32;
        }

        /// <summary>
        /// The first bmat2x3 supplies groups 0 and 1. The second supplies groups 2 and 3, so its
        /// m00..m02 become m20..m22 here.
        /// </summary>
        public bmat4x3(bmat2x3 m00, bmat2x3 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;
            this.m20 = m10.m00;
            this.m21 = m10.m01;
            this.m22 = m10.m02;
            this.m30 = m10.m10;
            this.m31 = m10.m11;
            this.m32 = m10.m12;
        }

        /// <summary>
        /// The bmat3 fills groups 0–2 unchanged, and the vector's v0..v2 become the last group
        /// m30..m32.
        /// </summary>
        public bmat4x3(bmat3 m00, bvec3 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;
            this.m20 = m00.m20;
            this.m21 = m00.m21;
            this.m22 = m00.m22;
            this.m30 = m10.v0;
            this.m31 = m10.v1;
            this.m32 = m10.v2;
        }

        /// <summary>
        /// The vector becomes group 0, and each group of the bmat3 shifts up by one, so its
        /// m20..m22 land in m30..m32.
        /// </summary>
        public bmat4x3(bvec3 m00, bmat3 m10)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m00.v2;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m12 = m10.m02;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
            this.m22 = m10.m12;
            this.m30 = m10.m20;
            this.m31 = m10.m21;
            this.m32 = m10.m22;
        }

        /// <summary>
        /// Groups are filled in argument order: the bmat2x3 takes groups 0–1, then each vector
        /// takes one group, 2 and then 3.
        /// </summary>
        public bmat4x3(bmat2x3 m00, bvec3 m10, bvec3 m20)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;
            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;
            this.m20 = m10.v0;
            this.m21 = m10.v1;
            this.m22 = m10.v2;
            this.m30 = m20.v0;
            this.m31 = m20.v1;
            this.m32 = m20.v2;
        }

        /// <summary>
        /// The vector–matrix–vector order places the bmat2x3 in the middle, as groups 1 and 2.
        /// </summary>
        public bmat4x3(bvec3 m00, bmat2x3 m10, bvec3 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m00.v2;
            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m12 = m10.m02;
            this.m20 = m10.m10;
            this.m21 = m10.m11;
            this.m22 = m10.m12;
            this.m30 = m20.v0;
            this.m31 = m20.v1;
            this.m32 = m20.v2;
        }

        /// <summary>
        /// Here the bmat2x3 comes last, so its second group m10..m12 becomes m30..m32.
        /// </summary>
        public bmat4x3(bvec3 m00, bvec3 m10, bmat2x3 m20)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m00.v2;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m10.v2;
            this.m20 = m20.m00;
            this.m21 = m20.m01;
            this.m22 = m20.m02;
            this.m30 = m20.m10;
            this.m31 = m20.m11;
            this.m32 = m20.m12;
        }

        /// <summary>
        /// Each vector becomes one group in order, with v0, v1 and v2 mapping to cells 0, 1 and 2.
        /// </summary>
        public bmat4x3(bvec3 m00, bvec3 m10, bvec3 m20, bvec3 m30)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m00.v2;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m10.v2;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
            this.m22 = m20.v2;
            this.m30 = m30.v0;
            this.m31 = m30.v1;
            this.m32 = m30.v2;
        }

        /// <summary>
        /// Each group is a bvec2 for cells 0–1 followed by a bool for cell 2. The parameter names
        /// do not match the target fields: parameter m01 goes into field m02, and m11 into m12.
        /// </summary>
        public bmat4x3(bvec2 m00, bool m01, bvec2 m10, bool m11, bvec2 m20, bool m21, bvec2 m30, bool m31)
        {
            this.m00 = m00.v0;
            this.m01 = m00.v1;
            this.m02 = m01;
            this.m10 = m10.v0;
            this.m11 = m10.v1;
            this.m12 = m11;
            this.m20 = m20.v0;
            this.m21 = m20.v1;
            this.m22 = m21;
            this.m30 = m30.v0;
            this.m31 = m30.v1;
            this.m32 = m31;
        }

        /// <summary>
        /// Mirror of the previous constructor: a bool fills cell 0 of each group and the following
        /// bvec2 fills cells 1–2.
        /// </summary>
        public bmat4x3(bool m00, bvec2 m01, bool m10, bvec2 m11, bool m20, bvec2 m21, bool m30, bvec2 m31)
        {
            this.m00 = m00;
            this.m01 = m01.v0;
            this.m02 = m01.v1;
            this.m10 = m10;
            this.m11 = m11.v0;
            this.m12 = m11.v1;
            this.m20 = m20;
            this.m21 = m21.v0;
            this.m22 = m21.v1;
            this.m30 = m30;
            this.m31 = m31.v0;
            this.m32 = m31.v1;
        }

        /// <summary>
        /// Arguments are read three per group and routed through the four-vector constructor, so
        /// both constructors fill cells in the same order.
        /// </summary>
        public bmat4x3(
            bool m00, bool m01, bool m02,
            bool m10, bool m11, bool m12,
            bool m20, bool m21, bool m22,
            bool m30, bool m31, bool m32) : this(
                new bvec3(m00, m01, m02), new bvec3(m10, m11, m12),
                new bvec3(m20, m21, m22), new bvec3(m30, m31, m32))
        {
        }

        /// <summary>
        /// Copies the 2x2 block and sets the remaining eight cells to false. Unlike the bool
        /// constructor, this places no true on m22, so an identity-shaped bmat2 does not become an
        /// identity-shaped result.
        /// </summary>
        public bmat4x3(bmat2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; m02 = false;
            this.m10 = s.m10; this.m11 = s.m11; m12 = false;
            m20 = false; m21 = false; m22 = false;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// Same shape in groups 0–1, and groups 2 and 3 are cleared to false.
        /// </summary>
        public bmat4x3(bmat2x3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02;
            this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
            m20 = false; m21 = false; m22 = false;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// Each source group has a fourth cell (m03, m13) that has no place here and is dropped.
        /// </summary>
        public bmat4x3(bmat2x4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02;
            this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
            m20 = false; m21 = false; m22 = false;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// Three groups of two cells: cell 2 of each group and the whole last group are false.
        /// </summary>
        public bmat4x3(bmat3x2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; m02 = false;
            this.m10 = s.m10; this.m11 = s.m11; m12 = false;
            this.m20 = s.m20; this.m21 = s.m21; m22 = false;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// The bmat3 matches the first three groups exactly, and only group 3 is cleared.
        /// </summary>
        public bmat4x3(bmat3 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02;
            this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
            this.m20 = s.m20; this.m21 = s.m21; this.m22 = s.m22;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// Keeps three cells of each of the three source groups and drops their fourth cells.
        /// </summary>
        public bmat4x3(bmat3x4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02;
            this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
            this.m20 = s.m20; this.m21 = s.m21; this.m22 = s.m22;
            m30 = false; m31 = false; m32 = false;
        }

        /// <summary>
        /// Four groups of two cells, so only cell 2 of each group is set to false.
        /// </summary>
        public bmat4x3(bmat4x2 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; m02 = false;
            this.m10 = s.m10; this.m11 = s.m11; m12 = false;
            this.m20 = s.m20; this.m21 = s.m21; m22 = false;
            this.m30 = s.m30; this.m31 = s.m31; m32 = false;
        }

        /// <summary>
        /// Keeps the top three cells of every group and drops each group's fourth cell, such as
        /// m03.
        /// </summary>
        public bmat4x3(bmat4 s)
        {
            this.m00 = s.m00; this.m01 = s.m01; this.m02 = s.m02;
            this.m10 = s.m10; this.m11 = s.m11; this.m12 = s.m12;
            this.m20 = s.m20; this.m21 = s.m21; this.m22 = s.m22;
            this.m30 = s.m30; this.m31 = s.m31; this.m32 = s.m32;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the components of the matrix.
        /// </summary>
        public unsafe bool this[int i0, int i1]
        {
            get
            {
                // The checks run before any pointer arithmetic, so an out-of-range index throws
                // IndexOutOfRangeException instead of touching memory past m32. i0 may be 0–3 and
                // i1 only 0–2.
                if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || i1 > 2) throw new IndexOutOfRangeException("i1");
                // fixed pins the struct while the pointer is in use, since the value may live
                // inside a heap object. The byte is read as sbyte and compared to 0, so any
                // nonzero byte counts as true. For example, [3, 2] reads offset 2 + 3 * 3 = 11,
                // which is m32.
                fixed (bool* p00 = &m00)
                    return *((sbyte*)p00 + (i1 + i0 * 3)) != 0;
            }
            set
            {
                if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || i1 > 2) throw new IndexOutOfRangeException("i1");
                // Same offset as the getter, so [1, 0] writes offset 0 + 1 * 3 = 3, which is m10.
                fixed (bool* p00 = &m00)
                    *(p00 + (i1 + i0 * 3)) = value;
            }
        }

        /// <summary>
        /// Gets or sets the columns of the matrix.
        /// </summary>
        public bvec3 this[int i0]
        {
            // Each cell goes through the bounds-checked two-index indexer. A bad i0 therefore
            // throws from the first read, with the message "i0".
            get { return new bvec3(this[i0, 0], this[i0, 1], this[i0, 2]); }
            set
            {
                // The three cells are written one at a time in order. An out-of-range i0 throws on
                // the first write, before any cell has changed.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Executes a component-wise bvec4x3[Not].
        /// </summary>
        public static bmat4x3 operator !(bmat4x3 v) { return new bmat4x3(!v.m00, !v.m01, !v.m02, !v.m10, !v.m11, !v.m12, !v.m20, !v.m21, !v.m22, !v.m30, !v.m31, !v.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[And] (Matrix Compable).
        /// </summary>
        public static bmat4x3 operator &(bool s, bmat4x3 v2) { return new bmat4x3(s & v2.m00, s & v2.m01, s & v2.m02, s & v2.m10, s & v2.m11, s & v2.m12, s & v2.m20, s & v2.m21, s & v2.m22, s & v2.m30, s & v2.m31, s & v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[Or] (Matrix Compable).
        /// </summary>
        public static bmat4x3 operator |(bool s, bmat4x3 v2) { return new bmat4x3(s | v2.m00, s | v2.m01, s | v2.m02, s | v2.m10, s | v2.m11, s | v2.m12, s | v2.m20, s | v2.m21, s | v2.m22, s | v2.m30, s | v2.m31, s | v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[XOr] (Matrix Compable).
        /// </summary>
        public static bmat4x3 operator ^(bool s, bmat4x3 v2) { return new bmat4x3(s ^ v2.m00, s ^ v2.m01, s ^ v2.m02, s ^ v2.m10, s ^ v2.m11, s ^ v2.m12, s ^ v2.m20, s ^ v2.m21, s ^ v2.m22, s ^ v2.m30, s ^ v2.m31, s ^ v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[And] (Matrix Compable).
        /// </summary>
        public static bmat4x3 operator &(bmat4x3 v1, bool s) { return new bmat4x3(v1.m00 & s, v1.m01 & s, v1.m02 & s, v1.m10 & s, v1.m11 & s, v1.m12 & s, v1.m20 & s, v1.m21 & s, v1.m22 & s, v1.m30 & s, v1.m31 & s, v1.m32 & s); }

        /// <summary>
        /// Executes a component-wise bvec4x3[Or] (Matrix Compable).
        /// </summary>
        public static bmat4x3 operator |(bmat4x3 v1, bool s) { return new bmat4x3(v1.m00 | s, v1.m01 | s, v1.m02 | s, v1.m10 | s, v1.m11 | s, v1.m12 | s, v1.m20 | s, v1.m21 | s, v1.m22 | s, v1.m30 | s, v1.m31 | s, v1.m32 | s); }

        /// <summary>
        /// Executes a component-wise bvec4x3[XOr] (Matrix Compable).
        /// </summary>
        public static bmat4x3 operator ^(bmat4x3 v1, bool s) { return new bmat4x3(v1.m00 ^ s, v1.m01 ^ s, v1.m02 ^ s, v1.m10 ^ s, v1.m11 ^ s, v1.m12 ^ s, v1.m20 ^ s, v1.m21 ^ s, v1.m22 ^ s, v1.m30 ^ s, v1.m31 ^ s, v1.m32 ^ s); }

        /// <summary>
        /// Executes a component-wise bvec4x3[And].
        /// </summary>
        public static bmat4x3 operator &(bmat4x3 v1, bmat4x3 v2) { return new bmat4x3(v1.m00 & v2.m00, v1.m01 & v2.m01, v1.m02 & v2.m02, v1.m10 & v2.m10, v1.m11 & v2.m11, v1.m12 & v2.m12, v1.m20 & v2.m20, v1.m21 & v2.m21, v1.m22 & v2.m22, v1.m30 & v2.m30, v1.m31 & v2.m31, v1.m32 & v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[Or].
        /// </summary>
        public static bmat4x3 operator |(bmat4x3 v1, bmat4x3 v2) { return new bmat4x3(v1.m00 | v2.m00, v1.m01 | v2.m01, v1.m02 | v2.m02, v1.m10 | v2.m10, v1.m11 | v2.m11, v1.m12 | v2.m12, v1.m20 | v2.m20, v1.m21 | v2.m21, v1.m22 | v2.m22, v1.m30 | v2.m30, v1.m31 | v2.m31, v1.m32 | v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[XOr].
        /// </summary>
        public static bmat4x3 operator ^(bmat4x3 v1, bmat4x3 v2) { return new bmat4x3(v1.m00 ^ v2.m00, v1.m01 ^ v2.m01, v1.m02 ^ v2.m02, v1.m10 ^ v2.m10, v1.m11 ^ v2.m11, v1.m12 ^ v2.m12, v1.m20 ^ v2.m20, v1.m21 ^ v2.m21, v1.m22 ^ v2.m22, v1.m30 ^ v2.m30, v1.m31 ^ v2.m31, v1.m32 ^ v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[equal].
        /// </summary>
        public static bmat4x3 operator ==(bmat4x3 v1, bmat4x3 v2) { return new bmat4x3(v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32); }

        /// <summary>
        /// Executes a component-wise bvec4x3[notEqual].
        /// </summary>
        public static bmat4x3 operator !=(bmat4x3 v1, bmat4x3 v2) { return new bmat4x3(!(v1.m00 == v2.m00), !(v1.m01 == v2.m01), !(v1.m02 == v2.m02), !(v1.m10 == v2.m10), !(v1.m11 == v2.m11), !(v1.m12 == v2.m12), !(v1.m20 == v2.m20), !(v1.m21 == v2.m21), !(v1.m22 == v2.m22), !(v1.m30 == v2.m30), !(v1.m31 == v2.m31), !(v1.m32 == v2.m32)); }

        /// <summary>
        /// Returns whether the object is a matrix with all components equal to this one.
        /// </summary>
        public override bool Equals(object obj) { return obj is bmat4x3 && bmath.All(this == (bmat4x3)obj); }

        /// <summary>
        /// Returns the hash code of the value.
        /// </summary>
        public override int GetHashCode() { return m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m30.GetHashCode() ^ m31.GetHashCode() ^ m32.GetHashCode(); }

        /// <summary>
        /// Returns the string representation of the value.
        /// </summary>
        public override string ToString() { return "bmat4x3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + "," + m30 + "," + m31 + "," + m32 + ")"; }

        #endregion
    }
}
