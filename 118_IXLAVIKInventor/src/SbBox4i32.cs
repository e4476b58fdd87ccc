namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  4D box of 32-bit integers, as the native side hands it over.
    /// </summary>
    /// <remarks>
    /// Two SbVec4i32 corners, min then max (32 bytes).
    /// </remarks>
    public struct SbBox4i32
    {
        SbVec4i32 min;
        SbVec4i32 max;
    }
}
