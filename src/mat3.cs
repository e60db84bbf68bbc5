using System;
using System.Runtime.Serialization;

namespace BELSAVEX
{
    //***********************************************************************
    /// <summary>
    /// <para>column-major matrix with 3 rows and 3 columns</para>
    /// <para> m00 m01 m02</para>
    /// <para> m10 m11 m12</para>
    /// <para> m20 m21 m22</para>
    /// </summary>
    [DataContract]
    public struct mat3
    {
        /// <summary>
        /// The element order below fixes the memory layout, and the pointer indexer reads it as
        /// p[i0 * 3 + i1]. Reordering, adding or removing a field here silently changes which
        /// element every index pair reaches. Each field name's two digits are the (i0, i1) pair the
        /// indexer maps to it.
        /// </summary>
        [DataMember] internal float 
        m00,
        m01,
        m02,

        m10,
        m11,
        m12,

        m20,
        m21,
        m22;

        /// <summary>
        /// init matrix with diagonal
        /// </summary>
        public mat3(
            float s)
        {
            // Only the three diagonal elements take s and the rest are zero, so mat3(1) is the
            // identity and mat3(0) equals default(mat3).
            this.m00 = s;
            this.m01 = 0;
            this.m02 = 0;

            this.m10 = 0;
            this.m11 = s;
            this.m12 = 0;

            this.m20 = 0;
            this.m21 = 0;
            this.m22 = s;
        }
        
        /// <summary>
        /// init matrix with values of other matrix
        /// </summary>
        public mat3(
            mat3 m00)
        {
            // The parameter named m00 is a whole matrix, so this.m00 and m00.m00 are different
            // things. Renaming the parameter would remove the shadowing that makes these lines
            // easy to misread.
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;

            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;

            this.m20 = m00.m20;
            this.m21 = m00.m21;
            this.m22 = m00.m22;
        }
                    
        /// <summary>
        /// init matrix with values of other matrix and vector
        /// </summary>
        public mat3(
            mat2x3 m00,
            vec3 m10)
        {
            this.m00 = m00.m00;
            this.m01 = m00.m01;
            this.m02 = m00.m02;

            this.m10 = m00.m10;
            this.m11 = m00.m11;
            this.m12 = m00.m12;

            // The mat2x3 fills the first two field groups (i0 = 0 and 1), and the vector becomes
            // the group with i0 = 2.
            this.m20 = m10[0];
            this.m21 = m10[1];
            this.m22 = m10[2];
        }
                            
        /// <summary>
        /// init matrix with values of other matrix and vector
        /// </summary>
        public mat3(
            vec3 m00,
            mat2x3 m10)
        {
            // This is the mirror of the previous constructor. The vector becomes the group with i0
            // = 0, and the mat2x3 fields shift up one group.
            this.m00 = m00[0];
            this.m01 = m00[1];
            this.m02 = m00[2];

            this.m10 = m10.m00;
            this.m11 = m10.m01;
            this.m12 = m10.m02;

            this.m20 = m10.m10;
            this.m21 = m10.m11;
            this.m22 = m10.m12;
        }

                                    
        /// <summary>
        /// init matrix with vectors
        /// </summary>
        public mat3(
            vec3 m00,
            vec3 m10,
            vec3 m20)
        {
            // Each vector fills one field group in order: the first sets m00..m02, the second
            // m10..m12, the third m20..m22. So this[i] of the result equals the i-th argument.
            this.m00 = m00[0];
            this.m01 = m00[1];
            this.m02 = m00[2];

            this.m10 = m10[0];
            this.m11 = m10[1];
            this.m12 = m10[2];

            this.m20 = m20[0];
            this.m21 = m20[1];
            this.m22 = m20[2];
        }
                                                
        /// <summary>
        /// init matrix with vectors
        /// </summary>
        public mat3(
            vec2 m00, float m01,
            vec2 m10, float m11,
            vec2 m20, float m21)
        {
            // Each vec2 fills the first two slots of its group and the paired float fills the
            // third. For example, (vec2(1,2), 3, ...) gives m00 = 1, m01 = 2, m02 = 3.
            this.m00 = m00[0];
            this.m01 = m00[1];
            this.m02 = m01;

            this.m10 = m10[0];
            this.m11 = m10[1];
            this.m12 = m11;

            this.m20 = m20[0];
            this.m21 = m20[1];
            this.m22 = m21;
        }
   
        /// <summary>
        /// init matrix with vectors
        /// </summary>
        public mat3(
            float m00, vec2 m01,
            float m10, vec2 m11,
            float m20, vec2 m21)
        {
            // Here the float comes first in each group and the vec2 fills the last two slots, the
            // reverse of the previous constructor.
            this.m00 = m00;
            this.m01 = m01[0];
            this.m02 = m01[1];

            this.m10 = m10;
            this.m11 = m11[0];
            this.m12 = m11[1];

            this.m20 = m20;
            this.m21 = m21[0];
            this.m22 = m21[1];
        }

        /// <summary>
        /// init matrix with scalars
        /// </summary>
        public mat3(
            float m00, float m01, float m02,
            float m10, float m11, float m12,
            float m20, float m21, float m22)
        {
            this.m00 = m00;
            this.m01 = m01;
            this.m02 = m02;

            this.m10 = m10;
            this.m11 = m11;
            this.m12 = m12;

            this.m20 = m20;
            this.m21 = m21;
            this.m22 = m22;
        }
                            
        /// <summary>
        /// init matrix with values of other matrix and set others to default value
        /// </summary>
        public mat3(
            mat2 s)
        {
            // Only the 2×2 block is copied, and every other element, including m22, is set to 0.
            // The result is not padded with a 1 on the diagonal.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = 0;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = 0;

            this.m20 = 0;
            this.m21 = 0;
            this.m22 = 0;
        }

                                    
        /// <summary>
        /// init matrix with values of other matrix and set others to default value
        /// </summary>
        public mat3(
            mat2x3 s)
        {
            // The groups with i0 = 0 and 1 are copied in full, and the group with i0 = 2 is all
            // zero.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = s.m02;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = s.m12;

            this.m20 = 0;
            this.m21 = 0;
            this.m22 = 0;
        }
                                            
        /// <summary>
        /// init matrix with values of other matrix and set others to default value
        /// </summary>
        public mat3(
            mat2x4 s)
        {
            // Only the m?0..m?2 elements of the first two groups are read. The remaining mat2x4
            // elements are dropped, and the group with i0 = 2 is zero.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = s.m02;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = s.m12;

            this.m20 = 0;
            this.m21 = 0;
            this.m22 = 0;
        }

                                                    
        /// <summary>
        /// init matrix with values of other matrix and set others to default value
        /// </summary>
        public mat3(
            mat3x2 s)
        {
            // Every element with i1 = 2 is zero. The other six come straight from the mat3x2.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = 0;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = 0;

            this.m20 = s.m20;
            this.m21 = s.m21;
            this.m22 = 0;
        }
                                                            
        /// <summary>
        /// init matrix with values of other matrix
        /// </summary>
        public mat3(
            mat3x4 s)
        {
            // The elements of the mat3x4 beyond index 2 in each group are dropped.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = s.m02;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = s.m12;

            this.m20 = s.m20;
            this.m21 = s.m21;
            this.m22 = s.m22;
        }
                                                                    
        /// <summary>
        /// init matrix with values of other matrix and set others to default value
        /// </summary>
        public mat3(
            mat4x2 s)
        {
            // Only the first three groups of the mat4x2 are read. Its fourth group is ignored, and
            // every element with i1 = 2 is zero.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = 0;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = 0;

            this.m20 = s.m20;
            this.m21 = s.m21;
            this.m22 = 0;
        }
                                                                            
        /// <summary>
        /// init matrix with values of other matrix
        /// </summary>
        public mat3(
            mat4x3 s)
        {
            // The fourth group of the mat4x3 is dropped. The first three are copied as they are.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = s.m02;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = s.m12;

            this.m20 = s.m20;
            this.m21 = s.m21;
            this.m22 = s.m22;
        }
                                                                                    
        /// <summary>
        /// init matrix with values of other matrix
        /// </summary>
        public mat3(
            mat4 s)
        {
            // This keeps the upper-left 3×3 block of the mat4 and drops the fourth row and column.
            this.m00 = s.m00;
            this.m01 = s.m01;
            this.m02 = s.m02;

            this.m10 = s.m10;
            this.m11 = s.m11;
            this.m12 = s.m12;

            this.m20 = s.m20;
            this.m21 = s.m21;
            this.m22 = s.m22;
        }

                                                                                                        /// <summary>
        /// access a single matrix element using an indexer
        /// </summary>
        public unsafe float this[int i0, int i1]
        {
            // Both indices must be in 0..2. The checks come before the pointer arithmetic, because
            // p[i0 * 3 + i1] has no bounds check of its own and would otherwise read past m22.
            get 
            { 
                if (0 > i0 || 2 < i0)
                    throw new IndexOutOfRangeException("i0");
                if (0 > i1 || 2 < i1)
                    throw new IndexOutOfRangeException("i1");
                // The fields are contiguous floats starting at m00, so the flat offset is i0 * 3 +
                // i1. For example, [1, 2] gives offset 5, which is m12, and [2, 0] gives offset 6,
                // which is m20. The fixed statement pins the struct for the duration of the
                // access, because it may live inside a heap object.
                fixed (float* p = &this.m00)
                    return p[i0 * 3 + i1];
            }
            // The setter writes through the same pointer into this instance. On a copy, such as a
            // value returned from a method, the write is lost.
            set
            {
                if (0 > i0 || 2 < i0)
                    throw new IndexOutOfRangeException("i0");
                if (0 > i1 || 2 < i1)
                    throw new IndexOutOfRangeException("i1");
                // The same layout rule as the getter applies: offset i0 * 3 + i1 from m00.
                fixed (float* p = &this.m00)
                    p[i0 * 3 + i1] = value;
            }
        }

        /// <summary>
        /// access a single matrix element using an indexer
        /// </summary>
        public vec3 this[int i0]
        { 
            get 
            { 
                // This returns the field group that shares the first digit i0, built through the
                // checked two-index indexer, so an i0 outside 0..2 throws
                // IndexOutOfRangeException.
                return new vec3(this[i0, 0],this[i0, 1],this[i0, 2]);
            }
            set 
            { 
                // The three writes are not atomic. If i0 is out of range, the first write throws
                // and nothing is changed.
                this[i0, 0] = value[0];
                this[i0, 1] = value[1];
                this[i0, 2] = value[2];
            }
        }
                               
        #region Arithmetic Operators

        /// <summary>
        /// Returns a new mat<C3, Ɩ> whose elements were generated from unary addition of the right vector.
        /// </summary>
        public static mat3   operator +(mat3 v) 
        {
            // Unary plus on floats returns the value unchanged, so this is an element-by-element
            // copy.
            return new mat3(
			    +v.m00,
			    +v.m01,
			    +v.m02,

			    +v.m10,
			    +v.m11,
			    +v.m12,

			    +v.m20,
			    +v.m21,
			    +v.m22);
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new mat<C3, Ɩ> whose elements were generated from unary subtract of the right vector.
        /// </summary>
        public static mat3   operator -(mat3 v) 
        {
            return new mat3(
			    -v.m00,
			    -v.m01,
			    -v.m02,

			    -v.m10,
			    -v.m11,
			    -v.m12,

			    -v.m20,
			    -v.m21,
			    -v.m22);
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new mat<C3, Ɩ> whose elements were generated from prefix mutating addition of the right vector.
        /// </summary>
        public static mat3   operator ++(mat3 v) 
        {
            // The parameter is a copy of the caller's value. C# assigns the returned matrix back
            // to the operand for both ++m and m++, and in the postfix form the expression still
            // yields the old value.
            float t1;
                     
            // Every element, not just the diagonal, is increased by 1. For example, the identity
            // becomes 2 on the diagonal and 1 elsewhere.
            v.m00 = t1 = v.m00 + 1.0f; 
            v.m01 = t1 = v.m01 + 1.0f; 
            v.m02 = t1 = v.m02 + 1.0f; 
                                  
            v.m10 = t1 = v.m10 + 1.0f; 
            v.m11 = t1 = v.m11 + 1.0f; 
            v.m12 = t1 = v.m12 + 1.0f; 
                                  
            v.m20 = t1 = v.m20 + 1.0f; 
            v.m21 = t1 = v.m21 + 1.0f; 
            v.m22 = t1 = v.m22 + 1.0f; 

            return new mat3(
			    v.m00,
			    v.m01,
			    v.m02,

			    v.m10,
			    v.m11,
			    v.m12,

			    v.m20,
			    v.m21,
			    v.m22);
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new mat<C3, Ɩ> whose elements were generated from prefix mutating subtract of the right vector.
        /// </summary>
        public static mat3   operator --(mat3 v) 
        {
            float t1;
                     
            // Every element is decreased by 1, including the zero off-diagonal ones.
            v.m00 = t1 = v.m00 - 1.0f; 
            v.m01 = t1 = v.m01 - 1.0f; 
            v.m02 = t1 = v.m02 - 1.0f; 
                                  
            v.m10 = t1 = v.m10 - 1.0f; 
            v.m11 = t1 = v.m11 - 1.0f; 
            v.m12 = t1 = v.m12 - 1.0f; 
                                  
            v.m20 = t1 = v.m20 - 1.0f; 
            v.m21 = t1 = v.m21 - 1.0f; 
            v.m22 = t1 = v.m22 - 1.0f; 

            return new mat3(
			    v.m00,
			    v.m01,
			    v.m02,

			    v.m10,
			    v.m11,
			    v.m12,

			    v.m20,
			    v.m21,
			    v.m22);
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new instance whose elements are the result of componentwise addition of the scalar with the right vector..
        /// </summary>
        public static mat3   operator +(float s, mat3 v2) 
        {
            return new mat3( 
                s + v2.m00 ,  
                s + v2.m01 ,  
                s + v2.m02 ,  
                                
                s + v2.m10 ,  
                s + v2.m11 ,  
                s + v2.m12 ,  
                                
                s + v2.m20 ,  
                s + v2.m21 ,  
                s + v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new instance whose elements are the result of componentwise subtraction of the scalar with the right vector..
        /// </summary>
        public static mat3   operator -(float s, mat3 v2) 
        {
            return new mat3( 
                s - v2.m00 ,  
                s - v2.m01 ,  
                s - v2.m02 ,  
                                
                s - v2.m10 ,  
                s - v2.m11 ,  
                s - v2.m12 ,  
                                
                s - v2.m20 ,  
                s - v2.m21 ,  
                s - v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new instance whose elements are the result of componentwise multiplication of the scalar with the right vector..
        /// </summary>
        public static mat3   operator *(float s, mat3 v2) 
        {
            return new mat3( 
                s * v2.m00 ,  
                s * v2.m01 ,  
                s * v2.m02 ,  
                                
                s * v2.m10 ,  
                s * v2.m11 ,  
                s * v2.m12 ,  
                                
                s * v2.m20 ,  
                s * v2.m21 ,  
                s * v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new instance whose elements are the result of componentwise division of the scalar with the right vector..
        /// </summary>
        public static mat3   operator /(float s, mat3 v2) 
        {
            // Float division by a zero element does not throw. It gives positive or negative
            // infinity, or NaN when s is also 0.
            return new mat3( 
                s / v2.m00 ,  
                s / v2.m01 ,  
                s / v2.m02 ,  
                                
                s / v2.m10 ,  
                s / v2.m11 ,  
                s / v2.m12 ,  
                                
                s / v2.m20 ,  
                s / v2.m21 ,  
                s / v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new instance whose elements are the result of componentwise modulus of the scalar with the right vector..
        /// </summary>
        public static mat3   operator %(float s, mat3 v2) 
        {
            // Float remainder takes the sign of s, the dividend. For example, -7 % 3 gives -1. A
            // zero element gives NaN instead of throwing.
            return new mat3( 
                s % v2.m00 ,  
                s % v2.m01 ,  
                s % v2.m02 ,  
                                
                s % v2.m10 ,  
                s % v2.m11 ,  
                s % v2.m12 ,  
                                
                s % v2.m20 ,  
                s % v2.m21 ,  
                s % v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise addition of the left vector with the scalar.
        /// </summary>
        public static mat3   operator +(mat3 v1, float s) 
        {
            return new mat3( 
                v1.m00 + s ,  
                v1.m01 + s ,  
                v1.m02 + s ,  
                                
                v1.m10 + s ,  
                v1.m11 + s ,  
                v1.m12 + s ,  
                                
                v1.m20 + s ,  
                v1.m21 + s ,  
                v1.m22 + s );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise subtraction of the left vector with the scalar.
        /// </summary>
        public static mat3   operator -(mat3 v1, float s) 
        {
            return new mat3( 
                v1.m00 - s ,  
                v1.m01 - s ,  
                v1.m02 - s ,  
                                
                v1.m10 - s ,  
                v1.m11 - s ,  
                v1.m12 - s ,  
                                
                v1.m20 - s ,  
                v1.m21 - s ,  
                v1.m22 - s );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise multiplication of the left vector with the scalar.
        /// </summary>
        public static mat3   operator *(mat3 v1, float s) 
        {
            return new mat3( 
                v1.m00 * s ,  
                v1.m01 * s ,  
                v1.m02 * s ,  
                                
                v1.m10 * s ,  
                v1.m11 * s ,  
                v1.m12 * s ,  
                                
                v1.m20 * s ,  
                v1.m21 * s ,  
                v1.m22 * s );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise division of the left vector with the scalar.
        /// </summary>
        public static mat3   operator /(mat3 v1, float s) 
        {
            // If s is 0, every element becomes an infinity or NaN. No exception is raised.
            return new mat3( 
                v1.m00 / s ,  
                v1.m01 / s ,  
                v1.m02 / s ,  
                                
                v1.m10 / s ,  
                v1.m11 / s ,  
                v1.m12 / s ,  
                                
                v1.m20 / s ,  
                v1.m21 / s ,  
                v1.m22 / s );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise modulus of the left vector with the scalar.
        /// </summary>
        public static mat3   operator %(mat3 v1, float s) 
        {
            // The result sign follows each element, not s. For example, -7 % 3 = -1 and 7 % -3 =
            // 1. A zero s gives NaN in every element.
            return new mat3( 
                v1.m00 % s ,  
                v1.m01 % s ,  
                v1.m02 % s ,  
                                
                v1.m10 % s ,  
                v1.m11 % s ,  
                v1.m12 % s ,  
                                
                v1.m20 % s ,  
                v1.m21 % s ,  
                v1.m22 % s );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise addition of the two input vectors..
        /// </summary>
        public static mat3   operator +(mat3 v1, mat3 v2) 
        {
            return new mat3( 
                v1.m00 + v2.m00 ,  
                v1.m01 + v2.m01 ,  
                v1.m02 + v2.m02 ,  
                                         
                v1.m10 + v2.m10 ,  
                v1.m11 + v2.m11 ,  
                v1.m12 + v2.m12 ,  
                                         
                v1.m20 + v2.m20 ,  
                v1.m21 + v2.m21 ,  
                v1.m22 + v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise subtraction of the two input vectors..
        /// </summary>
        public static mat3   operator -(mat3 v1, mat3 v2) 
        {
            return new mat3( 
                v1.m00 - v2.m00 ,  
                v1.m01 - v2.m01 ,  
                v1.m02 - v2.m02 ,  
                                         
                v1.m10 - v2.m10 ,  
                v1.m11 - v2.m11 ,  
                v1.m12 - v2.m12 ,  
                                         
                v1.m20 - v2.m20 ,  
                v1.m21 - v2.m21 ,  
                v1.m22 - v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise division of the two input vectors..
        /// </summary>
        public static mat3   operator /(mat3 v1, mat3 v2) 
        {
            // This is element-wise division, not multiplication by an inverse. Zero elements in v2
            // give infinity or NaN.
            return new mat3( 
                v1.m00 / v2.m00 ,  
                v1.m01 / v2.m01 ,  
                v1.m02 / v2.m02 ,  
                                         
                v1.m10 / v2.m10 ,  
                v1.m11 / v2.m11 ,  
                v1.m12 / v2.m12 ,  
                                         
                v1.m20 / v2.m20 ,  
                v1.m21 / v2.m21 ,  
                v1.m22 / v2.m22 );  
        }
                               
        #endregion

        #region Arithmetic Operators

        /// <summary>
        /// Returns a new vector whose elements are the result of componentwise modulus of the two input vectors..
        /// </summary>
        public static mat3   operator %(mat3 v1, mat3 v2) 
        {
            return new mat3( 
                v1.m00 % v2.m00 ,  
                v1.m01 % v2.m01 ,  
                v1.m02 % v2.m02 ,  
                                         
                v1.m10 % v2.m10 ,  
                v1.m11 % v2.m11 ,  
                v1.m12 % v2.m12 ,  
                                         
                v1.m20 % v2.m20 ,  
                v1.m21 % v2.m21 ,  
                v1.m22 % v2.m22 );  
        }
                               
        #endregion

                                                                                            #region Binary Operators

        /// <summary>
        /// Returns the result of a componentwise equal-to operation on two vectors, as bvector<C3, bool>.
        /// </summary>
        public static bmat3  operator ==(mat3 v1, mat3 v2) 
        {
            // This returns a bmat3 of per-element results, not a bool. Any use in an if statement
            // needs bmath.All or a similar reduction. NaN elements compare unequal, even to
            // themselves.
            return new bmat3(
                v1.m00 == v2.m00,
                v1.m01 == v2.m01,
                v1.m02 == v2.m02,

                v1.m10 == v2.m10,
                v1.m11 == v2.m11,
                v1.m12 == v2.m12,

                v1.m20 == v2.m20,
                v1.m21 == v2.m21,
                v1.m22 == v2.m22);
        }
                                                            
        #endregion

        #region Binary Operators

        /// <summary>
        /// Returns the result of a componentwise greater-than operation on two vectors, as bvector<C3, bool>.
        /// </summary>
        public static bmat3  operator >(mat3 v1, mat3 v2) 
        {
            return new bmat3(
                (v1.m00 > v2.m00),
                (v1.m01 > v2.m01),
                (v1.m02 > v2.m02),

                (v1.m10 > v2.m10),
                (v1.m11 > v2.m11),
                (v1.m12 > v2.m12),

                (v1.m20 > v2.m20),
                (v1.m21 > v2.m21),
                (v1.m22 > v2.m22));
        }
                                                            
        #endregion

        #region Binary Operators

        /// <summary>
        /// Returns the result of a componentwise greater-than-or-equal-to operation on two vectors, as bvector<C3, bool>.
        /// </summary>
        public static bmat3  operator >=(mat3 v1, mat3 v2) 
        {
            return new bmat3(
                (v1.m00 >= v2.m00),
                (v1.m01 >= v2.m01),
                (v1.m02 >= v2.m02),

                (v1.m10 >= v2.m10),
                (v1.m11 >= v2.m11),
                (v1.m12 >= v2.m12),

                (v1.m20 >= v2.m20),
                (v1.m21 >= v2.m21),
                (v1.m22 >= v2.m22));
        }
                                                            
        #endregion

        #region Binary Operators

        /// <summary>
        /// Returns the result of a componentwise less-than operation on two vectors, as bvector<C3, bool>.
        /// </summary>
        public static bmat3  operator <(mat3 v1, mat3 v2) 
        {
            return new bmat3(
                (v1.m00 < v2.m00),
                (v1.m01 < v2.m01),
                (v1.m02 < v2.m02),

                (v1.m10 < v2.m10),
                (v1.m11 < v2.m11),
                (v1.m12 < v2.m12),

                (v1.m20 < v2.m20),
                (v1.m21 < v2.m21),
                (v1.m22 < v2.m22));
        }
                                                            
        #endregion

        #region Binary Operators

        /// <summary>
        /// Returns the result of a componentwise less-than-or-equal-to operation on two vectors, as bvector<C3, bool>.
        /// </summary>
        public static bmat3  operator <=(mat3 v1, mat3 v2) 
        {
            return new bmat3(
                (v1.m00 <= v2.m00),
                (v1.m01 <= v2.m01),
                (v1.m02 <= v2.m02),

                (v1.m10 <= v2.m10),
                (v1.m11 <= v2.m11),
                (v1.m12 <= v2.m12),

                (v1.m20 <= v2.m20),
                (v1.m21 <= v2.m21),
                (v1.m22 <= v2.m22));
        }
                                                            
        #endregion

        #region Binary Operators

        /// <summary>
        /// Returns the result of a componentwise not equal-to operation on two vectors, as bvector<C3, bool>.
        /// </summary>
        public static bmat3  operator !=(mat3 v1, mat3 v2) 
        {
            // This is written as the negation of ==, so a NaN element gives true here.
            return new bmat3(
                !(v1.m00 == v2.m00),
                !(v1.m01 == v2.m01),
                !(v1.m02 == v2.m02),

                !(v1.m10 == v2.m10),
                !(v1.m11 == v2.m11),
                !(v1.m12 == v2.m12),

                !(v1.m20 == v2.m20),
                !(v1.m21 == v2.m21),
                !(v1.m22 == v2.m22));
        }
                                                            
        #endregion

                                                            #region Linear Algebraic Operators

        /// <summary>
        /// Returns the result of an inner prodoruct between a vector and a matrix.
        /// </summary>
        public static vec3   operator *(vec3 v0, mat3 m1) { return BELSAVEX.math.InnerProduct1(ref v0, ref m1); }
                                                                            
        #endregion

        #region Linear Algebraic Operators

        /// <summary>
        /// Returns the result of an inner prodoruct between a matrix and a vector.
        /// </summary>
        public static vec3   operator *(mat3 m0, vec3 v1) { return BELSAVEX.math.InnerProduct1(ref m0, ref v1); }

        /// <summary>
        /// Returns the result of an inner prodoruct between a matrix and a matrix.
        /// </summary>
        public static mat3x2 operator *(mat3 m0, mat3x2 m1) { return BELSAVEX.math.InnerProduct1(ref m0, ref m1); }

        /// <summary>
        /// Returns the result of an inner prodoruct between a matrix and a matrix.
        /// </summary>
        public static mat3   operator *(mat3 m0, mat3 m1) { return BELSAVEX.math.InnerProduct1(ref m0, ref m1); }

        /// <summary>
        /// Returns the result of an inner prodoruct between a matrix and a matrix.
        /// </summary>
        public static mat3x4 operator *(mat3 m0, mat3x4 m1) { return BELSAVEX.math.InnerProduct1(ref m0, ref m1); }
        #endregion

        /// <summary>
        /// The equals the provided object instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equals reduces the element-wise == with bmath.All, so every element must match.
            // Because NaN is never equal to NaN, a matrix holding NaN is not Equals to itself.
            return obj is mat3 && bmath.All(this == (mat3)obj);
        }

        /// <summary>
        /// The hash code of this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The XOR combines the element hashes without regard to position, so matrices that
            // differ only by swapped elements hash the same. For example, the identity and a
            // matrix with 1 at m01, m10 and m22 collide.
            return
                this.m00.GetHashCode() ^ this.m01.GetHashCode() ^ this.m02.GetHashCode() ^
                this.m10.GetHashCode() ^ this.m11.GetHashCode() ^ this.m12.GetHashCode() ^
                this.m20.GetHashCode() ^ this.m21.GetHashCode() ^ this.m22.GetHashCode();
        }

        /// <summary>
        /// Returns a string with this instance.
        /// </summary>
        public override string ToString()
        {
            // The elements appear in field order, grouped by first index, using the current
            // culture's number format. In cultures that use a comma as the decimal separator, the
            // separators in this output become ambiguous.
            return "mat3(" + m00 + "," + m01 + "," + m02 + "," + m10 + "," + m11 + "," + m12 + "," + m20 + "," + m21 + "," + m22 + ")";
        }
    }
}
