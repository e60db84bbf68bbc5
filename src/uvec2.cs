using System.Runtime.Serialization;

namespace BELSAVEX {
    /// <summary>
    /// A 2-dimensional uint vector type.
    /// </summary>
    [DataContract]
    public struct uvec2 {
        /// <summary>
        /// x coordinate.
        /// </summary>
        [DataMember]
        internal uint v0;
        /// <summary>
        /// y coordinate.
        /// </summary>
        [DataMember]
        internal uint v1;
        
        /// <summary>
        /// Creates a 2-dimensional uint vector.
        /// </summary>
        /// <param name="s">The value for which to create the vector.</param>
        public uvec2(uint s) {
            // Every component gets the same scalar: uvec2(5) = (5,5).
            v0 = s;
            v1 = s;
        }
        
        /// <summary>
        /// Creates a 2-dimensional uint vector.
        /// </summary>
        /// <param name="v0">The value for v0.</param>
        public uvec2(uvec2 v0) {
            // The parameter is named v0 like the field, so this.v0 is required on the left. The
            // second line needs no qualifier because v1 is not shadowed.
            this.v0 = v0.v0;
            v1 = v0.v1;
        }
        
        /// <summary>
        /// Creates a 2-dimensional uint vector.
        /// </summary>
        /// <param name="v0">The value for v0.</param>
        /// <param name="v1">The value for v1.</param>
        public uvec2(uint v0, uint v1) {
            // Both parameters shadow the fields, so both assignments need this.
            this.v0 = v0;
            this.v1 = v1;
        }
        
        /// <summary>
        /// Creates a 2-dimensional uint vector.
        /// </summary>
        /// <param name="s">The value for which to create the vector.</param>
        public uvec2(uvec3 s) {
            // The z component of s is dropped, so only x and y are kept.
            v0 = s.v0;
            v1 = s.v1;
        }
        
        /// <summary>
        /// Creates a 2-dimensional uint vector.
        /// </summary>
        /// <param name="s">The value for which to create the vector.</param>
        public uvec2(uvec4 s) {
            // Only the first two components of s are kept, and the rest are dropped.
            v0 = s.v0;
            v1 = s.v1;
        }
        
        /// <summary>
        /// Gets or sets an indexed component of this instance.
        /// </summary>
        /// <param name="i0">The index of the component.</param>
        /// <returns>The value of the indexed component.</returns>
        /// <exception cref="System.IndexOutOfRangeException">Thrown when <paramref name="i0"/> is less than 0 or greater than 1.</exception>
        public unsafe uint this[int i0] {
            get {
                // Pointer indexing does no bounds check of its own, so this test is the only thing
                // that keeps i0 on v0 or v1. Removing it would read or write memory outside the
                // struct.
                if(i0 < 0 || 1 < i0) {
                    throw new System.IndexOutOfRangeException("i0");
                }
                
                // Pinning v0 and offsetting from it assumes v0 and v1 sit next to each other in
                // declaration order, which a C# struct's default sequential layout gives.
                // Reordering or inserting fields would change which field an index reaches.
                fixed(uint* v = &v0) {
                    return v[i0];
                }
            }
            set {
                // The setter needs the same range check as the getter. Without it, v[i0] would
                // write past the struct.
                if(i0 < 0 || 1 < i0) {
                    throw new System.IndexOutOfRangeException("i0");
                }
                
                // A write through the pointer changes this instance only when the indexer is
                // called on a variable, not on a copy returned from a property or method.
                fixed(uint* v = &v0) {
                    v[i0] = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the x coordinate.
        /// </summary>
        public uint x {
            // The x, r and s properties all alias v0, and the y, g and t properties all alias v1.
            // They are only different letter sets for one storage.
            get { return v0; }
            set { v0 = value; }
        }
        
        /// <summary>
        /// Gets or sets the r coordinate.
        /// </summary>
        public uint r {
            get { return v0; }
            set { v0 = value; }
        }
        
        /// <summary>
        /// Gets or sets the s coordinate.
        /// </summary>
        public uint s {
            get { return v0; }
            set { v0 = value; }
        }
        
        /// <summary>
        /// Gets or sets the y coordinate.
        /// </summary>
        public uint y {
            get { return v1; }
            set { v1 = value; }
        }
        
        /// <summary>
        /// Gets or sets the g coordinate.
        /// </summary>
        public uint g {
            get { return v1; }
            set { v1 = value; }
        }
        
        /// <summary>
        /// Gets or sets the t coordinate.
        /// </summary>
        public uint t {
            get { return v1; }
            set { v1 = value; }
        }
        
        /// <summary>
        /// Gets the xx subvector.
        /// </summary>
        public uvec2 xx {
            // Swizzles that repeat a component are get-only, because a setter would have to store
            // two values into one field.
            get { return new uvec2(v0, v0); }
        }
        
        /// <summary>
        /// Gets the rr subvector.
        /// </summary>
        public uvec2 rr {
            get { return new uvec2(v0, v0); }
        }
        
        /// <summary>
        /// Gets the ss subvector.
        /// </summary>
        public uvec2 ss {
            get { return new uvec2(v0, v0); }
        }
        
        /// <summary>
        /// Gets or sets the xy subvector.
        /// </summary>
        public uvec2 xy {
            // This has the same effect as assigning or copying the whole vector. The rg and st
            // forms that follow are aliases of it.
            get { return new uvec2(v0, v1); }
            set {
                v0 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the rg subvector.
        /// </summary>
        public uvec2 rg {
            get { return new uvec2(v0, v1); }
            set {
                v0 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the st subvector.
        /// </summary>
        public uvec2 st {
            get { return new uvec2(v0, v1); }
            set {
                v0 = value.v0;
                v1 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the yx subvector.
        /// </summary>
        public uvec2 yx {
            // Reading gives the components swapped: uvec2(1,2).yx = (2,1).
            get { return new uvec2(v1, v0); }
            set {
                // The value is a copy, so the order of these two assignments does not matter even
                // when both sides are the same vector: v.yx = v swaps v in place.
                v1 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the gr subvector.
        /// </summary>
        public uvec2 gr {
            get { return new uvec2(v1, v0); }
            set {
                v1 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets or sets the ts subvector.
        /// </summary>
        public uvec2 ts {
            get { return new uvec2(v1, v0); }
            set {
                v1 = value.v0;
                v0 = value.v1;
            }
        }
        
        /// <summary>
        /// Gets the yy subvector.
        /// </summary>
        public uvec2 yy {
            get { return new uvec2(v1, v1); }
        }
        
        /// <summary>
        /// Gets the gg subvector.
        /// </summary>
        public uvec2 gg {
            get { return new uvec2(v1, v1); }
        }
        
        /// <summary>
        /// Gets the tt subvector.
        /// </summary>
        public uvec2 tt {
            get { return new uvec2(v1, v1); }
        }
        
        /// <summary>
        /// Returns a copy of this vector.
        /// </summary>
        /// <param name="v">The vector to copy.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator +(uvec2 v) {
            // This returns a new vector with the same components and does no arithmetic. It exists
            // so unary + compiles on uvec2.
            return new uvec2(v.v0, v.v1);
        }
        
        /// <summary>
        /// Inverts the values in this vector.
        /// </summary>
        /// <param name="v">The vector to invert.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator ~(uvec2 v) {
            // Bitwise complement of each component: ~uvec2(0,1) = (4294967295,4294967294).
            return new uvec2(~v.v0, ~v.v1);
        }
        
        /// <summary>
        /// Increments the values of this vector.
        /// </summary>
        /// <param name="v">The vector to increment.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator ++(uvec2 v) {
            // The ++ operates on the copy v, and the new vector is built from the incremented
            // values. C# then applies pre/post semantics at the call site. 4294967295 wraps to 0
            // when unchecked.
            return new uvec2(++v.v0, ++v.v1);
        }
        
        /// <summary>
        /// Decrements the values of this vector.
        /// </summary>
        /// <param name="v">The vector to decrement.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator --(uvec2 v) {
            // Each component decrements by one, and 0 wraps to 4294967295 when unchecked, as with
            // ++.
            return new uvec2(--v.v0, --v.v1);
        }
        
        /// <summary>
        /// Adds two vectors together.
        /// </summary>
        /// <param name="s">The scalar to add.</param>
        /// <param name="v2">The vector to add.</param>
        /// <returns>The result of the addition.</returns>
        public static uvec2 operator +(uint s, uvec2 v2) {
            // Addition is commutative, so this matches v2 + s. It is declared separately so that a
            // scalar may appear on the left.
            return new uvec2(s + v2.v0, s + v2.v1);
        }
        
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        /// <param name="s">The scalar to subtract from.</param>
        /// <param name="v2">The vector to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static uvec2 operator -(uint s, uvec2 v2) {
            // The scalar comes first, so each component is taken from s, not the other way round:
            // 10 - uvec2(3,12) = (7,4294967294) when unchecked.
            return new uvec2(s - v2.v0, s - v2.v1);
        }
        
        /// <summary>
        /// Multiplies two vectors together.
        /// </summary>
        /// <param name="s">The scalar to multiply.</param>
        /// <param name="v2">The vector to multiply.</param>
        /// <returns>The result of the multiplication.</returns>
        public static uvec2 operator *(uint s, uvec2 v2) {
            // This matches v2 * s, and overflow wraps the same way.
            return new uvec2(s * v2.v0, s * v2.v1);
        }
        
        /// <summary>
        /// Divides two vectors.
        /// </summary>
        /// <param name="s">The scalar divide.</param>
        /// <param name="v2">The vector to divide by.</param>
        /// <returns>The result of the division.</returns>
        public static uvec2 operator /(uint s, uvec2 v2) {
            // The scalar is the dividend and each component is a divisor: 12 / uvec2(3,5) = (4,2).
            // A zero component throws DivideByZeroException.
            return new uvec2(s / v2.v0, s / v2.v1);
        }
        
        /// <summary>
        /// Modulos a vector.
        /// </summary>
        /// <param name="s">The scalar divide.</param>
        /// <param name="v2">The vector to divide by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator %(uint s, uvec2 v2) {
            // The scalar is the dividend here as well: 12 % uvec2(5,7) = (2,5). A zero component
            // throws DivideByZeroException.
            return new uvec2(s % v2.v0, s % v2.v1);
        }
        
        /// <summary>
        /// AND's two vector.
        /// </summary>
        /// <param name="s">The scalar to and.</param>
        /// <param name="v2">The vector to and by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator &(uint s, uvec2 v2) {
            return new uvec2(s & v2.v0, s & v2.v1);
        }
        
        /// <summary>
        /// OR's two vector.
        /// </summary>
        /// <param name="s">The scalar to or.</param>
        /// <param name="v2">The vector to or by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator |(uint s, uvec2 v2) {
            return new uvec2(s | v2.v0, s | v2.v1);
        }
        
        /// <summary>
        /// XOR's two vector.
        /// </summary>
        /// <param name="s">The scalar to xor.</param>
        /// <param name="v2">The vector to xor by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator ^(uint s, uvec2 v2) {
            return new uvec2(s ^ v2.v0, s ^ v2.v1);
        }
        
        /// <summary>
        /// Adds two vectors together.
        /// </summary>
        /// <param name="v1">The vector to add.</param>
        /// <param name="s">The scalar to add.</param>
        /// <returns>The result of the addition.</returns>
        public static uvec2 operator +(uvec2 v1, uint s) {
            return new uvec2(v1.v0 + s, v1.v1 + s);
        }
        
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        /// <param name="v1">The vector to subtract from.</param>
        /// <param name="s">The scalar to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static uvec2 operator -(uvec2 v1, uint s) {
            // Each component has s taken from it, and the result wraps below zero when unchecked:
            // uvec2(2,10) - 3 = (4294967295,7).
            return new uvec2(v1.v0 - s, v1.v1 - s);
        }
        
        /// <summary>
        /// Multiplies two vectors together.
        /// </summary>
        /// <param name="v1">The vector to multiply.</param>
        /// <param name="s">The scalar to multiply by.</param>
        /// <returns>The result of the multiplication.</returns>
        public static uvec2 operator *(uvec2 v1, uint s) {
            return new uvec2(v1.v0 * s, v1.v1 * s);
        }
        
        /// <summary>
        /// Divides two vectors.
        /// </summary>
        /// <param name="v1">The vector to divide.</param>
        /// <param name="s">The scalar to divide by.</param>
        /// <returns>The result of the division.</returns>
        public static uvec2 operator /(uvec2 v1, uint s) {
            // A zero s throws DivideByZeroException for every component, because each one divides
            // by the same s.
            return new uvec2(v1.v0 / s, v1.v1 / s);
        }
        
        /// <summary>
        /// Modulos a vector.
        /// </summary>
        /// <param name="v1">The vector to modulo.</param>
        /// <param name="s">The scalar to modulo by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator %(uvec2 v1, uint s) {
            // A zero s throws DivideByZeroException.
            return new uvec2(v1.v0 % s, v1.v1 % s);
        }
        
        /// <summary>
        /// AND's two vector.
        /// </summary>
        /// <param name="v1">The vector to and.</param>
        /// <param name="s">The scalar to and by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator &(uvec2 v1, uint s) {
            return new uvec2(v1.v0 & s, v1.v1 & s);
        }
        
        /// <summary>
        /// OR's two vector.
        /// </summary>
        /// <param name="v1">The vector to or.</param>
        /// <param name="s">The scalar to or by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator |(uvec2 v1, uint s) {
            return new uvec2(v1.v0 | s, v1.v1 | s);
        }
        
        /// <summary>
        /// XOR's two vector.
        /// </summary>
        /// <param name="v1">The vector to xor.</param>
        /// <param name="s">The scalar to xor by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator ^(uvec2 v1, uint s) {
            return new uvec2(v1.v0 ^ s, v1.v1 ^ s);
        }
        
        /// <summary>
        /// Adds two vectors together.
        /// </summary>
        /// <param name="v1">The vector to add.</param>
        /// <param name="v2">The vector to add.</param>
        /// <returns>The result of the addition.</returns>
        public static uvec2 operator +(uvec2 v1, uvec2 v2) {
            // Sums past 4294967295 wrap when unchecked: (4294967295,1) + (1,1) = (0,2).
            return new uvec2(v1.v0 + v2.v0, v1.v1 + v2.v1);
        }
        
        /// <summary>
        /// Subtracts two vectors.
        /// </summary>
        /// <param name="v1">The vector to subtract from.</param>
        /// <param name="v2">The vector to subtract.</param>
        /// <returns>The result of the subtraction.</returns>
        public static uvec2 operator -(uvec2 v1, uvec2 v2) {
            // Unsigned subtraction wraps in an unchecked context: uvec2(3,5) - uvec2(5,5) =
            // (4294967294,0). In a checked context it throws OverflowException instead.
            return new uvec2(v1.v0 - v2.v0, v1.v1 - v2.v1);
        }
        
        /// <summary>
        /// Multiplies two vectors together.
        /// </summary>
        /// <param name="v1">The vector to multiply.</param>
        /// <param name="v2">The vector to multiply by.</param>
        /// <returns>The result of the multiplication.</returns>
        public static uvec2 operator *(uvec2 v1, uvec2 v2) {
            // Products past 4294967295 keep only their low 32 bits when unchecked, so (65536,1) *
            // (65536,1) = (0,1).
            return new uvec2(v1.v0 * v2.v0, v1.v1 * v2.v1);
        }
        
        /// <summary>
        /// Divides two vectors.
        /// </summary>
        /// <param name="v1">The vector to divide.</param>
        /// <param name="v2">The vector to divide by.</param>
        /// <returns>The result of the division.</returns>
        public static uvec2 operator /(uvec2 v1, uvec2 v2) {
            // A zero in any component of v2 throws DivideByZeroException. Division truncates
            // toward zero: uvec2(7,9) / uvec2(2,4) = (3,2).
            return new uvec2(v1.v0 / v2.v0, v1.v1 / v2.v1);
        }
        
        /// <summary>
        /// Modulos a vector.
        /// </summary>
        /// <param name="v1">The vector to modulo.</param>
        /// <param name="v2">The vector to modulo by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator %(uvec2 v1, uvec2 v2) {
            // A zero in any component of v2 throws DivideByZeroException, just as division does.
            return new uvec2(v1.v0 % v2.v0, v1.v1 % v2.v1);
        }
        
        /// <summary>
        /// AND's two vector.
        /// </summary>
        /// <param name="v1">The vector to and.</param>
        /// <param name="v2">The vector to and by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator &(uvec2 v1, uvec2 v2) {
            return new uvec2(v1.v0 & v2.v0, v1.v1 & v2.v1);
        }
        
        /// <summary>
        /// OR's two vector.
        /// </summary>
        /// <param name="v1">The vector to or.</param>
        /// <param name="v2">The vector to or by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator |(uvec2 v1, uvec2 v2) {
            return new uvec2(v1.v0 | v2.v0, v1.v1 | v2.v1);
        }
        
        /// <summary>
        /// XOR's two vector.
        /// </summary>
        /// <param name="v1">The vector to xor.</param>
        /// <param name="v2">The vector to xor by.</param>
        /// <returns>The result of the operation.</returns>
        public static uvec2 operator ^(uvec2 v1, uvec2 v2) {
            return new uvec2(v1.v0 ^ v2.v0, v1.v1 ^ v2.v1);
        }
        
        /// <summary>
        /// Per component equality comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec2 operator ==(uvec2 v1, uvec2 v2) {
            // The result is a bvec2, not a bool, so it cannot go straight into an if. Reduce it
            // first, as Equals does with bmath.All.
            return new bvec2(v1.v0 == v2.v0, v1.v1 == v2.v1);
        }
        
        /// <summary>
        /// Per component greater than comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec2 operator >(uvec2 v1, uvec2 v2) {
            // Comparisons are unsigned. A value that wrapped below zero, such as 0 - 1 =
            // 4294967295, counts as larger than any normal value.
            return new bvec2(v1.v0 > v2.v0, v1.v1 > v2.v1);
        }
        
        /// <summary>
        /// Per component greater than or equal comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec2 operator >=(uvec2 v1, uvec2 v2) {
            return new bvec2(v1.v0 >= v2.v0, v1.v1 >= v2.v1);
        }
        
        /// <summary>
        /// Per component less than comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec2 operator <(uvec2 v1, uvec2 v2) {
            return new bvec2(v1.v0 < v2.v0, v1.v1 < v2.v1);
        }
        
        /// <summary>
        /// Per component less than or equal comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec2 operator <=(uvec2 v1, uvec2 v2) {
            return new bvec2(v1.v0 <= v2.v0, v1.v1 <= v2.v1);
        }
        
        /// <summary>
        /// Per component not equal comparison.
        /// </summary>
        /// <param name="v1">The first vector to compare.</param>
        /// <param name="v2">The second vector to compare.</param>
        /// <returns>The result of the comparison.</returns>
        public static bvec2 operator !=(uvec2 v1, uvec2 v2) {
            // As with ==, each component is compared on its own. uvec2(1,2) != uvec2(1,3) gives
            // (false,true), not one bool.
            return new bvec2(v1.v0 != v2.v0, v1.v1 != v2.v1);
        }
        
        /// <summary>
        /// Returns whether this vector is equal to another object.
        /// </summary>
        /// <param name="obj">The object to compare against this one.</param>
        /// <returns>The result of the comparison.</returns>
        public override bool Equals(object obj) {
            // Here == gives a per-component bvec2, not a bool, so bmath.All reduces it to one
            // answer. Any object that is not a uvec2, including null, compares unequal. A boxed
            // uvec3 is not equal either, even if its first two components match.
            return (obj is uvec2 ? bmath.All(this == (uvec2)obj) : false);
        }
        
        /// <summary>
        /// Generates a hash value unique to the value of this object.
        /// </summary>
        /// <returns>The hash.</returns>
        public override int GetHashCode() {
            // XOR of the component hashes does not depend on order, so uvec2(1,2) and uvec2(2,1)
            // hash alike. Equal components cancel out, so uvec2(7,7) hashes the same as
            // uvec2(0,0). Equal vectors still always get equal hashes, as Equals requires.
            return v0.GetHashCode() ^ v1.GetHashCode();
        }
        
        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>The string representation if this object.</returns>
        public override string ToString() {
            // The text has the form "uvec2(3,4)", with no spaces. Code that parses this output
            // depends on that exact form, so keep it stable.
            return "uvec2(" + v0 + "," + v1 + ")";
        }
    }
}
