internal partial class Module1
{
    /// <summary>
    /// Recovers the managed convolution object whose GCHandle was written into the first 8 bytes of
    /// the record by StoreConvolutionHandle. The result is null when the slot holds the handle made
    /// by ClearConvolutionHandle, or when the weakly referenced object has already been collected.
    /// The call throws when the slot is zero, as it is after FreeConvolutionHandle.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d GetConvolutionFromPointer(NativeRecord063* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d target;
        // The record's first 8 bytes are read as a 64-bit integer and narrowed to a native int. In
        // a 64-bit process the value is unchanged. In a 32-bit process only the low 32 bits are
        // kept, which matches how the Store methods widen it. Example: a 32-bit handle 0x80000010
        // is stored as 0xFFFFFFFF80000010 and read back as 0x80000010.
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        // FromIntPtr rebuilds the handle from its integer form. A zero value makes it throw
        // InvalidOperationException rather than return an empty handle.
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        // Because the handle is weak, Target yields null once the object has been collected, and
        // casting null to the class type gives null. A live target of any other type makes the
        // cast throw InvalidCastException, so the slot has to hold a handle to this type or to
        // null.
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Has the same body as GetConvolutionFromPointer. The two return the same object for the same
    /// record and share its null and throwing cases, and neither frees nor changes the handle.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d ReadConvolutionFromPointer(NativeRecord063* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Releases the GCHandle stored in the record and zeroes the slot. The zero makes a later Get,
    /// Read or second Free on the same record throw in FromIntPtr instead of touching a released
    /// handle. The debugger steps over this method.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeConvolutionHandle(NativeRecord063* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        // Free has to run before the slot is cleared, because the integer in the slot is the only
        // route back to the handle. Freeing releases the handle itself; the object it referred to
        // is not touched.
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Allocates a weak GCHandle to target, writes its integer form into the first 8 bytes of the
    /// record and returns the same record pointer so calls can be chained. The weak handle alone
    /// does not keep target alive. The slot's previous contents are overwritten without being read
    /// or freed.
    /// </summary>
    internal static unsafe NativeRecord063* StoreConvolutionHandle(NativeRecord063* record, IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain.SoConvolutionWithImageProcessing2d target)
    {
        // A Weak handle does not pin the object. ToIntPtr gives the integer that FromIntPtr later
        // turns back into the handle. A null target here makes the slot equivalent to what
        // ClearConvolutionHandle writes.
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Fills the record with a fresh weak handle whose target is null, so Get and Read return null
    /// instead of throwing. That handle is still allocated and can be released through
    /// FreeConvolutionHandle like any other. The debugger steps over this method.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord063* ClearConvolutionHandle(NativeRecord063* record)
    {
        // Alloc(null, Weak) succeeds and yields a non-zero handle. That is what keeps a cleared
        // slot distinct from the zero written by the Free methods.
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns the static value moe. The instance pointer is never dereferenced, so every instance
    /// of this type, and even a null pointer, gives the same id.
    /// </summary>
    internal static unsafe int GetCooccurrenceTagId(IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.CustomSoCooccurrenceQuantification2d* instance)
    {
        int tagId = moe;
        return tagId;
    }
    /// <summary>
    /// Same lookup as GetConvolutionFromPointer, applied to a NativeRecord045 whose first 8 bytes
    /// hold a handle to a co-occurrence quantification object. It returns null for a cleared slot
    /// or a collected target, and throws for a zeroed slot.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d GetCooccurrenceFromPointer(NativeRecord045* record)
    {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Duplicate of GetCooccurrenceFromPointer. It only reads the slot, so repeated calls return
    /// the same result while the handle stays allocated and its target alive.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d ReadCooccurrenceFromPointer(NativeRecord045* record)
    {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees the co-occurrence handle and writes 0L into the slot. A second call on the same record
    /// fails in FromIntPtr, because the slot is then zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCooccurrenceHandle(NativeRecord045* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Wraps target in a weak handle and records it in the NativeRecord045 slot. The returned
    /// pointer is the argument itself, not a copy of the record.
    /// </summary>
    internal static unsafe NativeRecord045* StoreCooccurrenceHandle(NativeRecord045* record, IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics.SoCooccurrenceQuantification2d target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Writes a weak handle to null into the slot so that lookups yield null. Like the Store
    /// method, it does not inspect the value being replaced.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord045* ClearCooccurrenceHandle(NativeRecord045* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Ignores its argument and returns mqz, so the id depends only on this method, not on the
    /// instance passed in.
    /// </summary>
    internal static unsafe int GetCopyTagId(IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.CustomSoCopyImageProcessing* instance)
    {
        int tagId = mqz;
        return tagId;
    }
    /// <summary>
    /// Reads the NativeRecord100 slot, resolves it to a GCHandle and casts the target to
    /// SoCopyImageProcessing. Example: after StoreCopyHandle(r, x) this returns x while x is alive;
    /// after ClearCopyHandle(r) it returns null; after FreeCopyHandle(r) it throws.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing GetCopyFromPointer(NativeRecord100* record)
    {
        IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Identical to GetCopyFromPointer, with the same null and throwing cases.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing ReadCopyFromPointer(NativeRecord100* record)
    {
        IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Releases the copy handle and then stores zero, so the slot no longer refers to a handle that
    /// has been released.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCopyHandle(NativeRecord100* record)
    {
        // A zero here means the handle was already freed, and FromIntPtr throws before Free is
        // reached.
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the copy object in the NativeRecord100 slot. Each call allocates a
    /// new handle, so storing the same object twice yields two distinct handle values.
    /// </summary>
    internal static unsafe NativeRecord100* StoreCopyHandle(NativeRecord100* record, IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCopyImageProcessing target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord100* ClearCopyHandle(NativeRecord100* record)
    {
        // The slot ends up holding a live, non-zero handle whose target is null.
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns muf without reading the instance pointer.
    /// </summary>
    internal static unsafe int GetCropTagId(IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.CustomSoCropImageProcessing* instance)
    {
        int tagId = muf;
        return tagId;
    }
    /// <summary>
    /// Resolves the NativeRecord101 slot to a crop object. The integer is widened back from 8 bytes
    /// to native size before FromIntPtr rebuilds the handle.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing GetCropFromPointer(NativeRecord101* record)
    {
        IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing target;
        // Only the first 8 bytes of the NativeRecord101 are used; the crop methods shown here
        // leave the rest of the record as it is.
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Same body as GetCropFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing ReadCropFromPointer(NativeRecord101* record)
    {
        IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees the crop handle and zeroes the slot; the debugger steps over it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCropHandle(NativeRecord101* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Writes a weak handle to target into the NativeRecord101 slot and hands back the same
    /// pointer.
    /// </summary>
    internal static unsafe NativeRecord101* StoreCropHandle(NativeRecord101* record, IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoCropImageProcessing target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Replaces the slot with a weak handle to null, so lookups return null rather than throwing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord101* ClearCropHandle(NativeRecord101* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns mxf regardless of the instance pointer.
    /// </summary>
    internal static unsafe int GetCurvatureDiffusionTagId(IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.CustomSoCurvatureDrivenDiffusionProcessing* instance)
    {
        int tagId = mxf;
        return tagId;
    }
    /// <summary>
    /// Casts the target of the handle in the NativeRecord081 slot to
    /// SoCurvatureDrivenDiffusionProcessing. It yields null for a null or collected target.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing GetCurvatureDiffusionFromPointer(NativeRecord081* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        // The explicit cast is checked at run time, so a handle stored by a Store method for a
        // different type fails here with InvalidCastException.
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Same lookup as GetCurvatureDiffusionFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing ReadCurvatureDiffusionFromPointer(NativeRecord081* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Releases the diffusion handle; the following zero write marks the slot as empty.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCurvatureDiffusionHandle(NativeRecord081* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the diffusion object.
    /// </summary>
    internal static unsafe NativeRecord081* StoreCurvatureDiffusionHandle(NativeRecord081* record, IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoCurvatureDrivenDiffusionProcessing target)
    {
        // The (Int64) cast makes the write cover all 8 bytes on 32-bit and 64-bit processes alike,
        // so no stale upper bytes remain.
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Puts a weak handle to null into the NativeRecord081 slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord081* ClearCurvatureDiffusionHandle(NativeRecord081* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nah; the pointer argument is unused.
    /// </summary>
    internal static unsafe int GetCurvatureIntegralsTagId(IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.CustomSoCurvatureIntegralsQuantification3d* instance)
    {
        int tagId = nah;
        return tagId;
    }
    /// <summary>
    /// Looks up the curvature-integrals object through the handle in the first 8 bytes of a
    /// NativeRecord009.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d GetCurvatureIntegralsFromPointer(NativeRecord009* record)
    {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d)handle.Target;
        return target;
    }
    /// <summary>
    /// Same as GetCurvatureIntegralsFromPointer; neither changes the slot.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d ReadCurvatureIntegralsFromPointer(NativeRecord009* record)
    {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees and zeroes the NativeRecord009 slot. A later lookup then throws instead of returning
    /// null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCurvatureIntegralsHandle(NativeRecord009* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Allocates a weak handle to target and records it in the NativeRecord009 slot.
    /// </summary>
    internal static unsafe NativeRecord009* StoreCurvatureIntegralsHandle(NativeRecord009* record, IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.SoCurvatureIntegralsQuantification3d target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Clears the slot to a handle with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord009* ClearCurvatureIntegralsHandle(NativeRecord009* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns neq for any instance.
    /// </summary>
    internal static unsafe int GetDeblurTagId(IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.CustomSoDeblurProcessing2d* instance)
    {
        int tagId = neq;
        return tagId;
    }
    /// <summary>
    /// Resolves the NativeRecord075 slot to the deblur object, returning null once it is collected
    /// or after a Clear.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d GetDeblurFromPointer(NativeRecord075* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        // Target is read only once, so the null check a caller makes on the result matches the
        // object returned.
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Duplicate of GetDeblurFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d ReadDeblurFromPointer(NativeRecord075* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees the deblur handle and writes zero into the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDeblurHandle(NativeRecord075* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the deblur object in the NativeRecord075 slot and returns that
    /// slot's record.
    /// </summary>
    internal static unsafe NativeRecord075* StoreDeblurHandle(NativeRecord075* record, IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDeblurProcessing2d target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Writes a fresh null-target handle into the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord075* ClearDeblurHandle(NativeRecord075* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nhr; the instance is not read.
    /// </summary>
    internal static unsafe int GetDecorrelationTagId(IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.CustomSoDecorrelationStretchProcessing2d* instance)
    {
        int tagId = nhr;
        return tagId;
    }
    /// <summary>
    /// Turns the NativeRecord056 slot back into the decorrelation-stretch object, or null when the
    /// handle's target is gone or null.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d GetDecorrelationFromPointer(NativeRecord056* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Same body as GetDecorrelationFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d ReadDecorrelationFromPointer(NativeRecord056* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Releases the NativeRecord056 handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDecorrelationHandle(NativeRecord056* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        // Once freed, the integer left in the slot would be meaningless; the zero write on the
        // next line replaces it.
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the decorrelation object.
    /// </summary>
    internal static unsafe NativeRecord056* StoreDecorrelationHandle(NativeRecord056* record, IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoDecorrelationStretchProcessing2d target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Writes a weak handle to null into the NativeRecord056 slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord056* ClearDecorrelationHandle(NativeRecord056* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nks independent of the pointer passed in.
    /// </summary>
    internal static unsafe int GetAnisotropyTagId(IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.CustomSoDegreeOfAnisotropyQuantification* instance)
    {
        int tagId = nks;
        return tagId;
    }
    /// <summary>
    /// Retrieves the anisotropy quantification object from the handle in the NativeRecord028 slot.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification GetAnisotropyFromPointer(NativeRecord028* record)
    {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification)handle.Target;
        return target;
    }
    /// <summary>
    /// Same lookup as GetAnisotropyFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification ReadAnisotropyFromPointer(NativeRecord028* record)
    {
        IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees the anisotropy handle; the record then holds zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeAnisotropyHandle(NativeRecord028* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Records a weak handle to the anisotropy object; the object can still be collected while the
    /// handle exists.
    /// </summary>
    internal static unsafe NativeRecord028* StoreAnisotropyHandle(NativeRecord028* record, IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.SoDegreeOfAnisotropyQuantification target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Fills the NativeRecord028 slot with a null-target handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord028* ClearAnisotropyHandle(NativeRecord028* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nnq; the instance pointer is ignored.
    /// </summary>
    internal static unsafe int GetDeinterlaceTagId(IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.CustomSoDeinterlaceFramesProcessing2d* instance)
    {
        int tagId = nnq;
        return tagId;
    }
    /// <summary>
    /// Resolves the NativeRecord102 slot to the deinterlace object.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d GetDeinterlaceFromPointer(NativeRecord102* record)
    {
        IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Same as GetDeinterlaceFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d ReadDeinterlaceFromPointer(NativeRecord102* record)
    {
        IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Releases the deinterlace handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDeinterlaceHandle(NativeRecord102* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Writes a weak handle to target into the NativeRecord102 slot.
    /// </summary>
    internal static unsafe NativeRecord102* StoreDeinterlaceHandle(NativeRecord102* record, IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoDeinterlaceFramesProcessing2d target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Replaces the slot with a handle whose target is null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord102* ClearDeinterlaceHandle(NativeRecord102* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nqs for every instance.
    /// </summary>
    internal static unsafe int GetDelineateTagId(IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.CustomSoDelineateProcessing* instance)
    {
        int tagId = nqs;
        return tagId;
    }
    /// <summary>
    /// Looks up the delineate object through the NativeRecord076 slot.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing GetDelineateFromPointer(NativeRecord076* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Duplicate of GetDelineateFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing ReadDelineateFromPointer(NativeRecord076* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees the delineate handle and clears the slot to zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDelineateHandle(NativeRecord076* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the delineate object and returns the record pointer unchanged.
    /// </summary>
    internal static unsafe NativeRecord076* StoreDelineateHandle(NativeRecord076* record, IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoDelineateProcessing target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Puts a null-target weak handle into the NativeRecord076 slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord076* ClearDelineateHandle(NativeRecord076* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns ntt regardless of the argument.
    /// </summary>
    internal static unsafe int GetDespeckleTagId(IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.CustomSoDespeckleProcessing* instance)
    {
        int tagId = ntt;
        return tagId;
    }
    /// <summary>
    /// Resolves the NativeRecord082 slot to the despeckle object.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing GetDespeckleFromPointer(NativeRecord082* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Same lookup as GetDespeckleFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing ReadDespeckleFromPointer(NativeRecord082* record)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing)handle.Target;
        return target;
    }
    /// <summary>
    /// Releases the despeckle handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDespeckleHandle(NativeRecord082* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the despeckle object in the NativeRecord082 slot.
    /// </summary>
    internal static unsafe NativeRecord082* StoreDespeckleHandle(NativeRecord082* record, IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoDespeckleProcessing target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Writes a fresh null-target handle into the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord082* ClearDespeckleHandle(NativeRecord082* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nwp; the instance pointer is not used.
    /// </summary>
    internal static unsafe int GetDijkstraTagId(IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.CustomSoDijkstraShortestPathProcessing2d* instance)
    {
        int tagId = nwp;
        return tagId;
    }
    /// <summary>
    /// Same handle lookup, but the record type is DijkstraHandleBuffer; its first 8 bytes hold the
    /// handle to the shortest-path object.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d GetDijkstraFromPointer(DijkstraHandleBuffer* record)
    {
        IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Duplicate of GetDijkstraFromPointer.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d ReadDijkstraFromPointer(DijkstraHandleBuffer* record)
    {
        IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        target = (IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d)handle.Target;
        return target;
    }
    /// <summary>
    /// Frees the shortest-path handle and zeroes the DijkstraHandleBuffer slot, so a repeated free
    /// throws in FromIntPtr.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDijkstraHandle(DijkstraHandleBuffer* record)
    {
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        handle.Free();
        *(long*)(ulong*)record = 0L;
    }
    /// <summary>
    /// Records a weak handle to the shortest-path object in the DijkstraHandleBuffer.
    /// </summary>
    internal static unsafe DijkstraHandleBuffer* StoreDijkstraHandle(DijkstraHandleBuffer* record, IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoDijkstraShortestPathProcessing2d target)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(target, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Clears the buffer slot to a handle with a null target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe DijkstraHandleBuffer* ClearDijkstraHandle(DijkstraHandleBuffer* record)
    {
        System.IntPtr pointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(null, System.Runtime.InteropServices.GCHandleType.Weak));
        *(long*)(ulong*)record = (System.Int64)pointer;
        return record;
    }
    /// <summary>
    /// Returns nzv without reading the instance pointer.
    /// </summary>
    internal static unsafe int GetDilationTagId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoDilationBallProcessing3d* instance)
    {
        int tagId = nzv;
        return tagId;
    }
    /// <summary>
    /// Resolves the handle stored in the first 8 bytes of a NativeBlobZephyr to the dilation
    /// object. It returns null for a null or collected target and throws when the slot is zero.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.SoDilationBallProcessing3d GetDilationFromPointer(NativeBlobZephyr* record)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.SoDilationBallProcessing3d target;
        System.IntPtr pointer = (nint)(*(long*)(ulong*)record);
        System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(pointer);
        // As with the other lookups, a handle to an object of another type makes this cast throw.
        target = (IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.SoDilationBallProcessing3d)handle.Target;
        return target;
    }
}
