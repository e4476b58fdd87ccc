/*
 * Keeps managed image-processing objects reachable from native records by storing a weak GCHandle,
 * as a 64-bit integer, in the first eight bytes of each record. Each processing type follows one
 * pattern: an Alloc method writes a new handle into the record and returns the same record
 * pointer. A Resolve method, and its Twin with identical steps, reads the handle back and casts
 * its Target, and a Free method releases the handle and zeroes the slot. Calls must go Alloc, then
 * any number of Resolve calls, then one Free; a Resolve or a second Free after the slot is zeroed
 * throws when the zero is converted to a GCHandle. The handles are weak, so they do not keep their
 * targets alive, and Resolve returns null once the object has been collected.
 */
using System;
using System.Runtime.InteropServices;


	internal partial class Module1 {
				/// <summary>
				/// The debugger steps over this method. It releases the handle in a shading record
				/// and must run exactly once for each AllocShadingHandle on that record.
				/// </summary>
				[global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeShadingHandle(NativeRecord074 *c)
        {
        // The slot is read as a raw long, so the record's first eight bytes must hold a value that
        // AllocShadingHandle wrote; the IntPtr wraps it unchanged.
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        // The explicit conversion goes through GCHandle.FromIntPtr, which throws
        // InvalidOperationException for a zero value, which is what the slot holds after an
        // earlier free.
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // Free releases only the runtime's handle entry, not the target object. Zeroing the slot
        // next means a later Resolve or Free on this record fails at the conversion instead of
        // reading a handle value the runtime may reuse.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Stores a weak handle to t in the record's slot and returns c, so the call can be nested in
    /// an expression. Any handle already in the slot is overwritten without being freed, so a
    /// reused record must go through FreeShadingHandle first or the old handle is never released.
    /// </summary>
    internal unsafe static NativeRecord074* AllocShadingHandle(NativeRecord074 *c, IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing t)
        {
        // A Weak handle does not keep t alive: once nothing else references t and it is collected,
        // Target reads null. The cast to IntPtr gives the value that FromIntPtr later turns back
        // into this same handle.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload: it puts a valid, non-zero handle in the slot with no object behind it.
    /// The debugger steps over it.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord074* AllocShadingHandle(NativeRecord074 *c)
        {
        // GCHandle.Alloc accepts null. Target is then null, so a Resolve on this record returns
        // null instead of throwing, and a later Free still succeeds.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static sieveTypeId and never dereferences c, so any pointer, including null,
    /// gives the same result.
    /// </summary>
    internal unsafe static int GetSieveTypeId(IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.CustomSoSieveLabelingProcessing* c)
        {
        int ret = sieveTypeId;
        return ret;
    }
    /// <summary>
    /// Turns the handle in a sieve record back into the managed object. The result is null if the
    /// handle was allocated with no target or its weak target was collected. An
    /// InvalidCastException is thrown if the target is of another type.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing ResolveSieveHandle(NativeRecord023 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing ret;
// Reads the same eight bytes that AllocSieveHandle wrote; a zeroed slot makes the conversion on
// the next line throw.
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Casting a null Target succeeds and yields null, so callers must check the result before using
// it.
ret = (IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Same steps as ResolveSieveHandle, read for read, with the same null and exception behaviour;
    /// either can be called on a record.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing ResolveSieveHandleTwin(NativeRecord023 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Releases the sieve record's handle and clears the slot. A second call on the same record
    /// throws at the conversion, because it then reads zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSieveHandle(NativeRecord023 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // After Free the old handle value is no longer valid; the zero written next is what every
        // later call on this record sees.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Example: after AllocSieveHandle(rec, p) writes p's handle and returns rec,
    /// ResolveSieveHandle(rec) returns p for as long as p is alive elsewhere.
    /// </summary>
    internal unsafe static NativeRecord023* AllocSieveHandle(NativeRecord023 *c, IXLAVIK.ImageViz.Engines.ImageAnalysis.IndividualMeasures.SoSieveLabelingProcessing t)
        {
        // The native record alone does not keep the sieve object alive; a managed reference must,
        // or Resolve starts returning null.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Gives the record a null-target handle, so the slot is non-zero and FreeSieveHandle works
    /// even though no object was attached.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord023* AllocSieveHandle(NativeRecord023 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Reads the static sigmaFilterTypeId without touching c. The value is whatever that field
    /// holds at the moment of the call.
    /// </summary>
    internal unsafe static int GetSigmaFilterTypeId(IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.CustomSoSigmaFilterProcessing* c)
        {
        int ret = sigmaFilterTypeId;
        return ret;
    }
    /// <summary>
    /// Reads the handle from a sigma filter record and returns its target as
    /// SoSigmaFilterProcessing, or null if the weak target is gone or was never set.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing ResolveSigmaFilterHandle(NativeRecord092 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing ret;
// The long is taken verbatim from the record, so the record must not have been overwritten since
// AllocSigmaFilterHandle filled it.
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Reading Target on a handle that was freed but whose slot was not zeroed would throw
// InvalidOperationException. FreeSigmaFilterHandle zeroes the slot, so that failure shows up at
// the conversion above.
ret = (IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Identical in every step to ResolveSigmaFilterHandle on the same record type.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing ResolveSigmaFilterHandleTwin(NativeRecord092 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Ends the handle that AllocSigmaFilterHandle stored. The sigma filter object itself is
    /// unaffected and stays collectable as before.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSigmaFilterHandle(NativeRecord092 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // The release must come before the slot is cleared, because the handle value is only
        // available from the slot.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Returns c rather than the handle, so callers keep working with the record pointer after the
    /// slot is filled.
    /// </summary>
    internal unsafe static NativeRecord092* AllocSigmaFilterHandle(NativeRecord092 *c, IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSigmaFilterProcessing t)
        {
        // The allocation is weak, so this record does not lengthen the filter object's lifetime.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Fills the slot with a handle to null; a later Resolve gives null until the slot is written
    /// again by the other overload after a free.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord092* AllocSigmaFilterHandle(NativeRecord092 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static skeletonTypeId; the pointer is a parameter only and is never read.
    /// </summary>
    internal unsafe static int GetSkeletonTypeId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.CustomSoSkeletonProcessing2d* c)
        {
        int ret = skeletonTypeId;
        return ret;
    }
    /// <summary>
    /// This record type is NativeBlobIndigo, but only its first eight bytes are read, as with the
    /// numbered record types.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d ResolveSkeletonHandle(NativeBlobIndigo *c)
        {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d ret;
// On a zero slot the conversion below throws before any cast happens.
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Throws InvalidCastException if the handle refers to an object that is not an
// SoSkeletonProcessing2d; a null Target passes through as null.
ret = (IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Same steps as ResolveSkeletonHandle, with the same results for live, collected and null
    /// targets.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d ResolveSkeletonHandleTwin(NativeBlobIndigo *c)
        {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Frees the skeleton record's handle; it is valid only once per allocation, because the slot
    /// reads zero afterwards.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSkeletonHandle(NativeBlobIndigo *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // Without this Free, the handle entry stays in the runtime's table even though its weak
        // target can be collected.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Writes a weak handle to t and returns c. If the slot already held a handle, that handle is
    /// lost without being freed.
    /// </summary>
    internal unsafe static NativeBlobIndigo* AllocSkeletonHandle(NativeBlobIndigo *c, IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.SoSkeletonProcessing2d t)
        {
        // The handle is created before the write, so if Alloc throws, the slot keeps its previous
        // contents.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for skeleton records; the debugger steps over it.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeBlobIndigo* AllocSkeletonHandle(NativeBlobIndigo *c)
        {
        // The slot becomes non-zero even without an object, so a Free can follow safely.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static structureIndexTypeId and ignores c.
    /// </summary>
    internal unsafe static int GetStructureIndexTypeId(IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.CustomSoStructureModelIndexQuantification3d* c)
        {
        int ret = structureIndexTypeId;
        return ret;
    }
    /// <summary>
    /// Recovers the SoStructureModelIndexQuantification3d behind a record. Results can be null for
    /// a collected or never-set target; a zero slot throws; a mismatched target type throws
    /// InvalidCastException.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d ResolveStructureIndexHandle(NativeRecord040 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Target is read at the moment of the call, so two calls can differ if the object is collected in
// between.
ret = (IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d)h.Target;
return ret;
    }
    /// <summary>
    /// Twin of ResolveStructureIndexHandle with the same steps.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d ResolveStructureIndexHandleTwin(NativeRecord040 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d)h.Target;
return ret;
    }
    /// <summary>
    /// Releases the structure index record's handle and writes 0 to its slot; call once per Alloc.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeStructureIndexHandle(NativeRecord040 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // After this point the IntPtr held in ptr no longer identifies a live handle and must not
        // be converted again.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Stores t's weak handle in the slot and returns the record pointer unchanged.
    /// </summary>
    internal unsafe static NativeRecord040* AllocStructureIndexHandle(NativeRecord040 *c, IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoStructureModelIndexQuantification3d t)
        {
        // The stored long is the IntPtr value of the handle; Resolve and Free read the same eight
        // bytes back.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Allocates a handle with no target for structure index records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord040* AllocStructureIndexHandle(NativeRecord040 *c)
        {
        // A null-target weak handle still occupies a table entry until FreeStructureIndexHandle
        // releases it.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static textureClass2dTypeId; c is never dereferenced.
    /// </summary>
    internal unsafe static int GetTextureClass2dTypeId(IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.CustomSoSupervisedTextureClassificationProcessing2d* c)
        {
        int ret = textureClass2dTypeId;
        return ret;
    }
    /// <summary>
    /// Reads the slot of a 2D texture classification record and returns the object behind it, or
    /// null if it is gone.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d ResolveTextureClass2dHandle(NativeRecord121 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// A handle made by the null-target overload yields null here, not an exception.
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Performs the same reads and cast as ResolveTextureClass2dHandle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d ResolveTextureClass2dHandleTwin(NativeRecord121 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Releases the handle of a 2D texture classification record. Resolve on the record afterwards
    /// throws rather than returning null.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeTextureClass2dHandle(NativeRecord121 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // Freeing does not dispose or otherwise change the classifier object.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Writes a weak handle to t and returns c; free any earlier handle in this record first.
    /// </summary>
    internal unsafe static NativeRecord121* AllocTextureClass2dHandle(NativeRecord121 *c, IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing2d t)
        {
        // The handle is weak, so the classifier must be held by a managed reference for Resolve to
        // keep finding it.
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for 2D texture classification records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord121* AllocTextureClass2dHandle(NativeRecord121 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static textureClass3dTypeId; c is not read.
    /// </summary>
    internal unsafe static int GetTextureClass3dTypeId(IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.CustomSoSupervisedTextureClassificationProcessing3d* c)
        {
        int ret = textureClass3dTypeId;
        return ret;
    }
    /// <summary>
    /// Same lookup as the 2D variant but casts to SoSupervisedTextureClassificationProcessing3d. A
    /// record holding a handle to the 2D type would fail this cast with InvalidCastException.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d ResolveTextureClass3dHandle(NativeRecord122 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Null Target, from collection or a null-target allocation, is returned as null.
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d)h.Target;
return ret;
    }
    /// <summary>
    /// Twin of ResolveTextureClass3dHandle with identical behaviour.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d ResolveTextureClass3dHandleTwin(NativeRecord122 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d)h.Target;
return ret;
    }
    /// <summary>
    /// Frees the 3D classification record's handle and clears the slot so the record reads as
    /// empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeTextureClass3dHandle(NativeRecord122 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // A second free on the same record reaches the conversion with zero and throws before
        // getting here.
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Stores t's weak handle in the 3D record and returns c.
    /// </summary>
    internal unsafe static NativeRecord122* AllocTextureClass3dHandle(NativeRecord122 *c, IXLAVIK.ImageViz.Engines.ImageSegmentation.Classification.SoSupervisedTextureClassificationProcessing3d t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for 3D classification records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord122* AllocTextureClass3dHandle(NativeRecord122 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static surfaceFittingTypeId without reading c.
    /// </summary>
    internal unsafe static int GetSurfaceFittingTypeId(IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.CustomSoSurfaceFittingApproximation3d* c)
        {
        int ret = surfaceFittingTypeId;
        return ret;
    }
    /// <summary>
    /// Resolves the surface fitting object from its record; null means no live target, and a zero
    /// slot throws.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d ResolveSurfaceFittingHandle(NativeRecord129 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Only SoSurfaceFittingApproximation3d targets, or null, pass this cast.
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d)h.Target;
return ret;
    }
    /// <summary>
    /// Same steps as ResolveSurfaceFittingHandle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d ResolveSurfaceFittingHandleTwin(NativeRecord129 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d)h.Target;
return ret;
    }
    /// <summary>
    /// Releases the surface fitting record's handle; call once per Alloc.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSurfaceFittingHandle(NativeRecord129 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Writes a weak handle to t and returns the same record pointer. An existing handle in the
    /// slot is overwritten without being freed.
    /// </summary>
    internal unsafe static NativeRecord129* AllocSurfaceFittingHandle(NativeRecord129 *c, IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceFittingApproximation3d t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload; leaves a valid handle whose Target reads null.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord129* AllocSurfaceFittingHandle(NativeRecord129 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static surfaceUnfoldingTypeId; c is unused.
    /// </summary>
    internal unsafe static int GetSurfaceUnfoldingTypeId(IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.CustomSoSurfaceUnfoldingProcessing3d* c)
        {
        int ret = surfaceUnfoldingTypeId;
        return ret;
    }
    /// <summary>
    /// Reads and casts the handle in a surface unfolding record; null for a missing target, an
    /// exception for a zero slot.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d ResolveSurfaceUnfoldingHandle(NativeRecord130 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d)h.Target;
return ret;
    }
    /// <summary>
    /// Twin of ResolveSurfaceUnfoldingHandle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d ResolveSurfaceUnfoldingHandleTwin(NativeRecord130 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d)h.Target;
return ret;
    }
    /// <summary>
    /// Frees the surface unfolding handle and zeroes the slot so it cannot be freed twice without
    /// an exception.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSurfaceUnfoldingHandle(NativeRecord130 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Stores t's weak handle in the surface unfolding record and returns c.
    /// </summary>
    internal unsafe static NativeRecord130* AllocSurfaceUnfoldingHandle(NativeRecord130 *c, IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry.SoSurfaceUnfoldingProcessing3d t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for surface unfolding records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord130* AllocSurfaceUnfoldingHandle(NativeRecord130 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static swapAxis2dTypeId without reading c.
    /// </summary>
    internal unsafe static int GetSwapAxis2dTypeId(IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoSwapAxisProcessing2d* c)
        {
        int ret = swapAxis2dTypeId;
        return ret;
    }
    /// <summary>
    /// The record type SwapAxisHandle2d is used like the others: its first eight bytes hold the
    /// handle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d ResolveSwapAxis2dHandle(SwapAxisHandle2d *c)
        {
        IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
// Casts to SoSwapAxisProcessing2d; a 3D swap-axis object in the slot would throw here.
ret = (IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Identical steps to ResolveSwapAxis2dHandle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d ResolveSwapAxis2dHandleTwin(SwapAxisHandle2d *c)
        {
        IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Frees the 2D swap-axis handle and zeroes the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSwapAxis2dHandle(SwapAxisHandle2d *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Writes a weak handle to t and returns c; free any previous handle first.
    /// </summary>
    internal unsafe static SwapAxisHandle2d* AllocSwapAxis2dHandle(SwapAxisHandle2d *c, IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing2d t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for 2D swap-axis records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static SwapAxisHandle2d* AllocSwapAxis2dHandle(SwapAxisHandle2d *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static swapAxis3dTypeId; c is not dereferenced.
    /// </summary>
    internal unsafe static int GetSwapAxis3dTypeId(IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoSwapAxisProcessing3d* c)
        {
        int ret = swapAxis3dTypeId;
        return ret;
    }
    /// <summary>
    /// Resolves an SoSwapAxisProcessing3d from its record, returning null once the weak target is
    /// gone.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d ResolveSwapAxis3dHandle(SwapAxisHandle3d *c)
        {
        IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d)h.Target;
return ret;
    }
    /// <summary>
    /// Twin of ResolveSwapAxis3dHandle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d ResolveSwapAxis3dHandleTwin(SwapAxisHandle3d *c)
        {
        IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d)h.Target;
return ret;
    }
    /// <summary>
    /// Releases the 3D swap-axis handle once and clears the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSwapAxis3dHandle(SwapAxisHandle3d *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Stores t's weak handle and returns the record pointer.
    /// </summary>
    internal unsafe static SwapAxisHandle3d* AllocSwapAxis3dHandle(SwapAxisHandle3d *c, IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoSwapAxisProcessing3d t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for 3D swap-axis records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static SwapAxisHandle3d* AllocSwapAxis3dHandle(SwapAxisHandle3d *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static swapQuadrantsTypeId without reading c.
    /// </summary>
    internal unsafe static int GetSwapQuadrantsTypeId(IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.CustomSoSwapQuadrantsProcessing* c)
        {
        int ret = swapQuadrantsTypeId;
        return ret;
    }
    /// <summary>
    /// Reads the quadrant-swap record's handle and returns its target or null.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing ResolveSwapQuadrantsHandle(NativeRecord066 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Same steps as ResolveSwapQuadrantsHandle.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing ResolveSwapQuadrantsHandleTwin(NativeRecord066 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Frees the quadrant-swap handle; the zeroed slot makes later Resolve calls throw.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeSwapQuadrantsHandle(NativeRecord066 *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Writes a weak handle to t into the slot and returns c.
    /// </summary>
    internal unsafe static NativeRecord066* AllocSwapQuadrantsHandle(NativeRecord066 *c, IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoSwapQuadrantsProcessing t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for quadrant-swap records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static NativeRecord066* AllocSwapQuadrantsHandle(NativeRecord066 *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static tensorVotingTypeId; c is ignored.
    /// </summary>
    internal unsafe static int GetTensorVotingTypeId(IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.CustomSoTensorVotingProcessing2d* c)
        {
        int ret = tensorVotingTypeId;
        return ret;
    }
    /// <summary>
    /// Resolves the SoTensorVotingProcessing2d stored through a TensorVotingHandle2d record.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d ResolveTensorVotingHandle(TensorVotingHandle2d *c)
        {
        IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Twin of ResolveTensorVotingHandle with the same results.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d ResolveTensorVotingHandleTwin(TensorVotingHandle2d *c)
        {
        IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d)h.Target;
return ret;
    }
    /// <summary>
    /// Releases the tensor voting handle and zeroes the slot; call once per allocation.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static void FreeTensorVotingHandle(TensorVotingHandle2d *c)
        {
        global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
        global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
        h.Free();
        *(long*)c = 0L;
    }
    /// <summary>
    /// Stores t's weak handle; the record does not keep t alive.
    /// </summary>
    internal unsafe static TensorVotingHandle2d* AllocTensorVotingHandle(TensorVotingHandle2d *c, IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoTensorVotingProcessing2d t)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Null-target overload for tensor voting records.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal unsafe static TensorVotingHandle2d* AllocTensorVotingHandle(TensorVotingHandle2d *c)
        {
        global::System.IntPtr ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *(long*)c = (long)ptr;
        return c;
    }
    /// <summary>
    /// Returns the static thresholdingTypeId and never reads c.
    /// </summary>
    internal unsafe static int GetThresholdingTypeId(IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.CustomSoThresholdingByCriterionProcessing* c)
        {
        int ret = thresholdingTypeId;
        return ret;
    }
    /// <summary>
    /// Reads the thresholding record's handle and returns its target. The result is null if the
    /// target is collected or was never set; an InvalidCastException is thrown for a target of
    /// another type.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoThresholdingByCriterionProcessing ResolveThresholdingHandle(NativeRecord117 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoThresholdingByCriterionProcessing ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoThresholdingByCriterionProcessing)h.Target;
return ret;
    }
    /// <summary>
    /// Same steps as ResolveThresholdingHandle, with the same failure on a zeroed slot.
    /// </summary>
    internal unsafe static IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoThresholdingByCriterionProcessing ResolveThresholdingHandleTwin(NativeRecord117 *c)
        {
        IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoThresholdingByCriterionProcessing ret;
global::System.IntPtr ptr = new global::System.IntPtr(*(long*)c);
global::System.Runtime.InteropServices.GCHandle h = (global::System.Runtime.InteropServices.GCHandle)ptr;
ret = (IXLAVIK.ImageViz.Engines.ImageSegmentation.Binarization.SoThresholdingByCriterionProcessing)h.Target;
return ret;
    }
	}
