/*
 * Keeps managed image-processing objects reachable from native record structs by storing a weak
 * GCHandle, converted to a 64-bit integer, in each record's first eight bytes. Each processing
 * type has the same group of methods: Alloc wraps an object in a weak handle and writes it into
 * the record, AllocEmpty writes a handle with no target, two Resolve methods turn the stored
 * integer back into a handle and cast its Target, Free releases the handle and zeroes the slot,
 * and a GetCustom...Id method returns a shared static id. The intended order for one record is
 * Alloc or AllocEmpty, then any number of Resolve calls, then a single Free. Because the handles
 * are weak, Resolve returns null once the object has been collected, unless some other strong
 * reference keeps it alive.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Base;
using IXLAVIK.LDM;

using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization;
using IXLAVIK.ImageViz.Engines.ArithmeticAndLogic.ArithmeticOperations;
using IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics;
using IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain;
using IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling;

internal partial class Module1 
{

	/// <summary>
	/// Writes a weak handle whose target is null into the first eight bytes of the record and
	/// returns the same pointer, so the call can be nested in an expression. The handle is really
	/// allocated, so the slot becomes non-zero even though nothing is referenced. Releasing it
	/// still takes GCHandle.Free on the stored value.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()] internal static unsafe NativeRecord052* AllocEmptyHandle(NativeRecord052* c) 
	{
		IntPtr tmps;
		// GCHandle.Alloc accepts a null target for a weak handle. The explicit conversion to
		// IntPtr yields the opaque handle value, and that value is what gets stored.
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyHandle
	/// <summary>
	/// Returns the id held in the shared static field. The pointer argument is never read, so it
	/// may be null, and every instance gets the same value.
	/// </summary>
	internal static unsafe int GetCustomColorSpaceConversionId(CustomSoColorSpaceConversionProcessing* c) 
	{
		int tmps;
		tmps = customColorSpaceConversionId;
		return tmps;
	} // GetCustomColorSpaceConversionId
	/// <summary>
	/// Reads the stored handle value from the record's first eight bytes, converts it back to a
	/// GCHandle and casts its Target. If the slot is zero, as it is after Free, the
	/// IntPtr-to-GCHandle conversion throws InvalidOperationException. If the slot was filled by
	/// AllocEmpty, or the weak target has been collected, Target is null and the method returns
	/// null. If the handle refers to an object of another type, the cast throws
	/// InvalidCastException.
	/// </summary>
	internal unsafe static SoColorSpaceConversionProcessing ResolveColorSpaceConversion(NativeRecord053* c) 
	{
		SoColorSpaceConversionProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		// Rebuilds the opaque handle value exactly as AllocColorSpaceConversionHandle or
		// AllocEmptyColorSpaceConversionHandle wrote it.
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorSpaceConversionProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorSpaceConversion
	/// <summary>
	/// Takes the same steps as ResolveColorSpaceConversion and has the same failure cases. It
	/// returns the very object the handle refers to, not a copy, so a change made through either
	/// result is visible through the other.
	/// </summary>
	internal unsafe static SoColorSpaceConversionProcessing ResolveColorSpaceConversionCopy(NativeRecord053* c) 
	{
		SoColorSpaceConversionProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorSpaceConversionProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorSpaceConversionCopy
	/// <summary>
	/// Frees the weak handle held in the record, then zeroes the slot. With the slot zeroed, a
	/// later Resolve or a second Free on the same record throws InvalidOperationException from the
	/// conversion rather than reaching a released handle. The managed object itself is not
	/// disposed; it lives on as long as something else references it.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeColorSpaceConversionHandle(NativeRecord053* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		// Once freed, the runtime may hand the same handle value to another object. This is why
		// the slot is cleared right afterwards and must not be read again.
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeColorSpaceConversionHandle
	/// <summary>
	/// Wraps t in a weak handle, stores the handle value in the record and returns c. The weak
	/// handle neither pins t nor keeps it alive, so native code that holds only the record cannot
	/// prevent t from being collected; the caller keeps its own reference. Passing null for t gives
	/// the same result as AllocEmptyColorSpaceConversionHandle.
	/// </summary>
	internal static unsafe NativeRecord053* AllocColorSpaceConversionHandle(NativeRecord053* c, SoColorSpaceConversionProcessing t) 
	{
		IntPtr tmps;
		// Resolution always goes through the handle's current Target, so moving t during a
		// collection does not break the record; only collecting t makes Resolve return null.
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocColorSpaceConversionHandle
	/// <summary>
	/// Gives the record a non-zero slot that Resolve reads as null and Free can release. A zero
	/// slot, by contrast, makes both of those methods throw.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()] internal static unsafe NativeRecord053* AllocEmptyColorSpaceConversionHandle(NativeRecord053* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyColorSpaceConversionHandle

	/// <summary>
	/// Returns customColorThresholdingId without reading c, in the same way as the colour-space
	/// getter.
	/// </summary>
	internal static unsafe int GetCustomColorThresholdingId(CustomSoColorThresholdingProcessing* c) 
	{
		int tmps;
		tmps = customColorThresholdingId;
		return tmps;
	} // GetCustomColorThresholdingId
	/// <summary>
	/// Reads the handle stored in a NativeRecord114 and casts its target to
	/// SoColorThresholdingProcessing. A zero slot throws InvalidOperationException, an empty or
	/// collected handle yields null, and a target of another type throws InvalidCastException.
	/// </summary>
	internal unsafe static SoColorThresholdingProcessing ResolveColorThresholding(NativeRecord114* c) 
	{
		SoColorThresholdingProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorThresholdingProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorThresholding
	/// <summary>
	/// Returns the same reference as ResolveColorThresholding; nothing is duplicated.
	/// </summary>
	internal unsafe static SoColorThresholdingProcessing ResolveColorThresholdingCopy(NativeRecord114* c) 
	{
		SoColorThresholdingProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorThresholdingProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorThresholdingCopy
	/// <summary>
	/// Frees the thresholding handle and zeroes the slot. Calling it again on the same record reads
	/// zero and throws instead of freeing twice.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeColorThresholdingHandle(NativeRecord114* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeColorThresholdingHandle
	/// <summary>
	/// Stores a weak handle to t in the record. The caller must keep t reachable for as long as
	/// native code may resolve this record.
	/// </summary>
	internal static unsafe NativeRecord114* AllocColorThresholdingHandle(NativeRecord114* c, SoColorThresholdingProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocColorThresholdingHandle
	/// <summary>
	/// Produces a record that resolves to null until it is freed and then allocated again with a
	/// real object.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord114* AllocEmptyColorThresholdingHandle(NativeRecord114* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyColorThresholdingHandle

	/// <summary>
	/// Returns customColorToGrayscaleId; the pointer is ignored.
	/// </summary>
	internal static unsafe int GetCustomColorToGrayscaleId(CustomSoColorToGrayscaleProcessing* c) 
	{
		int tmps;
		tmps = customColorToGrayscaleId;
		return tmps;
	} // GetCustomColorToGrayscaleId
	/// <summary>
	/// Resolves a NativeRecord054 to its SoColorToGrayscaleProcessing target. Example: after
	/// AllocColorToGrayscaleHandle(rec, p) this returns p, after
	/// AllocEmptyColorToGrayscaleHandle(rec) it returns null, and after
	/// FreeColorToGrayscaleHandle(rec) it throws InvalidOperationException.
	/// </summary>
	internal unsafe static SoColorToGrayscaleProcessing ResolveColorToGrayscale(NativeRecord054* c) 
	{
		SoColorToGrayscaleProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorToGrayscaleProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorToGrayscale
	/// <summary>
	/// Same result and failure cases as ResolveColorToGrayscale.
	/// </summary>
	internal unsafe static SoColorToGrayscaleProcessing ResolveColorToGrayscaleCopy(NativeRecord054* c) 
	{
		SoColorToGrayscaleProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorToGrayscaleProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorToGrayscaleCopy
	/// <summary>
	/// Releases the grayscale handle and writes zero to the slot, marking the record as empty.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeColorToGrayscaleHandle(NativeRecord054* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeColorToGrayscaleHandle
	/// <summary>
	/// Overwrites the record's first eight bytes with a new weak handle to t without freeing
	/// whatever handle was there before.
	/// </summary>
	internal static unsafe NativeRecord054* AllocColorToGrayscaleHandle(NativeRecord054* c, SoColorToGrayscaleProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocColorToGrayscaleHandle
	/// <summary>
	/// Stores a handle with a null target, so Resolve returns null rather than throwing.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord054* AllocEmptyColorToGrayscaleHandle(NativeRecord054* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyColorToGrayscaleHandle

	/// <summary>
	/// Returns customColorToLightnessId; c is not dereferenced.
	/// </summary>
	internal static unsafe int GetCustomColorToLightnessId(CustomSoColorToLightnessProcessing* c) 
	{
		int tmps;
		tmps = customColorToLightnessId;
		return tmps;
	} // GetCustomColorToLightnessId
	/// <summary>
	/// Resolves a NativeRecord055. The result is null whenever the weakly held lightness object has
	/// already been collected.
	/// </summary>
	internal unsafe static SoColorToLightnessProcessing ResolveColorToLightness(NativeRecord055* c) 
	{
		SoColorToLightnessProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorToLightnessProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorToLightness
	/// <summary>
	/// Identical to ResolveColorToLightness and returns the same reference.
	/// </summary>
	internal unsafe static SoColorToLightnessProcessing ResolveColorToLightnessCopy(NativeRecord055* c) 
	{
		SoColorToLightnessProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoColorToLightnessProcessing) objghandle.Target;
		return tmps;
	} // ResolveColorToLightnessCopy
	/// <summary>
	/// Frees the lightness handle. The zero written afterwards makes any later use of the record
	/// throw instead of reading a stale handle.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeColorToLightnessHandle(NativeRecord055* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeColorToLightnessHandle
	/// <summary>
	/// Wraps t weakly and returns c. The record then holds only the handle value, never the object
	/// itself.
	/// </summary>
	internal static unsafe NativeRecord055* AllocColorToLightnessHandle(NativeRecord055* c, SoColorToLightnessProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocColorToLightnessHandle
	/// <summary>
	/// Empty-target variant for NativeRecord055 records.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord055* AllocEmptyColorToLightnessHandle(NativeRecord055* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyColorToLightnessHandle

	/// <summary>
	/// Returns customCombineByMaskId; the pointer argument plays no part.
	/// </summary>
	internal static unsafe int GetCustomCombineByMaskId(CustomSoCombineByMaskProcessing* c) 
	{
		int tmps;
		tmps = customCombineByMaskId;
		return tmps;
	} // GetCustomCombineByMaskId
	/// <summary>
	/// Resolves a NativeRecord043 to its SoCombineByMaskProcessing target, with the same zero, null
	/// and wrong-type cases as the other Resolve methods.
	/// </summary>
	internal unsafe static SoCombineByMaskProcessing ResolveCombineByMask(NativeRecord043* c) 
	{
		SoCombineByMaskProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoCombineByMaskProcessing) objghandle.Target;
		return tmps;
	} // ResolveCombineByMask
	/// <summary>
	/// Returns the same object as ResolveCombineByMask.
	/// </summary>
	internal unsafe static SoCombineByMaskProcessing ResolveCombineByMaskCopy(NativeRecord043* c) 
	{
		SoCombineByMaskProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoCombineByMaskProcessing) objghandle.Target;
		return tmps;
	} // ResolveCombineByMaskCopy
	/// <summary>
	/// Frees the combine-by-mask handle and clears the slot; the order matters because the stored
	/// value is needed to find the handle before it is zeroed.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeCombineByMaskHandle(NativeRecord043* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeCombineByMaskHandle
	/// <summary>
	/// Stores a weak handle to t in the first field of the NativeRecord043.
	/// </summary>
	internal static unsafe NativeRecord043* AllocCombineByMaskHandle(NativeRecord043* c, SoCombineByMaskProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocCombineByMaskHandle
	/// <summary>
	/// Non-zero slot with a null target, for NativeRecord043.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord043* AllocEmptyCombineByMaskHandle(NativeRecord043* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyCombineByMaskHandle

	/// <summary>
	/// Returns customCompareImageQuantificationId for every instance.
	/// </summary>
	internal static unsafe int GetCustomCompareImageQuantificationId(CustomSoCompareImageQuantification* c) 
	{
		int tmps;
		tmps = customCompareImageQuantificationId;
		return tmps;
	} // GetCustomCompareImageQuantificationId
	/// <summary>
	/// Resolves a NativeRecord044 to its SoCompareImageQuantification target; the result is null
	/// for an empty or collected handle.
	/// </summary>
	internal unsafe static SoCompareImageQuantification ResolveCompareImageQuantification(NativeRecord044* c) 
	{
		SoCompareImageQuantification tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoCompareImageQuantification) objghandle.Target;
		return tmps;
	} // ResolveCompareImageQuantification
	/// <summary>
	/// Same as ResolveCompareImageQuantification.
	/// </summary>
	internal unsafe static SoCompareImageQuantification ResolveCompareImageQuantificationCopy(NativeRecord044* c) 
	{
		SoCompareImageQuantification tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoCompareImageQuantification) objghandle.Target;
		return tmps;
	} // ResolveCompareImageQuantificationCopy
	/// <summary>
	/// Frees the handle; afterwards the record reads as zero, and Resolve throws on it.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeCompareImageQuantificationHandle(NativeRecord044* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeCompareImageQuantificationHandle
	/// <summary>
	/// Stores a weak handle to t, which the caller must keep alive elsewhere.
	/// </summary>
	internal static unsafe NativeRecord044* AllocCompareImageQuantificationHandle(NativeRecord044* c, SoCompareImageQuantification t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocCompareImageQuantificationHandle
	/// <summary>
	/// Empty-target variant for NativeRecord044.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord044* AllocEmptyCompareImageQuantificationHandle(NativeRecord044* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyCompareImageQuantificationHandle

	/// <summary>
	/// Returns customCompareValueQuantificationId; c is unused.
	/// </summary>
	internal static unsafe int GetCustomCompareValueQuantificationId(CustomSoCompareValueQuantification* c) 
	{
		int tmps;
		tmps = customCompareValueQuantificationId;
		return tmps;
	} // GetCustomCompareValueQuantificationId
	/// <summary>
	/// Resolves a NativeRecord059; casting a null Target succeeds and yields null.
	/// </summary>
	internal unsafe static SoCompareValueQuantification ResolveCompareValueQuantification(NativeRecord059* c) 
	{
		SoCompareValueQuantification tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoCompareValueQuantification) objghandle.Target;
		return tmps;
	} // ResolveCompareValueQuantification
	/// <summary>
	/// Same as ResolveCompareValueQuantification.
	/// </summary>
	internal unsafe static SoCompareValueQuantification ResolveCompareValueQuantificationCopy(NativeRecord059* c) 
	{
		SoCompareValueQuantification tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoCompareValueQuantification) objghandle.Target;
		return tmps;
	} // ResolveCompareValueQuantificationCopy
	/// <summary>
	/// Frees the value-quantification handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeCompareValueQuantificationHandle(NativeRecord059* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeCompareValueQuantificationHandle
	/// <summary>
	/// Weakly wraps t and writes its handle into the NativeRecord059.
	/// </summary>
	internal static unsafe NativeRecord059* AllocCompareValueQuantificationHandle(NativeRecord059* c, SoCompareValueQuantification t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocCompareValueQuantificationHandle
	/// <summary>
	/// Empty-target variant for NativeRecord059.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord059* AllocEmptyCompareValueQuantificationHandle(NativeRecord059* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyCompareValueQuantificationHandle

	/// <summary>
	/// Returns customComplexCenteredFFTInverseId; the pointer is not read.
	/// </summary>
	internal static unsafe int GetCustomComplexCenteredFFTInverseId(CustomSoComplexCenteredFFTInverseProcessing* c) 
	{
		int tmps;
		tmps = customComplexCenteredFFTInverseId;
		return tmps;
	} // GetCustomComplexCenteredFFTInverseId
	/// <summary>
	/// Resolves a NativeRecord060 to its inverse centred FFT processing object.
	/// </summary>
	internal unsafe static SoComplexCenteredFFTInverseProcessing ResolveComplexCenteredFFTInverse(NativeRecord060* c) 
	{
		SoComplexCenteredFFTInverseProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexCenteredFFTInverseProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexCenteredFFTInverse
	/// <summary>
	/// Same as ResolveComplexCenteredFFTInverse.
	/// </summary>
	internal unsafe static SoComplexCenteredFFTInverseProcessing ResolveComplexCenteredFFTInverseCopy(NativeRecord060* c) 
	{
		SoComplexCenteredFFTInverseProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexCenteredFFTInverseProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexCenteredFFTInverseCopy
	/// <summary>
	/// Releases the handle in the NativeRecord060 and clears it.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeComplexCenteredFFTInverseHandle(NativeRecord060* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeComplexCenteredFFTInverseHandle
	/// <summary>
	/// Stores a weak handle to t in the NativeRecord060.
	/// </summary>
	internal static unsafe NativeRecord060* AllocComplexCenteredFFTInverseHandle(NativeRecord060* c, SoComplexCenteredFFTInverseProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocComplexCenteredFFTInverseHandle
	/// <summary>
	/// Empty-target variant for NativeRecord060.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord060* AllocEmptyComplexCenteredFFTInverseHandle(NativeRecord060* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyComplexCenteredFFTInverseHandle

	/// <summary>
	/// Returns customComplexCenteredFFTId; c is ignored.
	/// </summary>
	internal static unsafe int GetCustomComplexCenteredFFTId(CustomSoComplexCenteredFFTProcessing* c) 
	{
		int tmps;
		tmps = customComplexCenteredFFTId;
		return tmps;
	} // GetCustomComplexCenteredFFTId
	/// <summary>
	/// Resolves a NativeRecord061; a slot zeroed by Free throws InvalidOperationException here.
	/// </summary>
	internal unsafe static SoComplexCenteredFFTProcessing ResolveComplexCenteredFFT(NativeRecord061* c) 
	{
		SoComplexCenteredFFTProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexCenteredFFTProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexCenteredFFT
	/// <summary>
	/// Same as ResolveComplexCenteredFFT.
	/// </summary>
	internal unsafe static SoComplexCenteredFFTProcessing ResolveComplexCenteredFFTCopy(NativeRecord061* c) 
	{
		SoComplexCenteredFFTProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexCenteredFFTProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexCenteredFFTCopy
	/// <summary>
	/// Frees the NativeRecord061 handle and zeroes it.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeComplexCenteredFFTHandle(NativeRecord061* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeComplexCenteredFFTHandle
	/// <summary>
	/// Stores a weak handle to t in the NativeRecord061.
	/// </summary>
	internal static unsafe NativeRecord061* AllocComplexCenteredFFTHandle(NativeRecord061* c, SoComplexCenteredFFTProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocComplexCenteredFFTHandle
	/// <summary>
	/// Empty-target variant for NativeRecord061.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord061* AllocEmptyComplexCenteredFFTHandle(NativeRecord061* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyComplexCenteredFFTHandle

	/// <summary>
	/// Returns customComplexFFTInverseId; c is ignored.
	/// </summary>
	internal static unsafe int GetCustomComplexFFTInverseId(CustomSoComplexFFTInverseProcessing* c) 
	{
		int tmps;
		tmps = customComplexFFTInverseId;
		return tmps;
	} // GetCustomComplexFFTInverseId
	/// <summary>
	/// Resolves a NativeRecord062 to its SoComplexFFTInverseProcessing target.
	/// </summary>
	internal unsafe static SoComplexFFTInverseProcessing ResolveComplexFFTInverse(NativeRecord062* c) 
	{
		SoComplexFFTInverseProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexFFTInverseProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexFFTInverse
	/// <summary>
	/// Same as ResolveComplexFFTInverse.
	/// </summary>
	internal unsafe static SoComplexFFTInverseProcessing ResolveComplexFFTInverseCopy(NativeRecord062* c) 
	{
		SoComplexFFTInverseProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexFFTInverseProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexFFTInverseCopy
	/// <summary>
	/// Frees the NativeRecord062 handle and zeroes it.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeComplexFFTInverseHandle(NativeRecord062* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeComplexFFTInverseHandle
	/// <summary>
	/// Stores a weak handle to t in the NativeRecord062.
	/// </summary>
	internal static unsafe NativeRecord062* AllocComplexFFTInverseHandle(NativeRecord062* c, SoComplexFFTInverseProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocComplexFFTInverseHandle
	/// <summary>
	/// Empty-target variant for NativeRecord062.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord062* AllocEmptyComplexFFTInverseHandle(NativeRecord062* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyComplexFFTInverseHandle

	/// <summary>
	/// Returns customComplexFFTId; c is ignored.
	/// </summary>
	internal static unsafe int GetCustomComplexFFTId(CustomSoComplexFFTProcessing* c) 
	{
		int tmps;
		tmps = customComplexFFTId;
		return tmps;
	} // GetCustomComplexFFTId
	/// <summary>
	/// Resolves a NativeRecord099 to its SoComplexFFTProcessing target.
	/// </summary>
	internal unsafe static SoComplexFFTProcessing ResolveComplexFFT(NativeRecord099* c) 
	{
		SoComplexFFTProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexFFTProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexFFT
	/// <summary>
	/// Same as ResolveComplexFFT.
	/// </summary>
	internal unsafe static SoComplexFFTProcessing ResolveComplexFFTCopy(NativeRecord099* c) 
	{
		SoComplexFFTProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoComplexFFTProcessing) objghandle.Target;
		return tmps;
	} // ResolveComplexFFTCopy
	/// <summary>
	/// Frees the NativeRecord099 handle and zeroes it.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeComplexFFTHandle(NativeRecord099* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeComplexFFTHandle
	/// <summary>
	/// Stores a weak handle to t in the NativeRecord099.
	/// </summary>
	internal static unsafe NativeRecord099* AllocComplexFFTHandle(NativeRecord099* c, SoComplexFFTProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocComplexFFTHandle
	/// <summary>
	/// Empty-target variant for NativeRecord099.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeRecord099* AllocEmptyComplexFFTHandle(NativeRecord099* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyComplexFFTHandle

	/// <summary>
	/// Returns customConvertImageId; c is ignored.
	/// </summary>
	internal static unsafe int GetCustomConvertImageId(CustomSoConvertImageProcessing* c) 
	{
		int tmps;
		tmps = customConvertImageId;
		return tmps;
	} // GetCustomConvertImageId
	/// <summary>
	/// Resolves a NativeBlobHarbor record to its SoConvertImageProcessing target. Only the first
	/// eight bytes of the record are read.
	/// </summary>
	internal unsafe static SoConvertImageProcessing ResolveConvertImage(NativeBlobHarbor* c) 
	{
		SoConvertImageProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoConvertImageProcessing) objghandle.Target;
		return tmps;
	} // ResolveConvertImage
	/// <summary>
	/// Same as ResolveConvertImage.
	/// </summary>
	internal unsafe static SoConvertImageProcessing ResolveConvertImageCopy(NativeBlobHarbor* c) 
	{
		SoConvertImageProcessing tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoConvertImageProcessing) objghandle.Target;
		return tmps;
	} // ResolveConvertImageCopy
	/// <summary>
	/// Frees the handle in the NativeBlobHarbor and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeConvertImageHandle(NativeBlobHarbor* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeConvertImageHandle
	/// <summary>
	/// Stores a weak handle to t in the NativeBlobHarbor.
	/// </summary>
	internal static unsafe NativeBlobHarbor* AllocConvertImageHandle(NativeBlobHarbor* c, SoConvertImageProcessing t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocConvertImageHandle
	/// <summary>
	/// Empty-target variant for NativeBlobHarbor.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe NativeBlobHarbor* AllocEmptyConvertImageHandle(NativeBlobHarbor* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyConvertImageHandle

	/// <summary>
	/// Returns customConvexHullId2d; c is ignored.
	/// </summary>
	internal static unsafe int GetCustomConvexHullId2d(CustomSoConvexHullProcessing2d* c) 
	{
		int tmps;
		tmps = customConvexHullId2d;
		return tmps;
	} // GetCustomConvexHullId2d
	/// <summary>
	/// Resolves a brx record to its SoConvexHullProcessing2d target, with the same zero, null and
	/// wrong-type cases as the other Resolve methods.
	/// </summary>
	internal unsafe static SoConvexHullProcessing2d ResolveConvexHull2d(brx* c) 
	{
		SoConvexHullProcessing2d tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoConvexHullProcessing2d) objghandle.Target;
		return tmps;
	} // ResolveConvexHull2d
	/// <summary>
	/// Same as ResolveConvexHull2d.
	/// </summary>
	internal unsafe static SoConvexHullProcessing2d ResolveConvexHull2dCopy(brx* c) 
	{
		SoConvexHullProcessing2d tmps;
		IntPtr ptrghandle;
		GCHandle objghandle;
		ptrghandle = new IntPtr(*(long*)c);
		objghandle = (GCHandle) ptrghandle;
		tmps = (SoConvexHullProcessing2d) objghandle.Target;
		return tmps;
	} // ResolveConvexHull2dCopy
	/// <summary>
	/// Frees the brx handle and zeroes the slot, so a second call throws rather than freeing twice.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe void FreeConvexHull2dHandle(brx* c) 
	{
		IntPtr ptrghandle;
		GCHandle ghandle;
		ptrghandle = new IntPtr(*(long*)c);
		ghandle = (GCHandle) ptrghandle;
		ghandle.Free();
		*(long*)c = 0L;
	} // FreeConvexHull2dHandle
	/// <summary>
	/// Stores a weak handle to t in the brx record and returns the same pointer.
	/// </summary>
	internal static unsafe brx* AllocConvexHull2dHandle(brx* c, SoConvexHullProcessing2d t) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(t, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocConvexHull2dHandle
	/// <summary>
	/// Empty-target variant for brx records.
	/// </summary>
	[DebuggerStepThrough()] internal static unsafe brx* AllocEmptyConvexHull2dHandle(brx* c) 
	{
		IntPtr tmps;
		tmps = (IntPtr) GCHandle.Alloc(null, GCHandleType.Weak);
		*(long*)c = (long) (void*) tmps;
		return c;
	} // AllocEmptyConvexHull2dHandle

	/// <summary>
	/// Returns customConvolutionWithImageId2d; like the other id getters, it never reads the
	/// pointer it is given.
	/// </summary>
	internal static unsafe int GetCustomConvolutionWithImageId2d(CustomSoConvolutionWithImageProcessing2d* c) 
	{
		int tmps;
		tmps = customConvolutionWithImageId2d;
		return tmps;
	} // GetCustomConvolutionWithImageId2d

} // Module1
