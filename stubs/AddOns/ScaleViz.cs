// Stand-in for the native side of the add-on parts (ScaleViz, FXViz): the functions that their managed
// wrappers call by name. Like the rest of stubs/, it keeps what a wrapper hands over (a memory buffer's data
// and size, the configurations added, the selected one, the reader's unit scale, the recorder's override
// flag) so that the wrapper reads it back; it joins no cluster, reads no tracker, compresses and records
// nothing: those answer "none" or "not running".
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    // ---- class registration ----
    internal static void SoTracker_InitClass() { }

    // ---- SoTracker: the readers are opened by the tracker's driver, which the stand-in has none of ----
    internal static void* Super_GetControllerReader(void* tracker) { return null; }
    internal static void* Super_GetTrackerReader(void* tracker) { return null; }

    // ---- SoTrackerReader ----
    internal static int SoTrackerReader_Super_IsInitSuccess(void* reader) { return 0; }
    internal static int Super_IsLoadSuccess(void* reader) { return 0; }
    internal static int Super_GetNumberOfSensors(void* reader) { return 0; }
    internal static void Super_SetUnitScaleFactor(void* reader, float factor) { *(float*)NativeStandIn.Slot(reader, "UnitScaleFactor") = factor; }
    internal static float Super_GetUnitScaleFactor(void* reader) { return *(float*)NativeStandIn.Slot(reader, "UnitScaleFactor"); }

    // ---- SoScaleViz: the configurations added are kept in order; no cluster is ever joined ----
    static readonly List<IntPtr> s_scaleVizConfigs = new List<IntPtr>();
    static IntPtr s_scaleVizSelected;

    internal static int SoScaleViz_GetConfigurationCount() { lock (s_scaleVizConfigs) return s_scaleVizConfigs.Count; }
    internal static void* SoScaleViz_GetConfiguration(int index)
    {
        lock (s_scaleVizConfigs) return index >= 0 && index < s_scaleVizConfigs.Count ? s_scaleVizConfigs[index].ToPointer() : null;
    }
    internal static bool SoScaleViz_AddConfig(void* config)
    {
        lock (s_scaleVizConfigs)
        {
            if (config == null || s_scaleVizConfigs.Contains(new IntPtr(config))) return false;
            s_scaleVizConfigs.Add(new IntPtr(config));
            return true;
        }
    }
    internal static bool SoScaleViz_RemoveConfig(void* config)
    {
        lock (s_scaleVizConfigs)
        {
            if (s_scaleVizSelected == new IntPtr(config)) s_scaleVizSelected = IntPtr.Zero;
            return s_scaleVizConfigs.Remove(new IntPtr(config));
        }
    }
    /// <summary>Removes the configurations read from a file: the stand-in reads none, so none is removed.</summary>
    internal static int SoScaleViz_RemoveConfigFromFile(sbyte* filename) { return 0; }
    internal static bool SoScaleViz_SetSelectedConfiguration(void* config)
    {
        lock (s_scaleVizConfigs)
        {
            if (!s_scaleVizConfigs.Contains(new IntPtr(config))) return false;
            s_scaleVizSelected = new IntPtr(config);
            return true;
        }
    }
    internal static void* SoScaleViz_GetSelectedConfiguration() { lock (s_scaleVizConfigs) return s_scaleVizSelected.ToPointer(); }
    internal static void SoScaleViz_Connect() { }
    internal static void SoScaleViz_Disconnect() { }
    internal static bool SoScaleViz_IsConnected() { return false; }
    internal static bool SoScaleViz_IsRemoteEnabled() { return false; }
    internal static bool SoScaleViz_IsUsingDMX() { return false; }
    internal static bool SoScaleViz_IsUsingVnc() { return false; }
    internal static bool SoScaleViz_IsLocalRedraw() { return false; }
    internal static bool SoScaleViz_IsRunningCluster() { return false; }
    internal static bool SoScaleViz_IsOiru() { return false; }
    internal static int SoScaleViz_IsComposing() { return (int)IXLAVIK.ScaleViz.SoScaleViz.CompositingTypes.NONE; }
    internal static int SoScaleViz_GetNumRenderUnits() { return 0; }
    internal static sbyte* SoScaleViz_GetVersion() { return null; }
    internal static sbyte* SoScaleViz_GetCompilationDate() { return null; }
    internal static sbyte* SoScaleViz_GetCompactVersion() { return null; }

    // ---- SoScaleVizART: the stand-in has no recorder, so it never starts; the override flag is kept ----
    static bool s_scaleVizArtOverride;
    internal static bool SoScaleVizART_Start() { return false; }
    internal static void SoScaleVizART_Stop() { }
    internal static bool SoScaleVizART_IsRunning() { return false; }
    internal static bool SoScaleVizART_GetOverride() { return s_scaleVizArtOverride; }
    internal static void SoScaleVizART_SetOverride(bool overrideEnabled) { s_scaleVizArtOverride = overrideEnabled; }
    internal static void SoScaleVizART_SaveSnapshotSceneGraph(void* sceneManager) { }
    internal static void SoScaleVizART_SaveSnapshotImage(void* sceneManager) { }
}

internal unsafe partial class IVScaleVizPINVOKE
{
    // ---- SoMemoryBuffer: the data, size and element count given are kept and read back ----
    internal static IntPtr new_SoMemoryBuffer(string data, ulong size, ulong nbElement)
    {
        var buffer = new IntPtr(NativeStandIn.New("SoMemoryBuffer"));
        NativeStandIn.SetObject(buffer.ToPointer(), "Data", data);
        SoMemoryBuffer_SetSize(buffer, size, nbElement);
        return buffer;
    }
    internal static void delete_SoMemoryBuffer(IntPtr buffer) { NativeStandIn.Delete(buffer.ToPointer()); }
    internal static void delete_SoMemoryBufferCompression(IntPtr compression) { NativeStandIn.Delete(compression.ToPointer()); }
    internal static void SoMemoryBuffer_SetSize(IntPtr buffer, ulong size, ulong nbElement)
    {
        var kept = (ulong*)NativeStandIn.Slot(buffer.ToPointer(), "Size");
        kept[0] = size; kept[1] = nbElement;
    }
    internal static ulong SoMemoryBuffer_GetSize(IntPtr buffer) { return ((ulong*)NativeStandIn.Slot(buffer.ToPointer(), "Size"))[0]; }
    internal static ulong SoMemoryBuffer_GetNbElement(IntPtr buffer) { return ((ulong*)NativeStandIn.Slot(buffer.ToPointer(), "Size"))[1]; }
    internal static string SoMemoryBuffer_GetExternalPointer(IntPtr buffer) { return NativeStandIn.GetObject<string>(buffer.ToPointer(), "Data"); }
    internal static string SoMemoryBuffer_GetPointer(IntPtr buffer) { return NativeStandIn.GetObject<string>(buffer.ToPointer(), "Data"); }
}

namespace IXLAVIK.ScaleViz.PInvoke
{
    internal unsafe partial class IVScaleVizPINVOKE
    {
        /// <summary>Exit handler of the ScaleViz module: the stand-in holds no cluster resources.</summary>
        internal static void CloseAllResources(object sender, EventArgs e) { }
    }
}

internal unsafe partial class _InterpreterUtils
{
    /// <summary>Exit handler of the FXViz module: the stand-in holds no native resources.</summary>
    internal static void OnProductExit(object sender, EventArgs e) { }
}
