namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  3D box with its own transformation, as the native side hands it over.
    /// </summary>
    /// <remarks>
    /// The box, then the transformation and its inverse (24 + 64 + 64 = 152 bytes).
    /// </remarks>
    public struct SbXfBox3f
    {
        SbBox3f box;
        SbMatrix xform;
        SbMatrix xformInv;
    }
}
