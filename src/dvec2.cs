/*
 * A two-component double vector with shader-style access: an indexer, single-letter aliases and
 * two-letter swizzles that return new vectors, plus component-wise arithmetic with scalars on
 * either side. Comparisons return a per-component bvec2, which Equals reduces through bmath.All.
 * Both fields are serialized by data contract, and dvec3 and dvec4 convert in by keeping their
 * first two components.
 */
using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    [DataContract]
    public struct dvec2
    {
        /// <summary>
        /// The attribute applies to both declarators, so DataContractSerializer writes v0 and v1
        /// although they are internal.
        /// </summary>
        [DataMember]
        internal double v0, v1;

        // CONSTRUCTORS

        public dvec2(double s)
        {
            v0 = s;
            v1 = s;
        }

        /// <summary>
        /// The parameter shadows the field name v0, hence the this. prefixes; this() zeroes the
        /// struct first.
        /// </summary>
        public dvec2(dvec2 v0) : this()
        {
            this.v0 = v0.v0;
            this.v1 = v0.v1;
        }

        public dvec2(double v0, double v1) : this()
        {
            this.v0 = v0;
            this.v1 = v1;
        }
        
        /// <summary>
        /// dvec3(1,2,3) becomes dvec2(1,2); the third component is dropped.
        /// </summary>
        public dvec2(dvec3 s)
        {
            v0 = s.v0;
            v1 = s.v1;
        }

        public dvec2(dvec4 s)
        {
            v0 = s.v0;
            v1 = s.v1;
        }

        // INDEXING

        public unsafe double this[int i0]
        {
            // The getter pins the struct and reads the double i0 places after v0, so the range
            // check before each access is what keeps the pointer within the two fields.
            get
            {
                if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
                fixed (double* ptr = &v0) return ((double*)ptr)[i0];
            }
            set
            {
                if (i0 < 0 || 1 < i0) throw new IndexOutOfRangeException("i0");
                fixed (double* ptr = &v0) ((double*)ptr)[i0] = value;
            }
        }

        // SWIZZLING

        public double x { get { return v0; } set { v0 = value; } }
        /// <summary>
        /// x, r and s are the same field, so writing v.r also changes v.x.
        /// </summary>
        public double r { get { return v0; } set { v0 = value; } }
        public double s { get { return v0; } set { v0 = value; } }
        public double y { get { return v1; } set { v1 = value; } }
        public double g { get { return v1; } set { v1 = value; } }
        public double t { get { return v1; } set { v1 = value; } }

        /// <summary>
        /// Repeating swizzles such as xx have no setter, since one field would be written twice.
        /// </summary>
        public dvec2 xx { get { return new dvec2(v0,v0); } }
        public dvec2 rr { get { return new dvec2(v0,v0); } }
        public dvec2 ss { get { return new dvec2(v0,v0); } }
        public dvec2 xy { get { return new dvec2(v0,v1); } set { v0 = value.v0; v1 = value.v1; } }
        public dvec2 rg { get { return new dvec2(v0,v1); } set { v0 = value.v0; v1 = value.v1; } }
        public dvec2 st { get { return new dvec2(v0,v1); } set { v0 = value.v0; v1 = value.v1; } }
        /// <summary>
        /// Reversed swizzles swap on write: v.yx = new dvec2(5,7) sets v1 to 5 and v0 to 7.
        /// </summary>
        public dvec2 yx { get { return new dvec2(v1,v0); } set { v1 = value.v0; v0 = value.v1; } }
        public dvec2 gr { get { return new dvec2(v1,v0); } set { v1 = value.v0; v0 = value.v1; } }
        public dvec2 ts { get { return new dvec2(v1,v0); } set { v1 = value.v0; v0 = value.v1; } }
        public dvec2 yy { get { return new dvec2(v1,v1); } }
        public dvec2 gg { get { return new dvec2(v1,v1); } }
        public dvec2 tt { get { return new dvec2(v1,v1); } }

        // OPERATORS

        public static dvec2 operator + (dvec2 v) { return new dvec2(v.v0, v.v1); }
        public static dvec2 operator - (dvec2 v) { return new dvec2(-v.v0, -v.v1); }
        /// <summary>
        /// v is a copy, so writing its fields changes only the local; C# stores the result back
        /// into the operand, and x++ still yields the old value. (1,2) becomes (2,3).
        /// </summary>
        public static dvec2 operator ++ (dvec2 v)
        {
            double f;
            v.v0 = f = v.v0 + 1;
            double f0 = f;
            v.v1 = f = v.v1 + 1;
            return new dvec2(f0, f);
        }
        public static dvec2 operator -- (dvec2 v)
        {
            double f;
            v.v0 = f = v.v0 - 1;
            double f0 = f;
            v.v1 = f = v.v1 - 1;
            return new dvec2(f0, f);
        }

        // SCALAR-VECTOR OPERATORS

        public static dvec2 operator + (double s, dvec2 v2) { return new dvec2(s + v2.v0, s + v2.v1); }
        /// <summary>
        /// The scalar stays the left operand: 10 - dvec2(1,2) is (9,8), while dvec2(1,2) - 10 is
        /// (-9,-8).
        /// </summary>
        public static dvec2 operator - (double s, dvec2 v2) { return new dvec2(s - v2.v0, s - v2.v1); }
        public static dvec2 operator * (double s, dvec2 v2) { return new dvec2(s * v2.v0, s * v2.v1); }
        /// <summary>
        /// A zero component gives infinity or NaN by double rules instead of throwing.
        /// </summary>
        public static dvec2 operator / (double s, dvec2 v2) { return new dvec2(s / v2.v0, s / v2.v1); }
        public static dvec2 operator % (double s, dvec2 v2) { return new dvec2(s % v2.v0, s % v2.v1); }

        // VECTOR-SCALAR OPERATORS

        public static dvec2 operator + (dvec2 v1, double s) { return new dvec2(v1.v0 + s, v1.v1 + s); }
        public static dvec2 operator - (dvec2 v1, double s) { return new dvec2(v1.v0 - s, v1.v1 - s); }
        public static dvec2 operator * (dvec2 v1, double s) { return new dvec2(v1.v0 * s, v1.v1 * s); }
        public static dvec2 operator / (dvec2 v1, double s) { return new dvec2(v1.v0 / s, v1.v1 / s); }
        public static dvec2 operator % (dvec2 v1, double s) { return new dvec2(v1.v0 % s, v1.v1 % s); }

        // VECTOR-VECTOR OPERATORS

        public static dvec2 operator + (dvec2 v1, dvec2 v2) { return new dvec2(v1.v0 + v2.v0, v1.v1 + v2.v1); }
        public static dvec2 operator - (dvec2 v1, dvec2 v2) { return new dvec2(v1.v0 - v2.v0, v1.v1 - v2.v1); }
        /// <summary>
        /// Component-wise, not a dot product: (1,2)*(3,4) is (3,8).
        /// </summary>
        public static dvec2 operator * (dvec2 v1, dvec2 v2) { return new dvec2(v1.v0 * v2.v0, v1.v1 * v2.v1); }
        public static dvec2 operator / (dvec2 v1, dvec2 v2) { return new dvec2(v1.v0 / v2.v0, v1.v1 / v2.v1); }
        public static dvec2 operator % (dvec2 v1, dvec2 v2) { return new dvec2(v1.v0 % v2.v0, v1.v1 % v2.v1); }

        // COMPARISON OPERATORS

        public static bvec2 operator == (dvec2 v1, dvec2 v2) { return new bvec2((v1.v0 == v2.v0), (v1.v1 == v2.v1)); }
        /// <summary>
        /// Each comparison yields one bool per component: (1,5) &gt; (2,3) gives (false,true).
        /// </summary>
        public static bvec2 operator >	(dvec2 v1, dvec2 v2) { return new bvec2((v1.v0 >  v2.v0), (v1.v1 >  v2.v1)); }
        public static bvec2 operator >=	(dvec2 v1, dvec2 v2) { return new bvec2((v1.v0 >= v2.v0), (v1.v1 >= v2.v1)); }
        public static bvec2 operator <	(dvec2 v1, dvec2 v2) { return new bvec2((v1.v0 <  v2.v0), (v1.v1 <  v2.v1)); }
        public static bvec2 operator <=	(dvec2 v1, dvec2 v2) { return new bvec2((v1.v0 <= v2.v0), (v1.v1 <= v2.v1)); }
        public static bvec2 operator != (dvec2 v1, dvec2 v2) { return new bvec2((v1.v0 != v2.v0), (v1.v1 != v2.v1)); }

        // OBJECT METHODS

        public override bool Equals(object obj) {
            return (obj is dvec2) ? bmath.All(this == (dvec2)obj) : false;
        }
        public override int GetHashCode()
        {
            // XOR makes (1,2) and (2,1) hash alike and any vector with equal components hash to
            // zero.
            return v0.GetHashCode() ^ v1.GetHashCode();
        }
        public override string ToString()
        {
            // Components format with the current culture, so a decimal comma may appear next to
            // the separating commas.
            return "dvec2(" + v0 + "," + v1 + ")";
        }
    }
}
