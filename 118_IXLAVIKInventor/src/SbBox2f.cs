namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  2D box of floats, as the native side hands it over.
    /// </summary>
    /// <remarks>
    /// Two SbVec2f corners, min then max (16 bytes).
    /// </remarks>
    public struct SbBox2f
    {
        SbVec2f min;
        SbVec2f max;
    }
}
