// Stand-in for SoDB::readAll: the engine's reader. A file that opened is read as an empty scene (its contents are the
// engine's, which the stand-in does not parse); an input with no file gives null, the native failure.
internal unsafe partial class UnmanagedCodeModule
{
    internal static global::SoSeparator* SoDB_ReadAll(global::SoInput* input)
    {
        if (input == null || NativeStandIn.GetObject<string>(input, "FileName") == null) return null;
        return (global::SoSeparator*)NativeStandIn.New("SoSeparator");
    }
}
