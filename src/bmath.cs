using System;

namespace BELSAVEX
{
    public partial class bmath
    {
        /// <summary>
        /// True when every element of a bvec2 is true
        /// </summary>
        /// <param name="t0">A bvec2 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bvec2 t0)
        {
            return t0.v0 && t0.v1;
        }

        /// <summary>
        /// True when every element of a bvec3 is true
        /// </summary>
        /// <param name="t0">A bvec3 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bvec3 t0)
        {
            return t0.v0 && t0.v1 && t0.v2;
        }

        /// <summary>
        /// True when every element of a bmat2 is true
        /// </summary>
        /// <param name="t0">A bmat2 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat2 t0)
        {
            return t0.m00 && t0.m01 && t0.m10 && t0.m11;
        }

        /// <summary>
        /// True when every element of a bmat2x3 is true
        /// </summary>
        /// <param name="t0">A bmat2x3 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat2x3 t0)
        {
            return t0.m00 && t0.m01 && t0.m02 && t0.m10 && t0.m11 && t0.m12;
        }

        /// <summary>
        /// True when every element of a bmat2x4 is true
        /// </summary>
        /// <param name="t0">A bmat2x4 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat2x4 t0)
        {
            return t0.m00 && t0.m01 && t0.m02 && t0.m03 && t0.m10 && t0.m11 && t0.m12 && t0.m13;
        }

        /// <summary>
        /// True when every element of a bmat3x2 is true
        /// </summary>
        /// <param name="t0">A bmat3x2 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat3x2 t0)
        {
            return t0.m00 && t0.m01 && t0.m10 && t0.m11 && t0.m20 && t0.m21;
        }

        /// <summary>
        /// True when every element of a bmat3 is true
        /// </summary>
        /// <param name="t0">A bmat3 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat3 t0)
        {
            return t0.m00 && t0.m01 && t0.m02 && t0.m10 && t0.m11 && t0.m12 && t0.m20 && t0.m21 && t0.m22;
        }

        /// <summary>
        /// True when every element of a bmat3x4 is true
        /// </summary>
        /// <param name="t0">A bmat3x4 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat3x4 t0)
        {
            return t0.m00 && t0.m01 && t0.m02 && t0.m03 && t0.m10 && t0.m11 && t0.m12 && t0.m13 && t0.m20 && t0.m21 && t0.m22 && t0.m23;
        }

        /// <summary>
        /// True when every element of a bmat4x2 is true
        /// </summary>
        /// <param name="t0">A bmat4x2 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat4x2 t0)
        {
            return t0.m00 && t0.m01 && t0.m10 && t0.m11 && t0.m20 && t0.m21 && t0.m30 && t0.m31;
        }

        /// <summary>
        /// True when every element of a bmat4x3 is true
        /// </summary>
        /// <param name="t0">A bmat4x3 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat4x3 t0)
        {
            return t0.m00 && t0.m01 && t0.m02 && t0.m10 && t0.m11 && t0.m12 && t0.m20 && t0.m21 && t0.m22 && t0.m30 && t0.m31 && t0.m32;
        }

        /// <summary>
        /// True when every element of a bmat4 is true
        /// </summary>
        /// <param name="t0">A bmat4 value</param>
        /// <returns>A bool value, the conjunction of all elements</returns>
        public static bool All(bmat4 t0)
        {
            return t0.m00 && t0.m01 && t0.m02 && t0.m03 && t0.m10 && t0.m11 && t0.m12 && t0.m13 && t0.m20 && t0.m21 && t0.m22 && t0.m23 && t0.m30 && t0.m31 && t0.m32 && t0.m33;
        }
    }
}
