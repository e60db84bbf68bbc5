/*
 * Holds a 4x4 grid of doubles in sixteen fields, m00 through m33. The first digit is the group,
 * i0, and the second is the position within it, i1. Constructors build the cells from scalars,
 * vectors and smaller matrix types, or copy a smaller matrix and fill the rest with zeros. The
 * indexers reach the same fields through a pointer that relies on the fields' declaration order.
 * Arithmetic and comparison operators work cell by cell and return a new dmat4 or bmat4, while
 * products with vectors and other matrix types hand their operands to dmath.InnerProduct1.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    /// <summary>
    /// Under DataContractAttribute only the fields marked DataMemberAttribute are serialized, and
    /// each is written under its field name, so renaming or removing m00 through m33 changes the
    /// serialized form.
    /// </summary>
    [DataContractAttribute]
    public struct dmat4
    {
        #region Constructors

        /// <summary>
        /// Puts s on the four cells whose two digits match (m00, m11, m22, m33) and zero in the
        /// rest. So dmat4(1) gives the identity pattern, while default(dmat4) is all zeros.
        /// </summary>
        public dmat4(double s)
        {
            m00 = s; m01 = 0; m02 = 0; m03 = 0;
            m10 = 0; m11 = s; m12 = 0; m13 = 0;
            m20 = 0; m21 = 0; m22 = s; m23 = 0;
            m30 = 0; m31 = 0; m32 = 0; m33 = s;
        }

        /// <summary>
        /// Copies all sixteen cells from another dmat4. The parameter is named m00 like a field, so
        /// each assignment needs this. to reach the field; the same shadowing holds in every
        /// constructor below whose parameters reuse field names.
        /// </summary>
        public dmat4(dmat4 m00)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
            this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22; this.m23 = m00.m23;
            this.m30 = m00.m30; this.m31 = m00.m31; this.m32 = m00.m32; this.m33 = m00.m33;
        }

        /// <summary>
        /// The first dmat4x2 supplies positions 0 and 1 of all four groups and the second supplies
        /// positions 2 and 3; for example this.m12 comes from m01.m10.
        /// </summary>
        public dmat4(dmat4x2 m00, dmat4x2 m01)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
            this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m01.m20; this.m23 = m01.m21;
            this.m30 = m00.m30; this.m31 = m00.m31; this.m32 = m01.m30; this.m33 = m01.m31;
        }

        /// <summary>
        /// The first dmat2x4 fills groups 0 and 1 in full and the second fills groups 2 and 3, so
        /// this.m21 comes from m10.m01.
        /// </summary>
        public dmat4(dmat2x4 m00, dmat2x4 m10)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
            this.m20 = m10.m00; this.m21 = m10.m01; this.m22 = m10.m02; this.m23 = m10.m03;
            this.m30 = m10.m10; this.m31 = m10.m11; this.m32 = m10.m12; this.m33 = m10.m13;
        }

        /// <summary>
        /// Places four dmat2 blocks: m00 in groups 0-1 at positions 0-1, m01 in groups 0-1 at
        /// positions 2-3, m10 in groups 2-3 at positions 0-1, and m11 in groups 2-3 at positions
        /// 2-3. For example this.m32 comes from m11.m10.
        /// </summary>
        public dmat4(dmat2 m00, dmat2 m01, dmat2 m10, dmat2 m11)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
            this.m20 = m10.m00; this.m21 = m10.m01; this.m22 = m11.m00; this.m23 = m11.m01;
            this.m30 = m10.m10; this.m31 = m10.m11; this.m32 = m11.m10; this.m33 = m11.m11;
        }

        /// <summary>
        /// The dmat3x4 fills groups 0 to 2 and the dvec4 becomes group 3, with its v0 to v3 going
        /// to m30 through m33.
        /// </summary>
        public dmat4(dmat3x4 m00, dvec4 m10)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
            this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m00.m22; this.m23 = m00.m23;
            this.m30 = m10.v0; this.m31 = m10.v1; this.m32 = m10.v2; this.m33 = m10.v3;
        }

        /// <summary>
        /// The two dmat3x2 arguments fill groups 0 to 2, the first at positions 0-1 and the second
        /// at 2-3. The dvec2 pair then finishes group 3: m10 goes to m30/m31 and m11 to m32/m33.
        /// </summary>
        public dmat4(dmat3x2 m00, dmat3x2 m01, dvec2 m10, dvec2 m11)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
            this.m20 = m00.m20; this.m21 = m00.m21; this.m22 = m01.m20; this.m23 = m01.m21;
            this.m30 = m10.v0; this.m31 = m10.v1; this.m32 = m11.v0; this.m33 = m11.v1;
        }

        /// <summary>
        /// Reverse of the dmat3x4-plus-dvec4 form: the vector becomes group 0 and the matrix's
        /// groups 0 to 2 move to groups 1 to 3, so this.m10 comes from m10.m00.
        /// </summary>
        public dmat4(dvec4 m00, dmat3x4 m10)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
            this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02; this.m13 = m10.m03;
            this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12; this.m23 = m10.m13;
            this.m30 = m10.m20; this.m31 = m10.m21; this.m32 = m10.m22; this.m33 = m10.m23;
        }

        /// <summary>
        /// The two dvec2 arguments make group 0. The dmat3x2 arguments fill groups 1 to 3, each
        /// matrix group k landing in group k+1, the first at positions 0-1 and the second at 2-3.
        /// </summary>
        public dmat4(dvec2 m00, dvec2 m01, dmat3x2 m10, dmat3x2 m11)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
            this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m11.m00; this.m13 = m11.m01;
            this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m11.m10; this.m23 = m11.m11;
            this.m30 = m10.m20; this.m31 = m10.m21; this.m32 = m11.m20; this.m33 = m11.m21;
        }

        /// <summary>
        /// The dmat2x4 fills groups 0 and 1, and the two dvec4 arguments become groups 2 and 3 in
        /// order.
        /// </summary>
        public dmat4(dmat2x4 m00, dvec4 m10, dvec4 m20)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m00.m02; this.m03 = m00.m03;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m00.m12; this.m13 = m00.m13;
            this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m10.v2; this.m23 = m10.v3;
            this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m20.v2; this.m33 = m20.v3;
        }

        /// <summary>
        /// Two dmat2 blocks side by side fill groups 0-1. Each dvec2 pair then fills one group,
        /// m10/m11 group 2 and m20/m21 group 3, with the first of each pair at positions 0-1.
        /// </summary>
        public dmat4(dmat2 m00, dmat2 m01, dvec2 m10, dvec2 m11, dvec2 m20, dvec2 m21)
        {
            this.m00 = m00.m00; this.m01 = m00.m01; this.m02 = m01.m00; this.m03 = m01.m01;
            this.m10 = m00.m10; this.m11 = m00.m11; this.m12 = m01.m10; this.m13 = m01.m11;
            this.m20 = m10.v0; this.m21 = m10.v1; this.m22 = m11.v0; this.m23 = m11.v1;
            this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m21.v0; this.m33 = m21.v1;
        }

        /// <summary>
        /// The first dvec4 is group 0, the dmat2x4's two groups become groups 1 and 2, and the last
        /// dvec4 is group 3.
        /// </summary>
        public dmat4(dvec4 m00, dmat2x4 m10, dvec4 m20)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
            this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m10.m02; this.m13 = m10.m03;
            this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m10.m12; this.m23 = m10.m13;
            this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m20.v2; this.m33 = m20.v3;
        }

        /// <summary>
        /// The dvec2 pairs fill groups 0 and 3. The two dmat2 blocks fill groups 1-2, m10 at
        /// positions 0-1 and m11 at 2-3; for example this.m22 comes from m11.m10.
        /// </summary>
        public dmat4(dvec2 m00, dvec2 m01, dmat2 m10, dmat2 m11, dvec2 m20, dvec2 m21)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
            this.m10 = m10.m00; this.m11 = m10.m01; this.m12 = m11.m00; this.m13 = m11.m01;
            this.m20 = m10.m10; this.m21 = m10.m11; this.m22 = m11.m10; this.m23 = m11.m11;
            this.m30 = m20.v0; this.m31 = m20.v1; this.m32 = m21.v0; this.m33 = m21.v1;
        }

        /// <summary>
        /// The two dvec4 arguments become groups 0 and 1, and the dmat2x4 supplies groups 2 and 3.
        /// </summary>
        public dmat4(dvec4 m00, dvec4 m10, dmat2x4 m20)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m10.v3;
            this.m20 = m20.m00; this.m21 = m20.m01; this.m22 = m20.m02; this.m23 = m20.m03;
            this.m30 = m20.m10; this.m31 = m20.m11; this.m32 = m20.m12; this.m33 = m20.m13;
        }

        /// <summary>
        /// The dvec2 pairs fill groups 0 and 1, and the two dmat2 blocks fill groups 2-3, m20 at
        /// positions 0-1 and m21 at 2-3.
        /// </summary>
        public dmat4(dvec2 m00, dvec2 m01, dvec2 m10, dvec2 m11, dmat2 m20, dmat2 m21)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11.v0; this.m13 = m11.v1;
            this.m20 = m20.m00; this.m21 = m20.m01; this.m22 = m21.m00; this.m23 = m21.m01;
            this.m30 = m20.m10; this.m31 = m20.m11; this.m32 = m21.m10; this.m33 = m21.m11;
        }

        /// <summary>
        /// Each dvec4 becomes one whole group in argument order; the argument named m20, for
        /// instance, supplies this.m20 to this.m23.
        /// </summary>
        public dmat4(dvec4 m00, dvec4 m10, dvec4 m20, dvec4 m30)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m00.v3;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m10.v3;
            this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; this.m23 = m20.v3;
            this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m30.v2; this.m33 = m30.v3;
        }

        /// <summary>
        /// Each consecutive pair of dvec2 arguments fills one group, the first of the pair at
        /// positions 0-1 and the second at 2-3.
        /// </summary>
        public dmat4(dvec2 m00, dvec2 m01, dvec2 m10, dvec2 m11, dvec2 m20, dvec2 m21, dvec2 m30, dvec2 m31)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01.v0; this.m03 = m01.v1;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11.v0; this.m13 = m11.v1;
            this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21.v0; this.m23 = m21.v1;
            this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m31.v0; this.m33 = m31.v1;
        }

        /// <summary>
        /// Each group is a dvec3 at positions 0 to 2 followed by a double at position 3. The double
        /// named m01 therefore lands in this.m03, not this.m01.
        /// </summary>
        public dmat4(dvec3 m00, double m01, dvec3 m10, double m11, dvec3 m20, double m21, dvec3 m30, double m31)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m00.v2; this.m03 = m01;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m10.v2; this.m13 = m11;
            this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m20.v2; this.m23 = m21;
            this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m30.v2; this.m33 = m31;
        }

        /// <summary>
        /// Each group is a double at position 0 followed by a dvec3 at positions 1 to 3; the dvec3
        /// named m01 fills this.m01 to this.m03.
        /// </summary>
        public dmat4(double m00, dvec3 m01, double m10, dvec3 m11, double m20, dvec3 m21, double m30, dvec3 m31)
        {
            this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m03 = m01.v2;
            this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m13 = m11.v2;
            this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; this.m23 = m21.v2;
            this.m30 = m30; this.m31 = m31.v0; this.m32 = m31.v1; this.m33 = m31.v2;
        }

        /// <summary>
        /// Each group is a dvec2 at positions 0-1 then two doubles at 2 and 3. So the double named
        /// m01 goes to this.m02 and m02 goes to this.m03; the parameter names are offset from the
        /// cells they set.
        /// </summary>
        public dmat4(dvec2 m00, double m01, double m02, dvec2 m10, double m11, double m12, dvec2 m20, double m21, double m22, dvec2 m30, double m31, double m32)
        {
            this.m00 = m00.v0; this.m01 = m00.v1; this.m02 = m01; this.m03 = m02;
            this.m10 = m10.v0; this.m11 = m10.v1; this.m12 = m11; this.m13 = m12;
            this.m20 = m20.v0; this.m21 = m20.v1; this.m22 = m21; this.m23 = m22;
            this.m30 = m30.v0; this.m31 = m30.v1; this.m32 = m31; this.m33 = m32;
        }

        /// <summary>
        /// Each group is a double, then a dvec2 at positions 1-2, then a double at 3; the double
        /// named m02 fills this.m03.
        /// </summary>
        public dmat4(double m00, dvec2 m01, double m02, double m10, dvec2 m11, double m12, double m20, dvec2 m21, double m22, double m30, dvec2 m31, double m32)
        {
            this.m00 = m00; this.m01 = m01.v0; this.m02 = m01.v1; this.m03 = m02;
            this.m10 = m10; this.m11 = m11.v0; this.m12 = m11.v1; this.m13 = m12;
            this.m20 = m20; this.m21 = m21.v0; this.m22 = m21.v1; this.m23 = m22;
            this.m30 = m30; this.m31 = m31.v0; this.m32 = m31.v1; this.m33 = m32;
        }

        /// <summary>
        /// Each group is two doubles at positions 0 and 1 followed by a dvec2 at 2-3.
        /// </summary>
        public dmat4(double m00, double m01, dvec2 m02, double m10, double m11, dvec2 m12, double m20, double m21, dvec2 m22, double m30, double m31, dvec2 m32)
        {
            this.m00 = m00; this.m01 = m01; this.m02 = m02.v0; this.m03 = m02.v1;
            this.m10 = m10; this.m11 = m11; this.m12 = m12.v0; this.m13 = m12.v1;
            this.m20 = m20; this.m21 = m21; this.m22 = m22.v0; this.m23 = m22.v1;
            this.m30 = m30; this.m31 = m31; this.m32 = m32.v0; this.m33 = m32.v1;
        }

        /// <summary>
        /// Takes all sixteen cells in field order, group by group. Every arithmetic operator below
        /// builds its result through this constructor, so its argument order must match the field
        /// order.
        /// </summary>
        public dmat4(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13, double m20, double m21, double m22, double m23, double m30, double m31, double m32, double m33)
        {
            this.m00 = m00; this.m01 = m01; this.m02 = m02; this.m03 = m03;
            this.m10 = m10; this.m11 = m11; this.m12 = m12; this.m13 = m13;
            this.m20 = m20; this.m21 = m21; this.m22 = m22; this.m23 = m23;
            this.m30 = m30; this.m31 = m31; this.m32 = m32; this.m33 = m33;
        }

        /// <summary>
        /// Copies the dmat2 into positions 0-1 of groups 0-1 and zeros every other cell, m22 and
        /// m33 included. Unlike dmat4(double), this and the conversion constructors below leave no
        /// ones on the diagonal beyond what the source supplies.
        /// </summary>
        public dmat4(dmat2 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = 0; m03 = 0;
            m10 = s.m10; m11 = s.m11; m12 = 0; m13 = 0;
            m20 = 0; m21 = 0; m22 = 0; m23 = 0;
            m30 = 0; m31 = 0; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies positions 0-2 of groups 0 and 1; position 3 and groups 2-3 stay zero.
        /// </summary>
        public dmat4(dmat2x3 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0;
            m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0;
            m20 = 0; m21 = 0; m22 = 0; m23 = 0;
            m30 = 0; m31 = 0; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies groups 0 and 1 in full; groups 2 and 3 are zero.
        /// </summary>
        public dmat4(dmat2x4 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
            m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
            m20 = 0; m21 = 0; m22 = 0; m23 = 0;
            m30 = 0; m31 = 0; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies positions 0-1 of groups 0 to 2; every other cell is zero.
        /// </summary>
        public dmat4(dmat3x2 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = 0; m03 = 0;
            m10 = s.m10; m11 = s.m11; m12 = 0; m13 = 0;
            m20 = s.m20; m21 = s.m21; m22 = 0; m23 = 0;
            m30 = 0; m31 = 0; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies positions 0-2 of groups 0 to 2, leaving group 3 and position 3 zero, so m33 is 0.
        /// </summary>
        public dmat4(dmat3 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0;
            m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0;
            m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0;
            m30 = 0; m31 = 0; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies groups 0 to 2 in full; group 3 is all zero.
        /// </summary>
        public dmat4(dmat3x4 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = s.m03;
            m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = s.m13;
            m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = s.m23;
            m30 = 0; m31 = 0; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies positions 0-1 of all four groups; positions 2 and 3 are zero.
        /// </summary>
        public dmat4(dmat4x2 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = 0; m03 = 0;
            m10 = s.m10; m11 = s.m11; m12 = 0; m13 = 0;
            m20 = s.m20; m21 = s.m21; m22 = 0; m23 = 0;
            m30 = s.m30; m31 = s.m31; m32 = 0; m33 = 0;
        }

        /// <summary>
        /// Copies positions 0-2 of all four groups; position 3 of every group is zero.
        /// </summary>
        public dmat4(dmat4x3 s)
        {
            m00 = s.m00; m01 = s.m01; m02 = s.m02; m03 = 0;
            m10 = s.m10; m11 = s.m11; m12 = s.m12; m13 = 0;
            m20 = s.m20; m21 = s.m21; m22 = s.m22; m23 = 0;
            m30 = s.m30; m31 = s.m31; m32 = s.m32; m33 = 0;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The pointer indexer treats these sixteen fields as one contiguous run of doubles
        /// starting at m00 in this declaration order, which the default sequential layout of a C#
        /// struct provides. Adding, removing or reordering a field would shift which cell each
        /// index reaches.
        /// </summary>
        [DataMemberAttribute] internal double m00;
        [DataMemberAttribute] internal double m01;
        [DataMemberAttribute] internal double m02;
        [DataMemberAttribute] internal double m03;
        [DataMemberAttribute] internal double m10;
        [DataMemberAttribute] internal double m11;
        [DataMemberAttribute] internal double m12;
        [DataMemberAttribute] internal double m13;
        [DataMemberAttribute] internal double m20;
        [DataMemberAttribute] internal double m21;
        [DataMemberAttribute] internal double m22;
        [DataMemberAttribute] internal double m23;
        [DataMemberAttribute] internal double m30;
        [DataMemberAttribute] internal double m31;
        [DataMemberAttribute] internal double m32;
        [DataMemberAttribute] internal double m33;

        #endregion

        #region Indexer

        /// <summary>
        /// Reads or writes one cell by group i0 and position i1, each 0 to 3. For example [2,1]
        /// gives offset 1 + 2*4 = 9, the tenth field, m21.
        /// </summary>
        public unsafe double this[int i0, int i1]
        {
            get
            {
                // Both bounds are checked before the pointer is used, because the address
                // arithmetic has no check of its own. A bad index throws IndexOutOfRangeException
                // whose message is just the parameter name.
                if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || i1 > 3) throw new IndexOutOfRangeException("i1");
                // fixed pins the struct's storage while p is in use, which matters when the dmat4
                // lives inside a heap object such as an array element.
                fixed (double* p = &m00) return p[i1 + i0 * 4];
            }
            set
            {
                if (i0 < 0 || i0 > 3) throw new IndexOutOfRangeException("i0");
                if (i1 < 0 || i1 > 3) throw new IndexOutOfRangeException("i1");
                // Writes through a pointer to this struct's own m00, so the change lands in the
                // variable the indexer was called on.
                fixed (double* p = &m00) p[i1 + i0 * 4] = value;
            }
        }

        /// <summary>
        /// Gets or sets group i0 as a dvec4 of positions 0 to 3. It goes through the two-index
        /// indexer for each cell, so an invalid i0 throws on the first access, before anything is
        /// read or written.
        /// </summary>
        public dvec4 this[int i0]
        {
            get
            {
                return new dvec4(
                    this[i0, 0],
                    this[i0, 1],
                    this[i0, 2],
                    this[i0, 3]);
            }
            set
            {
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
                this[i0, 3] = value[3];
            }
        }

        #endregion

        #region Operators

        /// <summary>
        /// Returns a new dmat4 holding the same sixteen cells.
        /// </summary>
        public static dmat4 operator +(dmat4 v)
        {
            return new dmat4(
                v.m00, v.m01, v.m02, v.m03,
                v.m10, v.m11, v.m12, v.m13,
                v.m20, v.m21, v.m22, v.m23,
                v.m30, v.m31, v.m32, v.m33);
        }

        /// <summary>
        /// Negates every cell. Under IEEE rules a cell of 0.0 becomes -0.0, which still compares
        /// equal to 0.0.
        /// </summary>
        public static dmat4 operator -(dmat4 v)
        {
            return new dmat4(
                -v.m00, -v.m01, -v.m02, -v.m03,
                -v.m10, -v.m11, -v.m12, -v.m13,
                -v.m20, -v.m21, -v.m22, -v.m23,
                -v.m30, -v.m31, -v.m32, -v.m33);
        }

        /// <summary>
        /// Adds 1 to every cell. v is a parameter copy, so the ++ on its fields changes only that
        /// copy. C# assigns the returned matrix back to the operand, and for m++ the expression's
        /// value is the old matrix.
        /// </summary>
        public static dmat4 operator ++(dmat4 v)
        {
            return new dmat4(
                ++v.m00, ++v.m01, ++v.m02, ++v.m03,
                ++v.m10, ++v.m11, ++v.m12, ++v.m13,
                ++v.m20, ++v.m21, ++v.m22, ++v.m23,
                ++v.m30, ++v.m31, ++v.m32, ++v.m33);
        }

        /// <summary>
        /// Subtracts 1 from every cell, working on the parameter copy the same way as ++.
        /// </summary>
        public static dmat4 operator --(dmat4 v)
        {
            return new dmat4(
                --v.m00, --v.m01, --v.m02, --v.m03,
                --v.m10, --v.m11, --v.m12, --v.m13,
                --v.m20, --v.m21, --v.m22, --v.m23,
                --v.m30, --v.m31, --v.m32, --v.m33);
        }

        /// <summary>
        /// Adds s to every cell; for example 2 + dmat4(1) gives 3 on the diagonal and 2 elsewhere.
        /// </summary>
        public static dmat4 operator +(double s, dmat4 v2)
        {
            return new dmat4(
                s + v2.m00, s + v2.m01, s + v2.m02, s + v2.m03,
                s + v2.m10, s + v2.m11, s + v2.m12, s + v2.m13,
                s + v2.m20, s + v2.m21, s + v2.m22, s + v2.m23,
                s + v2.m30, s + v2.m31, s + v2.m32, s + v2.m33);
        }

        /// <summary>
        /// Subtracts each cell from s, so operand order matters: 5 - dmat4(1) gives 4 on the
        /// diagonal and 5 elsewhere, while dmat4(1) - 5 gives -4 and -5.
        /// </summary>
        public static dmat4 operator -(double s, dmat4 v2)
        {
            return new dmat4(
                s - v2.m00, s - v2.m01, s - v2.m02, s - v2.m03,
                s - v2.m10, s - v2.m11, s - v2.m12, s - v2.m13,
                s - v2.m20, s - v2.m21, s - v2.m22, s - v2.m23,
                s - v2.m30, s - v2.m31, s - v2.m32, s - v2.m33);
        }

        public static dmat4 operator *(double s, dmat4 v2)
        {
            return new dmat4(
                s * v2.m00, s * v2.m01, s * v2.m02, s * v2.m03,
                s * v2.m10, s * v2.m11, s * v2.m12, s * v2.m13,
                s * v2.m20, s * v2.m21, s * v2.m22, s * v2.m23,
                s * v2.m30, s * v2.m31, s * v2.m32, s * v2.m33);
        }

        /// <summary>
        /// Divides s by each cell. With double arithmetic a zero cell gives positive or negative
        /// infinity, or NaN when s is also 0, instead of throwing, so 1 / dmat4(1) has infinities
        /// off the diagonal.
        /// </summary>
        public static dmat4 operator /(double s, dmat4 v2)
        {
            return new dmat4(
                s / v2.m00, s / v2.m01, s / v2.m02, s / v2.m03,
                s / v2.m10, s / v2.m11, s / v2.m12, s / v2.m13,
                s / v2.m20, s / v2.m21, s / v2.m22, s / v2.m23,
                s / v2.m30, s / v2.m31, s / v2.m32, s / v2.m33);
        }

        /// <summary>
        /// Takes s modulo each cell with the C# double remainder, whose sign follows s, and a zero
        /// cell yields NaN. Example: 7 % dmat4(2) gives 1 on the diagonal and NaN elsewhere.
        /// </summary>
        public static dmat4 operator %(double s, dmat4 v2)
        {
            return new dmat4(
                s % v2.m00, s % v2.m01, s % v2.m02, s % v2.m03,
                s % v2.m10, s % v2.m11, s % v2.m12, s % v2.m13,
                s % v2.m20, s % v2.m21, s % v2.m22, s % v2.m23,
                s % v2.m30, s % v2.m31, s % v2.m32, s % v2.m33);
        }

        public static dmat4 operator +(dmat4 v1, double s)
        {
            return new dmat4(
                v1.m00 + s, v1.m01 + s, v1.m02 + s, v1.m03 + s,
                v1.m10 + s, v1.m11 + s, v1.m12 + s, v1.m13 + s,
                v1.m20 + s, v1.m21 + s, v1.m22 + s, v1.m23 + s,
                v1.m30 + s, v1.m31 + s, v1.m32 + s, v1.m33 + s);
        }

        public static dmat4 operator -(dmat4 v1, double s)
        {
            return new dmat4(
                v1.m00 - s, v1.m01 - s, v1.m02 - s, v1.m03 - s,
                v1.m10 - s, v1.m11 - s, v1.m12 - s, v1.m13 - s,
                v1.m20 - s, v1.m21 - s, v1.m22 - s, v1.m23 - s,
                v1.m30 - s, v1.m31 - s, v1.m32 - s, v1.m33 - s);
        }

        public static dmat4 operator *(dmat4 v1, double s)
        {
            return new dmat4(
                v1.m00 * s, v1.m01 * s, v1.m02 * s, v1.m03 * s,
                v1.m10 * s, v1.m11 * s, v1.m12 * s, v1.m13 * s,
                v1.m20 * s, v1.m21 * s, v1.m22 * s, v1.m23 * s,
                v1.m30 * s, v1.m31 * s, v1.m32 * s, v1.m33 * s);
        }

        /// <summary>
        /// Divides every cell by s. With s = 0 the nonzero cells become infinities and the zero
        /// cells NaN, rather than an exception being thrown.
        /// </summary>
        public static dmat4 operator /(dmat4 v1, double s)
        {
            return new dmat4(
                v1.m00 / s, v1.m01 / s, v1.m02 / s, v1.m03 / s,
                v1.m10 / s, v1.m11 / s, v1.m12 / s, v1.m13 / s,
                v1.m20 / s, v1.m21 / s, v1.m22 / s, v1.m23 / s,
                v1.m30 / s, v1.m31 / s, v1.m32 / s, v1.m33 / s);
        }

        /// <summary>
        /// Takes the remainder of every cell by s; s = 0 makes every cell NaN.
        /// </summary>
        public static dmat4 operator %(dmat4 v1, double s)
        {
            return new dmat4(
                v1.m00 % s, v1.m01 % s, v1.m02 % s, v1.m03 % s,
                v1.m10 % s, v1.m11 % s, v1.m12 % s, v1.m13 % s,
                v1.m20 % s, v1.m21 % s, v1.m22 % s, v1.m23 % s,
                v1.m30 % s, v1.m31 % s, v1.m32 % s, v1.m33 % s);
        }

        /// <summary>
        /// Adds matching cells of the two matrices.
        /// </summary>
        public static dmat4 operator +(dmat4 v1, dmat4 v2)
        {
            return new dmat4(
                v1.m00 + v2.m00, v1.m01 + v2.m01, v1.m02 + v2.m02, v1.m03 + v2.m03,
                v1.m10 + v2.m10, v1.m11 + v2.m11, v1.m12 + v2.m12, v1.m13 + v2.m13,
                v1.m20 + v2.m20, v1.m21 + v2.m21, v1.m22 + v2.m22, v1.m23 + v2.m23,
                v1.m30 + v2.m30, v1.m31 + v2.m31, v1.m32 + v2.m32, v1.m33 + v2.m33);
        }

        public static dmat4 operator -(dmat4 v1, dmat4 v2)
        {
            return new dmat4(
                v1.m00 - v2.m00, v1.m01 - v2.m01, v1.m02 - v2.m02, v1.m03 - v2.m03,
                v1.m10 - v2.m10, v1.m11 - v2.m11, v1.m12 - v2.m12, v1.m13 - v2.m13,
                v1.m20 - v2.m20, v1.m21 - v2.m21, v1.m22 - v2.m22, v1.m23 - v2.m23,
                v1.m30 - v2.m30, v1.m31 - v2.m31, v1.m32 - v2.m32, v1.m33 - v2.m33);
        }

        /// <summary>
        /// Divides matching cells, so this is not multiplication by an inverse; a zero cell in v2
        /// gives an infinity or NaN in that position.
        /// </summary>
        public static dmat4 operator /(dmat4 v1, dmat4 v2)
        {
            return new dmat4(
                v1.m00 / v2.m00, v1.m01 / v2.m01, v1.m02 / v2.m02, v1.m03 / v2.m03,
                v1.m10 / v2.m10, v1.m11 / v2.m11, v1.m12 / v2.m12, v1.m13 / v2.m13,
                v1.m20 / v2.m20, v1.m21 / v2.m21, v1.m22 / v2.m22, v1.m23 / v2.m23,
                v1.m30 / v2.m30, v1.m31 / v2.m31, v1.m32 / v2.m32, v1.m33 / v2.m33);
        }

        /// <summary>
        /// Takes the remainder of matching cells, with the same NaN result for a zero cell in v2.
        /// </summary>
        public static dmat4 operator %(dmat4 v1, dmat4 v2)
        {
            return new dmat4(
                v1.m00 % v2.m00, v1.m01 % v2.m01, v1.m02 % v2.m02, v1.m03 % v2.m03,
                v1.m10 % v2.m10, v1.m11 % v2.m11, v1.m12 % v2.m12, v1.m13 % v2.m13,
                v1.m20 % v2.m20, v1.m21 % v2.m21, v1.m22 % v2.m22, v1.m23 % v2.m23,
                v1.m30 % v2.m30, v1.m31 % v2.m31, v1.m32 % v2.m32, v1.m33 % v2.m33);
        }

        /// <summary>
        /// Compares matching cells and returns a bmat4 of sixteen results rather than a single
        /// bool; Equals reduces it with bmath.All. A NaN cell compares unequal even to itself.
        /// </summary>
        public static bmat4 operator ==(dmat4 v1, dmat4 v2)
        {
            return new bmat4(
                v1.m00 == v2.m00, v1.m01 == v2.m01, v1.m02 == v2.m02, v1.m03 == v2.m03,
                v1.m10 == v2.m10, v1.m11 == v2.m11, v1.m12 == v2.m12, v1.m13 == v2.m13,
                v1.m20 == v2.m20, v1.m21 == v2.m21, v1.m22 == v2.m22, v1.m23 == v2.m23,
                v1.m30 == v2.m30, v1.m31 == v2.m31, v1.m32 == v2.m32, v1.m33 == v2.m33);
        }

        /// <summary>
        /// Like ==, each ordering operator returns one bool per cell, and a cell where either side
        /// is NaN is false for &gt;, &gt;=, &lt; and &lt;=.
        /// </summary>
        public static bmat4 operator >(dmat4 v1, dmat4 v2)
        {
            return new bmat4(
                v1.m00 > v2.m00, v1.m01 > v2.m01, v1.m02 > v2.m02, v1.m03 > v2.m03,
                v1.m10 > v2.m10, v1.m11 > v2.m11, v1.m12 > v2.m12, v1.m13 > v2.m13,
                v1.m20 > v2.m20, v1.m21 > v2.m21, v1.m22 > v2.m22, v1.m23 > v2.m23,
                v1.m30 > v2.m30, v1.m31 > v2.m31, v1.m32 > v2.m32, v1.m33 > v2.m33);
        }

        public static bmat4 operator >=(dmat4 v1, dmat4 v2)
        {
            return new bmat4(
                v1.m00 >= v2.m00, v1.m01 >= v2.m01, v1.m02 >= v2.m02, v1.m03 >= v2.m03,
                v1.m10 >= v2.m10, v1.m11 >= v2.m11, v1.m12 >= v2.m12, v1.m13 >= v2.m13,
                v1.m20 >= v2.m20, v1.m21 >= v2.m21, v1.m22 >= v2.m22, v1.m23 >= v2.m23,
                v1.m30 >= v2.m30, v1.m31 >= v2.m31, v1.m32 >= v2.m32, v1.m33 >= v2.m33);
        }

        public static bmat4 operator <(dmat4 v1, dmat4 v2)
        {
            return new bmat4(
                v1.m00 < v2.m00, v1.m01 < v2.m01, v1.m02 < v2.m02, v1.m03 < v2.m03,
                v1.m10 < v2.m10, v1.m11 < v2.m11, v1.m12 < v2.m12, v1.m13 < v2.m13,
                v1.m20 < v2.m20, v1.m21 < v2.m21, v1.m22 < v2.m22, v1.m23 < v2.m23,
                v1.m30 < v2.m30, v1.m31 < v2.m31, v1.m32 < v2.m32, v1.m33 < v2.m33);
        }

        public static bmat4 operator <=(dmat4 v1, dmat4 v2)
        {
            return new bmat4(
                v1.m00 <= v2.m00, v1.m01 <= v2.m01, v1.m02 <= v2.m02, v1.m03 <= v2.m03,
                v1.m10 <= v2.m10, v1.m11 <= v2.m11, v1.m12 <= v2.m12, v1.m13 <= v2.m13,
                v1.m20 <= v2.m20, v1.m21 <= v2.m21, v1.m22 <= v2.m22, v1.m23 <= v2.m23,
                v1.m30 <= v2.m30, v1.m31 <= v2.m31, v1.m32 <= v2.m32, v1.m33 <= v2.m33);
        }

        /// <summary>
        /// Also per cell; here a cell where either side is NaN gives true.
        /// </summary>
        public static bmat4 operator !=(dmat4 v1, dmat4 v2)
        {
            return new bmat4(
                v1.m00 != v2.m00, v1.m01 != v2.m01, v1.m02 != v2.m02, v1.m03 != v2.m03,
                v1.m10 != v2.m10, v1.m11 != v2.m11, v1.m12 != v2.m12, v1.m13 != v2.m13,
                v1.m20 != v2.m20, v1.m21 != v2.m21, v1.m22 != v2.m22, v1.m23 != v2.m23,
                v1.m30 != v2.m30, v1.m31 != v2.m31, v1.m32 != v2.m32, v1.m33 != v2.m33);
        }

        /// <summary>
        /// Products are not computed in this type: each overload passes its operands to a
        /// dmath.InnerProduct1 overload, and v0 * m1 and m0 * v1 reach different overloads, so
        /// operand order selects the computation. The operands are parameter copies, so passing
        /// them by ref cannot change the caller's values.
        /// </summary>
        public static dvec4 operator *(dvec4 v0, dmat4 m1)
        {
            return dmath.InnerProduct1(ref v0, ref m1);
        }

        public static dvec4 operator *(dmat4 m0, dvec4 v1)
        {
            return dmath.InnerProduct1(ref m0, ref v1);
        }

        /// <summary>
        /// The result type follows the right operand: dmat4 times dmat4x2 returns dmat4x2, and
        /// dmat4 times dmat4x3 returns dmat4x3.
        /// </summary>
        public static dmat4x2 operator *(dmat4 m0, dmat4x2 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        public static dmat4x3 operator *(dmat4 m0, dmat4x3 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        public static dmat4 operator *(dmat4 m0, dmat4 m1)
        {
            return dmath.InnerProduct1(ref m0, ref m1);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Returns false for anything that is not a boxed dmat4, null included. Otherwise it
        /// unboxes obj and passes the per-cell == result to bmath.All.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is dmat4 ? bmath.All((this == (dmat4)(obj))) : false;
        }

        /// <summary>
        /// Combines the sixteen cell hashes with XOR, so equal values in two cells cancel and
        /// swapping cells leaves the hash unchanged. Example: dmat4(1) XORs the hash of 1.0 four
        /// times, giving 0, and its zero cells add 0, so it hashes the same as default(dmat4).
        /// </summary>
        public override int GetHashCode()
        {
            return
                m00.GetHashCode() ^ m01.GetHashCode() ^ m02.GetHashCode() ^ m03.GetHashCode() ^
                m10.GetHashCode() ^ m11.GetHashCode() ^ m12.GetHashCode() ^ m13.GetHashCode() ^
                m20.GetHashCode() ^ m21.GetHashCode() ^ m22.GetHashCode() ^ m23.GetHashCode() ^
                m30.GetHashCode() ^ m31.GetHashCode() ^ m32.GetHashCode() ^ m33.GetHashCode();
        }

        /// <summary>
        /// Lists the cells in field order, separated by commas. Each double is formatted by its
        /// default ToString under the current culture, whose decimal separator may itself be a
        /// comma.
        /// </summary>
        public override string ToString()
        {
            return
                "dmat4(" + this.m00 + "," + this.m01 + "," + this.m02 + "," + this.m03 + "," +
                    this.m10 + "," + this.m11 + "," + this.m12 + "," + this.m13 + "," +
                    this.m20 + "," + this.m21 + "," + this.m22 + "," + this.m23 + "," +
                    this.m30 + "," + this.m31 + "," + this.m32 + "," + this.m33 + ")";
        }

        #endregion
    }
}
