/*
 * Each processing type here gets the same set of helpers for linking a managed processing object
 * to a native record. An Alloc overload creates a weak GCHandle and writes its IntPtr into the
 * first 8 bytes of the record. Resolve and Read turn those 8 bytes back into a handle and cast its
 * target to the expected type. Free releases the handle and writes 0 into the slot. A record must
 * therefore go through Alloc before any Resolve, Read or Free, and through Free only once. Each
 * GetCustom…Tag method ignores its pointer and returns a shared static field.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry;
using IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.RegionGrowing;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations;

internal partial class Module1
{
	/// <summary>
	/// Returns whatever the static field ray holds when called; the pointer c is never
	/// dereferenced, so even a null pointer gives the same result.
	/// </summary>
	internal static unsafe int GetCustomExtremaTag(CustomSoExtremaImpositionProcessing* c)
	{
		int result = ray;
		return result;
	}

	/// <summary>
	/// The first 8 bytes of the record are read as a long and used as a GCHandle IntPtr. If that
	/// slot is 0, GCHandle.FromIntPtr throws InvalidOperationException. The handle is weak, so
	/// Target can be null once the object has been collected, and the cast then returns null. If
	/// the target is of another type, the cast throws InvalidCastException.
	/// </summary>
	internal static unsafe SoExtremaImpositionProcessing ResolveExtremaImposition(NativeBlobNectar* c)
	{
		SoExtremaImpositionProcessing result = (SoExtremaImpositionProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// Does the same work as ResolveExtremaImposition, step for step; both read the slot and
	/// neither changes it, so they can be called in any order and any number of times.
	/// </summary>
	internal static unsafe SoExtremaImpositionProcessing ReadExtremaImposition(NativeBlobNectar* c)
	{
		SoExtremaImpositionProcessing result = (SoExtremaImpositionProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// The debugger steps over this method. The handle is freed first and the slot is zeroed
	/// second. Example: after AllocExtremaImposition(c, t) and then FreeExtremaImposition(c), the
	/// slot reads 0, so a second Free or a later Read throws InvalidOperationException rather than
	/// reaching a released handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeExtremaImposition(NativeBlobNectar* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The handle is weak, so the slot alone does not keep t alive; the caller must hold a strong
	/// reference for as long as Resolve should return t. The slot's previous contents are not read,
	/// and c is returned unchanged, so the call can be chained.
	/// </summary>
	internal static unsafe NativeBlobNectar* AllocExtremaImposition(NativeBlobNectar* c, SoExtremaImpositionProcessing t)
	{
		// ToIntPtr gives the opaque handle value, not the object's address; ToPointer followed by
		// the long cast stores that value as 8 raw bytes in the record.
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Creates a weak handle whose target is null, so the slot becomes non-zero and Free succeeds,
	/// while Resolve and Read return null.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeBlobNectar* AllocExtremaImposition(NativeBlobNectar* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Like the other tag getters, this reads only the static field rek and ignores c.
	/// </summary>
	internal static unsafe int GetCustomFillHoles2dTag(CustomSoFillHolesProcessing2d* c)
	{
		int result = rek;
		return result;
	}

	/// <summary>
	/// Reads the handle from the first 8 bytes of the Juniper record; a zero slot throws, and a
	/// collected or null target gives null.
	/// </summary>
	internal static unsafe SoFillHolesProcessing2d ResolveFillHoles2d(NativeBlobJuniper* c)
	{
		SoFillHolesProcessing2d result = (SoFillHolesProcessing2d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFillHolesProcessing2d ReadFillHoles2d(NativeBlobJuniper* c)
	{
		SoFillHolesProcessing2d result = (SoFillHolesProcessing2d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// Frees the handle before zeroing the slot, so any later Read or Free on this record throws
	/// until the record is allocated again.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeFillHoles2d(NativeBlobJuniper* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The weak handle lets t be collected unless the caller keeps a strong reference to it. The
	/// returned pointer is the same c that was passed in.
	/// </summary>
	internal static unsafe NativeBlobJuniper* AllocFillHoles2d(NativeBlobJuniper* c, SoFillHolesProcessing2d t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobJuniper* AllocFillHoles2d(NativeBlobJuniper* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rhj; the pointer argument plays no part.
	/// </summary>
	internal static unsafe int GetCustomFillHoles3dTag(CustomSoFillHolesProcessing3d* c)
	{
		int result = rhj;
		return result;
	}

	/// <summary>
	/// If the Kettle slot holds 0, FromIntPtr throws InvalidOperationException. If it holds a
	/// handle to some other processing type, the cast throws InvalidCastException.
	/// </summary>
	internal static unsafe SoFillHolesProcessing3d ResolveFillHoles3d(NativeBlobKettle* c)
	{
		SoFillHolesProcessing3d result = (SoFillHolesProcessing3d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFillHolesProcessing3d ReadFillHoles3d(NativeBlobKettle* c)
	{
		SoFillHolesProcessing3d result = (SoFillHolesProcessing3d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// After this call the Kettle slot reads 0, which marks the record as having no attached
	/// object.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeFillHoles3d(NativeBlobKettle* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeBlobKettle* AllocFillHoles3d(NativeBlobKettle* c, SoFillHolesProcessing3d t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Gives the record a live handle with a null target, so Free can still be paired with it.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeBlobKettle* AllocFillHoles3d(NativeBlobKettle* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rkl regardless of c.
	/// </summary>
	internal static unsafe int GetCustomFillBorder3dTag(CustomSoFillImageBorderProcessing3d* c)
	{
		int result = rkl;
		return result;
	}

	internal static unsafe SoFillImageBorderProcessing3d ResolveFillBorder3d(NativeBlobLantern* c)
	{
		SoFillImageBorderProcessing3d result = (SoFillImageBorderProcessing3d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// Does the same work as ResolveFillBorder3d: it decodes the Lantern slot and leaves the slot
	/// unchanged.
	/// </summary>
	internal static unsafe SoFillImageBorderProcessing3d ReadFillBorder3d(NativeBlobLantern* c)
	{
		SoFillImageBorderProcessing3d result = (SoFillImageBorderProcessing3d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeFillBorder3d(NativeBlobLantern* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to t in the Lantern record. Whatever the slot held before is
	/// overwritten without being freed.
	/// </summary>
	internal static unsafe NativeBlobLantern* AllocFillBorder3d(NativeBlobLantern* c, SoFillImageBorderProcessing3d t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobLantern* AllocFillBorder3d(NativeBlobLantern* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rnn; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFilterAnalysisTag(CustomSoFilterAnalysisQuantification* c)
	{
		int result = rnn;
		return result;
	}

	internal static unsafe SoFilterAnalysisQuantification ResolveFilterAnalysis(NativeRecord017* c)
	{
		SoFilterAnalysisQuantification result = (SoFilterAnalysisQuantification)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFilterAnalysisQuantification ReadFilterAnalysis(NativeRecord017* c)
	{
		SoFilterAnalysisQuantification result = (SoFilterAnalysisQuantification)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// Frees the handle and then zeroes the first 8 bytes of NativeRecord017. Freeing twice throws
	/// on the second call because the slot is then 0.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeFilterAnalysis(NativeRecord017* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord017* AllocFilterAnalysis(NativeRecord017* c, SoFilterAnalysisQuantification t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Allocates a weak handle to null, so Read returns null until the record is freed.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord017* AllocFilterAnalysis(NativeRecord017* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rqp; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFilterByMeasureTag(CustomSoFilterByMeasureProcessing* c)
	{
		int result = rqp;
		return result;
	}

	internal static unsafe SoFilterByMeasureProcessing ResolveFilterByMeasure(NativeRecord018* c)
	{
		SoFilterByMeasureProcessing result = (SoFilterByMeasureProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFilterByMeasureProcessing ReadFilterByMeasure(NativeRecord018* c)
	{
		SoFilterByMeasureProcessing result = (SoFilterByMeasureProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeFilterByMeasure(NativeRecord018* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes the weak-handle value of t into NativeRecord018 and returns c.
	/// </summary>
	internal static unsafe NativeRecord018* AllocFilterByMeasure(NativeRecord018* c, SoFilterByMeasureProcessing t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord018* AllocFilterByMeasure(NativeRecord018* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rtm; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFlipAxis2dTag(CustomSoFlipAxisProcessing2d* c)
	{
		int result = rtm;
		return result;
	}

	/// <summary>
	/// FlipAxis2dHandlePtr is treated as an 8-byte slot, just like the other record types here.
	/// </summary>
	internal static unsafe SoFlipAxisProcessing2d ResolveFlipAxis2d(FlipAxis2dHandlePtr* c)
	{
		SoFlipAxisProcessing2d result = (SoFlipAxisProcessing2d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFlipAxisProcessing2d ReadFlipAxis2d(FlipAxis2dHandlePtr* c)
	{
		SoFlipAxisProcessing2d result = (SoFlipAxisProcessing2d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// Freeing and then zeroing keeps the rule that a zero slot means no handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeFlipAxis2d(FlipAxis2dHandlePtr* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe FlipAxis2dHandlePtr* AllocFlipAxis2d(FlipAxis2dHandlePtr* c, SoFlipAxisProcessing2d t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe FlipAxis2dHandlePtr* AllocFlipAxis2d(FlipAxis2dHandlePtr* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rwr; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFlipAxis3dTag(CustomSoFlipAxisProcessing3d* c)
	{
		int result = rwr;
		return result;
	}

	internal static unsafe SoFlipAxisProcessing3d ResolveFlipAxis3d(FlipAxis3dHandlePtr* c)
	{
		SoFlipAxisProcessing3d result = (SoFlipAxisProcessing3d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFlipAxisProcessing3d ReadFlipAxis3d(FlipAxis3dHandlePtr* c)
	{
		SoFlipAxisProcessing3d result = (SoFlipAxisProcessing3d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeFlipAxis3d(FlipAxis3dHandlePtr* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to t in the FlipAxis3dHandlePtr slot. The caller keeps t alive for as
	/// long as Read should return it.
	/// </summary>
	internal static unsafe FlipAxis3dHandlePtr* AllocFlipAxis3d(FlipAxis3dHandlePtr* c, SoFlipAxisProcessing3d t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe FlipAxis3dHandlePtr* AllocFlipAxis3d(FlipAxis3dHandlePtr* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field rzn; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFloodFillTag(CustomSoFloodFillThresholdProcessing* c)
	{
		int result = rzn;
		return result;
	}

	internal static unsafe SoFloodFillThresholdProcessing ResolveFloodFill(NativeBlobFern* c)
	{
		SoFloodFillThresholdProcessing result = (SoFloodFillThresholdProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFloodFillThresholdProcessing ReadFloodFill(NativeBlobFern* c)
	{
		SoFloodFillThresholdProcessing result = (SoFloodFillThresholdProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// After this call the Fern slot is 0, and further Read or Free calls throw until Alloc runs
	/// again.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeFloodFill(NativeBlobFern* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeBlobFern* AllocFloodFill(NativeBlobFern* c, SoFloodFillThresholdProcessing t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobFern* AllocFloodFill(NativeBlobFern* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field scq; c is not read.
	/// </summary>
	internal static unsafe int GetCustomInpaintingTag(CustomSoFlowInpaintingProcessing* c)
	{
		int result = scq;
		return result;
	}

	internal static unsafe SoFlowInpaintingProcessing ResolveInpainting(NativeRecord083* c)
	{
		SoFlowInpaintingProcessing result = (SoFlowInpaintingProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFlowInpaintingProcessing ReadInpainting(NativeRecord083* c)
	{
		SoFlowInpaintingProcessing result = (SoFlowInpaintingProcessing)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeInpainting(NativeRecord083* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Puts the handle of t into the first 8 bytes of NativeRecord083 and returns the same pointer.
	/// </summary>
	internal static unsafe NativeRecord083* AllocInpainting(NativeRecord083* c, SoFlowInpaintingProcessing t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord083* AllocInpainting(NativeRecord083* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field sfm; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFractalDimensionTag(CustomSoFractalDimensionQuantification* c)
	{
		int result = sfm;
		return result;
	}

	/// <summary>
	/// Decodes the NativeRecord029 slot. The result is null once the weakly held object has been
	/// collected.
	/// </summary>
	internal static unsafe SoFractalDimensionQuantification ResolveFractalDimension(NativeRecord029* c)
	{
		SoFractalDimensionQuantification result = (SoFractalDimensionQuantification)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFractalDimensionQuantification ReadFractalDimension(NativeRecord029* c)
	{
		SoFractalDimensionQuantification result = (SoFractalDimensionQuantification)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeFractalDimension(NativeRecord029* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord029* AllocFractalDimension(NativeRecord029* c, SoFractalDimensionQuantification t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord029* AllocFractalDimension(NativeRecord029* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field sis; c is not read.
	/// </summary>
	internal static unsafe int GetCustomFragmentationTag(CustomSoFragmentationIndexQuantification* c)
	{
		int result = sis;
		return result;
	}

	internal static unsafe SoFragmentationIndexQuantification ResolveFragmentation(NativeRecord030* c)
	{
		SoFragmentationIndexQuantification result = (SoFragmentationIndexQuantification)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoFragmentationIndexQuantification ReadFragmentation(NativeRecord030* c)
	{
		SoFragmentationIndexQuantification result = (SoFragmentationIndexQuantification)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeFragmentation(NativeRecord030* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord030* AllocFragmentation(NativeRecord030* c, SoFragmentationIndexQuantification t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Stores a handle whose target is null in NativeRecord030, so the slot is non-zero but Read
	/// yields null.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord030* AllocFragmentation(NativeRecord030* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field sln; c is not read.
	/// </summary>
	internal static unsafe int GetCustomGabor2dTag(CustomSoGaborFilteringProcessing2d* c)
	{
		int result = sln;
		return result;
	}

	internal static unsafe SoGaborFilteringProcessing2d ResolveGabor2d(NativeRecord064* c)
	{
		SoGaborFilteringProcessing2d result = (SoGaborFilteringProcessing2d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	internal static unsafe SoGaborFilteringProcessing2d ReadGabor2d(NativeRecord064* c)
	{
		SoGaborFilteringProcessing2d result = (SoGaborFilteringProcessing2d)GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Target;
		return result;
	}

	/// <summary>
	/// Frees the handle in NativeRecord064 and then zeroes the slot; the order matters because the
	/// handle is read from the slot before it is cleared.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeGabor2d(NativeRecord064* c)
	{
		GCHandle.FromIntPtr(new IntPtr(*(long*)c)).Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord064* AllocGabor2d(NativeRecord064* c, SoGaborFilteringProcessing2d t)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord064* AllocGabor2d(NativeRecord064* c)
	{
		IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null, GCHandleType.Weak));
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field soq; the pointer argument is never dereferenced.
	/// </summary>
	internal static unsafe int GetCustomGaussianBlurTag(CustomSoGaussianBlurFilterProcessing* c)
	{
		int result = soq;
		return result;
	}
}
