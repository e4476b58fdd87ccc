// Stand-in for the native side of the volume parts (VolumeViz, LDM): the functions that the VolumeViz and LDM
// wrappers call. Like the rest of stubs/, it keeps what a wrapper sets on a native object so that the
// wrapper reads it back; it reads no data file (.ldm, .vol, .sgy, DICOM), converts nothing and computes nothing
// that the engine computes (value ranges, histograms, tiles): those answer "nothing known".
using System;

internal unsafe partial class Module1
{
    // ---- class registration ----
    internal static void SoVolumeData_initClass() { }
    internal static void SoTransferFunction2D_initClass() { }
    internal static void SoVRDicomFileReader_initClass() { }
    internal static void SoVRSegyFileReader_initClass() { }
    internal static void SoVolumeConverter_initClass() { }

    // ---- SoDataSet: the value range is computed, and editing done, by the engine from the data ----
    internal static int SoDataSet_getMinMax(void* dataSet, long* min, long* max) { *min = 0; *max = 0; return 0; }
    internal static int SoDataSet_getMinMaxDouble(void* dataSet, double* min, double* max) { *min = 0; *max = 0; return 0; }
    internal static int SoDataSet_startEditing(void* dataSet, int* transactionId) { *transactionId = 0; return 0; }
    internal static int SoDataSet_editSurfaceShape(void* dataSet, void* surfaceShape, float thickness, double newValue) { return 0; }
    internal static int SoDataSet_finishEditing(void* dataSet, int transactionId) { return 0; }
    internal static int SoDataSet_undoEditing(void* dataSet, int transactionId) { return 0; }

    // ---- SoVolumeReader: a toolkit reader reads its file, which the stand-in doesn't ----
    // A reader handed its data characteristics (the memory reader, the generic raw-file reader) answers them;
    // a reader of a file reads nothing.
    struct DataChar { internal IXLAVIK.Inventor.SbBox3f Size; internal int Type; internal IXLAVIK.Inventor.SbVec3i32 Dim; internal int Set; }
    static void KeepDataChar(void* reader, IXLAVIK.Inventor.SbBox3f* size, int type, IXLAVIK.Inventor.SbVec3i32 dim)
    {
        var d = (DataChar*)NativeStandIn.Slot(reader, "DataChar");
        d->Size = *size; d->Type = type; d->Dim = dim; d->Set = 1;
    }
    internal static int SoVolumeReader_getDataChar(void* reader, IXLAVIK.Inventor.SbBox3f* size, int* type, IXLAVIK.Inventor.SbVec3i32* dim)
    {
        var d = (DataChar*)NativeStandIn.Slot(reader, "DataChar");
        *size = d->Size; *type = d->Type; *dim = d->Dim;
        return d->Set != 0 ? (int)IXLAVIK.LDM.Readers.SoVolumeReader.ReadErrors.RD_NO_ERROR
                           : (int)IXLAVIK.LDM.Readers.SoVolumeReader.ReadErrors.RD_FILE_NOT_FOUND_ERROR;
    }
    internal static void SoVRGenericFileReader_setDataChar(global::SoVRGenericFileReader* reader, IXLAVIK.Inventor.SbBox3f* size, int type, IXLAVIK.Inventor.SbVec3i32* dim, int headerSize)
    {
        KeepDataChar(reader, size, type, *dim);
        *(int*)NativeStandIn.Slot(reader, "HeaderSize") = headerSize;
    }
    internal static void SoVRMemoryReader_setProperties(global::SoVRMemoryReader* reader, IXLAVIK.Inventor.SbBox3f* size, int type, IXLAVIK.Inventor.SbVec3s* dim, void* data, int numSignificantBits)
    {
        KeepDataChar(reader, size, type, new IXLAVIK.Inventor.SbVec3i32(dim->X, dim->Y, dim->Z));
        NativeStandIn.SetObject(reader, "data", new IntPtr(data));
        *(int*)NativeStandIn.Slot(reader, "NumSignificantBits") = numSignificantBits;
    }
    internal static int SoVolumeReader_setFilename(void* reader, string filename) { NativeStandIn.SetObject(reader, "filename", filename); return 0; }
    internal static void SoVolumeReader_getSubSlice(void* reader, IXLAVIK.Inventor.SbBox2i32* subSlice, int sliceNumber, void* data) { }
    internal static int SoVolumeReader_getReaderType(void* reader) { return 0; }
    internal static int SoVolumeReader_getTileSize(void* reader, IXLAVIK.Inventor.SbVec3i32* size) { *size = default(IXLAVIK.Inventor.SbVec3i32); return 0; }
    internal static void* SoVolumeReader_readTile(void* reader, int index, IXLAVIK.Inventor.SbBox3i32* tilePosition) { return null; }
    internal static void SoVolumeReader_getTileMinMax(void* reader, int fileId, IXLAVIK.Inventor.SbVec2d* minMax) { *minMax = default(IXLAVIK.Inventor.SbVec2d); }
    internal static int SoVolumeReader_getHistogram(void* reader, long** values, int* count) { *values = null; *count = 0; return 0; }

    // ---- DICOM: the header of a file is read by the engine ----
    internal static int SoVRDicomData_readDicomHeader(global::SoVRDicomData* data, string fileName) { NativeStandIn.SetObject(data, "filename", fileName); return 0; }
    internal static string SoVRDicomData_getDicomInfo(global::SoVRDicomData* data, ushort group, ushort element) { return string.Empty; }
    internal static void SoVRDicomData_getImagePosition(global::SoVRDicomData* data, IXLAVIK.Inventor.SbVec3f* position) { *position = default(IXLAVIK.Inventor.SbVec3f); }
    internal static int SoVRDicomData_getOrientation(global::SoVRDicomData* data, IXLAVIK.Inventor.SbMatrix* orientation) { return 0; }
    internal static int SoVRDicomFileReader_setFilenameList(global::SoVRDicomFileReader* reader, string filePattern, int first, int last)
    {
        NativeStandIn.SetObject(reader, "filename", filePattern);
        return 0;
    }
    internal static void* SoVRDicomFileReader_getDicomData(global::SoVRDicomFileReader* reader) { return null; }
    internal static void* SoVRDicomFileReader_getDicomDataSet(global::SoVRDicomFileReader* reader) { return null; }

    // ---- SEG-Y: the file's headers and traces are read by the engine; the settings are kept ----
    internal static void SoVRSegyFileReader_setSegyTextHeaderAscii(global::SoVRSegyFileReader* reader, int ascii) { *(int*)NativeStandIn.Slot(reader, "SegyTextHeaderAscii") = ascii; }
    internal static string SoVRSegyFileReader_getSegyTextHeader(global::SoVRSegyFileReader* reader) { return string.Empty; }
    internal static int SoVRSegyFileReader_getSegyFileHeader(global::SoVRSegyFileReader* reader, IXLAVIK.VolumeViz.Readers.SoVRSegyFileHeader* header, int forceReading)
    {
        *header = default(IXLAVIK.VolumeViz.Readers.SoVRSegyFileHeader);
        return 0;
    }
    internal static int SoVRSegyFileReader_getSegyByteOrder(global::SoVRSegyFileReader* reader) { return *(int*)NativeStandIn.Slot(reader, "SegyByteOrder"); }
    internal static void SoVRSegyFileReader_setSegyByteOrder(global::SoVRSegyFileReader* reader, int byteOrder) { *(int*)NativeStandIn.Slot(reader, "SegyByteOrder") = byteOrder; }
    internal static void* SoVRSegyFileReader_getSegyTraceHeaderBytePosition(global::SoVRSegyFileReader* reader)
    {
        var kept = NativeStandIn.GetObject<IntPtr>(reader, "SegyTraceHeaderBytePosition");
        if (kept == IntPtr.Zero)
        {
            kept = new IntPtr(NativeStandIn.New("SoVRSegyTraceHeaderBytePosition"));
            NativeStandIn.SetObject(reader, "SegyTraceHeaderBytePosition", kept);
        }
        return kept.ToPointer();
    }
    internal static void SoVRSegyFileReader_setSegyTraceHeaderBytePosition(global::SoVRSegyFileReader* reader, void* bytePosition)
    {
        NativeStandIn.CopyAll(SoVRSegyFileReader_getSegyTraceHeaderBytePosition(reader), bytePosition);
    }
    internal static int SoVRSegyFileReader_getNumTraces(global::SoVRSegyFileReader* reader) { return 0; }
    internal static int SoVRSegyFileReader_getSegyTraceHeader(global::SoVRSegyFileReader* reader, int traceNumber, IXLAVIK.VolumeViz.Readers.SoVRSegyTraceIdHeader* header)
    {
        *header = default(IXLAVIK.VolumeViz.Readers.SoVRSegyTraceIdHeader);
        return 0;
    }
    internal static int SoVRSegyFileReader_getSegyTraceData(global::SoVRSegyFileReader* reader, int traceNumber, byte** data) { *data = null; return 0; }
    internal static int SoVRSegyFileReader_isSegyRegular(global::SoVRSegyFileReader* reader) { return 0; }
    internal static int SoVRSegyFileReader_getInlineRange(global::SoVRSegyFileReader* reader, int* from, int* to, int* step) { *from = *to = *step = 0; return 0; }
    internal static int SoVRSegyFileReader_getCrosslineRange(global::SoVRSegyFileReader* reader, int* from, int* to, int* step) { *from = *to = *step = 0; return 0; }
    internal static int SoVRSegyFileReader_getZRange(global::SoVRSegyFileReader* reader, int* from, int* to, int* step) { *from = *to = *step = 0; return 0; }
    internal static int SoVRSegyFileReader_getP1P2P3Coordinates(global::SoVRSegyFileReader* reader, IXLAVIK.Inventor.SbVec2d* p1, IXLAVIK.Inventor.SbVec2d* p2, IXLAVIK.Inventor.SbVec2d* p3, IXLAVIK.Inventor.SbVec2d* p4)
    {
        *p1 = *p2 = *p3 = *p4 = default(IXLAVIK.Inventor.SbVec2d);
        return 0;
    }
    internal static void SoVRSegyFileReader_setDirectCoorSys(global::SoVRSegyFileReader* reader, int directCoord) { *(int*)NativeStandIn.Slot(reader, "DirectCoorSys") = directCoord; }
    internal static void SoVRSegyFileReader_setOutputDataType(global::SoVRSegyFileReader* reader, int doChange, int outputType)
    {
        var s = (int*)NativeStandIn.Slot(reader, "OutputDataType");
        s[0] = doChange; s[1] = outputType;
    }

    // ---- SoVolumeConverter: converting is the engine's work; it converts nothing here ----
    internal static int SoVolumeConverter_convert(global::SoVolumeConverter* converter, void* parameters) { return 0; }
    internal static void* SoVolumeConverter_getReader(global::SoVolumeConverter* converter, string filename, string fileExt) { return null; }

    // ---- elements: each keeps the node it was set to ----
    static void KeepElt(void* element, void* node) { NativeStandIn.SetObject(element, "node", new IntPtr(node)); }
    internal static void SoDataRangeElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoDataSetElement_setElt(void* element, void* state, void* node) { KeepElt(element, node); }
    internal static void SoDataSetElement_setElt(void* element, void* state, void* node, IXLAVIK.Inventor.SbMatrix* matrix)
    {
        KeepElt(element, node);
        *(IXLAVIK.Inventor.SbMatrix*)NativeStandIn.Slot(element, "matrix") = *matrix;
    }
    internal static void SoTimeHintsElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoTransferFunctionElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoDataCompositorElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoGeometryPriorityElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoROIElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoVolumeTransformElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoUniformGridClippingElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoVolumeClippingGroupElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoVolumeGroupElement_setElt(void* element, void* node) { KeepElt(element, node); }
    internal static void SoVolumeRenderingQualityElement_setElt(void* element, void* node) { KeepElt(element, node); }

    // ---- volume shapes: rendering is the engine's ----
    internal static void SoVolumeShape_doRendering(void* shape, void* action) { }
    internal static int SoVolumeShape_isTransparent(void* shape, void* state) { return 0; }
    internal static void SoVolumeShape_delayRendering(void* shape, void* action) { }

    // ---- volume geometry shapes (SoVolumeFaceSet, ...): their geometry is the engine's ----
    internal static int SoVolumeGeometry_getIndexCoord(void* shape, int index) { return index; }
    internal static void SoVolumeGeometry_shapeRender(void* shape, void* action) { }
    internal static int SoVolumeGeometry_getNumVertices(void* shape, void* state) { return 0; }
    internal static void SoVolumeGeometry_getBBox(void* shape, void* action, IXLAVIK.Inventor.SbBox3f* box, IXLAVIK.Inventor.SbVec3f* center)
    {
        *box = default(IXLAVIK.Inventor.SbBox3f); *center = default(IXLAVIK.Inventor.SbVec3f);
    }
    internal static void SoVolumeGeometry_getBBoxD(void* shape, void* action, IXLAVIK.Inventor.SbXfBox3d* box, IXLAVIK.Inventor.SbVec3d* center)
    {
        *box = default(IXLAVIK.Inventor.SbXfBox3d); *center = default(IXLAVIK.Inventor.SbVec3d);
    }
    internal static void SoVolumeGeometry_shapeGeneratePrimitives(void* shape, void* action) { }

    // ---- SoDataSet: loading, tiles and editing are the engine's ----
    internal static void* SoDataSet_getAppropriateReader(void* dataSet) { return null; }
    internal static void SoDataSet_unload(void* dataSet) { }
    internal static int SoDataSet_enableMultidata(void* dataSet, void* state) { return 0; }
    internal static void SoDataSet_computeLighting(void* dataSet, IXLAVIK.Inventor.SbVec3i32* tileSize, void* buffer) { }
    internal static void SoDataSet_setElement(void* dataSet, void* state) { }
    internal static void SoDataSet_releaseMemory(void* dataSet) { }
    internal static void SoDataSet_buildTile(void* dataSet, IXLAVIK.LDM.SoLDMTileID* tileID, void* buffer) { }
    internal static int SoDataSet_isRGBAData(void* dataSet) { return 0; }
    internal static void SoDataSet_updateFilename(void* dataSet) { }
    internal static void SoDataSet_readerChanged(void* dataSet) { }
    internal static int SoDataSet_saveEditing(void* dataSet, int recomputeLowResolution, string[] converterOptions) { return 0; }

    // ---- manips ----
    internal static int SoROIManip_readChildren(void* manip, void* input) { return 0; }

    // ---- LDM internals: tiles, fronts and culling are the engine's ----
    internal static int SoLDMReader_getSpecificOffset(void* reader, int aligned) { return 0; }
    internal static int SoLDMReader_isSpecificHeaderRead(void* reader) { return 0; }
    internal static void SoLDMTopoOctree_init(void* octree, IXLAVIK.Inventor.SbVec3i32* dimension, int tileX, int tileY, int tileZ, int border)
    {
        var s = (int*)NativeStandIn.Slot(octree, "Init");
        s[0] = dimension->X; s[1] = dimension->Y; s[2] = dimension->Z; s[3] = tileX; s[4] = tileY; s[5] = tileZ; s[6] = border;
    }
    internal static int SoLDMTileVisitor_isCulled(void* visitor, IXLAVIK.Inventor.SbBox3f* tileBox, float* distToScreenCenter, int cullBits) { *distToScreenCenter = 0; return 0; }
    internal static void SoLDMGlobalResourceParameters_setMonitoringCB(int set, int userData) { }
    internal static int SoVolumeWriter_isDataConverted(void* writer) { return 0; }
    internal static void SoCpuBufferUniform_setValue(void* buffer, double value, int dataType)
    {
        *(double*)NativeStandIn.Slot(buffer, "Value") = value;
        *(int*)NativeStandIn.Slot(buffer, "DataType") = dataType;
    }
    internal static void* SoConverterParameters_create(int argc, string[] argv)
    {
        var p = NativeStandIn.New("SoConverterParameters");
        NativeStandIn.SetObject(p, "argv", argv);
        return p;
    }
    internal static void SoConverterParameters_setInputFileName(void* parameters, string filename) { NativeStandIn.SetObject(parameters, "InputFileName", filename); }

    // ---- data access: reading the data is the engine's; the info says nothing was read ----
    internal static int SoLDMDataAccess_DataInfoPolyLine_getSegmentCoord(void* info, int segmentIndex, IXLAVIK.Inventor.SbVec3i32** coords) { *coords = null; return 0; }
    internal static void SoLDMDataAccess_getDataBox(void* access, int resolution, IXLAVIK.Inventor.SbBox3i32* subVolume, void* buffer, IXLAVIK.LDM.SoLDMDataAccess.DataInfoBox* info) { *info = default(IXLAVIK.LDM.SoLDMDataAccess.DataInfoBox); }
    internal static void SoLDMDataAccess_getDataPolyLine(void* access, void* info, int resolution, IXLAVIK.Inventor.SbBox3i32* subVolume, IXLAVIK.Inventor.SbVec3i32* points, int numPoints, void* buffer) { }
    internal static void SoLDMDataAccess_getDataTrace(void* access, int resolution, IXLAVIK.Inventor.SbBox3i32* subVolume, IXLAVIK.Inventor.SbVec2i32* coord, void* buffer, IXLAVIK.LDM.SoLDMDataAccess.DataInfoTrace* info) { *info = default(IXLAVIK.LDM.SoLDMDataAccess.DataInfoTrace); }
    internal static void SoLDMDataAccess_getDataPlane(void* access, int resolution, IXLAVIK.Inventor.SbBox3i32* subVolume, IXLAVIK.Inventor.SbPlane* plane, void* buffer, IXLAVIK.LDM.SoLDMDataAccess.DataInfoPlane* info) { *info = default(IXLAVIK.LDM.SoLDMDataAccess.DataInfoPlane); }
    internal static void SoLDMDataAccess_getDataLine(void* access, int resolution, IXLAVIK.Inventor.SbBox3i32* subVolume, IXLAVIK.Inventor.SbLine* line, void* buffer, IXLAVIK.LDM.SoLDMDataAccess.DataInfoLine* info) { *info = default(IXLAVIK.LDM.SoLDMDataAccess.DataInfoLine); }

    // ---- picking details: what the pick ray met is computed by the engine ----
    internal static long SoVolumeDetail_getProfileValue(global::SoVolumeDetail* detail, int index, IXLAVIK.Inventor.SbVec3i32* pos, IXLAVIK.Inventor.SbVec3f* objPos, int realValue) { *pos = default(IXLAVIK.Inventor.SbVec3i32); *objPos = default(IXLAVIK.Inventor.SbVec3f); return 0; }
    internal static double SoVolumeDetail_getProfileValueD(global::SoVolumeDetail* detail, int index, IXLAVIK.Inventor.SbVec3i32* pos, IXLAVIK.Inventor.SbVec3f* objPos, int realValue) { *pos = default(IXLAVIK.Inventor.SbVec3i32); *objPos = default(IXLAVIK.Inventor.SbVec3f); return 0; }
    internal static int SoVolumeDetail_getFirstNonTransparentValue(global::SoVolumeDetail* detail, long* value, IXLAVIK.Inventor.SbVec3i32* pos, IXLAVIK.Inventor.SbVec3f* objPos, int realValue) { *value = 0; *pos = default(IXLAVIK.Inventor.SbVec3i32); *objPos = default(IXLAVIK.Inventor.SbVec3f); return 0; }
    internal static int SoVolumeDetail_getFirstNonTransparentValueD(global::SoVolumeDetail* detail, double* value, IXLAVIK.Inventor.SbVec3i32* pos, IXLAVIK.Inventor.SbVec3f* objPos, int realValue) { *value = 0; *pos = default(IXLAVIK.Inventor.SbVec3i32); *objPos = default(IXLAVIK.Inventor.SbVec3f); return 0; }
    internal static int SoVolumeRenderDetail_getRgbaValues(global::SoVolumeRenderDetail* detail, IXLAVIK.Inventor.SbVec4ub** rgba, IXLAVIK.Inventor.SbVec3f** objectPos, IXLAVIK.Inventor.SbVec3i32** dataPos, IXLAVIK.LDM.SoLDMTileID** tileIds, float alphaUse)
    {
        *rgba = null; *objectPos = null; *dataPos = null; *tileIds = null;
        return 0;
    }
    internal static void SoVolumeRenderDetail_getVoxelStyleAndIsoValue(global::SoVolumeRenderDetail* detail, int* style, double* iso, int realValue) { *style = 0; *iso = 0; }
    internal static void SoOffscreenVolumeRender_getMaxBoxSize(void* render, void* state, IXLAVIK.Inventor.SbVec3i32* size) { *size = default(IXLAVIK.Inventor.SbVec3i32); }

    // ---- DICOM elements: the file's elements are read by the engine; a tag keeps its numbers ----
    internal static void* SoDicomTag_new(ushort group, ushort element)
    {
        var tag = NativeStandIn.New("SoDicomTag");
        var s = (ushort*)NativeStandIn.Slot(tag, "Tag");
        s[0] = group; s[1] = element;
        return tag;
    }
    internal static void* SoDicomTag_newFromName(string name, int flag)
    {
        var tag = NativeStandIn.New("SoDicomTag");
        NativeStandIn.SetObject(tag, "name", name);
        return tag;
    }
    internal static void* SiDicomDataSet_getElement(global::SiDicomDataSet* dataSet, global::SoDicomTag* tag) { return null; }
    internal static void* SiDicomElement_getValue(global::SiDicomElement* element) { return null; }
    internal static long SiDicomValue_getInt(global::SiDicomValue* value, ulong index) { return 0; }
    internal static string SiDicomValue_getString(global::SiDicomValue* value, ulong index) { return string.Empty; }
    internal static double SiDicomValue_getDouble(global::SiDicomValue* value, ulong index) { return 0; }
    internal static ulong SiDicomValue_getUInt(global::SiDicomValue* value, ulong index) { return 0; }
    internal static string SiDicomValue_asString(global::SiDicomValue* value) { return string.Empty; }

    // ---- colour map files, SEG-Y trace fields and the volume data element: read or traversed by the engine ----
    internal static int SoTransferFunction_loadColormap(void* transferFunction, string filename) { return 0; }
    internal static int SoVRSegyTraceHeaderBytePosition_getFieldValue(void* bytePosition, int attr, IXLAVIK.VolumeViz.Readers.SoVRSegyTraceIdHeader* traceHeader) { return 0; }
    internal static void SoVolumeDataElement_initClass() { }
    internal static void* SoVolumeDataElement_get(void* state) { return null; }
}

// ---- native functions the stand-in generator can't type from their call sites (a value read through
// new IntPtr(...), a count compared with a ulong, a native global): written here with their types ----
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        // SoSliceDetail.GetValueObjectPos / GetValueDataPos: the picked point, found by the engine.
        internal static void* rgc(global::SoSliceDetail* detail) { return NativeStandIn.Slot(detail, "ValueObjectPos"); }
        internal static void* rgd(global::SoSliceDetail* detail) { return NativeStandIn.Slot(detail, "ValueDataPos"); }
        // SoVolumeRenderDetail.GetRgbaValuesTileIds: the tiles the engine used.
        internal static ulong lid(global::std.NativeEnumerator* list) { return 0; }
        internal static void* unc(global::std.NativeEnumerator* list, ulong index) { return null; }
    }
}

internal unsafe partial class Module1
{
    // SoUniformGridClippingElement.Get: the number of clipping nodes in the state.
    internal static ulong rhg(void* list) { return 0; }
}

internal unsafe partial class Module
{
    // SoVolumeMaskGroup.TRANSFERFUNCTION_INTERSECTION_ID: a native global, a zeroed short here.
    internal static readonly short* SoVolumeMaskGroup_TRANSFERFUNCTION_INTERSECTION_ID = (short*)NativeStandIn.New();
    // operator new of SoVolumeRendering's one-byte handle.
    internal static void* @new(ulong size) { return NativeStandIn.New(); }
}

internal unsafe partial class NativeMethods
{
    // SoLDMGlobalResourceParameters: the visual feedback switches, global to the process; each keeps what was set.
    internal enum VisualFeedbackParam { DRAW_TILES, DRAW_SLICES_TEX, DRAW_TOPOLOGY, DRAW_TILE_OUTLINE, SHOW_TILES_VALUATED, SHOW_LOAD_UNLOAD_TILES, USE_FAKE_DATA }
    static readonly int[] visualFeedback = new int[7];
    internal static int GetVisualFeedbackParam(VisualFeedbackParam param) { lock (visualFeedback) return visualFeedback[(int)param]; }
    internal static void SetVisualFeedbackParam(VisualFeedbackParam param, int state) { lock (visualFeedback) visualFeedback[(int)param] = state; }
}

internal unsafe partial class NativeMethods
{
    // SoDataSet.Reader: a data set keeps the reader handed to it; its dimension is what that reader
    // says (GetDataChar, answered by a .NET reader itself or by a reader's kept characteristics).
    internal static void SoDataSetSetReader(IntPtr dataSet, IntPtr reader) { NativeStandIn.SetObject(dataSet.ToPointer(), "reader", reader); }
    internal static void SoDataSetSetReader(IntPtr dataSet, IntPtr reader, int takeOwnership) { SoDataSetSetReader(dataSet, reader); }
    internal static IntPtr SoDataSetGetReader(IntPtr dataSet) { return NativeStandIn.GetObject<IntPtr>(dataSet.ToPointer(), "reader"); }
    internal static void SoDataSetResetReader(IntPtr dataSet) { NativeStandIn.SetObject(dataSet.ToPointer(), "reader", IntPtr.Zero); }
    // SoDataSet.GetLdmDataAccess: the data set's data access, made on first use and kept with it.
    internal static IntPtr SoDataSetGetLdmDataAccess(IntPtr dataSet)
    {
        lock (NativeStandIn.Gate)
        {
            var access = NativeStandIn.GetObject<IntPtr>(dataSet.ToPointer(), "LdmDataAccess");
            if (access == IntPtr.Zero) NativeStandIn.SetObject(dataSet.ToPointer(), "LdmDataAccess", access = new IntPtr(NativeStandIn.New("SoLDMDataAccess")));
            return access;
        }
    }
    internal static IntPtr SoDataSetGetDimension(IntPtr dataSet)
    {
        var dim = (IXLAVIK.Inventor.SbVec3i32*)NativeStandIn.Slot(dataSet.ToPointer(), "Dimension");
        var reader = (IXLAVIK.LDM.Readers.SoVolumeReader)NativeStandIn.Wrap(SoDataSetGetReader(dataSet), typeof(IXLAVIK.LDM.Readers.SoVolumeReader));
        if (reader != null)
        {
            IXLAVIK.Inventor.SbBox3f size; IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type; IXLAVIK.Inventor.SbVec3i32 d;
            if (reader.GetDataChar(out size, out type, out d) == IXLAVIK.LDM.Readers.SoVolumeReader.ReadErrors.RD_NO_ERROR) *dim = d;
        }
        return new IntPtr(dim);
    }
}
