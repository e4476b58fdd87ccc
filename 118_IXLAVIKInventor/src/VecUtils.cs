/*
 * Holds tolerance constants together with float and double versions of a 3x3 determinant.
 */
namespace IXLAVIK.Inventor
{
    internal sealed class VecUtils
    {
        internal static float DELTA = 1e-06f;
        internal static double DELTAd = 1e-06;

        public VecUtils()
        {
        }

        /// <summary>
        /// Expands the determinant by the rule of Sarrus over the top-left 3x3 entries; the
        /// identity gives 1, and a matrix with two equal rows gives 0.
        /// </summary>
        internal static float Det3(float[,] m)
        {
            return m[0, 0] * m[1, 1] * m[2, 2] + m[0, 1] * m[1, 2] * m[2, 0] + m[0, 2] * m[1, 0] * m[2, 1]
                 - m[2, 0] * m[1, 1] * m[0, 2] - m[2, 1] * m[1, 2] * m[0, 0] - m[2, 2] * m[1, 0] * m[0, 1];
        }

        internal static double Det3(double[,] m)
        {
            return m[0, 0] * m[1, 1] * m[2, 2] + m[0, 1] * m[1, 2] * m[2, 0] + m[0, 2] * m[1, 0] * m[2, 1]
                 - m[2, 0] * m[1, 1] * m[0, 2] - m[2, 1] * m[1, 2] * m[0, 0] - m[2, 2] * m[1, 0] * m[0, 1];
        }
    }
}
