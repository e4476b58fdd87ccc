namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    /// Sizes of the native types that the elements copy values of.
    /// </summary>
    internal static class Invariant
    {
        internal const int SIZEOF_INT32 = 4;
    }
}
