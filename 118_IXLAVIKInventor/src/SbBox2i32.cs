namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  2D box of 32-bit integers, handed between the native side and the volume readers.
    /// </summary>
    /// <remarks>
    /// Two SbVec2i32 corners, min then max (16 bytes), as the native side lays them out.
    /// </remarks>
    public struct SbBox2i32
    {
        SbVec2i32 min;
        SbVec2i32 max;
    }
}
