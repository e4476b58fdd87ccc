namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  Infinite cylinder around an axis, as the native side hands it over.
    /// </summary>
    /// <remarks>
    /// The axis line, then the radius (24 + 4 = 28 bytes).
    /// </remarks>
    public struct SbCylinder
    {
        SbLine axis;
        float radius;
    }
}
