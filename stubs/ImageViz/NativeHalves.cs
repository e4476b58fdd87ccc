// Stand-in for the native halves of ImageViz wrapper classes: the functions that a partial wrapper calls by a bare
// name or through its own class name (declared natively in the other half of the class). Class registrations do
// nothing; the multiple-value fields keep their elements (native pointers) with NativeStandIn, and single-value
// fields keep their value in the same slot as the base field's setter.
using System;

namespace IXLAVIK.ImageViz.Fields
{
    public unsafe partial class SoMFDataMeasure
    {
        static global::SoDataMeasure* SoMFDataMeasure_operator_subscript(global::SoMFDataMeasure* field, int index)
        {
            return (global::SoDataMeasure*)NativeStandIn.MFGet<IntPtr>(field, index).ToPointer();
        }

        static void SoMFDataMeasure_set1Value_p(global::SoMFDataMeasure* field, int index, global::SoDataMeasure* value)
        {
            NativeStandIn.MFSet1(field, index, new IntPtr(value));
        }

        static void SoMFDataMeasure_setValue_p(global::SoMFDataMeasure* field, global::SoDataMeasure* value)
        {
            NativeStandIn.MFSetNum(field, 0, sizeof(IntPtr));
            NativeStandIn.MFSet1(field, 0, new IntPtr(value));
        }

        static int SoMFDataMeasure_find_pb(global::SoMFDataMeasure* field, global::SoDataMeasure* value, int addIfNotFound)
        {
            return NativeStandIn.MFFind(field, new IntPtr(value), addIfNotFound != 0);
        }

        static void SoMFDataMeasure_finishEditing(global::SoMFDataMeasure* field) { }

        static void SoMFDataMeasure_copyFrom_sF(global::SoMFDataMeasure* field, global::SoMFDataMeasure* source)
        {
            NativeStandIn.CopyAll(field, source);
        }

        static int SoMFDataMeasure_equals(global::SoMFDataMeasure* a, global::SoMFDataMeasure* b)
        {
            return NativeStandIn.Same(a, b) ? 1 : 0;
        }
    }

    public unsafe partial class SoMFKernel2i32
    {
        static global::SbKernel2i32* SoMFKernel2i32_operator_subscript(global::SoMFKernel2i32* field, int index)
        {
            return (global::SbKernel2i32*)NativeStandIn.MFGet<IntPtr>(field, index).ToPointer();
        }

        static global::SbKernel2i32* SoMFKernel2i32_getValues(global::SoMFKernel2i32* field, int start)
        {
            return SoMFKernel2i32_operator_subscript(field, start);
        }

        static global::SbKernel2i32* SoMFKernel2i32_startEditing(global::SoMFKernel2i32* field)
        {
            return SoMFKernel2i32_operator_subscript(field, 0);
        }

        static void SoMFKernel2i32_finishEditing(global::SoMFKernel2i32* field) { }

        static void SoMFKernel2i32_set1Value_p(global::SoMFKernel2i32* field, int index, global::SbKernel2i32* value)
        {
            NativeStandIn.MFSet1(field, index, new IntPtr(value));
        }

        static void SoMFKernel2i32_setValue_p(global::SoMFKernel2i32* field, global::SbKernel2i32* value)
        {
            NativeStandIn.MFSetNum(field, 0, sizeof(IntPtr));
            NativeStandIn.MFSet1(field, 0, new IntPtr(value));
        }

        static int SoMFKernel2i32_find_pb(global::SoMFKernel2i32* field, global::SbKernel2i32* value, int addIfNotFound)
        {
            return NativeStandIn.MFFind(field, new IntPtr(value), addIfNotFound != 0);
        }

        static void SoMFKernel2i32_copyFrom_sF(global::SoMFKernel2i32* field, global::SoMFKernel2i32* source)
        {
            NativeStandIn.CopyAll(field, source);
        }

        static int SoMFKernel2i32_equals(global::SoMFKernel2i32* a, global::SoMFKernel2i32* b)
        {
            return NativeStandIn.Same(a, b) ? 1 : 0;
        }
    }

    public unsafe partial class SoSFSegmentChain
    {
        /// <summary>The value set through the base field's setter.</summary>
        static void* SoSFSegmentChain_getValue(IntPtr field)
        {
            return *(void**)NativeStandIn.Slot(field.ToPointer(), "Value");
        }

        static void SoSFSegmentChain_copyFrom(IntPtr field, IntPtr source)
        {
            NativeStandIn.CopyAll(field.ToPointer(), source.ToPointer());
        }
    }
}

namespace IXLAVIK.ImageViz.Nodes.Luts
{
    public unsafe partial class SoMorphoLut2D
    {
        static ulong SoMorphoLut2D_getNumKernels(global::SoMorphoLut2D* lut)
        {
            return (ulong)NativeStandIn.MFNum(lut);
        }
    }

    public unsafe partial class SoMorphoLut3D
    {
        static ulong SoMorphoLut3D_getNumKernels(global::SoMorphoLut3D* lut)
        {
            return (ulong)NativeStandIn.MFNum(lut);
        }
    }
}

namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms
{
    public partial class SoRotateProcessing2d { static void SoRotateProcessing2d_initClass() { } }
    public partial class SoRotateProcessing3d { static void SoRotateProcessing3d_initClass() { } }
    public partial class SoScaleByFactorProcessing { static void SoScaleByFactorProcessing_initClass() { } }
    public partial class SoScaleImageToSizeProcessing { static void SoScaleImageToSizeProcessing_initClass() { } }
}

namespace IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing
{
    public partial class SoSampleImageProcessing { static void SoSampleImageProcessing_initClass() { } }
    public partial class SoSetPlaneToVolumeProcessing3d { static void SoSetPlaneToVolumeProcessing3d_initClass() { } }
}

namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling
{
    public partial class SoSeparateObjectsProcessing { static void SoSeparateObjectsProcessing_initClass() { } }
}

namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
    public partial class SoObjectImageRatioQuantification { static void NativeDerivedClassInitC() { } }
    public partial class SoObjectLinearDensityQuantification3d { static void NativeDerivedClassInitC() { } }
    public partial class SoObjectSpecificSurfaceQuantification { static void NativeDerivedClassInitC() { } }
    public partial class SoObjectSurfaceDensityQuantification { static void NativeDerivedClassInitC() { } }
    public partial class SoObjectVolumeQuantification { static void NativeDerivedClassInitC() { } }
}

namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry
{
    public partial class SoObjectToSegmentApproximation2d { static void NativeDerivedClassInitC() { } }
}

namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
    public partial class SoObjectToRegionProcessing2d { static void NativeDerivedClassInitC() { } }
}

/// <summary>Native registrations of the engines that call them through Wrapper.&lt;class&gt;.</summary>
internal partial struct Wrapper
{
    internal static class SoLogicalNotProcessing { internal static void c_api_SoLogicalNotProcessing_init() { } }
    internal static class SoLogicalValueProcessing { internal static void c_api_SoLogicalValueProcessing_init() { } }
    internal static class SoMaskImageProcessing { internal static void c_api_SoMaskImageProcessing_init() { } }
    internal static class SoMaskedStatisticsQuantification { internal static void c_api_SoMaskedStatisticsQuantification_init() { } }
    internal static class SoMajorityFilterProcessing { internal static void c_api_SoMajorityFilterProcessing_init() { } }
    internal static class SoMarkerBasedWatershedProcessing { internal static void c_api_SoMarkerBasedWatershedProcessing_init() { } }
    internal static class SoMatchContrastProcessing { internal static void c_api_SoMatchContrastProcessing_init() { } }
    internal static class SoMathematicalFunctionProcessing { internal static void c_api_SoMathematicalFunctionProcessing_init() { } }
}
