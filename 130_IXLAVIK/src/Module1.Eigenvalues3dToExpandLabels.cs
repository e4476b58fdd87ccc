/*
 * Links native records to managed image-processing objects by writing a GCHandle value into the
 * first eight bytes of each record. Every processor type follows one cycle: Store or AllocEmpty
 * allocates a weak handle and writes it into the record, Read and Peek turn the stored value back
 * into a GCHandle and cast its Target to the processor type, and Free releases the handle and
 * writes zero. The handles are weak, so another reference must keep the managed object alive or
 * Target becomes null. The ReadCustom methods instead return a per-type static counter shared by
 * all records.
 */
using System;
using System.Runtime.InteropServices;
using IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking;
using IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling;

internal partial class Module1 {
    
    /// <summary>
    /// Reads the handle value from the record and returns the processor it refers to. It returns
    /// null if the handle has no target, as after AllocEmptyEdgeHandle or once the weakly held
    /// object has been collected.
    /// </summary>
    unsafe internal static SoEigenvaluesToStructurenessProcessing3d ReadEdgeProcessor(EdgeDetectionHandle* c) {
        SoEigenvaluesToStructurenessProcessing3d result;
        // Treats the start of the record as a 64-bit slot. The slot holds whatever
        // StoreEdgeProcessor or AllocEmptyEdgeHandle wrote, or 0 after FreeEdgeHandle.
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        // Converting IntPtr.Zero to a GCHandle throws InvalidOperationException. So a Store, then
        // a Free that writes 0, then a Read stops here with an exception and never reaches a
        // released handle.
        GCHandle cTarget = (GCHandle)cPtr;
        // The cast throws InvalidCastException if the handle holds an object of another type. A
        // null Target passes the cast and is returned as null.
        result = (SoEigenvaluesToStructurenessProcessing3d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Takes the same steps as ReadEdgeProcessor and gives the same result, including null for an
    /// empty or collected target.
    /// </summary>
    unsafe internal static SoEigenvaluesToStructurenessProcessing3d PeekEdgeProcessor(EdgeDetectionHandle* c) {
        SoEigenvaluesToStructurenessProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEigenvaluesToStructurenessProcessing3d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the handle stored in the record so it stops occupying a handle-table entry.
    /// DebuggerStepThrough makes the debugger step over this body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeEdgeHandle(EdgeDetectionHandle* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        // Free acts on the local copy, so the record still holds the old value afterwards. Zeroing
        // the slot next makes any later Read or Free hit IntPtr.Zero and throw, rather than use
        // the released handle.
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Allocates a new weak handle for t, writes its value into the record and returns the same
    /// pointer. Any handle already in the slot is overwritten without being freed, so it must be
    /// freed first or it stays allocated.
    /// </summary>
    unsafe internal static EdgeDetectionHandle* StoreEdgeProcessor(EdgeDetectionHandle* c, SoEigenvaluesToStructurenessProcessing3d t) {
        // A weak handle does not keep t alive. If nothing else references t, the collector may
        // reclaim it, and Read then returns null.
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Fills the record with a valid handle that has no target. Read and Peek then return null, but
    /// FreeEdgeHandle still has a real handle to release.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static EdgeDetectionHandle* AllocEmptyEdgeHandle(EdgeDetectionHandle* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the current value of the static counter for the custom elastic registration type.
    /// The result does not come from the record at c, so every caller sees the same value at a
    /// given moment.
    /// </summary>
    unsafe internal static int ReadCustomElasticRegistrationId(IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration.CustomSoElasticRegistrationProcessing2d* c) {
        int result = CustomSoElasticRegistrationProcessing2dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Reads the stored handle from an elastic registration record and casts its Target. It returns
    /// null when the handle is empty or its object was collected.
    /// </summary>
    unsafe internal static SoElasticRegistrationProcessing2d ReadElasticRegistrationProcessor(NativeRecord004* c) {
        SoElasticRegistrationProcessing2d result;
        // The record must begin with the eight-byte slot written by
        // StoreElasticRegistrationProcessor or AllocEmptyElasticRegistrationHandle. A zeroed slot
        // throws at the conversion below.
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoElasticRegistrationProcessing2d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Gives the same result as ReadElasticRegistrationProcessor by the same steps.
    /// </summary>
    unsafe internal static SoElasticRegistrationProcessing2d PeekElasticRegistrationProcessor(NativeRecord004* c) {
        SoElasticRegistrationProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoElasticRegistrationProcessing2d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Frees the elastic registration handle and then zeroes the slot. A later Read or Free on this
    /// record then throws on IntPtr.Zero instead of reaching the released handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeElasticRegistrationHandle(NativeRecord004* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Each call allocates a fresh weak handle. A handle already held in the record must be freed
    /// before storing again.
    /// </summary>
    unsafe internal static NativeRecord004* StoreElasticRegistrationProcessor(NativeRecord004* c, SoElasticRegistrationProcessing2d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Stores a target-less handle, so reads return null until StoreElasticRegistrationProcessor
    /// replaces it. The handle still needs FreeElasticRegistrationHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeRecord004* AllocEmptyElasticRegistrationHandle(NativeRecord004* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 2D end-points type, whichever record is passed in.
    /// </summary>
    unsafe internal static int ReadCustomEndPoints2dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.CustomSoEndPointsProcessing2d* c) {
        int result = CustomSoEndPointsProcessing2dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Converts the first eight bytes of the record back to a GCHandle and casts its Target to
    /// SoEndPointsProcessing2d. A weak handle whose object was collected yields null.
    /// </summary>
    unsafe internal static SoEndPointsProcessing2d ReadEndPoints2dProcessor(NativeBlobWren* c) {
        SoEndPointsProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEndPointsProcessing2d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadEndPoints2dProcessor.
    /// </summary>
    unsafe internal static SoEndPointsProcessing2d PeekEndPoints2dProcessor(NativeBlobWren* c) {
        SoEndPointsProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEndPointsProcessing2d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the end-points 2D handle. Clearing the slot afterwards makes a repeated Free or a
    /// later Read throw on the zero value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeEndPoints2dHandle(NativeBlobWren* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Writes a new weak handle for t into the record. An older handle in the slot is not released
    /// here.
    /// </summary>
    unsafe internal static NativeBlobWren* StoreEndPoints2dProcessor(NativeBlobWren* c, SoEndPointsProcessing2d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Gives the record a live handle with a null target, which the Read and Peek methods return as
    /// null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobWren* AllocEmptyEndPoints2dHandle(NativeBlobWren* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 3D end-points type. The value is shared by all
    /// records.
    /// </summary>
    unsafe internal static int ReadCustomEndPoints3dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton.CustomSoEndPointsProcessing3d* c) {
        int result = CustomSoEndPointsProcessing3dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Recovers the SoEndPointsProcessing3d object through the handle stored at the start of the
    /// record. It returns null for an empty handle or a collected object, and throws if the slot
    /// was zeroed by Free.
    /// </summary>
    unsafe internal static SoEndPointsProcessing3d ReadEndPoints3dProcessor(NativeBlobAspen* c) {
        SoEndPointsProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEndPointsProcessing3d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Identical in steps and result to ReadEndPoints3dProcessor.
    /// </summary>
    unsafe internal static SoEndPointsProcessing3d PeekEndPoints3dProcessor(NativeBlobAspen* c) {
        SoEndPointsProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEndPointsProcessing3d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Frees the 3D end-points handle and writes 0 so the released value cannot be converted again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeEndPoints3dHandle(NativeBlobAspen* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Allocates a weak handle, so t must stay referenced elsewhere for later reads to find it.
    /// </summary>
    unsafe internal static NativeBlobAspen* StoreEndPoints3dProcessor(NativeBlobAspen* c, SoEndPointsProcessing3d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// The empty handle must still be released with FreeEndPoints3dHandle once the record is done.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobAspen* AllocEmptyEndPoints3dHandle(NativeBlobAspen* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 3D erosion-ball type rather than anything stored
    /// in the record.
    /// </summary>
    unsafe internal static int ReadCustomErosionBall3dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionBallProcessing3d* c) {
        int result = CustomSoErosionBallProcessing3dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Reads the handle value from the record and casts its Target to SoErosionBallProcessing3d.
    /// The cast throws if another type was stored through this record.
    /// </summary>
    unsafe internal static SoErosionBallProcessing3d ReadErosionBall3dProcessor(NativeBlobGlacier* c) {
        SoErosionBallProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionBallProcessing3d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionBall3dProcessor.
    /// </summary>
    unsafe internal static SoErosionBallProcessing3d PeekErosionBall3dProcessor(NativeBlobGlacier* c) {
        SoErosionBallProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionBallProcessing3d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the erosion-ball handle, then zeroes the slot so a later conversion throws instead
    /// of resolving a released handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionBall3dHandle(NativeBlobGlacier* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Overwrites the slot with a new weak handle for t. Free the previous handle first if there
    /// was one.
    /// </summary>
    unsafe internal static NativeBlobGlacier* StoreErosionBall3dProcessor(NativeBlobGlacier* c, SoErosionBallProcessing3d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Stores a handle with no target, so reads return null but the handle still occupies a table
    /// entry until freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobGlacier* AllocEmptyErosionBall3dHandle(NativeBlobGlacier* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom erosion-cube type. Every record of this type sees
    /// the same value.
    /// </summary>
    unsafe internal static int ReadCustomErosionCubeId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionCubeProcessing* c) {
        int result = CustomSoErosionCubeProcessingIdCounter;
        return result;
    }
    
    /// <summary>
    /// Resolves the SoErosionCubeProcessing object through the stored handle. It returns null when
    /// the handle is empty or the object was collected.
    /// </summary>
    unsafe internal static SoErosionCubeProcessing ReadErosionCubeProcessor(NativeBlobHollow* c) {
        SoErosionCubeProcessing result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionCubeProcessing)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionCubeProcessor.
    /// </summary>
    unsafe internal static SoErosionCubeProcessing PeekErosionCubeProcessor(NativeBlobHollow* c) {
        SoErosionCubeProcessing result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionCubeProcessing)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Frees the erosion-cube handle and clears the slot to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionCubeHandle(NativeBlobHollow* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Each call allocates one weak handle that needs exactly one matching FreeErosionCubeHandle.
    /// </summary>
    unsafe internal static NativeBlobHollow* StoreErosionCubeProcessor(NativeBlobHollow* c, SoErosionCubeProcessing t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Initialises the record with an empty weak handle, so Read returns null until a processor is
    /// stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobHollow* AllocEmptyErosionCubeHandle(NativeBlobHollow* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 2D erosion-disk type, not a value held in the
    /// record.
    /// </summary>
    unsafe internal static int ReadCustomErosionDisk2dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionDiskProcessing2d* c) {
        int result = CustomSoErosionDiskProcessing2dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Converts the stored value to a GCHandle and casts its Target to SoErosionDiskProcessing2d.
    /// Null comes back for an empty or collected target.
    /// </summary>
    unsafe internal static SoErosionDiskProcessing2d ReadErosionDisk2dProcessor(NativeBlobIris* c) {
        SoErosionDiskProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionDiskProcessing2d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionDisk2dProcessor.
    /// </summary>
    unsafe internal static SoErosionDiskProcessing2d PeekErosionDisk2dProcessor(NativeBlobIris* c) {
        SoErosionDiskProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionDiskProcessing2d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the 2D erosion-disk handle and zeroes the slot, so the slot never holds a released
    /// value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionDisk2dHandle(NativeBlobIris* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Writes a new weak handle for t. Any handle previously in the slot stays allocated unless it
    /// was freed first.
    /// </summary>
    unsafe internal static NativeBlobIris* StoreErosionDisk2dProcessor(NativeBlobIris* c, SoErosionDiskProcessing2d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// A target-less handle lets the record hold a valid value before a processor exists.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobIris* AllocEmptyErosionDisk2dHandle(NativeBlobIris* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 3D erosion-disk type.
    /// </summary>
    unsafe internal static int ReadCustomErosionDisk3dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionDiskProcessing3d* c) {
        int result = CustomSoErosionDiskProcessing3dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Resolves the SoErosionDiskProcessing3d object from the handle in the record. It throws on a
    /// zeroed slot, and returns null if the weak target was collected.
    /// </summary>
    unsafe internal static SoErosionDiskProcessing3d ReadErosionDisk3dProcessor(NativeBlobJasper* c) {
        SoErosionDiskProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionDiskProcessing3d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionDisk3dProcessor.
    /// </summary>
    unsafe internal static SoErosionDiskProcessing3d PeekErosionDisk3dProcessor(NativeBlobJasper* c) {
        SoErosionDiskProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionDiskProcessing3d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Frees the 3D erosion-disk handle, then writes 0 into the record.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionDisk3dHandle(NativeBlobJasper* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// The weak handle does not extend t's lifetime, so reads depend on another live reference to
    /// t.
    /// </summary>
    unsafe internal static NativeBlobJasper* StoreErosionDisk3dProcessor(NativeBlobJasper* c, SoErosionDiskProcessing3d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Reads return null until StoreErosionDisk3dProcessor replaces this handle. The empty handle
    /// must be freed first.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobJasper* AllocEmptyErosionDisk3dHandle(NativeBlobJasper* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 2D erosion-line type. It is shared by every
    /// record.
    /// </summary>
    unsafe internal static int ReadCustomErosionLine2dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionLineProcessing2d* c) {
        int result = CustomSoErosionLineProcessing2dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Casts the Target of the stored handle to SoErosionLineProcessing2d. A null Target passes the
    /// cast unchanged.
    /// </summary>
    unsafe internal static SoErosionLineProcessing2d ReadErosionLine2dProcessor(NativeBlobKelp* c) {
        SoErosionLineProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionLineProcessing2d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionLine2dProcessor.
    /// </summary>
    unsafe internal static SoErosionLineProcessing2d PeekErosionLine2dProcessor(NativeBlobKelp* c) {
        SoErosionLineProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionLineProcessing2d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the 2D erosion-line handle and resets the slot to 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionLine2dHandle(NativeBlobKelp* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Allocates a weak handle for t and writes it into the record, replacing whatever the slot
    /// held without freeing it.
    /// </summary>
    unsafe internal static NativeBlobKelp* StoreErosionLine2dProcessor(NativeBlobKelp* c, SoErosionLineProcessing2d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Stores an empty weak handle that still needs FreeErosionLine2dHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobKelp* AllocEmptyErosionLine2dHandle(NativeBlobKelp* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 3D erosion-line type, independent of the record.
    /// </summary>
    unsafe internal static int ReadCustomErosionLine3dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionLineProcessing3d* c) {
        int result = CustomSoErosionLineProcessing3dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Reads the eight-byte handle value and casts its Target to SoErosionLineProcessing3d. It
    /// returns null when the target is absent or collected.
    /// </summary>
    unsafe internal static SoErosionLineProcessing3d ReadErosionLine3dProcessor(NativeBlobLagoon* c) {
        SoErosionLineProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionLineProcessing3d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionLine3dProcessor.
    /// </summary>
    unsafe internal static SoErosionLineProcessing3d PeekErosionLine3dProcessor(NativeBlobLagoon* c) {
        SoErosionLineProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionLineProcessing3d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Frees the 3D erosion-line handle and zeroes the slot, so a second Free throws on the zero
    /// value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionLine3dHandle(NativeBlobLagoon* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Each call creates a separate weak handle that must be freed once.
    /// </summary>
    unsafe internal static NativeBlobLagoon* StoreErosionLine3dProcessor(NativeBlobLagoon* c, SoErosionLineProcessing3d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Leaves the record holding a valid handle with no target.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobLagoon* AllocEmptyErosionLine3dHandle(NativeBlobLagoon* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 2D colour erosion-square type.
    /// </summary>
    unsafe internal static int ReadCustomErosionSquareColor2dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation.CustomSoErosionSquareColorProcessing2d* c) {
        int result = CustomSoErosionSquareColorProcessing2dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Resolves SoErosionSquareColorProcessing2d through the stored handle. It returns null for an
    /// empty or collected target and throws on a zeroed slot.
    /// </summary>
    unsafe internal static SoErosionSquareColorProcessing2d ReadErosionSquareColor2dProcessor(NativeBlobMaple* c) {
        SoErosionSquareColorProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionSquareColorProcessing2d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadErosionSquareColor2dProcessor.
    /// </summary>
    unsafe internal static SoErosionSquareColorProcessing2d PeekErosionSquareColor2dProcessor(NativeBlobMaple* c) {
        SoErosionSquareColorProcessing2d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoErosionSquareColorProcessing2d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the colour erosion-square handle and writes 0 into the record.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeErosionSquareColor2dHandle(NativeBlobMaple* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Writes a new weak handle for t, which stays resolvable only while t is referenced elsewhere.
    /// </summary>
    unsafe internal static NativeBlobMaple* StoreErosionSquareColor2dProcessor(NativeBlobMaple* c, SoErosionSquareColorProcessing2d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Gives the record an empty handle, so reads return null until a processor is stored.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobMaple* AllocEmptyErosionSquareColor2dHandle(NativeBlobMaple* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom 3D Euclidean distance-map type.
    /// </summary>
    unsafe internal static int ReadCustomEuclideanDistanceMap3dId(IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps.CustomSoEuclideanDistanceMapProcessing3d* c) {
        int result = CustomSoEuclideanDistanceMapProcessing3dIdCounter;
        return result;
    }
    
    /// <summary>
    /// Casts the stored handle's Target to SoEuclideanDistanceMapProcessing3d. The cast fails with
    /// InvalidCastException if the record holds another type.
    /// </summary>
    unsafe internal static SoEuclideanDistanceMapProcessing3d ReadEuclideanDistanceMap3dProcessor(NativeBlobTulip* c) {
        SoEuclideanDistanceMapProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEuclideanDistanceMapProcessing3d)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadEuclideanDistanceMap3dProcessor.
    /// </summary>
    unsafe internal static SoEuclideanDistanceMapProcessing3d PeekEuclideanDistanceMap3dProcessor(NativeBlobTulip* c) {
        SoEuclideanDistanceMapProcessing3d result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoEuclideanDistanceMapProcessing3d)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Frees the distance-map handle, then zeroes the slot so a later read throws instead of
    /// resolving the released handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeEuclideanDistanceMap3dHandle(NativeBlobTulip* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Allocates one weak handle per call. Free any earlier handle in the slot before storing
    /// again.
    /// </summary>
    unsafe internal static NativeBlobTulip* StoreEuclideanDistanceMap3dProcessor(NativeBlobTulip* c, SoEuclideanDistanceMapProcessing3d t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// The empty handle makes reads return null but still needs FreeEuclideanDistanceMap3dHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobTulip* AllocEmptyEuclideanDistanceMap3dHandle(NativeBlobTulip* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }

    /// <summary>
    /// Returns the static counter for the custom expand-labels type, whichever record is passed.
    /// </summary>
    unsafe internal static int ReadCustomExpandLabelsId(IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.CustomSoExpandLabelsProcessing* c) {
        int result = CustomSoExpandLabelsProcessingIdCounter;
        return result;
    }
    
    /// <summary>
    /// Converts the first eight bytes to a GCHandle and returns its Target as
    /// SoExpandLabelsProcessing. It returns null when the handle is empty or the object was
    /// collected.
    /// </summary>
    unsafe internal static SoExpandLabelsProcessing ReadExpandLabelsProcessor(NativeBlobIsland* c) {
        SoExpandLabelsProcessing result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoExpandLabelsProcessing)(cTarget.Target);
        return result;
    }
    
    /// <summary>
    /// Same steps and result as ReadExpandLabelsProcessor.
    /// </summary>
    unsafe internal static SoExpandLabelsProcessing PeekExpandLabelsProcessor(NativeBlobIsland* c) {
        SoExpandLabelsProcessing result;
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        result = (SoExpandLabelsProcessing)(cTarget.Target);
        return result;
    }

    /// <summary>
    /// Releases the expand-labels handle and clears the slot to 0, ending this record's cycle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static void FreeExpandLabelsHandle(NativeBlobIsland* c) {
        IntPtr cPtr = new System.IntPtr(*(long*)c);
        GCHandle cTarget = (GCHandle)cPtr;
        cTarget.Free();
        *(long*)c = 0;
    }
    
    /// <summary>
    /// Stores a new weak handle for t in the record and returns the same pointer. An earlier handle
    /// there is not freed.
    /// </summary>
    unsafe internal static NativeBlobIsland* StoreExpandLabelsProcessor(NativeBlobIsland* c, SoExpandLabelsProcessing t) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
    
    /// <summary>
    /// Initialises the record with a target-less weak handle, which Read turns into null until
    /// StoreExpandLabelsProcessor replaces it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static NativeBlobIsland* AllocEmptyExpandLabelsHandle(NativeBlobIsland* c) {
        IntPtr cPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)c = (long)(void*)cPtr;
        return c;
    }
}
