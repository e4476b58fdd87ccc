/*
 * Keeps managed image-processing objects reachable from native memory by writing a GCHandle's
 * integer value into the first eight bytes of a native record, with one family of helpers per
 * processing type. An Alloc helper creates a weak handle to an object, or to null, and stores it
 * in the record. Get and Peek read those eight bytes back, rebuild the handle and cast its target.
 * Free releases the handle and zeroes the slot, so each record goes through Alloc, any number of
 * reads, then exactly one Free. The Read...CachedValue helpers return static fields of this class
 * instead of reading any record.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton;

internal partial class Module1
{
	/// <summary>
	/// Releases the handle stored in the record, then zeroes the slot. Call it once per Alloc: once
	/// the slot holds zero, converting it back to a GCHandle throws InvalidOperationException, so a
	/// second Free fails instead of releasing a handle twice.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeVolumeQuantificationHandle(NativeRecord031* c)
	{
		// Only the first eight bytes of the record are read, as a signed 64-bit value; nothing
		// else in the record is interpreted.
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		// The handle is invalid after this call, and zeroing the slot next means later readers
		// find an empty value rather than a dangling handle.
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Creates a weak handle to t and stores it in the record's first slot. Returns c itself, not a
	/// new allocation, so the record memory stays owned by the caller. A weak handle does not keep
	/// t alive: once t is collected, Target becomes null. Any handle already in the slot is
	/// overwritten without being read or released.
	/// </summary>
	internal static unsafe NativeRecord031* AllocVolumeQuantificationHandle(NativeRecord031* c, SoImageVolumeQuantification t)
	{
		// The stored value is the handle's own IntPtr value, not the object's address, so no
		// pinning is involved.
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	/// <summary>
	/// Like the typed allocator but with a null target. The slot holds a real handle whose Target
	/// is null, Get on it returns null, and it still needs Free.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord031* AllocEmptyVolumeQuantificationHandle(NativeRecord031* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns a static field of this class and never dereferences c, so the result is the same for
	/// every pointer passed, null included.
	/// </summary>
	internal static unsafe int ReadInertiaMomentCachedValue(CustomSoInertiaMomentProcessing2d* c)
	{
		return InertiaMomentCachedValue;
	}

	/// <summary>
	/// Rebuilds the GCHandle from the slot and casts its target. Returns null when the slot came
	/// from the Empty allocator or the weakly held object has been collected, so callers must check
	/// for null.
	/// </summary>
	internal static unsafe SoInertiaMomentProcessing2d GetInertiaMomentTarget(NativeRecord032* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		// A null target passes the cast unchanged, but a live target of another type would throw
		// InvalidCastException.
		return (SoInertiaMomentProcessing2d)gch.Target;
	}

	/// <summary>
	/// Performs exactly the same steps as GetInertiaMomentTarget and has the same null and
	/// freed-slot behavior.
	/// </summary>
	internal static unsafe SoInertiaMomentProcessing2d PeekInertiaMomentTarget(NativeRecord032* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInertiaMomentProcessing2d)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeInertiaMomentHandle(NativeRecord032* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Example trace: if the new handle's IntPtr value is 0x1A2B0, the record's first eight bytes
	/// become the long 0x1A2B0, and GetInertiaMomentTarget later turns that same long back into the
	/// handle.
	/// </summary>
	internal static unsafe NativeRecord032* AllocInertiaMomentHandle(NativeRecord032* c, SoInertiaMomentProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	/// <summary>
	/// Leaves a valid handle with no target in the slot. FreeInertiaMomentHandle is still required
	/// to release it.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe NativeRecord032* AllocEmptyInertiaMomentHandle(NativeRecord032* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadInfluenceZonesCachedValue(CustomSoInfluenceZonesProcessing* c)
	{
		// Static value shared by all callers; the record pointer plays no part.
		return InfluenceZonesCachedValue;
	}

	/// <summary>
	/// Requires that the record was filled by AllocInfluenceZonesHandle or
	/// AllocEmptyInfluenceZonesHandle, because any other eight-byte value is not a valid handle.
	/// </summary>
	internal static unsafe SoInfluenceZonesProcessing GetInfluenceZonesTarget(NativeBlobBirch* c)
	{
		// On a 32-bit process, new IntPtr(long) throws OverflowException if the value does not fit
		// in 32 bits. Values written by the Alloc helpers in the same process always fit.
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInfluenceZonesProcessing)gch.Target;
	}

	/// <summary>
	/// Neither this nor the Get helper changes the slot or the handle, so repeated reads are
	/// allowed until Free.
	/// </summary>
	internal static unsafe SoInfluenceZonesProcessing PeekInfluenceZonesTarget(NativeBlobBirch* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInfluenceZonesProcessing)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeInfluenceZonesHandle(NativeBlobBirch* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// The record keeps only a weak reference, so the caller must hold its own strong reference to
	/// t for as long as the target should stay readable.
	/// </summary>
	internal static unsafe NativeBlobBirch* AllocInfluenceZonesHandle(NativeBlobBirch* c, SoInfluenceZonesProcessing t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobBirch* AllocEmptyInfluenceZonesHandle(NativeBlobBirch* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadIntensityBinHistogramCachedValue(CustomSoIntensityBinHistogramQuantification* c)
	{
		return IntensityBinHistogramCachedValue;
	}

	/// <summary>
	/// Reading Target of a collected weak handle yields null rather than throwing, so a non-null
	/// result means the object was alive at the moment of the read.
	/// </summary>
	internal static unsafe SoIntensityBinHistogramQuantification GetIntensityBinHistogramTarget(NativeRecord012* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityBinHistogramQuantification)gch.Target;
	}

	internal static unsafe SoIntensityBinHistogramQuantification PeekIntensityBinHistogramTarget(NativeRecord012* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityBinHistogramQuantification)gch.Target;
	}

	/// <summary>
	/// After this call the record is back to a zero slot and can be filled again by either
	/// allocator for this type.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeIntensityBinHistogramHandle(NativeRecord012* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord012* AllocIntensityBinHistogramHandle(NativeRecord012* c, SoIntensityBinHistogramQuantification t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord012* AllocEmptyIntensityBinHistogramHandle(NativeRecord012* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadIntensityExtremaCachedValue(CustomSoIntensityExtremaQuantification* c)
	{
		return IntensityExtremaCachedValue;
	}

	/// <summary>
	/// Same lookup as the other Get helpers. The cast target type must match the type passed to
	/// AllocIntensityExtremaHandle.
	/// </summary>
	internal static unsafe SoIntensityExtremaQuantification GetIntensityExtremaTarget(NativeRecord046* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityExtremaQuantification)gch.Target;
	}

	internal static unsafe SoIntensityExtremaQuantification PeekIntensityExtremaTarget(NativeRecord046* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityExtremaQuantification)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIntensityExtremaHandle(NativeRecord046* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Returning c lets a caller allocate and pass the record on in one expression.
	/// </summary>
	internal static unsafe NativeRecord046* AllocIntensityExtremaHandle(NativeRecord046* c, SoIntensityExtremaQuantification t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord046* AllocEmptyIntensityExtremaHandle(NativeRecord046* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadIntensityHistogramCachedValue(CustomSoIntensityHistogramQuantification* c)
	{
		return IntensityHistogramCachedValue;
	}

	/// <summary>
	/// A slot holding zero makes this conversion throw InvalidOperationException, so it must not be
	/// called after FreeIntensityHistogramHandle.
	/// </summary>
	internal static unsafe SoIntensityHistogramQuantification GetIntensityHistogramTarget(NativeRecord013* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityHistogramQuantification)gch.Target;
	}

	internal static unsafe SoIntensityHistogramQuantification PeekIntensityHistogramTarget(NativeRecord013* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityHistogramQuantification)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIntensityHistogramHandle(NativeRecord013* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Widening the pointer to long makes the stored width eight bytes on both 32-bit and 64-bit
	/// processes.
	/// </summary>
	internal static unsafe NativeRecord013* AllocIntensityHistogramHandle(NativeRecord013* c, SoIntensityHistogramQuantification t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord013* AllocEmptyIntensityHistogramHandle(NativeRecord013* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadIntensityIntegral2dCachedValue(CustomSoIntensityIntegralQuantification2d* c)
	{
		return IntensityIntegral2dCachedValue;
	}

	/// <summary>
	/// Returns null for an Empty record or a collected target; otherwise returns the processor
	/// stored by AllocIntensityIntegral2dHandle.
	/// </summary>
	internal static unsafe SoIntensityIntegralQuantification2d GetIntensityIntegral2dTarget(NativeRecord014* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityIntegralQuantification2d)gch.Target;
	}

	internal static unsafe SoIntensityIntegralQuantification2d PeekIntensityIntegral2dTarget(NativeRecord014* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityIntegralQuantification2d)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIntensityIntegral2dHandle(NativeRecord014* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord014* AllocIntensityIntegral2dHandle(NativeRecord014* c, SoIntensityIntegralQuantification2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord014* AllocEmptyIntensityIntegral2dHandle(NativeRecord014* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	/// <summary>
	/// Reads a static field; the 3d record pointer c is not used to compute the value.
	/// </summary>
	internal static unsafe int ReadIntensityIntegral3dCachedValue(CustomSoIntensityIntegralQuantification3d* c)
	{
		return IntensityIntegral3dCachedValue;
	}

	internal static unsafe SoIntensityIntegralQuantification3d GetIntensityIntegral3dTarget(NativeRecord015* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityIntegralQuantification3d)gch.Target;
	}

	internal static unsafe SoIntensityIntegralQuantification3d PeekIntensityIntegral3dTarget(NativeRecord015* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityIntegralQuantification3d)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIntensityIntegral3dHandle(NativeRecord015* c)
	{
		// The record type differs from the 2d variant, but the slot layout and freeing steps are
		// the same.
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord015* AllocIntensityIntegral3dHandle(NativeRecord015* c, SoIntensityIntegralQuantification3d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord015* AllocEmptyIntensityIntegral3dHandle(NativeRecord015* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadIntensityStatisticsCachedValue(CustomSoIntensityStatisticsQuantification* c)
	{
		return IntensityStatisticsCachedValue;
	}

	/// <summary>
	/// The statistics target is looked up the same way and may be null for the same two reasons: an
	/// Empty handle or a collected object.
	/// </summary>
	internal static unsafe SoIntensityStatisticsQuantification GetIntensityStatisticsTarget(NativeRecord047* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityStatisticsQuantification)gch.Target;
	}

	internal static unsafe SoIntensityStatisticsQuantification PeekIntensityStatisticsTarget(NativeRecord047* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIntensityStatisticsQuantification)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIntensityStatisticsHandle(NativeRecord047* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Any earlier handle in this record is overwritten, not released, by this store.
	/// </summary>
	internal static unsafe NativeRecord047* AllocIntensityStatisticsHandle(NativeRecord047* c, SoIntensityStatisticsQuantification t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord047* AllocEmptyIntensityStatisticsHandle(NativeRecord047* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadInteriorPointsCachedValue(CustomSoInteriorPointsProcessing2d* c)
	{
		return InteriorPointsCachedValue;
	}

	/// <summary>
	/// Requires a slot written by one of the interior-points allocators and not yet freed.
	/// </summary>
	internal static unsafe SoInteriorPointsProcessing2d GetInteriorPointsTarget(NativeBlobCoral* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInteriorPointsProcessing2d)gch.Target;
	}

	internal static unsafe SoInteriorPointsProcessing2d PeekInteriorPointsTarget(NativeBlobCoral* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInteriorPointsProcessing2d)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeInteriorPointsHandle(NativeBlobCoral* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeBlobCoral* AllocInteriorPointsHandle(NativeBlobCoral* c, SoInteriorPointsProcessing2d t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobCoral* AllocEmptyInteriorPointsHandle(NativeBlobCoral* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadInterlaceFramesCachedValue(CustomSoInterlaceFramesProcessing2d* c)
	{
		return InterlaceFramesCachedValue;
	}

	/// <summary>
	/// Interlace-frames target lookup with the same weak-handle null rules as the other Get
	/// helpers.
	/// </summary>
	internal static unsafe SoInterlaceFramesProcessing2d GetInterlaceFramesTarget(NativeRecord105* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInterlaceFramesProcessing2d)gch.Target;
	}

	internal static unsafe SoInterlaceFramesProcessing2d PeekInterlaceFramesTarget(NativeRecord105* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInterlaceFramesProcessing2d)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeInterlaceFramesHandle(NativeRecord105* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeRecord105* AllocInterlaceFramesHandle(NativeRecord105* c, SoInterlaceFramesProcessing2d t)
	{
		// Weak handles let the processor be collected even while this record still refers to it.
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeRecord105* AllocEmptyInterlaceFramesHandle(NativeRecord105* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadInvertImageCachedValue(CustomSoInvertImageProcessing* c)
	{
		return InvertImageCachedValue;
	}

	internal static unsafe SoInvertImageProcessing GetInvertImageTarget(NativeInvertImageHandle* c)
	{
		// The record type is specific to the invert-image processor, but only its first eight
		// bytes are read, as in the other families.
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInvertImageProcessing)gch.Target;
	}

	internal static unsafe SoInvertImageProcessing PeekInvertImageTarget(NativeInvertImageHandle* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoInvertImageProcessing)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeInvertImageHandle(NativeInvertImageHandle* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Returns the same pointer it was given after writing the new handle value into the slot.
	/// </summary>
	internal static unsafe NativeInvertImageHandle* AllocInvertImageHandle(NativeInvertImageHandle* c, SoInvertImageProcessing t)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeInvertImageHandle* AllocEmptyInvertImageHandle(NativeInvertImageHandle* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	internal static unsafe int ReadIsolatedPoints2dCachedValue(CustomSoIsolatedPointsProcessing2d* c)
	{
		return IsolatedPoints2dCachedValue;
	}

	internal static unsafe SoIsolatedPointsProcessing2d GetIsolatedPoints2dTarget(NativeBlobDahlia* c)
	{
		// The 2d isolated-points lookup expects the record to hold a handle made by
		// AllocIsolatedPoints2dHandle or its Empty variant.
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIsolatedPointsProcessing2d)gch.Target;
	}

	internal static unsafe SoIsolatedPointsProcessing2d PeekIsolatedPoints2dTarget(NativeBlobDahlia* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIsolatedPointsProcessing2d)gch.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeIsolatedPoints2dHandle(NativeBlobDahlia* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gcHandle = (GCHandle)ptr;
		gcHandle.Free();
		*(long*)c = 0L;
	}

	internal static unsafe NativeBlobDahlia* AllocIsolatedPoints2dHandle(NativeBlobDahlia* c, SoIsolatedPointsProcessing2d t)
	{
		// After this store the slot value is non-zero for as long as the handle is allocated,
		// which lets the matching Free convert it back.
		IntPtr value = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	[DebuggerStepThrough]
	internal static unsafe NativeBlobDahlia* AllocEmptyIsolatedPoints2dHandle(NativeBlobDahlia* c)
	{
		IntPtr value = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long)value.ToPointer();
		return c;
	}

	/// <summary>
	/// Static cached value for the 3d isolated-points type; the value does not depend on the
	/// pointer passed.
	/// </summary>
	internal static unsafe int ReadIsolatedPoints3dCachedValue(CustomSoIsolatedPointsProcessing3d* c)
	{
		return IsolatedPoints3dCachedValue;
	}

	/// <summary>
	/// Rebuilds the handle from the record's first eight bytes. Returns null if the handle is empty
	/// or its target has been collected.
	/// </summary>
	internal static unsafe SoIsolatedPointsProcessing3d GetIsolatedPoints3dTarget(NativeBlobElm* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		return (SoIsolatedPointsProcessing3d)gch.Target;
	}

	internal static unsafe SoIsolatedPointsProcessing3d PeekIsolatedPoints3dTarget(NativeBlobElm* c)
	{
		IntPtr ptr = new IntPtr(*(long*)c);
		GCHandle gch = (GCHandle)ptr;
		// Same result as GetIsolatedPoints3dTarget. The cast throws InvalidCastException only if a
		// live target has another type.
		return (SoIsolatedPointsProcessing3d)gch.Target;
	}
}
