/*
 * Maps native records to managed image-processing objects and back through GCHandles stored in the
 * first eight bytes of each record. For each processing type there is a matching set of methods.
 * An Alloc method creates a weak handle, either to a given owner or to null, and writes its
 * pointer into that slot. Get and Resolve read the slot and return the handle's Target cast to the
 * expected type. Free releases the handle and writes zero back into the slot. Because the handles
 * are weak, a record never keeps its owner alive, so a lookup after the owner is collected returns
 * null. The order each record needs is one Alloc, any number of lookups, then one Free. The
 * GetCustom...Id methods ignore their pointer and return a static int field.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Reads the handle slot at the start of c and returns the object it refers to. The result is
    /// null when the handle was allocated without an owner or when its owner has already been
    /// collected.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoRescaleIntensityProcessing GetRescaleIntensityProcessing(NativeRecord073* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoRescaleIntensityProcessing owner;
        // The first eight bytes of the record are read as a long and wrapped as an IntPtr. The
        // record must have been set up by AllocRescaleIntensityHandle, since whatever value is
        // found there is taken as a handle pointer.
        var ptr = new global::System.IntPtr(*((long*)c));
        // Converting a zero IntPtr to a GCHandle throws InvalidOperationException. So calling this
        // after FreeRescaleIntensityHandle has cleared the slot fails here rather than returning
        // null.
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // The cast passes null through unchanged but throws InvalidCastException if the handle
        // refers to an object of another type.
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoRescaleIntensityProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the handle stored in the record, then overwrites the slot with zero so the record
    /// no longer names any handle.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRescaleIntensityHandle(NativeRecord073* c)
    {
        // A second call on the same record finds zero in the slot and throws
        // InvalidOperationException at the conversion on the next line. Each allocated handle is
        // therefore freed exactly once.
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // Freeing ends the handle but does nothing to the owner object, whose lifetime was never
        // tied to a weak handle. The zero written next is what makes a later Get or Free on this
        // record fail at once instead of using a released handle.
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Creates a weak handle to owner and writes its pointer into the record's first eight bytes.
    /// It returns c so the call can be used inline.
    /// </summary>
    internal static unsafe NativeRecord073* AllocRescaleIntensityHandle(NativeRecord073* c, global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoRescaleIntensityProcessing owner)
    {
        // A weak handle does not keep owner reachable. Some other strong reference must hold it
        // for as long as Get may be called, or Get starts returning null. The slot is overwritten
        // without reading it, so any handle already stored there should be freed first.
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Overload without an owner: the handle is allocated with a null target, so Get and Resolve
    /// return null for this record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeRecord073* AllocRescaleIntensityHandle(NativeRecord073* c)
    {
        // Even with a null target this is a real handle, and it must later be released with
        // FreeRescaleIntensityHandle like any other.
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns the static field ahnc. The pointer c is never read, so any value, including null,
    /// gives the same result.
    /// </summary>
    internal static unsafe int GetCustomResetImageId(global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.CustomSoResetImageProcessing* c)
    {
        var res = ahnc;
        return res;
    }
    /// <summary>
    /// Same slot lookup as GetRescaleIntensityProcessing, applied to a NativeRecord106 whose handle
    /// refers to an SoResetImageProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing GetResetImageProcessing(NativeRecord106* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Performs the same read and cast as GetResetImageProcessing. Both return the same object for
    /// the same record, and both throw once the slot is zero.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing ResolveResetImageProcessing(NativeRecord106* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the reset-image handle and zeroes the slot; call it once for each Alloc on this
    /// record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeResetImageHandle(NativeRecord106* c)
    {
        // The slot must still hold the pointer written by AllocResetImageHandle; a zero here makes
        // the conversion below throw.
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Stores a weak handle to owner in the record. The weak-lifetime rule described for
    /// AllocRescaleIntensityHandle applies here too.
    /// </summary>
    internal static unsafe NativeRecord106* AllocResetImageHandle(NativeRecord106* c, global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoResetImageProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Allocates a handle with no target. It still counts as an allocation that
    /// FreeResetImageHandle must release.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeRecord106* AllocResetImageHandle(NativeRecord106* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns the static field ahqa and does not read c.
    /// </summary>
    internal static unsafe int GetCustomRidgeDetectionId(global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.CustomSoRidgeDetectionProcessing* c)
    {
        var res = ahqa;
        return res;
    }
    /// <summary>
    /// Returns the SoRidgeDetectionProcessing behind the handle stored at the start of a
    /// RidgeDetectionRoot, or null once the weak target is gone.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing GetRidgeDetectionProcessing(RidgeDetectionRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing owner;
        // The slot is read as a 64-bit value whatever the rest of RidgeDetectionRoot holds, so the
        // handle has to sit at offset zero.
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same lookup as GetRidgeDetectionProcessing, with the same null and exception cases.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing ResolveRidgeDetectionProcessing(RidgeDetectionRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Frees the ridge-detection handle. Any lookup on this record after that throws, because the
    /// slot then holds zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRidgeDetectionHandle(RidgeDetectionRoot* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Writes a new weak handle to owner into the record and hands the same record pointer back.
    /// </summary>
    internal static unsafe RidgeDetectionRoot* AllocRidgeDetectionHandle(RidgeDetectionRoot* c, global::IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking.SoRidgeDetectionProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target allocation for a ridge-detection record, so Get returns null for it.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe RidgeDetectionRoot* AllocRidgeDetectionHandle(RidgeDetectionRoot* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns ahtc; the pointer c is not used.
    /// </summary>
    internal static unsafe int GetCustomRotateAroundZId(global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoRotateAroundZProcessing2d* c)
    {
        var res = ahtc;
        return res;
    }
    /// <summary>
    /// Round trip: after AllocRotateAroundZHandle(c, p), this returns p for as long as p is
    /// reachable elsewhere. After FreeRotateAroundZHandle(c), it throws because the slot is zero.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d GetRotateAroundZProcessing2d(RotateAroundZRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Identical read and cast to GetRotateAroundZProcessing2d.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d ResolveRotateAroundZProcessing2d(RotateAroundZRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the rotate-around-Z handle and clears the record's slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRotateAroundZHandle(RotateAroundZRoot* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Allocates the weak handle for a 2D rotate-around-Z owner. Passing null for owner gives the
    /// same null-target result as the one-argument overload.
    /// </summary>
    internal static unsafe RotateAroundZRoot* AllocRotateAroundZHandle(RotateAroundZRoot* c, global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateAroundZProcessing2d owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Overload that stores a handle with no target.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe RotateAroundZRoot* AllocRotateAroundZHandle(RotateAroundZRoot* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns ahwe without reading c.
    /// </summary>
    internal static unsafe int GetCustomRotate2dId(global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoRotateProcessing2d* c)
    {
        var res = ahwe;
        return res;
    }
    /// <summary>
    /// Resolves the SoRotateProcessing2d attached to a Rotate2dRoot through its weak handle.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d GetRotateProcessing2d(Rotate2dRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d owner;
        // Reading through a long pointer assumes an eight-byte slot. In a 32-bit process, the
        // IntPtr constructor throws OverflowException for a value that does not fit in 32 bits.
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same read and cast as GetRotateProcessing2d.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d ResolveRotateProcessing2d(Rotate2dRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Frees the Rotate2dRoot handle. A repeated call throws at the conversion, because the slot
    /// now holds zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRotate2dHandle(Rotate2dRoot* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Binds owner to the record through a weak handle and returns c.
    /// </summary>
    internal static unsafe Rotate2dRoot* AllocRotate2dHandle(Rotate2dRoot* c, global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing2d owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Stores a handle with a null target in a Rotate2dRoot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe Rotate2dRoot* AllocRotate2dHandle(Rotate2dRoot* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns ahzd; c is ignored.
    /// </summary>
    internal static unsafe int GetCustomRotate3dId(global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoRotateProcessing3d* c)
    {
        var res = ahzd;
        return res;
    }
    /// <summary>
    /// Returns the SoRotateProcessing3d for a Rotate3dRoot, or null after its owner has been
    /// collected.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d GetRotateProcessing3d(Rotate3dRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        // If this slot held a handle made for another processing type, this cast would throw
        // InvalidCastException. Each record type must therefore be paired with a single owner
        // type.
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same lookup as GetRotateProcessing3d.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d ResolveRotateProcessing3d(Rotate3dRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Frees the Rotate3dRoot handle and zeroes the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeRotate3dHandle(Rotate3dRoot* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Writes a weak handle to a 3D rotate owner into the record's first eight bytes.
    /// </summary>
    internal static unsafe Rotate3dRoot* AllocRotate3dHandle(Rotate3dRoot* c, global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoRotateProcessing3d owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for Rotate3dRoot, which must still be freed.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe Rotate3dRoot* AllocRotate3dHandle(Rotate3dRoot* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aigf; c is not read.
    /// </summary>
    internal static unsafe int GetCustomSnnFilterId(global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.CustomSoSNNFilterProcessing* c)
    {
        var res = aigf;
        return res;
    }
    /// <summary>
    /// Returns the SoSNNFilterProcessing behind a NativeRecord091, or null if the weak target has
    /// been collected or was never set.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing GetSnnFilterProcessing(NativeRecord091* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same read and cast as GetSnnFilterProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing ResolveSnnFilterProcessing(NativeRecord091* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the SNN filter handle and clears the slot; call it after the last lookup on this
    /// record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSnnFilterHandle(NativeRecord091* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Allocates the SNN filter owner's weak handle and returns c.
    /// </summary>
    internal static unsafe NativeRecord091* AllocSnnFilterHandle(NativeRecord091* c, global::IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.SoSNNFilterProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for NativeRecord091.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeRecord091* AllocSnnFilterHandle(NativeRecord091* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aijf, ignoring c.
    /// </summary>
    internal static unsafe int GetCustomSampleImageId(global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.CustomSoSampleImageProcessing* c)
    {
        var res = aijf;
        return res;
    }
    /// <summary>
    /// Returns the SoSampleImageProcessing referred to by the handle in a NativeRecord107.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing GetSampleImageProcessing(NativeRecord107* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same lookup as GetSampleImageProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing ResolveSampleImageProcessing(NativeRecord107* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the sample-image handle; lookups afterwards throw on the zero slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSampleImageHandle(NativeRecord107* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Stores a weak handle to owner; owner has to stay strongly referenced elsewhere for lookups
    /// to keep finding it.
    /// </summary>
    internal static unsafe NativeRecord107* AllocSampleImageHandle(NativeRecord107* c, global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSampleImageProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for NativeRecord107.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeRecord107* AllocSampleImageHandle(NativeRecord107* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aiml without using c.
    /// </summary>
    internal static unsafe int GetCustomScaleByFactorId(global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoScaleByFactorProcessing* c)
    {
        var res = aiml;
        return res;
    }
    /// <summary>
    /// Returns the SoScaleByFactorProcessing for a ScaleByFactorRoot, or null when the weak target
    /// is gone.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing GetScaleByFactorProcessing(ScaleByFactorRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same read and cast as GetScaleByFactorProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing ResolveScaleByFactorProcessing(ScaleByFactorRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Frees the scale-by-factor handle and zeroes the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeScaleByFactorHandle(ScaleByFactorRoot* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Writes the weak handle for a scale-by-factor owner into the record and returns c.
    /// </summary>
    internal static unsafe ScaleByFactorRoot* AllocScaleByFactorHandle(ScaleByFactorRoot* c, global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleByFactorProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for ScaleByFactorRoot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ScaleByFactorRoot* AllocScaleByFactorHandle(ScaleByFactorRoot* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aipi; c is not read.
    /// </summary>
    internal static unsafe int GetCustomScaleToSizeId(global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.CustomSoScaleImageToSizeProcessing* c)
    {
        var res = aipi;
        return res;
    }
    /// <summary>
    /// Returns the SoScaleImageToSizeProcessing behind a ScaleToSizeRoot.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing GetScaleImageToSizeProcessing(ScaleToSizeRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same lookup as GetScaleImageToSizeProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing ResolveScaleImageToSizeProcessing(ScaleToSizeRoot* c)
    {
        global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the scale-to-size handle; a second call throws because the slot is then zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeScaleToSizeHandle(ScaleToSizeRoot* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Stores a weak handle to the scale-to-size owner in the record.
    /// </summary>
    internal static unsafe ScaleToSizeRoot* AllocScaleToSizeHandle(ScaleToSizeRoot* c, global::IXLAVIK.ImageViz.Engines.GeometryAndMatching.GeometricTransforms.SoScaleImageToSizeProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for ScaleToSizeRoot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ScaleToSizeRoot* AllocScaleToSizeHandle(ScaleToSizeRoot* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aiss, ignoring c.
    /// </summary>
    internal static unsafe int GetCustomSeparateObjectsId(global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.CustomSoSeparateObjectsProcessing* c)
    {
        var res = aiss;
        return res;
    }
    /// <summary>
    /// Returns the SoSeparateObjectsProcessing referred to by the handle at the start of a
    /// NativeBlobNickel.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing GetSeparateObjectsProcessing(NativeBlobNickel* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same read and cast as GetSeparateObjectsProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing ResolveSeparateObjectsProcessing(NativeBlobNickel* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Frees the separate-objects handle and clears the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSeparateObjectsHandle(NativeBlobNickel* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Allocates the weak handle for a separate-objects owner and writes it into the record.
    /// </summary>
    internal static unsafe NativeBlobNickel* AllocSeparateObjectsHandle(NativeBlobNickel* c, global::IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling.SoSeparateObjectsProcessing owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for NativeBlobNickel.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeBlobNickel* AllocSeparateObjectsHandle(NativeBlobNickel* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aivy; c is not used.
    /// </summary>
    internal static unsafe int GetCustomSetPlaneId(global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.CustomSoSetPlaneToVolumeProcessing3d* c)
    {
        var res = aivy;
        return res;
    }
    /// <summary>
    /// Returns the SoSetPlaneToVolumeProcessing3d behind a NativeRecord108, or null once its owner
    /// is collected.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d GetSetPlaneToVolumeProcessing3d(NativeRecord108* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same lookup as GetSetPlaneToVolumeProcessing3d.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d ResolveSetPlaneToVolumeProcessing3d(NativeRecord108* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Releases the set-plane handle; call it once for each allocation on the record.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeSetPlaneHandle(NativeRecord108* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Stores a weak handle to the set-plane owner and returns c.
    /// </summary>
    internal static unsafe NativeRecord108* AllocSetPlaneHandle(NativeRecord108* c, global::IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.SoSetPlaneToVolumeProcessing3d owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for NativeRecord108.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeRecord108* AllocSetPlaneHandle(NativeRecord108* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns aiyt without reading c.
    /// </summary>
    internal static unsafe int GetCustomShadeId(global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.CustomSoShadeProcessing2d* c)
    {
        var res = aiyt;
        return res;
    }
    /// <summary>
    /// Returns the SoShadeProcessing2d referred to by the handle in a NativeRecord077.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d GetShadeProcessing2d(NativeRecord077* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same read and cast as GetShadeProcessing2d.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d ResolveShadeProcessing2d(NativeRecord077* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d)gch.Target;
        return owner;
    }
    /// <summary>
    /// Frees the shade handle and zeroes the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeShadeHandle(NativeRecord077* c)
    {
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        gch.Free();
        *((long*)c) = (long)(global::System.IntPtr.Zero.ToPointer());
    }
    /// <summary>
    /// Writes a weak handle to the shade owner into the record's first eight bytes.
    /// </summary>
    internal static unsafe NativeRecord077* AllocShadeHandle(NativeRecord077* c, global::IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.SoShadeProcessing2d owner)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(owner, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Null-target overload for NativeRecord077.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    internal static unsafe NativeRecord077* AllocShadeHandle(NativeRecord077* c)
    {
        var ptr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(null, global::System.Runtime.InteropServices.GCHandleType.Weak);
        *((long*)c) = (long)ptr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns ajbp; c is ignored.
    /// </summary>
    internal static unsafe int GetCustomShadingCorrectionId(global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.CustomSoShadingCorrectionProcessing* c)
    {
        var res = ajbp;
        return res;
    }
    /// <summary>
    /// Resolves the SoShadingCorrectionProcessing behind a NativeRecord074, with the same null
    /// result for a collected owner and the same exception on a zero slot as the other lookups.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing GetShadingCorrectionProcessing(NativeRecord074* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing)gch.Target;
        return owner;
    }
    /// <summary>
    /// Same read and cast as GetShadingCorrectionProcessing.
    /// </summary>
    internal static unsafe global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing ResolveShadingCorrectionProcessing(NativeRecord074* c)
    {
        global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing owner;
        var ptr = new global::System.IntPtr(*((long*)c));
        var gch = (global::System.Runtime.InteropServices.GCHandle)ptr;
        owner = (global::IXLAVIK.ImageViz.Engines.ImageFiltering.GrayscaleTransforms.SoShadingCorrectionProcessing)gch.Target;
        return owner;
    }
}
