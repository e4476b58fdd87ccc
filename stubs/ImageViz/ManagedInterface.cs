// Stand-in for the native functions that ImageViz wrappers reach through the IXLAVIK.ImageViz.ManagedInterface
// holders. Each value set through a setter is kept with the native object and read back by its getter; an image
// field's value is kept in the same slot as the base field's setter (SoSFFieldContainer.Value).
using System;

namespace IXLAVIK.ImageViz.ManagedInterface.Fields
{
    internal static unsafe class SoSFImageDataAdapter
    {
        /// <summary>
        /// The image the field holds; a field connected (ConnectFrom records the source under "ConnectedFrom")
        /// gives the image of the engine output or of the field it is connected from.
        /// </summary>
        internal static global::SoImageDataAdapter* SoSFImageDataAdapter_getValue(global::SoSFImageDataAdapter* field)
        {
            var source = NativeStandIn.GetObject<object>(field, "ConnectedFrom");
            if (source is IntPtr && (IntPtr)source != IntPtr.Zero && (IntPtr)source != new IntPtr(field))
            {
                var from = ((IntPtr)source).ToPointer();
                if (global::Module1.IsImageVizEngineOutput(from))
                    return (global::SoImageDataAdapter*)global::Module1.SoImageVizEngineOutput_getValue(from);
                return SoSFImageDataAdapter_getValue((global::SoSFImageDataAdapter*)from);
            }
            return *(global::SoImageDataAdapter**)NativeStandIn.Slot(field, "Value");
        }

        internal static void SoSFImageDataAdapter_copyFrom(global::SoSFImageDataAdapter* field, global::SoSFImageDataAdapter* source)
        {
            NativeStandIn.CopyAll(field, source);
        }
    }
}

namespace IXLAVIK.ImageViz.ManagedInterface.Nodes.Images
{
    internal static unsafe class SoImageDataAdapter
    {
        /// <summary>The accessor of an image: one per image, made on first use.</summary>
        internal static global::SbImageDataAccessor* SoImageDataAdapter_GetDataAccessor(global::SoImageDataAdapter* image)
        {
            return (global::SbImageDataAccessor*)NativeStandIn.KeptNew(image, "DataAccessor", "SbImageDataAccessor");
        }
    }
}

namespace IXLAVIK.ImageViz.ManagedInterface.Workflows
{
    internal static unsafe class SbChannelList
    {
        internal static uint SbChannelList_getItem(global::SbChannelList* list, uint index)
        {
            return NativeStandIn.MFGet<uint>(list, (int)index);
        }

        internal static uint SbChannelList_getNumChannel(global::SbChannelList* list)
        {
            return (uint)NativeStandIn.MFNum(list);
        }
    }

    internal static unsafe class SbDiscreteLineProfile
    {
        internal static ulong SbDiscreteLineProfile_getLength(global::SbDiscreteLineProfile* profile)
        {
            return (ulong)NativeStandIn.MFNum(profile);
        }

        internal static double* SbDiscreteLineProfile_getValues(global::SbDiscreteLineProfile* profile)
        {
            return (double*)NativeStandIn.MFAddr(profile, 0, sizeof(double));
        }

        internal static void* SbDiscreteLineProfile_getFirstPosition(global::SbDiscreteLineProfile* profile)
        {
            return NativeStandIn.Slot(profile, "FirstPosition");
        }

        internal static void* SbDiscreteLineProfile_getLastPosition(global::SbDiscreteLineProfile* profile)
        {
            return NativeStandIn.Slot(profile, "LastPosition");
        }
    }

    internal static unsafe class SbStructuredQuadrilateralMesh
    {
        internal static ulong SbStructuredQuadrilateralMesh_getNumCellsI(global::SbStructuredQuadrilateralMesh* mesh)
        {
            return *(ulong*)NativeStandIn.Slot(mesh, "NumCellsI");
        }

        internal static ulong SbStructuredQuadrilateralMesh_getNumCellsJ(global::SbStructuredQuadrilateralMesh* mesh)
        {
            return *(ulong*)NativeStandIn.Slot(mesh, "NumCellsJ");
        }
    }

    /// <summary>The dental panoramic workflow: its settings are kept as set; the volumes it computes are none.</summary>
    internal static unsafe class DentalPanoramicExtractorSource
    {
        static T Get<T>(global::DentalPanoramicExtractor* w, string key) where T : unmanaged { return *(T*)NativeStandIn.Slot(w, key); }
        static void Set<T>(global::DentalPanoramicExtractor* w, string key, T value) where T : unmanaged { *(T*)NativeStandIn.Slot(w, key) = value; }

        internal static global::SoImageDataAdapter* DentalPanoramicExtractor_getInputVolume(global::DentalPanoramicExtractor* w) { return (global::SoImageDataAdapter*)Get<IntPtr>(w, "InputVolume").ToPointer(); }
        internal static void DentalPanoramicExtractor_setInputVolume(global::DentalPanoramicExtractor* w, global::SoImageDataAdapter* v) { Set(w, "InputVolume", new IntPtr(v)); }
        internal static uint DentalPanoramicExtractor_getSubsamplingFactor(global::DentalPanoramicExtractor* w) { return Get<uint>(w, "SubsamplingFactor"); }
        internal static void DentalPanoramicExtractor_setSubsamplingFactor(global::DentalPanoramicExtractor* w, uint v) { Set(w, "SubsamplingFactor", v); }
        internal static bool DentalPanoramicExtractor_getAutoThreshold(global::DentalPanoramicExtractor* w) { return Get<bool>(w, "AutoThreshold"); }
        internal static void DentalPanoramicExtractor_setAutoThreshold(global::DentalPanoramicExtractor* w, bool v) { Set(w, "AutoThreshold", v); }
        internal static double DentalPanoramicExtractor_getThreshold(global::DentalPanoramicExtractor* w) { return Get<double>(w, "Threshold"); }
        internal static void DentalPanoramicExtractor_setThreshold(global::DentalPanoramicExtractor* w, double v) { Set(w, "Threshold", v); }
        internal static double DentalPanoramicExtractor_getExtrusionUp(global::DentalPanoramicExtractor* w) { return Get<double>(w, "ExtrusionUp"); }
        internal static void DentalPanoramicExtractor_setExtrusionUp(global::DentalPanoramicExtractor* w, double v) { Set(w, "ExtrusionUp", v); }
        internal static double DentalPanoramicExtractor_getExtrusionDown(global::DentalPanoramicExtractor* w) { return Get<double>(w, "ExtrusionDown"); }
        internal static void DentalPanoramicExtractor_setExtrusionDown(global::DentalPanoramicExtractor* w, double v) { Set(w, "ExtrusionDown", v); }
        internal static double DentalPanoramicExtractor_getSearchLength(global::DentalPanoramicExtractor* w) { return Get<double>(w, "SearchLength"); }
        internal static void DentalPanoramicExtractor_setSearchLength(global::DentalPanoramicExtractor* w, double v) { Set(w, "SearchLength", v); }
        internal static double DentalPanoramicExtractor_getVolumeThickness(global::DentalPanoramicExtractor* w) { return Get<double>(w, "VolumeThickness"); }
        internal static void DentalPanoramicExtractor_setVolumeThickness(global::DentalPanoramicExtractor* w, double v) { Set(w, "VolumeThickness", v); }
        internal static uint DentalPanoramicExtractor_getSlabThickness(global::DentalPanoramicExtractor* w) { return Get<uint>(w, "SlabThickness"); }
        internal static void DentalPanoramicExtractor_setSlabThickness(global::DentalPanoramicExtractor* w, uint v) { Set(w, "SlabThickness", v); }
        internal static double DentalPanoramicExtractor_getSharpeningFactor(global::DentalPanoramicExtractor* w) { return Get<double>(w, "SharpeningFactor"); }
        internal static void DentalPanoramicExtractor_setSharpeningFactor(global::DentalPanoramicExtractor* w, double v) { Set(w, "SharpeningFactor", v); }
        internal static global::SbStructuredQuadrilateralMesh* DentalPanoramicExtractor_getArchMesh(global::DentalPanoramicExtractor* w) { return (global::SbStructuredQuadrilateralMesh*)Get<IntPtr>(w, "ArchMesh").ToPointer(); }
        internal static void DentalPanoramicExtractor_setArchMesh(global::DentalPanoramicExtractor* w, global::SbStructuredQuadrilateralMesh* v) { Set(w, "ArchMesh", new IntPtr(v)); }
        internal static global::SoImageDataAdapter* DentalPanoramicExtractor_getPanoramicVolume(global::DentalPanoramicExtractor* w) { return null; }
        internal static global::SoImageDataAdapter* DentalPanoramicExtractor_getPanoramicReconstruction(global::DentalPanoramicExtractor* w) { return null; }
    }
}
