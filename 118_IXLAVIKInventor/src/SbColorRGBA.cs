using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  RGBA color, each channel from 0 to 1; alpha 1 is opaque.
    /// </summary>
    /// <remarks>
    /// Four floats (16 bytes), red, green, blue, alpha, as the native side lays them out.
    /// </remarks>
    public struct SbColorRGBA
    {
        float r, g, b, a;

        public SbColorRGBA(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }
}
