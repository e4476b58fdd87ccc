namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  Double-precision 3D box with its own transformation, as the native side hands it over.
    /// </summary>
    /// <remarks>
    /// The box, then the transformation and its inverse (48 + 128 + 128 = 304 bytes).
    /// </remarks>
    public struct SbXfBox3d
    {
        SbBox3d box;
        SbMatrixd xform;
        SbMatrixd xformInv;
    }
}
