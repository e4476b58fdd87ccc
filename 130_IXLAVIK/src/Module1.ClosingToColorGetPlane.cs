partial class Module1
{
    /// <summary>
    /// Turns the handle stored in the record's first eight bytes back into the managed object. The
    /// long is narrowed to nint, converted to a GCHandle, and its Target is cast to the
    /// closing-by-reconstruction type. Because the handle is weak, Target is null once the object
    /// has been collected. A target of another type makes the cast throw InvalidCastException.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d ResolveBallReconstruction3dTarget(NativeBlobLarch* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d f;
        // The record is read as a long, so it must be at least eight bytes long. Its first field
        // must be the slot that PinBallReconstruction3dHandle writes.
        nint i = new System.IntPtr((*(long*)(c)));
        // The explicit IntPtr-to-GCHandle conversion throws InvalidOperationException when the
        // slot is zero. Zero is the state ReleaseBallReconstruction3dHandle leaves behind, so
        // resolving a released record fails here instead of returning null.
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        // Example: a slot written by the one-argument Pin overload with the object still reachable
        // yields that object. The same slot after the object is collected yields null. The same
        // slot after Release throws at the conversion above.
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Performs exactly the same steps as ResolveBallReconstruction3dTarget and gives the same
    /// result for the same record. Either method can be used on a record, and they obey the same
    /// rules for zero slots and collected targets.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d FetchBallReconstruction3dTarget(NativeBlobLarch* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the handle stored in the record and clears the slot. Each handle made by a Pin
    /// overload should pass through here once. A second call on the same record reads the zeroed
    /// slot, and the conversion throws InvalidOperationException before Free is reached.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseBallReconstruction3dHandle(NativeBlobLarch* c)
    {

        // The handle value lives only in the slot, so it is read back from there rather than kept
        // anywhere on the managed side.
        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        // Free runs before the slot is zeroed because the slot holds the only copy of the handle
        // value. After this point the record no longer refers to any handle.
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Allocates a weak handle to t, stores it in the record's slot, and returns the same record
    /// pointer so the call can be chained. A weak handle neither keeps t alive nor fixes it in
    /// memory. Something else must reference t for as long as the record may be resolved.
    /// </summary>
    internal static unsafe NativeBlobLarch* PinBallReconstruction3dHandle(NativeBlobLarch* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d t)
    {
        // Any handle already in the slot is overwritten without being freed, so a record that
        // holds one should go through ReleaseBallReconstruction3dHandle first.
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Variant with no object. It allocates a weak handle whose Target is null, so the slot becomes
    /// non-zero. Later Resolve or Fetch calls then return null instead of throwing on a zero slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobLarch* PinBallReconstruction3dHandle(NativeBlobLarch* c)
    {
        // Allocating for null still creates a real handle, so this slot also has to be freed
        // through ReleaseBallReconstruction3dHandle.
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallByReconstructionProcessing3d)(null)),
            System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// The pointer c is never read. Every call returns the static value jnl, whatever record is
    /// passed, including a null pointer.
    /// </summary>
    internal static unsafe int ReadCustomBallProcessing3dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingBallProcessing3d* c)
        => jnl;

    /// <summary>
    /// Reads the NativeBlobMica slot the same way as the Larch variant above: the long becomes a
    /// GCHandle, whose Target is cast to the ball-closing type. The result is null when the weakly
    /// held object is gone, and the call throws when the slot is zero.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d ResolveBallProcessing3dTarget(NativeBlobMica* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same body and result as ResolveBallProcessing3dTarget for the same Mica record.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d FetchBallProcessing3dTarget(NativeBlobMica* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Mica record's handle and writes zero into its slot. Calling this twice on one
    /// record throws at the conversion, because the zeroed slot no longer names a handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseBallProcessing3dHandle(NativeBlobMica* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        // The handle is freed before the slot is cleared, since reading a cleared slot would lose
        // the value needed for Free.
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Writes a fresh weak handle to t into the Mica slot and returns c. Only other references keep
    /// t reachable, and a previous handle in the slot is replaced without being freed.
    /// </summary>
    internal static unsafe NativeBlobMica* PinBallProcessing3dHandle(NativeBlobMica* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Null-target form for Mica records. The slot becomes non-zero, so lookups return null until
    /// the record is released.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobMica* PinBallProcessing3dHandle(NativeBlobMica* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingBallProcessing3d)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value jqr for any argument. The pointer c is not dereferenced, so even a
    /// null pointer is accepted.
    /// </summary>
    internal static unsafe int ReadCustomByReconstructionProcessingId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingByReconstructionProcessing* c)
        => jqr;

    /// <summary>
    /// Resolves an Onyx record by treating its first eight bytes as a GCHandle. The result is the
    /// cast Target: the closing-by-reconstruction object, or null after collection. A zero slot
    /// throws InvalidOperationException.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing ResolveByReconstructionProcessingTarget(NativeBlobOnyx* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing)(j.Target));
        return f;
    }

    /// <summary>
    /// Duplicate of ResolveByReconstructionProcessingTarget, with the same outcome for live,
    /// collected, and released records.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing FetchByReconstructionProcessingTarget(NativeBlobOnyx* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing)(j.Target));
        return f;
    }

    /// <summary>
    /// Releases the Onyx record's handle and zeroes the slot. After this call, Resolve, Fetch, and
    /// a repeated Release on the same record all throw at the IntPtr-to-GCHandle conversion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseByReconstructionProcessingHandle(NativeBlobOnyx* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Stores a weak handle to t in the Onyx slot and hands back the same pointer. The handle does
    /// not stop t from being collected.
    /// </summary>
    internal static unsafe NativeBlobOnyx* PinByReconstructionProcessingHandle(NativeBlobOnyx* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Gives an Onyx record a live but empty weak handle. This lets resolution succeed with null,
    /// and the handle still needs a matching Release.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobOnyx* PinByReconstructionProcessingHandle(NativeBlobOnyx* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingByReconstructionProcessing)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value jtv. The record pointer c is accepted only as a parameter and is
    /// not read.
    /// </summary>
    internal static unsafe int ReadCustomCubeProcessingId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingCubeProcessing* c)
        => jtv;

    /// <summary>
    /// Resolves a Poplar record through its weak handle to the cube-closing object. It returns null
    /// if the object was collected, throws on a zero slot, and throws InvalidCastException if the
    /// handle targets another type.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing ResolveCubeProcessingTarget(NativeBlobPoplar* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing)(j.Target));
        return f;
    }

    /// <summary>
    /// Same result as ResolveCubeProcessingTarget for the same Poplar record.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing FetchCubeProcessingTarget(NativeBlobPoplar* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Poplar record's handle and resets the slot to zero. Each handle must be freed at
    /// most once, and a second call fails at the conversion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseCubeProcessingHandle(NativeBlobPoplar* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Puts a weak handle to t into the Poplar slot and returns c for chaining. Keeping t alive is
    /// left to other references.
    /// </summary>
    internal static unsafe NativeBlobPoplar* PinCubeProcessingHandle(NativeBlobPoplar* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Poplar form without an object. It produces a non-zero slot whose Target is null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobPoplar* PinCubeProcessingHandle(NativeBlobPoplar* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingCubeProcessing)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Always returns the static value jwv. The pointer c plays no part in the result.
    /// </summary>
    internal static unsafe int ReadCustomDiskByReconstruction2dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingDiskByReconstructionProcessing2d* c)
        => jwv;

    /// <summary>
    /// Rebuilds the GCHandle stored in a Rowan record and returns its Target as the 2D disk
    /// closing-by-reconstruction object. Collected targets give null, and zero slots throw.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d ResolveDiskByReconstruction2dTarget(NativeBlobRowan* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same steps as ResolveDiskByReconstruction2dTarget, so the two are interchangeable.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d FetchDiskByReconstruction2dTarget(NativeBlobRowan* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Rowan record's handle, then zeroes the slot. Release must follow a Pin call on the
    /// same record, not another Release.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseDiskByReconstruction2dHandle(NativeBlobRowan* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Writes a weak handle to t into the Rowan slot. Any prior value is overwritten, and t is not
    /// kept alive by the handle.
    /// </summary>
    internal static unsafe NativeBlobRowan* PinDiskByReconstruction2dHandle(NativeBlobRowan* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Allocates an empty weak handle for a Rowan record, so its slot is valid for lookup and
    /// resolves to null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobRowan* PinDiskByReconstruction2dHandle(NativeBlobRowan* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskByReconstructionProcessing2d)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value jzs without touching the pointer c.
    /// </summary>
    internal static unsafe int ReadCustomDiskProcessing2dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingDiskProcessing2d* c)
        => jzs;

    /// <summary>
    /// Reads a Sage record's slot as a GCHandle and returns its Target cast to the 2D disk closing
    /// type. Zero slots throw InvalidOperationException, and collected objects come back as null.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d ResolveDiskProcessing2dTarget(NativeBlobSage* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same body as ResolveDiskProcessing2dTarget.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d FetchDiskProcessing2dTarget(NativeBlobSage* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Sage record's handle and clears the slot, in that order, since the slot is the
    /// only place the handle value is kept.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseDiskProcessing2dHandle(NativeBlobSage* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Stores a new weak handle to t in the Sage slot and returns c. The caller keeps t reachable.
    /// </summary>
    internal static unsafe NativeBlobSage* PinDiskProcessing2dHandle(NativeBlobSage* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Sage form with a null target. The handle exists and must be released, but resolving it
    /// yields null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobSage* PinDiskProcessing2dHandle(NativeBlobSage* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing2d)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value kcp for every input, because c is ignored.
    /// </summary>
    internal static unsafe int ReadCustomDiskProcessing3dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingDiskProcessing3d* c)
        => kcp;

    /// <summary>
    /// Resolves a Topaz record through its stored weak handle to the 3D disk closing object. A zero
    /// slot throws, and a collected object gives null.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d ResolveDiskProcessing3dTarget(NativeBlobTopaz* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Identical to ResolveDiskProcessing3dTarget for the same Topaz record.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d FetchDiskProcessing3dTarget(NativeBlobTopaz* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Topaz record's handle and writes zero back, so any later lookup on this record
    /// throws until a Pin overload fills the slot again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseDiskProcessing3dHandle(NativeBlobTopaz* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Allocates a weak handle to t for a Topaz record, writes it into the slot, and returns the
    /// record pointer.
    /// </summary>
    internal static unsafe NativeBlobTopaz* PinDiskProcessing3dHandle(NativeBlobTopaz* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Topaz form without an object. It gives the record a non-zero slot that resolves to null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobTopaz* PinDiskProcessing3dHandle(NativeBlobTopaz* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingDiskProcessing3d)(null)),
            System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value kfs. The argument c is never dereferenced.
    /// </summary>
    internal static unsafe int ReadCustomLineMinimumProcessingId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingLineMinimumProcessing* c)
        => kfs;

    /// <summary>
    /// Converts an Opal record's first eight bytes into a GCHandle and returns its Target as the
    /// line-minimum closing object. The result is null after collection, and the call throws when
    /// the slot is zero.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing ResolveLineMinimumProcessingTarget(NativeBlobOpal* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing)(j.Target));
        return f;
    }

    /// <summary>
    /// Same result as ResolveLineMinimumProcessingTarget.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing FetchLineMinimumProcessingTarget(NativeBlobOpal* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Opal record's handle and then zeroes its slot, which makes a repeated Release on
    /// the record throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseLineMinimumProcessingHandle(NativeBlobOpal* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Writes a weak handle to t into the Opal slot and returns c. A handle already in the slot is
    /// replaced without being freed.
    /// </summary>
    internal static unsafe NativeBlobOpal* PinLineMinimumProcessingHandle(NativeBlobOpal* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Gives an Opal record an empty weak handle, so lookups return null instead of throwing.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobOpal* PinLineMinimumProcessingHandle(NativeBlobOpal* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineMinimumProcessing)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value kit, with c unused.
    /// </summary>
    internal static unsafe int ReadCustomLineProcessing2dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingLineProcessing2d* c)
        => kit;

    /// <summary>
    /// Reads a Spruce record's handle and casts its Target to the 2D line closing type. A collected
    /// object gives null, a zero slot throws, and a mismatched type throws InvalidCastException.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d ResolveLineProcessing2dTarget(NativeBlobSpruce* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same steps as ResolveLineProcessing2dTarget.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d FetchLineProcessing2dTarget(NativeBlobSpruce* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Spruce record's handle and clears the slot. One Release is expected per Pin call.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseLineProcessing2dHandle(NativeBlobSpruce* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Allocates a weak handle to t for a Spruce record and stores it. Collection of t is not
    /// prevented by this handle.
    /// </summary>
    internal static unsafe NativeBlobSpruce* PinLineProcessing2dHandle(NativeBlobSpruce* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Spruce form with a null target. It yields a valid slot that resolves to null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobSpruce* PinLineProcessing2dHandle(NativeBlobSpruce* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing2d)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value klr regardless of c.
    /// </summary>
    internal static unsafe int ReadCustomLineProcessing3dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingLineProcessing3d* c)
        => klr;

    /// <summary>
    /// Rebuilds the GCHandle held in an Ivy record and returns its Target as the 3D line closing
    /// object, or null once that object is collected.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d ResolveLineProcessing3dTarget(NativeBlobIvy* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same as ResolveLineProcessing3dTarget for the same Ivy record.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d FetchLineProcessing3dTarget(NativeBlobIvy* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Ivy record's handle, then sets the slot to zero so the record no longer refers to
    /// a handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseLineProcessing3dHandle(NativeBlobIvy* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Stores a fresh weak handle to t in the Ivy slot and returns c, overwriting the previous slot
    /// value.
    /// </summary>
    internal static unsafe NativeBlobIvy* PinLineProcessing3dHandle(NativeBlobIvy* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Ivy form without an object. Allocating for null still makes a handle that Release must free.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobIvy* PinLineProcessing3dHandle(NativeBlobIvy* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingLineProcessing3d)(null)),
            System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value kot. The pointer c is ignored.
    /// </summary>
    internal static unsafe int ReadCustomSquareColorProcessing2dId(
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.CustomSoClosingSquareColorProcessing2d* c)
        => kot;

    /// <summary>
    /// Resolves a Clover record's weak handle to the 2D square color closing object. A zero slot
    /// throws, and a collected target returns null.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d ResolveSquareColorProcessing2dTarget(NativeBlobClover* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same body as ResolveSquareColorProcessing2dTarget.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d FetchSquareColorProcessing2dTarget(NativeBlobClover* c)
    {
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the Clover record's handle and clears the slot. The order matters because the slot
    /// holds the only copy of the handle value.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseSquareColorProcessing2dHandle(NativeBlobClover* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Writes a weak handle to t into the Clover slot and returns the pointer. The handle alone
    /// does not keep t reachable.
    /// </summary>
    internal static unsafe NativeBlobClover* PinSquareColorProcessing2dHandle(NativeBlobClover* c,
        IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Clover form with a null target, so the slot is non-zero and resolves to null.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeBlobClover* PinSquareColorProcessing2dHandle(NativeBlobClover* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing.SoClosingSquareColorProcessing2d)(null)), System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value krr. The color-transform record pointer c is not read.
    /// </summary>
    internal static unsafe int ReadCustomColorAntialiasingProcessing2dId(
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.CustomSoColorAntialiasingProcessing2d* c)
        => krr;

    /// <summary>
    /// Reads the first eight bytes of a NativeRecord051 as a GCHandle and returns its Target as the
    /// color antialiasing object. The result is null after collection, and the call throws on a
    /// zero slot.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d ResolveColorAntialiasingProcessing2dTarget(NativeRecord051* c)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same result as ResolveColorAntialiasingProcessing2dTarget for the same record.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d FetchColorAntialiasingProcessing2dTarget(NativeRecord051* c)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the NativeRecord051 handle and zeroes the slot. Resolve, Fetch, or Release on the
    /// record afterwards throws.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseColorAntialiasingProcessing2dHandle(NativeRecord051* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Stores a weak handle to t in the NativeRecord051 slot and returns c for chaining. Any
    /// previous handle is overwritten without being freed.
    /// </summary>
    internal static unsafe NativeRecord051* PinColorAntialiasingProcessing2dHandle(NativeRecord051* c,
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Empty-handle form for NativeRecord051. It produces a slot that resolves to null and still
    /// needs Release.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe NativeRecord051* PinColorAntialiasingProcessing2dHandle(NativeRecord051* c)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(((IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorAntialiasingProcessing2d)(null)),
            System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }

    /// <summary>
    /// Returns the static value kul. The pointer c does not influence the result.
    /// </summary>
    internal static unsafe int ReadCustomColorGetPlaneProcessing2dId(
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.CustomSoColorGetPlaneProcessing2d* c)
        => kul;

    /// <summary>
    /// Converts the NativeRecord052 slot into a GCHandle and returns its Target as the color
    /// get-plane object. It gives null once that object is collected, throws on a zero slot, and
    /// throws InvalidCastException for another type.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d ResolveColorGetPlaneProcessing2dTarget(NativeRecord052* c)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Same steps and result as ResolveColorGetPlaneProcessing2dTarget.
    /// </summary>
    internal static unsafe IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d FetchColorGetPlaneProcessing2dTarget(NativeRecord052* c)
    {
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d f;
        nint i = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle j = (System.Runtime.InteropServices.GCHandle)(i);
        f = ((IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d)(j.Target));
        return f;
    }

    /// <summary>
    /// Frees the NativeRecord052 handle and resets the slot to zero. A second call on the same
    /// record throws at the conversion.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void ReleaseColorGetPlaneProcessing2dHandle(NativeRecord052* c)
    {

        nint f = new System.IntPtr((*(long*)(c)));
        System.Runtime.InteropServices.GCHandle i = (System.Runtime.InteropServices.GCHandle)(f);
        i.Free();
        (*(long*)(c)) = 0;
    }

    /// <summary>
    /// Allocates a weak handle to t, writes it over the NativeRecord052 slot, and returns c.
    /// Something other than this handle must keep t alive while the record is in use.
    /// </summary>
    internal static unsafe NativeRecord052* PinColorGetPlaneProcessing2dHandle(NativeRecord052* c,
        IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.SoColorGetPlaneProcessing2d t)
    {
        System.IntPtr f = (nint)(System.Runtime.InteropServices.GCHandle.Alloc(t, System.Runtime.InteropServices.GCHandleType.Weak));
        (*(long*)(c)) = (long)f.ToPointer();
        return c;
    }
}
