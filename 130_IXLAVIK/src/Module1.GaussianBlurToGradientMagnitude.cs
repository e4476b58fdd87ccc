/*
 * Links native records to managed image-processing objects. The first eight bytes of each record
 * hold a GCHandle value stored as a long, so memory on the native side can point to a managed
 * blur, derivative, tensor, distance-map, propagation, plane, quantification, local-maxima or
 * magnitude object. Each type has the same five methods. Store writes a weak handle to an object
 * into the slot, and Clear writes a weak handle whose target is null. Get and Read turn the slot
 * back into a handle and cast its Target. Free releases the handle and sets the slot to zero. The
 * GetCustom methods ignore their pointer argument and return a value from a member of this partial
 * class.
 */
using System;using System.Runtime.InteropServices;using System.Diagnostics;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.EdgeDetection.OtherDerivatives;
using IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;
// ------------------ SoGaussianBlurFilterProcessing --------------------
internal unsafe static partial class Module1{
/// <summary>
/// Reads the record's first eight bytes as a long and turns them into a GCHandle. It then casts the
/// handle's Target to SoGaussianBlurFilterProcessing. The handle is weak, so this returns null if
/// the object has been collected or if the slot was filled by ClearBlurFilterHandle. If the slot is
/// 0 after FreeBlurFilterHandle, the GCHandle conversion throws InvalidOperationException. A target
/// of another type throws InvalidCastException.
/// </summary>
internal static SoGaussianBlurFilterProcessing GetBlurFilter(NativeRecord084*c){SoGaussianBlurFilterProcessing t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianBlurFilterProcessing)h.Target;return t;}
/// <summary>
/// Uses the same steps as GetBlurFilter and gives the same result for the same record, so either
/// one can be called.
/// </summary>
internal static SoGaussianBlurFilterProcessing ReadBlurFilter(NativeRecord084*c){SoGaussianBlurFilterProcessing t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianBlurFilterProcessing)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeBlurFilterHandle(NativeRecord084*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
/// <summary>
/// The weak handle does not keep t alive, so the caller must hold its own reference for the object
/// to stay reachable through the record. The slot is overwritten, so a handle stored there earlier
/// must be freed before this call if it is to be released. Returns c so the call can be chained.
/// </summary>
internal static NativeRecord084*StoreBlurFilterHandle(NativeRecord084*c,SoGaussianBlurFilterProcessing t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static NativeRecord084*ClearBlurFilterHandle(NativeRecord084*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// The dummy pointer is never read and only gives the method its signature. The result is whatever
/// srr holds when the call runs.
/// </summary>
internal static int GetCustomDerivativeIndex(CustomSoGaussianDerivativeProcessing*dummy){int nResult=srr;return nResult;}
/// <summary>
/// Same lookup as the blur getter, applied to the first eight bytes of a DerivativeFilterHandlePtr
/// record. It yields null once the derivative object is no longer referenced anywhere else.
/// </summary>
internal static SoGaussianDerivativeProcessing GetDerivativeFilter(DerivativeFilterHandlePtr*c){SoGaussianDerivativeProcessing t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianDerivativeProcessing)h.Target;return t;}
internal static SoGaussianDerivativeProcessing ReadDerivativeFilter(DerivativeFilterHandlePtr*c){SoGaussianDerivativeProcessing t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianDerivativeProcessing)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeDerivativeFilterHandle(DerivativeFilterHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
/// <summary>
/// Writes the weak handle's value with ToInt64. Get reads back that exact 64-bit value, so the
/// record needs eight writable bytes at its start.
/// </summary>
internal static DerivativeFilterHandlePtr*StoreDerivativeFilterHandle(DerivativeFilterHandlePtr*c,SoGaussianDerivativeProcessing t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static DerivativeFilterHandlePtr*ClearDerivativeFilterHandle(DerivativeFilterHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of sur.
/// </summary>
internal static int GetCustomTensor2dIndex(CustomSoGaussianGradientTensorProcessing2d*dummy){int nResult=sur;return nResult;}
/// <summary>
/// Casts the handle target to the 2D tensor type. A record whose slot was stored with another
/// processing type throws InvalidCastException here.
/// </summary>
internal static SoGaussianGradientTensorProcessing2d GetTensor2dProcessing(Tensor2dHandlePtr*c){SoGaussianGradientTensorProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianGradientTensorProcessing2d)h.Target;return t;}
internal static SoGaussianGradientTensorProcessing2d ReadTensor2dProcessing(Tensor2dHandlePtr*c){SoGaussianGradientTensorProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianGradientTensorProcessing2d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeTensor2dHandle(Tensor2dHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static Tensor2dHandlePtr*StoreTensor2dHandle(Tensor2dHandlePtr*c,SoGaussianGradientTensorProcessing2d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static Tensor2dHandlePtr*ClearTensor2dHandle(Tensor2dHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of sxz.
/// </summary>
internal static int GetCustomTensor3dIndex(CustomSoGaussianGradientTensorProcessing3d*dummy){int nResult=sxz;return nResult;}
/// <summary>
/// Reads the 3D tensor object back through the weak handle in the first eight bytes of the record.
/// The result is null if that object has been collected.
/// </summary>
internal static SoGaussianGradientTensorProcessing3d GetTensor3dProcessing(Tensor3dHandlePtr*c){SoGaussianGradientTensorProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianGradientTensorProcessing3d)h.Target;return t;}
internal static SoGaussianGradientTensorProcessing3d ReadTensor3dProcessing(Tensor3dHandlePtr*c){SoGaussianGradientTensorProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGaussianGradientTensorProcessing3d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeTensor3dHandle(Tensor3dHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
/// <summary>
/// The stored handle does not keep the 3D tensor object alive. A caller that needs it later must
/// hold a reference of its own.
/// </summary>
internal static Tensor3dHandlePtr*StoreTensor3dHandle(Tensor3dHandlePtr*c,SoGaussianGradientTensorProcessing3d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static Tensor3dHandlePtr*ClearTensor3dHandle(Tensor3dHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tax.
/// </summary>
internal static int GetCustomDistanceMapIndex(CustomSoGeodesicDistanceMapProcessing*dummy){int nResult=tax;return nResult;}
/// <summary>
/// Gets the geodesic distance-map object from the handle at the start of the record. A slot of 0
/// throws, and a collected target or a cleared slot gives null.
/// </summary>
internal static SoGeodesicDistanceMapProcessing GetDistanceMapProcessing(NativeBlobUmber*c){SoGeodesicDistanceMapProcessing t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGeodesicDistanceMapProcessing)h.Target;return t;}
internal static SoGeodesicDistanceMapProcessing ReadDistanceMapProcessing(NativeBlobUmber*c){SoGeodesicDistanceMapProcessing t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGeodesicDistanceMapProcessing)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeDistanceMapHandle(NativeBlobUmber*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static NativeBlobUmber*StoreDistanceMapHandle(NativeBlobUmber*c,SoGeodesicDistanceMapProcessing t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static NativeBlobUmber*ClearDistanceMapHandle(NativeBlobUmber*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tdu.
/// </summary>
internal static int GetCustomPropagationIndex2d(CustomSoGeodesicPropagationProcessing2d*dummy){int nResult=tdu;return nResult;}
/// <summary>
/// Same handle lookup as the other getters, here for the 2D geodesic propagation object.
/// </summary>
internal static SoGeodesicPropagationProcessing2d GetPropagationProcessing2d(NativeBlobValley*c){SoGeodesicPropagationProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGeodesicPropagationProcessing2d)h.Target;return t;}
internal static SoGeodesicPropagationProcessing2d ReadPropagationProcessing2d(NativeBlobValley*c){SoGeodesicPropagationProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGeodesicPropagationProcessing2d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreePropagationHandle2d(NativeBlobValley*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static NativeBlobValley*StorePropagationHandle2d(NativeBlobValley*c,SoGeodesicPropagationProcessing2d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static NativeBlobValley*ClearPropagationHandle2d(NativeBlobValley*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of the.
/// </summary>
internal static int GetCustomObliquePlaneIndex(CustomSoGetObliquePlaneFromVolumeProcessing3d*dummy){int nResult=the;return nResult;}
/// <summary>
/// Casts the target to the oblique-plane extraction type. It yields null if that object is no
/// longer reachable elsewhere.
/// </summary>
internal static SoGetObliquePlaneFromVolumeProcessing3d GetObliquePlaneProcessing(NativeRecord103*c){SoGetObliquePlaneFromVolumeProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGetObliquePlaneFromVolumeProcessing3d)h.Target;return t;}
internal static SoGetObliquePlaneFromVolumeProcessing3d ReadObliquePlaneProcessing(NativeRecord103*c){SoGetObliquePlaneFromVolumeProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGetObliquePlaneFromVolumeProcessing3d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeObliquePlaneHandle(NativeRecord103*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
/// <summary>
/// Overwrites the record's slot with a new weak handle to t and returns the same record pointer.
/// </summary>
internal static NativeRecord103*StoreObliquePlaneHandle(NativeRecord103*c,SoGetObliquePlaneFromVolumeProcessing3d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static NativeRecord103*ClearObliquePlaneHandle(NativeRecord103*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tjy.
/// </summary>
internal static int GetCustomPlaneIndex(CustomSoGetPlaneFromVolumeProcessing3d*dummy){int nResult=tjy;return nResult;}
internal static SoGetPlaneFromVolumeProcessing3d GetPlaneProcessing(NativeRecord104*c){SoGetPlaneFromVolumeProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGetPlaneFromVolumeProcessing3d)h.Target;return t;}
internal static SoGetPlaneFromVolumeProcessing3d ReadPlaneProcessing(NativeRecord104*c){SoGetPlaneFromVolumeProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGetPlaneFromVolumeProcessing3d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreePlaneHandle(NativeRecord104*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static NativeRecord104*StorePlaneHandle(NativeRecord104*c,SoGetPlaneFromVolumeProcessing3d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static NativeRecord104*ClearPlaneHandle(NativeRecord104*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tnc.
/// </summary>
internal static int GetCustomQuantificationIndex(CustomSoGlobalAnalysisQuantification*dummy){int nResult=tnc;return nResult;}
/// <summary>
/// Reads the global quantification object through the record's handle. It returns null if that
/// object has been collected or if the slot was cleared.
/// </summary>
internal static SoGlobalAnalysisQuantification GetQuantificationProcessing(NativeRecord011*c){SoGlobalAnalysisQuantification t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGlobalAnalysisQuantification)h.Target;return t;}
internal static SoGlobalAnalysisQuantification ReadQuantificationProcessing(NativeRecord011*c){SoGlobalAnalysisQuantification t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGlobalAnalysisQuantification)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeQuantificationHandle(NativeRecord011*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static NativeRecord011*StoreQuantificationHandle(NativeRecord011*c,SoGlobalAnalysisQuantification t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static NativeRecord011*ClearQuantificationHandle(NativeRecord011*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tqa.
/// </summary>
internal static int GetCustomLocalMaximaIndex2d(CustomSoGradientLocalMaximaProcessing2d*dummy){int nResult=tqa;return nResult;}
internal static SoGradientLocalMaximaProcessing2d GetLocalMaximaProcessing2d(LocalMaxima2dHandlePtr*c){SoGradientLocalMaximaProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientLocalMaximaProcessing2d)h.Target;return t;}
internal static SoGradientLocalMaximaProcessing2d ReadLocalMaximaProcessing2d(LocalMaxima2dHandlePtr*c){SoGradientLocalMaximaProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientLocalMaximaProcessing2d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeLocalMaximaHandle2d(LocalMaxima2dHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
/// <summary>
/// Weak-handle store for the 2D local-maxima object. The caller decides how long that object lives.
/// </summary>
internal static LocalMaxima2dHandlePtr*StoreLocalMaximaHandle2d(LocalMaxima2dHandlePtr*c,SoGradientLocalMaximaProcessing2d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static LocalMaxima2dHandlePtr*ClearLocalMaximaHandle2d(LocalMaxima2dHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tta.
/// </summary>
internal static int GetCustomLocalMaximaIndex3d(CustomSoGradientLocalMaximaProcessing3d*dummy){int nResult=tta;return nResult;}
internal static SoGradientLocalMaximaProcessing3d GetLocalMaximaProcessing3d(LocalMaxima3dHandlePtr*c){SoGradientLocalMaximaProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientLocalMaximaProcessing3d)h.Target;return t;}
internal static SoGradientLocalMaximaProcessing3d ReadLocalMaximaProcessing3d(LocalMaxima3dHandlePtr*c){SoGradientLocalMaximaProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientLocalMaximaProcessing3d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeLocalMaximaHandle3d(LocalMaxima3dHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static LocalMaxima3dHandlePtr*StoreLocalMaximaHandle3d(LocalMaxima3dHandlePtr*c,SoGradientLocalMaximaProcessing3d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static LocalMaxima3dHandlePtr*ClearLocalMaximaHandle3d(LocalMaxima3dHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tvz.
/// </summary>
internal static int GetCustomMagnitudeIndex2d(CustomSoGradientMagnitudeProcessing2d*dummy){int nResult=tvz;return nResult;}
/// <summary>
/// Gets the 2D gradient-magnitude object from the handle stored in the first eight bytes of the
/// record.
/// </summary>
internal static SoGradientMagnitudeProcessing2d GetMagnitudeProcessing2d(Magnitude2dHandlePtr*c){SoGradientMagnitudeProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientMagnitudeProcessing2d)h.Target;return t;}
internal static SoGradientMagnitudeProcessing2d ReadMagnitudeProcessing2d(Magnitude2dHandlePtr*c){SoGradientMagnitudeProcessing2d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientMagnitudeProcessing2d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeMagnitudeHandle2d(Magnitude2dHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
internal static Magnitude2dHandlePtr*StoreMagnitudeHandle2d(Magnitude2dHandlePtr*c,SoGradientMagnitudeProcessing2d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static Magnitude2dHandlePtr*ClearMagnitudeHandle2d(Magnitude2dHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of tzd.
/// </summary>
internal static int GetCustomMagnitudeIndex3d(CustomSoGradientMagnitudeProcessing3d*dummy){int nResult=tzd;return nResult;}
internal static SoGradientMagnitudeProcessing3d GetMagnitudeProcessing3d(Magnitude3dHandlePtr*c){SoGradientMagnitudeProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientMagnitudeProcessing3d)h.Target;return t;}
internal static SoGradientMagnitudeProcessing3d ReadMagnitudeProcessing3d(Magnitude3dHandlePtr*c){SoGradientMagnitudeProcessing3d t;GCHandle h=(GCHandle)new IntPtr(*(long*)c);t=(SoGradientMagnitudeProcessing3d)h.Target;return t;}
[DebuggerStepThrough]
internal static void FreeMagnitudeHandle3d(Magnitude3dHandlePtr*c){GCHandle h=(GCHandle)new IntPtr(*(long*)c);h.Free();*((long*)c)=0;}
/// <summary>
/// Stores a weak handle to the 3D gradient-magnitude object and returns the record pointer so the
/// call can be chained.
/// </summary>
internal static Magnitude3dHandlePtr*StoreMagnitudeHandle3d(Magnitude3dHandlePtr*c,SoGradientMagnitudeProcessing3d t){IntPtr h=(IntPtr)(GCHandle.Alloc(t,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
[DebuggerStepThrough]
internal static Magnitude3dHandlePtr*ClearMagnitudeHandle3d(Magnitude3dHandlePtr*c){IntPtr h=(IntPtr)(GCHandle.Alloc(null,GCHandleType.Weak));*((long*)c)=h.ToInt64();return c;}
/// <summary>
/// Ignores its argument and returns the value of ucc, the same way as the other GetCustom methods.
/// </summary>
internal static int GetCustomOperatorIndex2d(CustomSoGradientOperatorProcessing2d*dummy){int nResult=ucc;return nResult;}
}
