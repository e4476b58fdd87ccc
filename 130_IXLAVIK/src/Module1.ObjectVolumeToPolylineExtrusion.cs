/*
 * Links native records to managed opening, polar-to-cartesian, polyline-extrusion and
 * object-volume processing objects by keeping a weak GCHandle in the first eight bytes of each
 * record. For most managed types there are three kinds of method: a Store method allocates the
 * handle and writes it into the record as a long, a Resolve method reads it back and casts the
 * handle's target, and a Free method releases the handle and zeroes the record. The GetCustom...Id
 * methods return a constant per type without reading the instance they are given. For one record
 * the calls are expected in the order Store, then any number of Resolve calls, then one Free. The
 * handles are weak, so they do not keep their targets alive and a resolved target can be null.
 */
using System;
using System.Runtime.InteropServices;

using IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry;
using IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing;
using IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain;
using IXLAVIK.ImageViz.Engines.ImageSegmentation.ComputationalGeometry;

partial class Module1
{
    /// <summary>
    /// Allocates a weak handle to target and writes its numeric value into the first eight bytes of
    /// slot, so slot must point to at least eight writable bytes. The same pointer is returned, so
    /// a caller can store and pass the record in one expression. Whatever those bytes held before
    /// is overwritten without being read, so any handle already kept there has to be released first
    /// or it stays allocated.
    /// </summary>
    internal static unsafe NativeRecord038* StoreObjectVolumeHandle(NativeRecord038* slot, SoObjectVolumeQuantification target)
    {
        // A weak handle does not stop target from being collected. Once the object is reclaimed
        // the handle itself stays valid, but its Target reads as null.
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    /// <summary>
    /// This overload takes no target, so the weak handle is allocated empty. The slot then holds a
    /// live handle whose Target is null, and that handle still needs to be freed like any other.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord038* StoreObjectVolumeHandle(NativeRecord038* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    /// <summary>
    /// Returns the type id constant for this custom class. The instance pointer is never
    /// dereferenced, so the result is the same for every instance and even for a null pointer.
    /// </summary>
    internal static unsafe int GetCustomOpeningBallReconstruction3dId(CustomSoOpeningBallByReconstructionProcessing3d* instance)
    {
        return OpeningBallReconstruction3dTypeId;
    }

    /// <summary>
    /// Turns the long written by StoreBallReconstruction3dHandle back into a GCHandle and returns
    /// its target cast to the managed type. For example, if Store wrote handle value h, this reads
    /// h from the same eight bytes, FromIntPtr(h) names the same handle-table entry, and Target
    /// returns the stored object, or null if the object has been collected or was never set.
    /// </summary>
    internal static unsafe SoOpeningBallByReconstructionProcessing3d ResolveBallReconstruction3d(NativeBlobBasinTwo* slot)
    {
        // If the slot was zeroed by FreeBallReconstruction3dHandle, the value read is zero and
        // GCHandle.FromIntPtr throws InvalidOperationException.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        // A null Target passes through the cast unchanged. If the handle refers to an object of
        // another type, InvalidCastException is thrown here, so each record type must only be
        // filled by its matching Store method.
        return (SoOpeningBallByReconstructionProcessing3d)handle.Target;
    }

    /// <summary>
    /// Follows the same steps as ResolveBallReconstruction3d and behaves the same on null targets
    /// and zeroed slots, so both accessors return the same object for the same slot.
    /// </summary>
    internal static unsafe SoOpeningBallByReconstructionProcessing3d ResolveBallReconstruction3dTarget(NativeBlobBasinTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningBallByReconstructionProcessing3d)handle.Target;
    }

    /// <summary>
    /// Releases the handle stored in slot and then zeroes the slot. Call it once for each Store,
    /// after the last Resolve. DebuggerStepThrough makes the debugger step over this body.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeBallReconstruction3dHandle(NativeBlobBasinTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        // FromIntPtr returns a struct that names the same table entry Store allocated, so freeing
        // this copy releases that handle while the target object itself is left alone. The zero
        // written next means a later Resolve on the slot throws at FromIntPtr instead of reading a
        // handle value that may belong to a new allocation.
        handle.Free();

        *((long*)slot) = 0L;
    }

    /// <summary>
    /// Each call allocates a new handle, even for a target stored before, so two Store calls for
    /// one object give two handles and each needs its own Free.
    /// </summary>
    internal static unsafe NativeBlobBasinTwo* StoreBallReconstruction3dHandle(NativeBlobBasinTwo* slot, SoOpeningBallByReconstructionProcessing3d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    /// <summary>
    /// The empty-handle overload, for when the slot must hold a valid handle before any processing
    /// object exists. Resolving such a slot returns null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobBasinTwo* StoreBallReconstruction3dHandle(NativeBlobBasinTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    /// <summary>
    /// Ignores instance and returns OpeningBallProcessing3dTypeId, the same value for every caller.
    /// </summary>
    internal static unsafe int GetCustomOpeningBallProcessing3dId(CustomSoOpeningBallProcessing3d* instance)
    {
        return OpeningBallProcessing3dTypeId;
    }

    /// <summary>
    /// Reads the eight bytes at slot as a handle value and returns the SoOpeningBallProcessing3d it
    /// refers to. Nothing is freed, so it can be called any number of times between Store and Free.
    /// </summary>
    internal static unsafe SoOpeningBallProcessing3d ResolveBallProcessing3d(NativeBlobCedarTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        // Callers should check the result for null before use, because both a collected target and
        // a slot filled by the no-argument Store overload come back as null.
        return (SoOpeningBallProcessing3d)handle.Target;
    }

    internal static unsafe SoOpeningBallProcessing3d ResolveBallProcessing3dTarget(NativeBlobCedarTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningBallProcessing3d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeBallProcessing3dHandle(NativeBlobCedarTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        // Free must run exactly once per stored handle. After it runs the slot reads zero, and
        // passing that zero to FromIntPtr again throws InvalidOperationException.
        handle.Free();

        *((long*)slot) = 0L;
    }

    /// <summary>
    /// Writes a new weak handle for target into slot and returns slot. The object stays
    /// collectable, so the caller has to keep its own strong reference for as long as Resolve
    /// should find it.
    /// </summary>
    internal static unsafe NativeBlobCedarTwo* StoreBallProcessing3dHandle(NativeBlobCedarTwo* slot, SoOpeningBallProcessing3d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobCedarTwo* StoreBallProcessing3dHandle(NativeBlobCedarTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    /// <summary>
    /// Returns OpeningByReconstructionTypeId without reading instance.
    /// </summary>
    internal static unsafe int GetCustomOpeningByReconstructionId(CustomSoOpeningByReconstructionProcessing* instance)
    {
        return OpeningByReconstructionTypeId;
    }

    /// <summary>
    /// Reverses StoreByReconstructionHandle: the long in the slot becomes an IntPtr, then a
    /// GCHandle, and its Target is cast to SoOpeningByReconstructionProcessing.
    /// </summary>
    internal static unsafe SoOpeningByReconstructionProcessing ResolveByReconstruction(NativeBlobDeltaTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningByReconstructionProcessing)handle.Target;
    }

    internal static unsafe SoOpeningByReconstructionProcessing ResolveByReconstructionTarget(NativeBlobDeltaTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningByReconstructionProcessing)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeByReconstructionHandle(NativeBlobDeltaTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        // Releases the entry allocated by StoreByReconstructionHandle. The slot is zeroed right
        // after, so the record never keeps a freed handle value.
        handle.Free();

        *((long*)slot) = 0L;
    }

    /// <summary>
    /// Only the first eight bytes of the record are touched, and any other fields of
    /// NativeBlobDeltaTwo keep their values.
    /// </summary>
    internal static unsafe NativeBlobDeltaTwo* StoreByReconstructionHandle(NativeBlobDeltaTwo* slot, SoOpeningByReconstructionProcessing target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobDeltaTwo* StoreByReconstructionHandle(NativeBlobDeltaTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningCubeId(CustomSoOpeningCubeProcessing* instance)
    {
        return OpeningCubeTypeId;
    }

    /// <summary>
    /// Converts the stored long back into a handle and returns its target as
    /// SoOpeningCubeProcessing. It throws InvalidOperationException if the slot holds zero.
    /// </summary>
    internal static unsafe SoOpeningCubeProcessing ResolveCube(NativeBlobEmberTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningCubeProcessing)handle.Target;
    }

    internal static unsafe SoOpeningCubeProcessing ResolveCubeTarget(NativeBlobEmberTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningCubeProcessing)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCubeHandle(NativeBlobEmberTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        // Releases the cube handle. The slot is cleared afterwards, so a second call on the same
        // record throws at FromIntPtr instead of freeing twice.
        handle.Free();

        *((long*)slot) = 0L;
    }

    /// <summary>
    /// Stores a weak handle for a SoOpeningCubeProcessing. A later ResolveCube or ResolveCubeTarget
    /// on the same slot returns this object while it is alive.
    /// </summary>
    internal static unsafe NativeBlobEmberTwo* StoreCubeHandle(NativeBlobEmberTwo* slot, SoOpeningCubeProcessing target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobEmberTwo* StoreCubeHandle(NativeBlobEmberTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningDiskReconstruction2dId(CustomSoOpeningDiskByReconstructionProcessing2d* instance)
    {
        return OpeningDiskReconstruction2dTypeId;
    }

    /// <summary>
    /// Returns the SoOpeningDiskByReconstructionProcessing2d held by the weak handle in slot, or
    /// null once it has been collected.
    /// </summary>
    internal static unsafe SoOpeningDiskByReconstructionProcessing2d ResolveDiskReconstruction2d(NativeBlobFernTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningDiskByReconstructionProcessing2d)handle.Target;
    }

    internal static unsafe SoOpeningDiskByReconstructionProcessing2d ResolveDiskReconstruction2dTarget(NativeBlobFernTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningDiskByReconstructionProcessing2d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDiskReconstruction2dHandle(NativeBlobFernTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    /// <summary>
    /// Overwrites the slot with a fresh weak handle to target and returns the same slot pointer.
    /// </summary>
    internal static unsafe NativeBlobFernTwo* StoreDiskReconstruction2dHandle(NativeBlobFernTwo* slot, SoOpeningDiskByReconstructionProcessing2d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobFernTwo* StoreDiskReconstruction2dHandle(NativeBlobFernTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningDiskProcessing2dId(CustomSoOpeningDiskProcessing2d* instance)
    {
        return OpeningDiskProcessing2dTypeId;
    }

    /// <summary>
    /// Reads the handle written by StoreDiskProcessing2dHandle and casts its target to
    /// SoOpeningDiskProcessing2d.
    /// </summary>
    internal static unsafe SoOpeningDiskProcessing2d ResolveDiskProcessing2d(NativeBlobGraniteTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningDiskProcessing2d)handle.Target;
    }

    internal static unsafe SoOpeningDiskProcessing2d ResolveDiskProcessing2dTarget(NativeBlobGraniteTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningDiskProcessing2d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDiskProcessing2dHandle(NativeBlobGraniteTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    internal static unsafe NativeBlobGraniteTwo* StoreDiskProcessing2dHandle(NativeBlobGraniteTwo* slot, SoOpeningDiskProcessing2d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobGraniteTwo* StoreDiskProcessing2dHandle(NativeBlobGraniteTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningDiskProcessing3dId(CustomSoOpeningDiskProcessing3d* instance)
    {
        return OpeningDiskProcessing3dTypeId;
    }

    /// <summary>
    /// Resolves the slot's weak handle to a SoOpeningDiskProcessing3d. The slot has to have been
    /// filled by StoreDiskProcessing3dHandle and not freed since.
    /// </summary>
    internal static unsafe SoOpeningDiskProcessing3d ResolveDiskProcessing3d(NativeBlobHarborTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningDiskProcessing3d)handle.Target;
    }

    internal static unsafe SoOpeningDiskProcessing3d ResolveDiskProcessing3dTarget(NativeBlobHarborTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningDiskProcessing3d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeDiskProcessing3dHandle(NativeBlobHarborTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        // Frees the handle first and then zeroes the slot, so the slot only holds a value while
        // the handle it names is allocated.
        handle.Free();

        *((long*)slot) = 0L;
    }

    internal static unsafe NativeBlobHarborTwo* StoreDiskProcessing3dHandle(NativeBlobHarborTwo* slot, SoOpeningDiskProcessing3d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobHarborTwo* StoreDiskProcessing3dHandle(NativeBlobHarborTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningLineMaximumId(CustomSoOpeningLineMaximumProcessing* instance)
    {
        return OpeningLineMaximumTypeId;
    }

    /// <summary>
    /// Returns the SoOpeningLineMaximumProcessing stored in slot. Like the other Resolve methods it
    /// reads but never changes the slot.
    /// </summary>
    internal static unsafe SoOpeningLineMaximumProcessing ResolveLineMaximum(NativeBlobIslandTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningLineMaximumProcessing)handle.Target;
    }

    internal static unsafe SoOpeningLineMaximumProcessing ResolveLineMaximumTarget(NativeBlobIslandTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningLineMaximumProcessing)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeLineMaximumHandle(NativeBlobIslandTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    internal static unsafe NativeBlobIslandTwo* StoreLineMaximumHandle(NativeBlobIslandTwo* slot, SoOpeningLineMaximumProcessing target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobIslandTwo* StoreLineMaximumHandle(NativeBlobIslandTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningLineProcessing2dId(CustomSoOpeningLineProcessing2d* instance)
    {
        return OpeningLineProcessing2dTypeId;
    }

    /// <summary>
    /// Rebuilds the GCHandle from the slot's eight bytes and casts its target to
    /// SoOpeningLineProcessing2d.
    /// </summary>
    internal static unsafe SoOpeningLineProcessing2d ResolveLineProcessing2d(NativeBlobJuniperTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningLineProcessing2d)handle.Target;
    }

    internal static unsafe SoOpeningLineProcessing2d ResolveLineProcessing2dTarget(NativeBlobJuniperTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningLineProcessing2d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeLineProcessing2dHandle(NativeBlobJuniperTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    internal static unsafe NativeBlobJuniperTwo* StoreLineProcessing2dHandle(NativeBlobJuniperTwo* slot, SoOpeningLineProcessing2d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobJuniperTwo* StoreLineProcessing2dHandle(NativeBlobJuniperTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningLineProcessing3dId(CustomSoOpeningLineProcessing3d* instance)
    {
        return OpeningLineProcessing3dTypeId;
    }

    /// <summary>
    /// Reads the slot's handle and returns its SoOpeningLineProcessing3d target, or null if the
    /// target is gone.
    /// </summary>
    internal static unsafe SoOpeningLineProcessing3d ResolveLineProcessing3d(NativeBlobKettleTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningLineProcessing3d)handle.Target;
    }

    internal static unsafe SoOpeningLineProcessing3d ResolveLineProcessing3dTarget(NativeBlobKettleTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningLineProcessing3d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeLineProcessing3dHandle(NativeBlobKettleTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    internal static unsafe NativeBlobKettleTwo* StoreLineProcessing3dHandle(NativeBlobKettleTwo* slot, SoOpeningLineProcessing3d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobKettleTwo* StoreLineProcessing3dHandle(NativeBlobKettleTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomOpeningSquareColorId(CustomSoOpeningSquareColorProcessing2d* instance)
    {
        return OpeningSquareColorTypeId;
    }

    /// <summary>
    /// Resolves a colour square-opening object from its record. It throws InvalidOperationException
    /// when the record was freed or never stored.
    /// </summary>
    internal static unsafe SoOpeningSquareColorProcessing2d ResolveSquareColor2d(NativeBlobLanternTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningSquareColorProcessing2d)handle.Target;
    }

    internal static unsafe SoOpeningSquareColorProcessing2d ResolveSquareColor2dTarget(NativeBlobLanternTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoOpeningSquareColorProcessing2d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeSquareColor2dHandle(NativeBlobLanternTwo* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    internal static unsafe NativeBlobLanternTwo* StoreSquareColor2dHandle(NativeBlobLanternTwo* slot, SoOpeningSquareColorProcessing2d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobLanternTwo* StoreSquareColor2dHandle(NativeBlobLanternTwo* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    internal static unsafe int GetCustomPolarToCartesianId(CustomSoPolarToCartesianProcessing2d* instance)
    {
        return PolarToCartesianTypeId;
    }

    /// <summary>
    /// Returns the SoPolarToCartesianProcessing2d behind the weak handle in the record.
    /// </summary>
    internal static unsafe SoPolarToCartesianProcessing2d ResolvePolarToCartesian2d(NativeRecord065* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoPolarToCartesianProcessing2d)handle.Target;
    }

    internal static unsafe SoPolarToCartesianProcessing2d ResolvePolarToCartesian2dTarget(NativeRecord065* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        return (SoPolarToCartesianProcessing2d)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreePolarToCartesian2dHandle(NativeRecord065* slot)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));
        handle.Free();

        *((long*)slot) = 0L;
    }

    /// <summary>
    /// Stores a weak handle to the polar-to-cartesian object. Each call needs a matching
    /// FreePolarToCartesian2dHandle.
    /// </summary>
    internal static unsafe NativeRecord065* StorePolarToCartesian2dHandle(NativeRecord065* slot, SoPolarToCartesianProcessing2d target)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(target, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord065* StorePolarToCartesian2dHandle(NativeRecord065* slot)
    {
        IntPtr handle = (IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null, GCHandleType.Weak);

        *((long*)slot) = (long)handle;

        return slot;
    }

    /// <summary>
    /// Returns PolylineExtrusionTypeId. The instance pointer is not read.
    /// </summary>
    internal static unsafe int GetCustomPolylineExtrusionId(CustomSoPolylineExtrusionApproximation3d* instance)
    {
        return PolylineExtrusionTypeId;
    }

    /// <summary>
    /// Turns the first eight bytes of the record back into a GCHandle and returns its target as
    /// SoPolylineExtrusionApproximation3d.
    /// </summary>
    internal static unsafe SoPolylineExtrusionApproximation3d ResolvePolylineExtrusion3d(NativeRecord125* slot)
    {
        // A zero value in the slot makes FromIntPtr throw InvalidOperationException before Target
        // is read.
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*((long*)slot)));

        // Returns null if the weakly held object has been collected, and throws
        // InvalidCastException if the handle holds another type.
        return (SoPolylineExtrusionApproximation3d)handle.Target;
    }
}
