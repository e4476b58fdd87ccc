/*
 * Pairs native records with managed image-processing objects by keeping a weak GCHandle in the
 * first eight bytes of each record. For each object type, a Store method allocates the handle,
 * with or without a target, and writes its integer value into the record. Resolve and Peek turn
 * that value back into a GCHandle and cast its Target to the expected type. Release frees the
 * handle and zeroes the slot, so each record follows the order Store, any number of reads, then
 * one Release. The ReadCustom methods ignore their pointer and return a value held in a member of
 * the class.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Gradient;
using IXLAVIK.ImageViz.Engines.ImageManipulation.SyntheticImages;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations;
using IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising;
using IXLAVIK.ImageViz.Engines.EdgeDetection.Laplacian;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling;
using IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms;
using IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms;

internal partial class Module1
{

	/// <summary>
	/// Reads the 64-bit slot at the start of the record as the integer form of a GCHandle and
	/// returns its target cast to SoRadialGradientLabelProcessing3d. Because the handle is weak,
	/// the result is null once the object has been collected, and also when the slot was filled by
	/// the overload that stores no object.
	/// </summary>
	internal static unsafe SoRadialGradientLabelProcessing3d ResolveRadialGradientLabelProcessing3d(RadialLabel3dHandle* c)
	{
		SoRadialGradientLabelProcessing3d f;
		// The slot must hold a value written by a Store call and not yet released. A zero slot
		// gives an uninitialised GCHandle, and reading its Target throws
		// InvalidOperationException.
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		// The cast throws InvalidCastException if the handle targets a different type, so each
		// record kind must only be filled by its own Store method.
		f = (SoRadialGradientLabelProcessing3d)t.Target;
		return f;
	}

	/// <summary>
	/// Frees the handle and writes zero into the slot. Calling this twice on the same record makes
	/// the second call free an uninitialised handle, which throws InvalidOperationException.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRadialGradientLabelHandle(RadialLabel3dHandle* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Allocates a weak handle to t, so the record does not keep t alive, and the caller must hold
	/// its own reference for Resolve to keep returning it. The old slot contents are overwritten
	/// without being freed, so a record that already holds a handle should be released first;
	/// otherwise that handle can no longer be freed.
	/// </summary>
	internal static unsafe RadialLabel3dHandle* StoreRadialGradientLabelHandle(RadialLabel3dHandle* c, SoRadialGradientLabelProcessing3d t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		// Returns the same pointer so the call can be used inline wherever the record pointer is
		// expected.
		return c;
	}

	/// <summary>
	/// Fills the slot with a weak handle whose target is null, which gives the record a valid
	/// handle before any object exists. Resolve on it returns null rather than throwing, and it
	/// still needs Release to free it.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe RadialLabel3dHandle* StoreRadialGradientLabelHandle(RadialLabel3dHandle* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// The pointer c is never read, so every record of this kind reports the same value, afzk.
	/// </summary>
	internal static unsafe int ReadCustomRandomImageGenerationId(CustomSoRandomImageGeneration* c)
	{
		int r = afzk;
		return r;
	}

	/// <summary>
	/// Resolve and Peek decode the slot the same way, and neither changes the slot or the handle,
	/// so either can be called repeatedly between Store and Release. For example, a handle whose
	/// IntPtr is 1000 is stored as the long 1000 and read back as new IntPtr(1000), which converts
	/// to that same GCHandle.
	/// </summary>
	internal static unsafe SoRandomImageGeneration ResolveRandomImageGeneration(NativeRecord110* c)
	{
		SoRandomImageGeneration f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRandomImageGeneration)t.Target;
		return f;
	}

	internal static unsafe SoRandomImageGeneration PeekRandomImageGeneration(NativeRecord110* c)
	{
		SoRandomImageGeneration f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRandomImageGeneration)t.Target;
		return f;
	}

	/// <summary>
	/// Once Free runs, any other copy of the same handle value, in another record or a local
	/// variable, refers to a freed handle and must not be used.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRandomImageGenerationHandle(NativeRecord110* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// ToInt64 widens the handle value to 64 bits, so the same eight-byte slot layout holds in
	/// 32-bit and 64-bit processes. The readers narrow it back with new IntPtr(long).
	/// </summary>
	internal static unsafe NativeRecord110* StoreRandomImageGenerationHandle(NativeRecord110* c, SoRandomImageGeneration t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// This leaves the record holding a live handle with no target, so Peek returns null until the
	/// slot is released and stored again with an object.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe NativeRecord110* StoreRandomImageGenerationHandle(NativeRecord110* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns agci, and the pointer argument plays no part in the result.
	/// </summary>
	internal static unsafe int ReadCustomRandomSphereGenerationId(CustomSoRandomSphereGeneration3d* c)
	{
		int r = agci;
		return r;
	}

	/// <summary>
	/// Gives null, not an exception, when the weakly held object has been collected, so callers
	/// must check the result before use.
	/// </summary>
	internal static unsafe SoRandomSphereGeneration3d ResolveRandomSphereGeneration3d(NativeRecord111* c)
	{
		SoRandomSphereGeneration3d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRandomSphereGeneration3d)t.Target;
		return f;
	}

	internal static unsafe SoRandomSphereGeneration3d PeekRandomSphereGeneration3d(NativeRecord111* c)
	{
		SoRandomSphereGeneration3d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRandomSphereGeneration3d)t.Target;
		return f;
	}

	/// <summary>
	/// Writing 0L after Free means a later read of this record fails with InvalidOperationException
	/// instead of decoding a handle that no longer exists.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRandomSphereGeneration3dHandle(NativeRecord111* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// If t is null, this produces the same state as the single-argument overload below: a valid
	/// weak handle with no target.
	/// </summary>
	internal static unsafe NativeRecord111* StoreRandomSphereGeneration3dHandle(NativeRecord111* c, SoRandomSphereGeneration3d t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeRecord111* StoreRandomSphereGeneration3dHandle(NativeRecord111* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Like the other ReadCustom methods, this ignores c and returns agfh.
	/// </summary>
	internal static unsafe int ReadCustomReconstructionFromMarkersId(CustomSoReconstructionFromMarkersProcessing* c)
	{
		int r = agfh;
		return r;
	}

	/// <summary>
	/// The record is only an eight-byte carrier for the handle value. Any other data the record
	/// holds after those bytes is neither read nor changed here.
	/// </summary>
	internal static unsafe SoReconstructionFromMarkersProcessing ResolveReconstructionFromMarkersProcessing(NativeBlobQuill* c)
	{
		SoReconstructionFromMarkersProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoReconstructionFromMarkersProcessing)t.Target;
		return f;
	}

	internal static unsafe SoReconstructionFromMarkersProcessing PeekReconstructionFromMarkersProcessing(NativeBlobQuill* c)
	{
		SoReconstructionFromMarkersProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoReconstructionFromMarkersProcessing)t.Target;
		return f;
	}

	/// <summary>
	/// Must run exactly once per Store call on this record, or the GCHandle table entry stays
	/// allocated.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseReconstructionFromMarkersHandle(NativeBlobQuill* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The weak handle does not pin t or affect when it is collected. It only lets native code
	/// carry a number that maps back to t while t is alive.
	/// </summary>
	internal static unsafe NativeBlobQuill* StoreReconstructionFromMarkersHandle(NativeBlobQuill* c, SoReconstructionFromMarkersProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeBlobQuill* StoreReconstructionFromMarkersHandle(NativeBlobQuill* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns agik regardless of which record c points to.
	/// </summary>
	internal static unsafe int ReadCustomRecursiveExponentialFilterId(CustomSoRecursiveExponentialFilterProcessing* c)
	{
		int r = agik;
		return r;
	}

	/// <summary>
	/// Both this and PeekRecursiveExponentialFilterProcessing return null for a collected or
	/// never-set target, and both throw for a zeroed slot.
	/// </summary>
	internal static unsafe SoRecursiveExponentialFilterProcessing ResolveRecursiveExponentialFilterProcessing(NativeRecord090* c)
	{
		SoRecursiveExponentialFilterProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRecursiveExponentialFilterProcessing)t.Target;
		return f;
	}

	internal static unsafe SoRecursiveExponentialFilterProcessing PeekRecursiveExponentialFilterProcessing(NativeRecord090* c)
	{
		SoRecursiveExponentialFilterProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRecursiveExponentialFilterProcessing)t.Target;
		return f;
	}

	/// <summary>
	/// Zeroes the slot so a released record is distinguishable from a live one, which always holds
	/// a non-zero handle value.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRecursiveExponentialFilterHandle(NativeRecord090* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Overwrites whatever the slot held, so calling Store twice without Release in between strands
	/// the first handle.
	/// </summary>
	internal static unsafe NativeRecord090* StoreRecursiveExponentialFilterHandle(NativeRecord090* c, SoRecursiveExponentialFilterProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeRecord090* StoreRecursiveExponentialFilterHandle(NativeRecord090* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns agle, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomRecursiveLaplacianId(CustomSoRecursiveLaplacianProcessing* c)
	{
		int r = agle;
		return r;
	}

	/// <summary>
	/// Throws InvalidCastException if this record's handle was stored for a different processing
	/// type.
	/// </summary>
	internal static unsafe SoRecursiveLaplacianProcessing ResolveRecursiveLaplacianProcessing(NativeRecursiveLaplacianHandle* c)
	{
		SoRecursiveLaplacianProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRecursiveLaplacianProcessing)t.Target;
		return f;
	}

	internal static unsafe SoRecursiveLaplacianProcessing PeekRecursiveLaplacianProcessing(NativeRecursiveLaplacianHandle* c)
	{
		SoRecursiveLaplacianProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRecursiveLaplacianProcessing)t.Target;
		return f;
	}

	/// <summary>
	/// After this call the record must be passed to a Store method again before any Resolve or
	/// Peek.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRecursiveLaplacianHandle(NativeRecursiveLaplacianHandle* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Returns c unchanged after writing the handle value into its first eight bytes.
	/// </summary>
	internal static unsafe NativeRecursiveLaplacianHandle* StoreRecursiveLaplacianHandle(NativeRecursiveLaplacianHandle* c, SoRecursiveLaplacianProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeRecursiveLaplacianHandle* StoreRecursiveLaplacianHandle(NativeRecursiveLaplacianHandle* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns agog, and the pointer argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomRegionToObjectId(CustomSoRegionToObjectProcessing2d* c)
	{
		int r = agog;
		return r;
	}

	/// <summary>
	/// Decodes the handle from the first eight bytes and casts its target. A null target passes
	/// through the cast as null.
	/// </summary>
	internal static unsafe SoRegionToObjectProcessing2d ResolveRegionToObjectProcessing2d(NativeBlobDelta* c)
	{
		SoRegionToObjectProcessing2d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRegionToObjectProcessing2d)t.Target;
		return f;
	}

	internal static unsafe SoRegionToObjectProcessing2d PeekRegionToObjectProcessing2d(NativeBlobDelta* c)
	{
		SoRegionToObjectProcessing2d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRegionToObjectProcessing2d)t.Target;
		return f;
	}

	/// <summary>
	/// Frees the handle, then clears the slot so no stale handle value remains in the record.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRegionToObjectHandle(NativeBlobDelta* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The weak handle keeps the record from extending t's lifetime, so t needs a strong reference
	/// elsewhere.
	/// </summary>
	internal static unsafe NativeBlobDelta* StoreRegionToObjectHandle(NativeBlobDelta* c, SoRegionToObjectProcessing2d t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeBlobDelta* StoreRegionToObjectHandle(NativeBlobDelta* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns agrm, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomRegionalExtremaId(CustomSoRegionalExtremaProcessing* c)
	{
		int r = agrm;
		return r;
	}

	internal static unsafe SoRegionalExtremaProcessing ResolveRegionalExtremaProcessing(NativeBlobRaven* c)
	{
		SoRegionalExtremaProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRegionalExtremaProcessing)t.Target;
		return f;
	}

	internal static unsafe SoRegionalExtremaProcessing PeekRegionalExtremaProcessing(NativeBlobRaven* c)
	{
		SoRegionalExtremaProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRegionalExtremaProcessing)t.Target;
		return f;
	}

	/// <summary>
	/// A second Release on the same record throws InvalidOperationException because the slot is
	/// then zero.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRegionalExtremaHandle(NativeBlobRaven* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeBlobRaven* StoreRegionalExtremaHandle(NativeBlobRaven* c, SoRegionalExtremaProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeBlobRaven* StoreRegionalExtremaHandle(NativeBlobRaven* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns aguu, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomRemoveSmallHolesId(CustomSoRemoveSmallHolesProcessing* c)
	{
		int r = aguu;
		return r;
	}

	/// <summary>
	/// Throws InvalidOperationException when the slot is zero, that is, after
	/// ReleaseRemoveSmallHolesHandle.
	/// </summary>
	internal static unsafe SoRemoveSmallHolesProcessing ResolveRemoveSmallHolesProcessing(NativeRecord134* c)
	{
		SoRemoveSmallHolesProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRemoveSmallHolesProcessing)t.Target;
		return f;
	}

	internal static unsafe SoRemoveSmallHolesProcessing PeekRemoveSmallHolesProcessing(NativeRecord134* c)
	{
		SoRemoveSmallHolesProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRemoveSmallHolesProcessing)t.Target;
		return f;
	}

	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRemoveSmallHolesHandle(NativeRecord134* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord134* StoreRemoveSmallHolesHandle(NativeRecord134* c, SoRemoveSmallHolesProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeRecord134* StoreRemoveSmallHolesHandle(NativeRecord134* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns agxo, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomRemoveSmallSpotsId(CustomSoRemoveSmallSpotsProcessing* c)
	{
		int r = agxo;
		return r;
	}

	internal static unsafe SoRemoveSmallSpotsProcessing ResolveRemoveSmallSpotsProcessing(NativeRecord135* c)
	{
		SoRemoveSmallSpotsProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRemoveSmallSpotsProcessing)t.Target;
		return f;
	}

	internal static unsafe SoRemoveSmallSpotsProcessing PeekRemoveSmallSpotsProcessing(NativeRecord135* c)
	{
		SoRemoveSmallSpotsProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRemoveSmallSpotsProcessing)t.Target;
		return f;
	}

	[DebuggerStepThrough()]
	internal static unsafe void ReleaseRemoveSmallSpotsHandle(NativeRecord135* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle, so ResolveRemoveSmallSpotsProcessing returns null once t is collected.
	/// </summary>
	internal static unsafe NativeRecord135* StoreRemoveSmallSpotsHandle(NativeRecord135* c, SoRemoveSmallSpotsProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeRecord135* StoreRemoveSmallSpotsHandle(NativeRecord135* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns ahap, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomReorderLabelsId(CustomSoReorderLabelsProcessing* c)
	{
		int r = ahap;
		return r;
	}

	internal static unsafe SoReorderLabelsProcessing ResolveReorderLabelsProcessing(NativeBlobEmber* c)
	{
		SoReorderLabelsProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoReorderLabelsProcessing)t.Target;
		return f;
	}

	internal static unsafe SoReorderLabelsProcessing PeekReorderLabelsProcessing(NativeBlobEmber* c)
	{
		SoReorderLabelsProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoReorderLabelsProcessing)t.Target;
		return f;
	}

	/// <summary>
	/// Each Store on this record needs exactly one matching Release to free its handle.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe void ReleaseReorderLabelsHandle(NativeBlobEmber* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeBlobEmber* StoreReorderLabelsHandle(NativeBlobEmber* c, SoReorderLabelsProcessing t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeBlobEmber* StoreReorderLabelsHandle(NativeBlobEmber* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns ahdt, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomResampleElasticId(CustomSoResampleElasticProcessing2d* c)
	{
		int r = ahdt;
		return r;
	}

	/// <summary>
	/// Reads the long slot, converts it to a GCHandle and casts the target. The result is null if
	/// the weakly held object is gone.
	/// </summary>
	internal static unsafe SoResampleElasticProcessing2d ResolveResampleElasticProcessing2d(NativeResampleElasticHandle* c)
	{
		SoResampleElasticProcessing2d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoResampleElasticProcessing2d)t.Target;
		return f;
	}

	internal static unsafe SoResampleElasticProcessing2d PeekResampleElasticProcessing2d(NativeResampleElasticHandle* c)
	{
		SoResampleElasticProcessing2d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoResampleElasticProcessing2d)t.Target;
		return f;
	}

	[DebuggerStepThrough()]
	internal static unsafe void ReleaseResampleElasticHandle(NativeResampleElasticHandle* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeResampleElasticHandle* StoreResampleElasticHandle(NativeResampleElasticHandle* c, SoResampleElasticProcessing2d t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Creates a handle with a null target, so Resolve and Peek return null until a Store with an
	/// object replaces it; that replacement should come after a Release.
	/// </summary>
	[DebuggerStepThrough()]
	internal static unsafe NativeResampleElasticHandle* StoreResampleElasticHandle(NativeResampleElasticHandle* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns ahha, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomResampleImageId(CustomSoResampleImageProcessing3d* c)
	{
		int r = ahha;
		return r;
	}

	internal static unsafe SoResampleImageProcessing3d ResolveResampleImageProcessing3d(NativeResampleImageHandle* c)
	{
		SoResampleImageProcessing3d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoResampleImageProcessing3d)t.Target;
		return f;
	}

	internal static unsafe SoResampleImageProcessing3d PeekResampleImageProcessing3d(NativeResampleImageHandle* c)
	{
		SoResampleImageProcessing3d f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoResampleImageProcessing3d)t.Target;
		return f;
	}

	[DebuggerStepThrough()]
	internal static unsafe void ReleaseResampleImageHandle(NativeResampleImageHandle* c)
	{
		GCHandle s = (GCHandle)new IntPtr(*(long*)c);
		s.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes the handle value as a 64-bit integer and returns the same record pointer.
	/// </summary>
	internal static unsafe NativeResampleImageHandle* StoreResampleImageHandle(NativeResampleImageHandle* c, SoResampleImageProcessing3d t)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	[DebuggerStepThrough()]
	internal static unsafe NativeResampleImageHandle* StoreResampleImageHandle(NativeResampleImageHandle* c)
	{
		IntPtr p = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = p.ToInt64();
		return c;
	}

	/// <summary>
	/// Returns ahkf, and the argument is not read.
	/// </summary>
	internal static unsafe int ReadCustomRescaleIntensityId(CustomSoRescaleIntensityProcessing* c)
	{
		int r = ahkf;
		return r;
	}

	/// <summary>
	/// Expects the slot to hold a live handle to a SoRescaleIntensityProcessing. A zero slot throws
	/// InvalidOperationException, and a collected target returns null.
	/// </summary>
	internal static unsafe SoRescaleIntensityProcessing ResolveRescaleIntensityProcessing(NativeRecord073* c)
	{
		SoRescaleIntensityProcessing f;
		GCHandle t = (GCHandle)new IntPtr(*(long*)c);
		f = (SoRescaleIntensityProcessing)t.Target;
		return f;
	}
}
