// Stand-in for the native CAD reader parameters (026) and STL writer (055): what is set is kept with the object.
// Reading CAD files and writing STL triangles are the engine's: applying the STL writer writes nothing.
internal unsafe partial class Module1
{
    internal static void SoCADInputReaderParameters_setTessellationOption(global::SoCADInputReaderParameters* p, int quality)
    {
        *(int*)NativeStandIn.Slot(p, "TessellationOption") = quality;
    }

    internal static void SoCADInputReaderParameters_setImportOption(global::SoCADInputReaderParameters* p, int importEdges, int importOpenShells, int importPMI, int mergeFaces)
    {
        var o = (int*)NativeStandIn.Slot(p, "ImportOption");
        o[0] = importEdges; o[1] = importOpenShells; o[2] = importPMI; o[3] = mergeFaces;
    }

    internal static void SoSTLWriteAction_setOutputFileName(global::SoSTLWriteAction* p, string fileName)
    {
        NativeStandIn.SetObject(p, "OutputFileName", fileName);
    }

    internal static void SoSTLWriteAction_setBinaryOutput(global::SoSTLWriteAction* p, int binary)
    {
        *(int*)NativeStandIn.Slot(p, "BinaryOutput") = binary;
    }
}
