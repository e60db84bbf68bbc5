/*
 * A three-component double vector in the same shape as dvec2: constructors build it from scalars,
 * from a dvec2 plus one scalar on either side, or from a dvec4's first three components, and an
 * indexer plus aliases expose the fields. Swizzles of two or three letters read any combination of
 * fields into a new dvec2 or dvec3, and those naming each field at most once also write back.
 * Arithmetic is component-wise with scalars on either side, comparisons return a per-component
 * bvec3, and Equals reduces that through bmath.All.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    [DataContract]
    public struct dvec3
    {
        /// <summary>
        /// One attribute marks all three fields for DataContractSerializer; the internal access
        /// lets dvec2 read them directly when converting.
        /// </summary>
        [DataMember]
        internal double v0, v1, v2;

        // CONSTRUCTORS

        public dvec3(double s)
        {
            // A single scalar fills every component: dvec3(2) is (2,2,2).
            v0 = s;
            v1 = s;
            v2 = s;
        }

        /// <summary>
        /// The parameter shadows v0, so fields are reached through this, and this() zero-fills
        /// before the assignments.
        /// </summary>
        public dvec3(dvec3 v0) : this()
        {
            this.v0 = v0.v0;
            this.v1 = v0.v1;
            this.v2 = v0.v2;
        }

        /// <summary>
        /// The dvec2 fills x and y and the scalar becomes z: dvec3(dvec2(1,2), 3) is (1,2,3).
        /// </summary>
        public dvec3(dvec2 v0, double v1) : this()
        {
            this.v0 = v0.v0;
            this.v1 = v0.v1;
            this.v2 = v1;
        }

        /// <summary>
        /// Scalar first: dvec3(1, dvec2(2,3)) is (1,2,3), so the argument order decides which end
        /// the pair lands on.
        /// </summary>
        public dvec3(double v0, dvec2 v1) : this()
        {
            this.v0 = v0;
            this.v1 = v1.v0;
            this.v2 = v1.v1;
        }

        public dvec3(double v0, double v1, double v2) : this()
        {
            this.v0 = v0;
            this.v1 = v1;
            this.v2 = v2;
        }
        
        /// <summary>
        /// Unlike the (dvec2, double) form, z is set to zero here: dvec3(dvec2(1,2)) is (1,2,0).
        /// </summary>
        public dvec3(dvec2 s)
        {
            v0 = s.v0;
            v1 = s.v1;
            v2 = 0;
        }

        /// <summary>
        /// Copies v0, v1 and v2 of s; nothing else of s is read.
        /// </summary>
        public dvec3(dvec4 s)
        {
            v0 = s.v0;
            v1 = s.v1;
            v2 = s.v2;
        }

        // INDEXING

        public unsafe double this[int i0]
        {
            // Valid indices are 0 to 2; the getter pins the struct and reads the double i0 places
            // after v0, relying on the three fields being adjacent, so the check above is what
            // keeps the access inside the struct.
            get
            {
                if (i0 < 0 || 2 < i0) throw new IndexOutOfRangeException("i0");
                fixed (double* ptr = &v0) return ((double*)ptr)[i0];
            }
            // Writes through the same pointer arithmetic; index 2 sets z, and 3 or a negative
            // index throws before any memory is touched.
            set
            {
                if (i0 < 0 || 2 < i0) throw new IndexOutOfRangeException("i0");
                fixed (double* ptr = &v0) ((double*)ptr)[i0] = value;
            }
        }

        // SWIZZLING

        public double x { get { return v0; } set { v0 = value; } }
        /// <summary>
        /// Each field has three aliases: x, r, s for v0; y, g, t for v1; z, b, p for v2; writing
        /// through one changes the others.
        /// </summary>
        public double r { get { return v0; } set { v0 = value; } }
        public double s { get { return v0; } set { v0 = value; } }
        public double y { get { return v1; } set { v1 = value; } }
        public double g { get { return v1; } set { v1 = value; } }
        public double t { get { return v1; } set { v1 = value; } }
        public double z { get { return v2; } set { v2 = value; } }
        public double b { get { return v2; } set { v2 = value; } }
        public double p { get { return v2; } set { v2 = value; } }

        /// <summary>
        /// Two-letter swizzles return a dvec2 copy; changing the copy does not affect this vector
        /// unless it is assigned back through a setter.
        /// </summary>
        public dvec2 xx { get { return new dvec2(v0,v0); } }
        public dvec2 rr { get { return new dvec2(v0,v0); } }
        public dvec2 ss { get { return new dvec2(v0,v0); } }
        public dvec2 xy { get { return new dvec2(v0,v1); } set { v0 = value.v0; v1 = value.v1; } }
        public dvec2 rg { get { return new dvec2(v0,v1); } set { v0 = value.v0; v1 = value.v1; } }
        public dvec2 st { get { return new dvec2(v0,v1); } set { v0 = value.v0; v1 = value.v1; } }
        /// <summary>
        /// The setter maps value.v0 to the first named field and value.v1 to the second: v.xz = new
        /// dvec2(4,5) sets x to 4 and z to 5, leaving y.
        /// </summary>
        public dvec2 xz { get { return new dvec2(v0,v2); } set { v0 = value.v0; v2 = value.v1; } }
        public dvec2 rb { get { return new dvec2(v0,v2); } set { v0 = value.v0; v2 = value.v1; } }
        public dvec2 sp { get { return new dvec2(v0,v2); } set { v0 = value.v0; v2 = value.v1; } }
        public dvec2 yx { get { return new dvec2(v1,v0); } set { v1 = value.v0; v0 = value.v1; } }
        public dvec2 gr { get { return new dvec2(v1,v0); } set { v1 = value.v0; v0 = value.v1; } }
        public dvec2 ts { get { return new dvec2(v1,v0); } set { v1 = value.v0; v0 = value.v1; } }
        /// <summary>
        /// Swizzles repeating a field, like yy, are read-only because a setter would write the same
        /// field twice.
        /// </summary>
        public dvec2 yy { get { return new dvec2(v1,v1); } }
        public dvec2 gg { get { return new dvec2(v1,v1); } }
        public dvec2 tt { get { return new dvec2(v1,v1); } }
        public dvec2 yz { get { return new dvec2(v1,v2); } set { v1 = value.v0; v2 = value.v1; } }
        public dvec2 gb { get { return new dvec2(v1,v2); } set { v1 = value.v0; v2 = value.v1; } }
        public dvec2 tp { get { return new dvec2(v1,v2); } set { v1 = value.v0; v2 = value.v1; } }
        /// <summary>
        /// Order matters on write too: v.zx = new dvec2(4,5) sets z to 4 and x to 5.
        /// </summary>
        public dvec2 zx { get { return new dvec2(v2,v0); } set { v2 = value.v0; v0 = value.v1; } }
        public dvec2 br { get { return new dvec2(v2,v0); } set { v2 = value.v0; v0 = value.v1; } }
        public dvec2 ps { get { return new dvec2(v2,v0); } set { v2 = value.v0; v0 = value.v1; } }
        public dvec2 zy { get { return new dvec2(v2,v1); } set { v2 = value.v0; v1 = value.v1; } }
        public dvec2 bg { get { return new dvec2(v2,v1); } set { v2 = value.v0; v1 = value.v1; } }
        public dvec2 pt { get { return new dvec2(v2,v1); } set { v2 = value.v0; v1 = value.v1; } }
        public dvec2 zz { get { return new dvec2(v2,v2); } }
        public dvec2 bb { get { return new dvec2(v2,v2); } }
        public dvec2 pp { get { return new dvec2(v2,v2); } }

        /// <summary>
        /// Three-letter swizzles pick fields in the order named: on (1,2,3), xxx gives (1,1,1).
        /// Setters exist only for the six permutations, each under three alias spellings.
        /// </summary>
        public dvec3 xxx { get { return new dvec3(v0,v0,v0); } }
        public dvec3 rrr { get { return new dvec3(v0,v0,v0); } }
        public dvec3 sss { get { return new dvec3(v0,v0,v0); } }
        public dvec3 xxy { get { return new dvec3(v0,v0,v1); } }
        public dvec3 rrg { get { return new dvec3(v0,v0,v1); } }
        public dvec3 sst { get { return new dvec3(v0,v0,v1); } }
        public dvec3 xxz { get { return new dvec3(v0,v0,v2); } }
        public dvec3 rrb { get { return new dvec3(v0,v0,v2); } }
        public dvec3 ssp { get { return new dvec3(v0,v0,v2); } }
        /// <summary>
        /// Fields may repeat in any position: on (1,2,3), xyx gives (1,2,1) and has no setter.
        /// </summary>
        public dvec3 xyx { get { return new dvec3(v0,v1,v0); } }
        public dvec3 rgr { get { return new dvec3(v0,v1,v0); } }
        public dvec3 sts { get { return new dvec3(v0,v1,v0); } }
        public dvec3 xyy { get { return new dvec3(v0,v1,v1); } }
        public dvec3 rgg { get { return new dvec3(v0,v1,v1); } }
        public dvec3 stt { get { return new dvec3(v0,v1,v1); } }
        /// <summary>
        /// The identity swizzle reads and writes all three fields in order; v.xyz = w is the same
        /// as copying w.
        /// </summary>
        public dvec3 xyz { get { return new dvec3(v0,v1,v2); } set {v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
        public dvec3 rgb { get { return new dvec3(v0,v1,v2); } set {v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
        public dvec3 stp { get { return new dvec3(v0,v1,v2); } set {v0 = value.v0; v1 = value.v1; v2 = value.v2; } }
        public dvec3 xzx { get { return new dvec3(v0,v2,v0); } }
        public dvec3 rbr { get { return new dvec3(v0,v2,v0); } }
        public dvec3 sps { get { return new dvec3(v0,v2,v0); } }
        /// <summary>
        /// Permutations write value.v0, v1 and v2 into the named fields in turn: v.xzy = new
        /// dvec3(7,8,9) sets x=7, z=8, y=9.
        /// </summary>
        public dvec3 xzy { get { return new dvec3(v0,v2,v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
        public dvec3 rbg { get { return new dvec3(v0,v2,v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
        public dvec3 spt { get { return new dvec3(v0,v2,v1); } set { v0 = value.v0; v2 = value.v1; v1 = value.v2; } }
        public dvec3 xzz { get { return new dvec3(v0,v2,v2); } }
        public dvec3 rbb { get { return new dvec3(v0,v2,v2); } }
        public dvec3 spp { get { return new dvec3(v0,v2,v2); } }
        public dvec3 yxx { get { return new dvec3(v1,v0,v0); } }
        public dvec3 grr { get { return new dvec3(v1,v0,v0); } }
        public dvec3 tss { get { return new dvec3(v1,v0,v0); } }
        public dvec3 yxy { get { return new dvec3(v1,v0,v1); } }
        public dvec3 grg { get { return new dvec3(v1,v0,v1); } }
        public dvec3 tst { get { return new dvec3(v1,v0,v1); } }
        /// <summary>
        /// v.yxz = new dvec3(7,8,9) sets y to 7, x to 8 and z to 9, swapping the first two.
        /// </summary>
        public dvec3 yxz { get { return new dvec3(v1,v0,v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
        public dvec3 grb { get { return new dvec3(v1,v0,v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
        public dvec3 tsp { get { return new dvec3(v1,v0,v2); } set { v1 = value.v0; v0 = value.v1; v2 = value.v2; } }
        public dvec3 yyx { get { return new dvec3(v1,v1,v0); } }
        public dvec3 ggr { get { return new dvec3(v1,v1,v0); } }
        public dvec3 tts { get { return new dvec3(v1,v1,v0); } }
        public dvec3 yyy { get { return new dvec3(v1,v1,v1); } }
        public dvec3 ggg { get { return new dvec3(v1,v1,v1); } }
        public dvec3 ttt { get { return new dvec3(v1,v1,v1); } }
        public dvec3 yyz { get { return new dvec3(v1,v1,v2); } }
        public dvec3 ggb { get { return new dvec3(v1,v1,v2); } }
        public dvec3 ttp { get { return new dvec3(v1,v1,v2); } }
        /// <summary>
        /// A cyclic rotation: reading yzx of (1,2,3) gives (2,3,1); writing (2,3,1) back through
        /// yzx restores (1,2,3).
        /// </summary>
        public dvec3 yzx { get { return new dvec3(v1,v2,v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
        public dvec3 gbr { get { return new dvec3(v1,v2,v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
        public dvec3 tps { get { return new dvec3(v1,v2,v0); } set { v1 = value.v0; v2 = value.v1; v0 = value.v2; } }
        public dvec3 yzy { get { return new dvec3(v1,v2,v1); } }
        public dvec3 gbg { get { return new dvec3(v1,v2,v1); } }
        public dvec3 tpt { get { return new dvec3(v1,v2,v1); } }
        public dvec3 yzz { get { return new dvec3(v1,v2,v2); } }
        public dvec3 gbb { get { return new dvec3(v1,v2,v2); } }
        public dvec3 tpp { get { return new dvec3(v1,v2,v2); } }
        public dvec3 zxx { get { return new dvec3(v2,v0,v0); } }
        public dvec3 brr { get { return new dvec3(v2,v0,v0); } }
        public dvec3 pss { get { return new dvec3(v2,v0,v0); } }
        /// <summary>
        /// The opposite rotation: zxy of (1,2,3) reads (3,1,2).
        /// </summary>
        public dvec3 zxy { get { return new dvec3(v2,v0,v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
        public dvec3 brg { get { return new dvec3(v2,v0,v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
        public dvec3 pst { get { return new dvec3(v2,v0,v1); } set { v2 = value.v0; v0 = value.v1; v1 = value.v2; } }
        public dvec3 zxz { get { return new dvec3(v2,v0,v2); } }
        public dvec3 brb { get { return new dvec3(v2,v0,v2); } }
        public dvec3 psp { get { return new dvec3(v2,v0,v2); } }
        /// <summary>
        /// Full reversal: zyx of (1,2,3) is (3,2,1), and writing through it reverses the value into
        /// the fields.
        /// </summary>
        public dvec3 zyx { get { return new dvec3(v2,v1,v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
        public dvec3 bgr { get { return new dvec3(v2,v1,v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
        public dvec3 pts { get { return new dvec3(v2,v1,v0); } set { v2 = value.v0; v1 = value.v1; v0 = value.v2; } }
        public dvec3 zyy { get { return new dvec3(v2,v1,v1); } }
        public dvec3 bgg { get { return new dvec3(v2,v1,v1); } }
        public dvec3 ptt { get { return new dvec3(v2,v1,v1); } }
        public dvec3 zyz { get { return new dvec3(v2,v1,v2); } }
        public dvec3 bgb { get { return new dvec3(v2,v1,v2); } }
        public dvec3 ptp { get { return new dvec3(v2,v1,v2); } }
        public dvec3 zzx { get { return new dvec3(v2,v2,v0); } }
        public dvec3 bbr { get { return new dvec3(v2,v2,v0); } }
        public dvec3 pps { get { return new dvec3(v2,v2,v0); } }
        public dvec3 zzy { get { return new dvec3(v2,v2,v1); } }
        public dvec3 bbg { get { return new dvec3(v2,v2,v1); } }
        public dvec3 ppt { get { return new dvec3(v2,v2,v1); } }
        /// <summary>
        /// Broadcasting z: zzz of (1,2,3) is (3,3,3).
        /// </summary>
        public dvec3 zzz { get { return new dvec3(v2,v2,v2); } }
        public dvec3 bbb { get { return new dvec3(v2,v2,v2); } }
        public dvec3 ppp { get { return new dvec3(v2,v2,v2); } }

        // OPERATORS

        public static dvec3 operator + (dvec3 v) { return new dvec3(v.v0, v.v1, v.v2); }
        /// <summary>
        /// Negation flips each component: -(1,-2,3) is (-1,2,-3).
        /// </summary>
        public static dvec3 operator - (dvec3 v) { return new dvec3(-v.v0, -v.v1, -v.v2); }
        /// <summary>
        /// Works on a copy of v and returns a new vector with every component one higher; C# writes
        /// that back into the operand, and for x++ the expression still yields the prior value.
        /// (1,2,3) becomes (2,3,4).
        /// </summary>
        public static dvec3 operator ++ (dvec3 v)
        {
            double f;
            v.v0 = f = v.v0 + 1;
            double f0 = f;
            v.v1 = f = v.v1 + 1;
            double f1 = f;
            v.v2 = f = v.v2 + 1;
            return new dvec3(f0, f1, f);
        }
        /// <summary>
        /// Same pattern with a step of minus one: (1,2,3) becomes (0,1,2).
        /// </summary>
        public static dvec3 operator -- (dvec3 v)
        {
            double f;
            v.v0 = f = v.v0 - 1;
            double f0 = f;
            v.v1 = f = v.v1 - 1;
            double f1 = f;
            v.v2 = f = v.v2 - 1;
            return new dvec3(f0, f1, f);
        }

        // SCALAR-VECTOR OPERATORS

        public static dvec3 operator + (double s, dvec3 v2) { return new dvec3(s + v2.v0, s + v2.v1, s + v2.v2); }
        /// <summary>
        /// The scalar remains the left operand: 10 - dvec3(1,2,3) is (9,8,7), the reverse sign of
        /// dvec3(1,2,3) - 10.
        /// </summary>
        public static dvec3 operator - (double s, dvec3 v2) { return new dvec3(s - v2.v0, s - v2.v1, s - v2.v2); }
        public static dvec3 operator * (double s, dvec3 v2) { return new dvec3(s * v2.v0, s * v2.v1, s * v2.v2); }
        /// <summary>
        /// Each component divides s separately; a zero component gives infinity, or NaN when s is
        /// also zero, with no exception.
        /// </summary>
        public static dvec3 operator / (double s, dvec3 v2) { return new dvec3(s / v2.v0, s / v2.v1, s / v2.v2); }
        /// <summary>
        /// The remainder keeps the sign of the dividend, so -7 % dvec3(3) is (-1,-1,-1).
        /// </summary>
        public static dvec3 operator % (double s, dvec3 v2) { return new dvec3(s % v2.v0, s % v2.v1, s % v2.v2); }

        // VECTOR-SCALAR OPERATORS

        public static dvec3 operator + (dvec3 v1, double s) { return new dvec3(v1.v0 + s, v1.v1 + s, v1.v2 + s); }
        public static dvec3 operator - (dvec3 v1, double s) { return new dvec3(v1.v0 - s, v1.v1 - s, v1.v2 - s); }
        public static dvec3 operator * (dvec3 v1, double s) { return new dvec3(v1.v0 * s, v1.v1 * s, v1.v2 * s); }
        public static dvec3 operator / (dvec3 v1, double s) { return new dvec3(v1.v0 / s, v1.v1 / s, v1.v2 / s); }
        public static dvec3 operator % (dvec3 v1, double s) { return new dvec3(v1.v0 % s, v1.v1 % s, v1.v2 % s); }

        // VECTOR-VECTOR OPERATORS

        public static dvec3 operator + (dvec3 v1, dvec3 v2) { return new dvec3(v1.v0 + v2.v0, v1.v1 + v2.v1, v1.v2 + v2.v2); }
        public static dvec3 operator - (dvec3 v1, dvec3 v2) { return new dvec3(v1.v0 - v2.v0, v1.v1 - v2.v1, v1.v2 - v2.v2); }
        /// <summary>
        /// Component-wise product, not a dot or cross product: (1,2,3)*(4,5,6) is (4,10,18).
        /// </summary>
        public static dvec3 operator * (dvec3 v1, dvec3 v2) { return new dvec3(v1.v0 * v2.v0, v1.v1 * v2.v1, v1.v2 * v2.v2); }
        public static dvec3 operator / (dvec3 v1, dvec3 v2) { return new dvec3(v1.v0 / v2.v0, v1.v1 / v2.v1, v1.v2 / v2.v2); }
        /// <summary>
        /// Remainder per component; a zero in v2 gives NaN in that position.
        /// </summary>
        public static dvec3 operator % (dvec3 v1, dvec3 v2) { return new dvec3(v1.v0 % v2.v0, v1.v1 % v2.v1, v1.v2 % v2.v2); }

        // COMPARISON OPERATORS

        public static bvec3 operator == (dvec3 v1, dvec3 v2) { return new bvec3((v1.v0 == v2.v0), (v1.v1 == v2.v1), (v1.v2 == v2.v2)); }
        /// <summary>
        /// Each comparison returns three separate results: (1,5,3) &gt; (2,3,3) gives
        /// (false,true,false).
        /// </summary>
        public static bvec3 operator >	(dvec3 v1, dvec3 v2) { return new bvec3((v1.v0 >  v2.v0), (v1.v1 >  v2.v1), (v1.v2 >  v2.v2)); }
        public static bvec3 operator >=	(dvec3 v1, dvec3 v2) { return new bvec3((v1.v0 >= v2.v0), (v1.v1 >= v2.v1), (v1.v2 >= v2.v2)); }
        public static bvec3 operator <	(dvec3 v1, dvec3 v2) { return new bvec3((v1.v0 <  v2.v0), (v1.v1 <  v2.v1), (v1.v2 <  v2.v2)); }
        public static bvec3 operator <=	(dvec3 v1, dvec3 v2) { return new bvec3((v1.v0 <= v2.v0), (v1.v1 <= v2.v1), (v1.v2 <= v2.v2)); }
        /// <summary>
        /// At a NaN component == yields false and != yields true, as double comparison does.
        /// </summary>
        public static bvec3 operator != (dvec3 v1, dvec3 v2) { return new bvec3((v1.v0 != v2.v0), (v1.v1 != v2.v1), (v1.v2 != v2.v2)); }

        // OBJECT METHODS

        public override bool Equals(object obj) {
            // Returns false for anything that is not a boxed dvec3, including a dvec2 with
            // matching components; otherwise the component-wise == result goes to bmath.All.
            return (obj is dvec3) ? bmath.All(this == (dvec3)obj) : false;
        }
        public override int GetHashCode()
        {
            // XOR of the three component hashes: any reordering of the same values, such as
            // (1,2,3) and (3,2,1), gives the same hash.
            return v0.GetHashCode() ^ v1.GetHashCode() ^ v2.GetHashCode();
        }
        public override string ToString()
        {
            // Uses the current culture for each number, so the text can contain decimal commas
            // besides the separating ones.
            return "dvec3(" + v0 + "," + v1 + "," + v2 + ")";
        }
    }
}
