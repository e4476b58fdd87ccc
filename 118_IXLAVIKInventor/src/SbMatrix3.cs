namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  3x3 single-precision matrix, as the native side hands it over.
    /// </summary>
    /// <remarks>
    /// Nine floats, row-major (36 bytes).
    /// </remarks>
    public struct SbMatrix3
    {
        float m00, m01, m02, m10, m11, m12, m20, m21, m22;
    }
}
