/*
 * Links managed image-processing objects to native records by storing a GCHandle value in the
 * first eight bytes of each record. For each managed type there are three kinds of helpers. An
 * Alloc method creates a weak handle, to a given object or to null, and writes its value into the
 * record. The Get methods read that value back and return the handle's target, cast to the
 * expected type. The Release method frees the handle and sets the slot to zero. A record needs an
 * Alloc before any Get or Release, and one Release for each Alloc; the Get*Id methods return
 * shared static fields, and two helpers hand their arguments on to other routines.
 */
using System;

internal partial class Module1
{
	/// <summary>
	/// Declares a routine with no managed body. MethodImplOptions.Unmanaged marks its
	/// implementation as unmanaged, PreserveSig keeps the signature exactly as written, and
	/// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each call.
	/// ReleaseNativeHandle calls it.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
	[global::System.Security.SuppressUnmanagedCodeSecurity]
	internal static unsafe extern void bcqd(NativeHandleSlot* p0);
	/// <summary>
	/// Frees the weak handle held in a NativeBlobElm and zeroes the slot. The slot must hold a
	/// value written by one of the AllocIsolatedPointsHandle overloads.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseIsolatedPointsHandle(NativeBlobElm* c)
	{
		// Only the first eight bytes of the record are read, as a 64-bit handle value; the rest of
		// the record is not touched.
		IntPtr intPtr = new IntPtr(*(long*)c);
		// GCHandle's explicit conversion throws InvalidOperationException for a zero value. A
		// second release on a slot already cleared below therefore fails here instead of freeing a
		// handle twice.
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// Once freed, the old value no longer identifies a live handle, which is why the slot is
		// overwritten with 0 straight after.
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Creates a Weak GCHandle to t and writes its value into the record's first eight bytes. A
	/// weak handle does not keep t alive; once t is collected, the target reads as null. Any handle
	/// already in the slot is overwritten without being freed, so release it first.
	/// </summary>
	internal static unsafe NativeBlobElm* AllocIsolatedPointsHandle(NativeBlobElm* c, global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoIsolatedPointsProcessing3d t)
	{
		// The handle value is taken as a pointer and widened to long, so the slot always holds 64
		// bits, matching the long reads in the Get and Release methods.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		// The same pointer is returned unchanged, so the call can be used directly as an argument.
		return c;
	}

	/// <summary>
	/// Overload with no target. It still allocates a real handle, so the slot gets a nonzero value
	/// that Release can free, while the handle's target reads as null.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeBlobElm* AllocIsolatedPointsHandle(NativeBlobElm* c)
	{
		// GCHandle.Alloc accepts null for a Weak handle; IsAllocated is true even though Target is
		// null.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the current value of the static field yhp. The record behind c is not read, so every
	/// caller sees the same shared value, and a change to yhp changes the result for all of them.
	/// </summary>
	internal static unsafe int GetCustomLabelAnalysisId(global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.CustomSoLabelAnalysisQuantification* c)
	{
		int result = yhp;
		return result;
	}

	/// <summary>
	/// Turns the handle value stored in a NativeRecord019 back into its managed object. It returns
	/// null if the slot was allocated without a target or the weakly held target was collected. It
	/// throws InvalidOperationException for a zero slot, and InvalidCastException if the target is
	/// not a SoLabelAnalysisQuantification.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification GetLabelAnalysisTarget(NativeRecord019* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification result;
		// This long is the value AllocLabelAnalysisHandle wrote; the constructor rebuilds the
		// IntPtr from it.
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// Casting a null Target gives null without an exception, so a collected target shows up as
		// a null result, not as an error.
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Reads the same slot in the same way as GetLabelAnalysisTarget, so for one record both return
	/// the same object or both return null.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification GetLabelAnalysisTargetAlt(NativeRecord019* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Each AllocLabelAnalysisHandle call needs exactly one matching call here. A handle that is
	/// never freed stays allocated in the runtime's handle table.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLabelAnalysisHandle(NativeRecord019* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// Free invalidates the handle but leaves the record as it is, hence the explicit zeroing
		// that follows.
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Example: after AllocLabelAnalysisHandle(c, q), with q still referenced elsewhere,
	/// GetLabelAnalysisTarget(c) returns q. After ReleaseLabelAnalysisHandle(c), the slot reads 0
	/// and the same Get call throws.
	/// </summary>
	internal static unsafe NativeRecord019* AllocLabelAnalysisHandle(NativeRecord019* c, global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelAnalysisQuantification t)
	{
		// Weak type means the record does not root t; something else must hold t strongly for the
		// Get methods to keep finding it.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Target-less counterpart of the overload above. ReleaseLabelAnalysisHandle frees the
	/// resulting handle exactly like one with a target.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord019* AllocLabelAnalysisHandle(NativeRecord019* c)
	{
		// Null is passed as the object, so GetLabelAnalysisTarget on this record returns null.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Yields the static field yld, whichever CustomSoLabelFilteringAnalysisQuantification c points
	/// at.
	/// </summary>
	internal static unsafe int GetCustomLabelFilteringAnalysisId(global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.CustomSoLabelFilteringAnalysisQuantification* c)
	{
		int result = yld;
		return result;
	}

	/// <summary>
	/// Recovers the SoLabelFilteringAnalysisQuantification from the handle value in a
	/// NativeRecord020. The same null, zero-slot and wrong-type outcomes apply as for the other Get
	/// methods.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification GetLabelFilteringAnalysisTarget(NativeRecord020* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification result;
		// NativeRecord020 is read as a raw long, so the record must begin with the handle value.
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// The cast checks the target's runtime type; a handle allocated for another type fails
		// here.
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Same read as GetLabelFilteringAnalysisTarget; both give the same result on one record.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification GetLabelFilteringAnalysisTargetAlt(NativeRecord020* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle in a NativeRecord020 and resets the slot to 0. Call it once, after the last
	/// Get on the record.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLabelFilteringAnalysisHandle(NativeRecord020* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// Any Get call after this point throws, because the zeroed slot cannot be converted back
		// into a GCHandle.
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Records a weak reference to t in the NativeRecord020 and hands back the record pointer.
	/// </summary>
	internal static unsafe NativeRecord020* AllocLabelFilteringAnalysisHandle(NativeRecord020* c, global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringAnalysisQuantification t)
	{
		// GCHandle.Alloc succeeds for a Weak handle when t is null, so a null t behaves like the
		// target-less overload below.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Allocates a weak handle with no target for a NativeRecord020, giving the slot a valid value
	/// to free later.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord020* AllocLabelFilteringAnalysisHandle(NativeRecord020* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Its value comes only from the static field yog.
	/// </summary>
	internal static unsafe int GetCustomLabelFilteringProcessingId(global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.CustomSoLabelFilteringProcessing* c)
	{
		int result = yog;
		return result;
	}

	/// <summary>
	/// Unwraps the SoLabelFilteringProcessing held in the NativeRecord021 slot, returning null when
	/// the weak target is gone.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing GetLabelFilteringProcessingTarget(NativeRecord021* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing result;
		// The stored long becomes an IntPtr, the form the GCHandle conversion accepts.
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// Target dereferences the weak handle at the moment of the call. The object can be
		// collected between two calls, so one call may return it and a later one null.
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Second reader for the NativeRecord021 slot, identical in steps and results to
	/// GetLabelFilteringProcessingTarget.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing GetLabelFilteringProcessingTargetAlt(NativeRecord021* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Releases the handle in the NativeRecord021 slot; skipping this after an Alloc leaves the
	/// handle allocated.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLabelFilteringProcessingHandle(NativeRecord021* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// The handle value was already copied into gCHandle, so Free works from that copy; the
		// slot is cleared only afterwards.
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the SoLabelFilteringProcessing in a NativeRecord021. The object's
	/// lifetime is still governed only by its other references.
	/// </summary>
	internal static unsafe NativeRecord021* AllocLabelFilteringProcessingHandle(NativeRecord021* c, global::IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoLabelFilteringProcessing t)
	{
		// ToPointer turns the IntPtr into a raw pointer, which is then stored as a long in the
		// record.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Target-less allocation for NativeRecord021: the slot receives a handle that can be freed but
	/// whose target is null.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord021* AllocLabelFilteringProcessingHandle(NativeRecord021* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field yrc unchanged.
	/// </summary>
	internal static unsafe int GetCustomLabelInterfacesProcessingId(global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.CustomSoLabelInterfacesProcessing* c)
	{
		int result = yrc;
		return result;
	}

	/// <summary>
	/// Reads the NativeRecord132 slot and casts the handle's target to SoLabelInterfacesProcessing.
	/// A zero slot throws; a collected or null target returns null.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing GetLabelInterfacesProcessingTarget(NativeRecord132* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing result;
		// Reading through a long pointer requires that c point to at least eight readable bytes.
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// A target of an unrelated type raises InvalidCastException here.
		result = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Second reader for NativeRecord132, with the same outcome as
	/// GetLabelInterfacesProcessingTarget.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing GetLabelInterfacesProcessingTargetAlt(NativeRecord132* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees and clears the handle in a NativeRecord132; this is the last step of the Alloc, Get,
	/// Release sequence for that record.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLabelInterfacesProcessingHandle(NativeRecord132* c)
	{
		// A zero slot makes the following conversion throw, so this must come after an Alloc call.
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes a weak handle to the SoLabelInterfacesProcessing into the NativeRecord132 and returns
	/// the record.
	/// </summary>
	internal static unsafe NativeRecord132* AllocLabelInterfacesProcessingHandle(NativeRecord132* c, global::IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection.SoLabelInterfacesProcessing t)
	{
		// Each call allocates a new handle. Two calls on one record without a Release in between
		// leave the first handle unfreed.
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Allocates a handle with a null target for a NativeRecord132.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord132* AllocLabelInterfacesProcessingHandle(NativeRecord132* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the shared static field yug.
	/// </summary>
	internal static unsafe int GetCustomLabelingProcessingId(global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.CustomSoLabelingProcessing* c)
	{
		int result = yug;
		return result;
	}

	/// <summary>
	/// Resolves the SoLabelingProcessing referenced by the handle in a NativeBlobBasin.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing GetLabelingProcessingTarget(NativeBlobBasin* c)
	{
		// Example: while q stays referenced elsewhere, this and GetLabelingProcessingTargetAlt
		// both return q. Once q is unreferenced and collected, both return null.
		global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Reads the NativeBlobBasin slot exactly as GetLabelingProcessingTarget does.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing GetLabelingProcessingTargetAlt(NativeBlobBasin* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the NativeBlobBasin handle; after this the record reads as zero.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLabelingProcessingHandle(NativeBlobBasin* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// Zeroing the slot makes the freed state visible to anything that later reads the record.
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the SoLabelingProcessing in a NativeBlobBasin.
	/// </summary>
	internal static unsafe NativeBlobBasin* AllocLabelingProcessingHandle(NativeBlobBasin* c, global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling.SoLabelingProcessing t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Gives a NativeBlobBasin an allocated handle with a null target.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeBlobBasin* AllocLabelingProcessingHandle(NativeBlobBasin* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field yxe; the result is independent of c.
	/// </summary>
	internal static unsafe int GetCustomLocalAdaptiveThresholdId(global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.CustomSoLocalAdaptiveThresholdProcessing* c)
	{
		int result = yxe;
		return result;
	}

	/// <summary>
	/// Gets the SoLocalAdaptiveThresholdProcessing referenced from a NativeRecord116, or null if
	/// the weak target is absent.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing GetLocalAdaptiveThresholdTarget(NativeRecord116* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// The target is typed object; this cast is what enforces the expected processing type.
		result = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Same steps as GetLocalAdaptiveThresholdTarget on a NativeRecord116.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing GetLocalAdaptiveThresholdTargetAlt(NativeRecord116* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle in a NativeRecord116 and zeroes the slot; pair it with one
	/// AllocLocalAdaptiveThresholdHandle.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLocalAdaptiveThresholdHandle(NativeRecord116* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Places a weak handle to t in the NativeRecord116's first eight bytes.
	/// </summary>
	internal static unsafe NativeRecord116* AllocLocalAdaptiveThresholdHandle(NativeRecord116* c, global::IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoLocalAdaptiveThresholdProcessing t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Null-target allocation for a NativeRecord116.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord116* AllocLocalAdaptiveThresholdHandle(NativeRecord116* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field zak.
	/// </summary>
	internal static unsafe int GetCustomLocalMaximaId(global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.CustomSoLocalMaximaQuantification* c)
	{
		int result = zak;
		return result;
	}

	/// <summary>
	/// Returns the SoLocalMaximaQuantification that the NativeRecord048 slot refers to.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification GetLocalMaximaTarget(NativeRecord048* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		// A slot of 0 throws InvalidOperationException at this conversion.
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Identical read of the NativeRecord048 slot.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification GetLocalMaximaTargetAlt(NativeRecord048* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle in a NativeRecord048; after this, both Get methods throw for this record.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLocalMaximaHandle(NativeRecord048* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes a weak handle to the SoLocalMaximaQuantification into a NativeRecord048, overwriting
	/// any earlier value.
	/// </summary>
	internal static unsafe NativeRecord048* AllocLocalMaximaHandle(NativeRecord048* c, global::IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoLocalMaximaQuantification t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Allocates a null-target handle for a NativeRecord048.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord048* AllocLocalMaximaHandle(NativeRecord048* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field zde.
	/// </summary>
	internal static unsafe int GetCustomLocalStatisticsId(global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.CustomSoLocalStatisticsProcessing* c)
	{
		int result = zde;
		return result;
	}

	/// <summary>
	/// Unwraps the SoLocalStatisticsProcessing referenced by a NativeRecord096.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing GetLocalStatisticsTarget(NativeRecord096* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// A null target, whether never set or collected, passes through this cast as null.
		result = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Same lookup as GetLocalStatisticsTarget for a NativeRecord096.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing GetLocalStatisticsTargetAlt(NativeRecord096* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the NativeRecord096 handle and clears the slot to 0.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLocalStatisticsHandle(NativeRecord096* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Records a weak handle to the SoLocalStatisticsProcessing in a NativeRecord096.
	/// </summary>
	internal static unsafe NativeRecord096* AllocLocalStatisticsHandle(NativeRecord096* c, global::IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters.SoLocalStatisticsProcessing t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Gives a NativeRecord096 a freeable handle with no target.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeRecord096* AllocLocalStatisticsHandle(NativeRecord096* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field zgg.
	/// </summary>
	internal static unsafe int GetCustomLocalThicknessMapId(global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.CustomSoLocalThicknessMapProcessing3d* c)
	{
		int result = zgg;
		return result;
	}

	/// <summary>
	/// Gets the SoLocalThicknessMapProcessing3d behind the handle in a NativeBlobWillow.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d GetLocalThicknessMapTarget(NativeBlobWillow* c)
	{
		global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Repeats that lookup on the NativeBlobWillow slot.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d GetLocalThicknessMapTargetAlt(NativeBlobWillow* c)
	{
		global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the NativeBlobWillow handle; skipping it after an Alloc keeps the handle allocated.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLocalThicknessMapHandle(NativeBlobWillow* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the SoLocalThicknessMapProcessing3d in a NativeBlobWillow.
	/// </summary>
	internal static unsafe NativeBlobWillow* AllocLocalThicknessMapHandle(NativeBlobWillow* c, global::IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.SoLocalThicknessMapProcessing3d t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Null-target allocation for a NativeBlobWillow.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe NativeBlobWillow* AllocLocalThicknessMapHandle(NativeBlobWillow* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field zje.
	/// </summary>
	internal static unsafe int GetCustomLogicalImageId(global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.CustomSoLogicalImageProcessing* c)
	{
		int result = zje;
		return result;
	}

	/// <summary>
	/// Resolves the SoLogicalImageProcessing stored by handle in a LogicalImageHandle record.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing GetLogicalImageTarget(LogicalImageHandle* c)
	{
		global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Second reader for LogicalImageHandle with the same results.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing GetLogicalImageTargetAlt(LogicalImageHandle* c)
	{
		global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the handle held in a LogicalImageHandle and sets it to 0.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLogicalImageHandle(LogicalImageHandle* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes a weak handle to the SoLogicalImageProcessing into a LogicalImageHandle.
	/// </summary>
	internal static unsafe LogicalImageHandle* AllocLogicalImageHandle(LogicalImageHandle* c, global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalImageProcessing t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Allocates a LogicalImageHandle slot with a null target.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe LogicalImageHandle* AllocLogicalImageHandle(LogicalImageHandle* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field zmi.
	/// </summary>
	internal static unsafe int GetCustomLogicalNotId(global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.CustomSoLogicalNotProcessing* c)
	{
		int result = zmi;
		return result;
	}

	/// <summary>
	/// Returns the SoLogicalNotProcessing referenced by a LogicalNotHandle, or null when the weak
	/// target is gone.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing GetLogicalNotTarget(LogicalNotHandle* c)
	{
		global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Same read on a LogicalNotHandle.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing GetLogicalNotTargetAlt(LogicalNotHandle* c)
	{
		global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees the LogicalNotHandle's handle and zeroes it, so later reads fail rather than use a
	/// freed handle.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLogicalNotHandle(LogicalNotHandle* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Stores a weak handle to the SoLogicalNotProcessing in a LogicalNotHandle.
	/// </summary>
	internal static unsafe LogicalNotHandle* AllocLogicalNotHandle(LogicalNotHandle* c, global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalNotProcessing t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Null-target allocation for a LogicalNotHandle.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe LogicalNotHandle* AllocLogicalNotHandle(LogicalNotHandle* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Returns the static field zpe.
	/// </summary>
	internal static unsafe int GetCustomLogicalValueId(global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.CustomSoLogicalValueProcessing* c)
	{
		int result = zpe;
		return result;
	}

	/// <summary>
	/// Recovers the SoLogicalValueProcessing from a LogicalValueHandle.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing GetLogicalValueTarget(LogicalValueHandle* c)
	{
		global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Same lookup on a LogicalValueHandle.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing GetLogicalValueTargetAlt(LogicalValueHandle* c)
	{
		global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Frees and zeroes the handle in a LogicalValueHandle.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void ReleaseLogicalValueHandle(LogicalValueHandle* c)
	{
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		gCHandle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Writes a weak handle to the SoLogicalValueProcessing into a LogicalValueHandle.
	/// </summary>
	internal static unsafe LogicalValueHandle* AllocLogicalValueHandle(LogicalValueHandle* c, global::IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.LogicalOperations.SoLogicalValueProcessing t)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Allocates a null-target handle for a LogicalValueHandle.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	internal static unsafe LogicalValueHandle* AllocLogicalValueHandle(LogicalValueHandle* c)
	{
		global::System.IntPtr intPtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
		*(long*)c = (long)intPtr.ToPointer();
		return c;
	}

	/// <summary>
	/// Passes the record to the unmanaged bcqd. It does not use the GCHandle scheme of the methods
	/// around it.
	/// </summary>
	internal static unsafe void ReleaseNativeHandle(NativeHandleRef* c)
	{
		// The cast only changes the pointer's static type; the same address reaches bcqd.
		bcqd((NativeHandleSlot*)c);
	}

	/// <summary>
	/// Hands the native pointer and the requested managed Type to bjsd and returns its SoNetBase
	/// result unchanged, with no checks of its own.
	/// </summary>
	internal static unsafe global::IXLAVIK.Inventor.SoNetBase WrapNativeObject(SoDataMeasure* nativeHandle, global::System.Type managedType)
	{
		global::IXLAVIK.Inventor.SoNetBase result = bjsd(nativeHandle, managedType);
		return result;
	}

	/// <summary>
	/// Returns the static field ztq.
	/// </summary>
	internal static unsafe int GetCustomMajorityFilterId(global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.CustomSoMajorityFilterProcessing* c)
	{
		int result = ztq;
		return result;
	}

	/// <summary>
	/// Gets the SoMajorityFilterProcessing referenced by the handle in a NativeRecord085. It throws
	/// for a zero slot or a wrong type, and returns null for a missing target.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoMajorityFilterProcessing GetMajorityFilterTarget(NativeRecord085* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoMajorityFilterProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		result = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoMajorityFilterProcessing)gCHandle.Target;
		return result;
	}

	/// <summary>
	/// Reads the NativeRecord085 slot the same way as GetMajorityFilterTarget.
	/// </summary>
	internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoMajorityFilterProcessing GetMajorityFilterTargetAlt(NativeRecord085* c)
	{
		global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoMajorityFilterProcessing result;
		IntPtr intPtr = new IntPtr(*(long*)c);
		global::System.Runtime.InteropServices.GCHandle gCHandle = (global::System.Runtime.InteropServices.GCHandle)intPtr;
		// As in every Get method here, the cast runs against Target at call time, so the result
		// reflects whether the weak target is still alive now.
		result = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoMajorityFilterProcessing)gCHandle.Target;
		return result;
	}
}
