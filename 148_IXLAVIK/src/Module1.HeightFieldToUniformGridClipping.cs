/*
 * Each managed VolumeViz object handled here (height-field geometry, property, property mask,
 * render, slices, offscreen render, uniform-grid clipping and their details and elements) is tied
 * to a native record by storing a GCHandle's IntPtr in that record's first 8 bytes. A record goes
 * through Alloc or AllocEmpty, which writes the slot, then any number of Read calls, which turn
 * the slot back into a GCHandle and cast its Target, then one Free, which releases the handle and
 * zeroes the slot. Node handles are weak, while detail and element handles are normal, so only the
 * latter keep their object alive. The rest are small native helpers: flag and field-data getters,
 * placement @new overloads, and allocator and buffer routines for arrays of 8-byte pointers or
 * ulongs.
 */
using IXLAVIK.Inventor;
using IXLAVIK.VolumeViz.Elements;
using IXLAVIK.VolumeViz.Nodes;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Releases the geometry handle stored in the record; call it at most once per Alloc, because
    /// after the slot is zeroed it no longer holds a handle to free.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeGeometryHandle(OpaqueRecord17* c)
    {
        // The record's first 8 bytes are read as a long and rebuilt into the IntPtr that
        // AllocGeometryHandle or AllocEmptyGeometryHandle stored there.
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        // The handle is freed before the following write zeroes the slot, so the record never
        // keeps naming a released handle.
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// Binds the geometry object t to native record c and returns c, so the call can be chained
    /// where the record is being constructed.
    /// </summary>
    internal unsafe static OpaqueRecord17* AllocGeometryHandle(OpaqueRecord17* c, IXLAVIK.VolumeViz.Nodes.SoHeightFieldGeometry t)
    {
        // GCHandleType.Weak does not keep t alive: once t is collected, every Read on this record
        // gets null from Target.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    /// <summary>
    /// Gives the record a real handle whose Target is null, so Reads return null and
    /// FreeGeometryHandle still has a valid handle to release.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord17* AllocEmptyGeometryHandle(OpaqueRecord17* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    /// <summary>
    /// Placement form: it allocates nothing and returns _Where unchanged, so the object is built in
    /// storage the caller already owns. The size and tag are not read; the tag type only selects
    /// this overload.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* _Where, GeometryPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Returns the shared PropertyFlags value; the record pointer c is not read, so every instance
    /// reports the same flags.
    /// </summary>
    internal unsafe static int GetCustomPropertyFlags(CustomSoHeightFieldProperty* c)
    {
        return PropertyFlags;
    }
    /// <summary>
    /// Forwards to PropertyFieldData and hands back its pointer to a pointer of field data without
    /// changing it.
    /// </summary>
    internal unsafe static SoFieldData** GetFieldDataTable()
    {
        return PropertyFieldData();
    }
    /// <summary>
    /// Converts the record's slot back into a GCHandle and casts its Target. A weak handle whose
    /// object was collected yields null, and a Target of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoHeightFieldProperty ReadHeightFieldProperty(OpaqueRecord18* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoHeightFieldProperty)gchandle.Target;
    }
    /// <summary>
    /// Does exactly the same work as ReadHeightFieldProperty, so both return the same object for
    /// the same record.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoHeightFieldProperty ReadHeightFieldPropertyValue(OpaqueRecord18* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoHeightFieldProperty)gchandle.Target;
    }
    /// <summary>
    /// Frees the property handle and zeroes the slot; pair each call with exactly one
    /// AllocPropertyHandle or AllocEmptyPropertyHandle on the same record.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreePropertyHandle(OpaqueRecord18* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// Stores a weak handle to the property object in the record's first 8 bytes and returns the
    /// same record pointer.
    /// </summary>
    internal unsafe static OpaqueRecord18* AllocPropertyHandle(OpaqueRecord18* c, IXLAVIK.VolumeViz.Nodes.SoHeightFieldProperty t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    /// <summary>
    /// A null-target weak handle: reads on this record return null until the record is freed.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord18* AllocEmptyPropertyHandle(OpaqueRecord18* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    /// <summary>
    /// Returns _Where with nothing allocated, so placement construction writes straight into the
    /// caller's buffer.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* _Where, PropertyPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// The mask record pointer is not read; the value comes only from the shared PropertyMaskFlags.
    /// </summary>
    internal unsafe static int GetCustomPropertyMaskFlags(CustomSoHeightFieldPropertyMask* c)
    {
        return PropertyMaskFlags;
    }
    internal unsafe static SoFieldData** GetMaskFieldDataTable()
    {
        return PropertyMaskFieldData();
    }
    /// <summary>
    /// Same decode as the other Read methods, using the slot written by AllocPropertyMaskHandle or
    /// AllocEmptyPropertyMaskHandle.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoHeightFieldPropertyMask ReadPropertyMask(OpaqueRecord19* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoHeightFieldPropertyMask)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoHeightFieldPropertyMask ReadPropertyMaskValue(OpaqueRecord19* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoHeightFieldPropertyMask)gchandle.Target;
    }
    /// <summary>
    /// Releases the mask handle, then clears the slot to 0.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreePropertyMaskHandle(OpaqueRecord19* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// Weak binding, as for the other node types, so the record does not extend the mask object's
    /// lifetime.
    /// </summary>
    internal unsafe static OpaqueRecord19* AllocPropertyMaskHandle(OpaqueRecord19* c, IXLAVIK.VolumeViz.Nodes.SoHeightFieldPropertyMask t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord19* AllocEmptyPropertyMaskHandle(OpaqueRecord19* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, PropertyMaskPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Returns RenderFlags without reading c.
    /// </summary>
    internal unsafe static int GetCustomRenderFlags(CustomSoHeightFieldRender* c)
    {
        return RenderFlags;
    }
    internal unsafe static SoFieldData** GetRenderFieldDataTable()
    {
        return RenderFieldData();
    }
    /// <summary>
    /// A record filled by AllocEmptyRenderHandle decodes to a handle with a null Target, so this
    /// returns null for it.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoHeightFieldRender ReadRender(OpaqueRecord20* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoHeightFieldRender)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoHeightFieldRender ReadRenderValue(OpaqueRecord20* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoHeightFieldRender)gchandle.Target;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeRenderHandle(OpaqueRecord20* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// Writes the handle's address, as a long, over the first 8 bytes of the render record.
    /// </summary>
    internal unsafe static OpaqueRecord20* AllocRenderHandle(OpaqueRecord20* c, IXLAVIK.VolumeViz.Nodes.SoHeightFieldRender t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord20* AllocEmptyRenderHandle(OpaqueRecord20* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, RenderPlacementTag2.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Flag lookup for the oblique slice; the argument is not read.
    /// </summary>
    internal unsafe static int GetCustomObliqueFlags(CustomSoObliqueSlice* c)
    {
        return ObliqueFlags;
    }
    internal unsafe static SoFieldData** GetObliqueFieldDataTable()
    {
        return ObliqueFieldData();
    }
    /// <summary>
    /// Recovers the oblique slice from the record's weak handle; the result is null once the slice
    /// has been collected.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoObliqueSlice ReadObliqueSlice(OpaqueRecord21* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoObliqueSlice)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoObliqueSlice ReadObliqueSliceValue(OpaqueRecord21* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoObliqueSlice)gchandle.Target;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeObliqueSliceHandle(OpaqueRecord21* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }
    /// <summary>
    /// Binds the oblique slice weakly to its record and returns the record pointer for chaining.
    /// </summary>
    internal unsafe static OpaqueRecord21* AllocObliqueSliceHandle(OpaqueRecord21* c, IXLAVIK.VolumeViz.Nodes.SoObliqueSlice t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord21* AllocEmptyObliqueSliceHandle(OpaqueRecord21* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    internal unsafe static void* @new(ulong size, void* _Where, ObliqueSlicePlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Detail records use a normal handle, set by AllocObliqueSliceDetailHandle, so while the
    /// record holds the handle the Target stays alive and the cast sees the stored detail.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Details.SoObliqueSliceDetail ReadObliqueSliceDetail(OpaqueRecord04* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Details.SoObliqueSliceDetail)gchandle.Target;
    }
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Details.SoObliqueSliceDetail ReadObliqueSliceDetailValue(OpaqueRecord04* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Details.SoObliqueSliceDetail)gchandle.Target;
    }
    /// <summary>
    /// Freeing is the only thing that lets a detail object be collected, because its handle is a
    /// normal one; skipping this call keeps the detail alive.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeObliqueSliceDetailHandle(OpaqueRecord04* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// GCHandle.Alloc(t) with no type gives a normal handle, so the record keeps t alive until
    /// FreeObliqueSliceDetailHandle runs.
    /// </summary>
    internal unsafe static OpaqueRecord04* AllocObliqueSliceDetailHandle(OpaqueRecord04* c, IXLAVIK.VolumeViz.Details.SoObliqueSliceDetail t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, ObliqueSliceDetailPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Offscreen render flags come from the shared OffscreenFlags field.
    /// </summary>
    internal unsafe static int GetCustomOffscreenFlags(CustomSoOffscreenVolumeRender* c)
    {
        return OffscreenFlags;
    }
    internal unsafe static SoFieldData** GetOffscreenFieldDataTable()
    {
        return OffscreenFieldData();
    }
    internal unsafe static int GetOffscreenBoxIndex(CustomSoOffscreenVolumeRender* c, SbBox3i32* box)
    {
        throw new Exception("The method or operation is not implemented.");
    }
    internal unsafe static void RenderOffscreenData(CustomSoOffscreenVolumeRender* c, SoGLRenderAction* action, SoBufferObject* data, SbBox3i32* box)
    {
        throw new Exception("The method or operation is not implemented.");
    }
    /// <summary>
    /// Decodes the weak handle written by AllocOffscreenRenderHandle or
    /// AllocEmptyOffscreenRenderHandle.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender ReadOffscreenRender(OpaqueRecord22* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender ReadOffscreenRenderValue(OpaqueRecord22* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender)gchandle.Target;
    }
    /// <summary>
    /// Releases the offscreen render handle and zeroes the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeOffscreenRenderHandle(OpaqueRecord22* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }
    /// <summary>
    /// Weak binding for the offscreen render node; the record does not root it.
    /// </summary>
    internal unsafe static OpaqueRecord22* AllocOffscreenRenderHandle(OpaqueRecord22* c, IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord22* AllocEmptyOffscreenRenderHandle(OpaqueRecord22* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, OffscreenRenderPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// Ortho slice flags come from OrthoFlags; the argument is ignored.
    /// </summary>
    internal unsafe static int GetCustomOrthoFlags(CustomSoOrthoSlice* c)
    {
        return OrthoFlags;
    }
    internal unsafe static SoFieldData** GetOrthoFieldDataTable()
    {
        return OrthoFieldData();
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoOrthoSlice ReadOrthoSlice(OpaqueRecord23* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoOrthoSlice)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoOrthoSlice ReadOrthoSliceValue(OpaqueRecord23* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoOrthoSlice)gchandle.Target;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeOrthoSliceHandle(OpaqueRecord23* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }
    /// <summary>
    /// Stores a weak handle to the ortho slice and returns the record pointer.
    /// </summary>
    internal unsafe static OpaqueRecord23* AllocOrthoSliceHandle(OpaqueRecord23* c, IXLAVIK.VolumeViz.Nodes.SoOrthoSlice t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord23* AllocEmptyOrthoSliceHandle(OpaqueRecord23* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, OrthoSlicePlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Reads the ortho slice detail through a normal handle, so a non-null detail stored by
    /// AllocOrthoSliceDetailHandle comes back non-null until the record is freed.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Details.SoOrthoSliceDetail ReadOrthoSliceDetail(OpaqueRecord05* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Details.SoOrthoSliceDetail)gchandle.Target;
    }
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Details.SoOrthoSliceDetail ReadOrthoSliceDetailValue(OpaqueRecord05* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Details.SoOrthoSliceDetail)gchandle.Target;
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeOrthoSliceDetailHandle(OpaqueRecord05* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// Normal handle, as for the other detail types: t is kept alive until
    /// FreeOrthoSliceDetailHandle.
    /// </summary>
    internal unsafe static OpaqueRecord05* AllocOrthoSliceDetailHandle(OpaqueRecord05* c, IXLAVIK.VolumeViz.Details.SoOrthoSliceDetail t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    /// <summary>
    /// Two placement overloads follow, each selected only by its tag type; both return _Where
    /// unchanged.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* _Where, OrthoSliceDetailPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal unsafe static void* @new(ulong size, void* _Where, OrthoDetailPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// SliceFlags is returned as is; the slice record is not read.
    /// </summary>
    internal unsafe static int GetCustomSliceFlags(CustomSoSlice* c)
    {
        return SliceFlags;
    }

    internal unsafe static SoFieldData** GetSliceFieldDataTable()
    {
        return SliceFieldData();
    }

    internal unsafe static void ApplyCustomSliceAction(CustomSoSlice* c, SoAction* action)
    {
        throw new Exception("The method or operation is not implemented.");
    }

    internal unsafe static void RenderCustomSlice(CustomSoSlice* c, SoGLRenderAction* action)
    {
        throw new Exception("The method or operation is not implemented.");
    }
    /// <summary>
    /// Same weak-handle decode as the other node readers, typed as SoSlice.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoSlice ReadSlice(OpaqueRecord24* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoSlice)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoSlice ReadSliceValue(OpaqueRecord24* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoSlice)gchandle.Target;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeSliceHandle(OpaqueRecord24* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// Writes a weak handle for the slice into the record's first 8 bytes.
    /// </summary>
    internal unsafe static OpaqueRecord24* AllocSliceHandle(OpaqueRecord24* c, IXLAVIK.VolumeViz.Nodes.SoSlice t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord24* AllocEmptySliceHandle(OpaqueRecord24* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, SlicePlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Slice details are held through a normal handle, so this Target stays valid while the record
    /// holds it.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Details.SoSliceDetail ReadSliceDetail(OpaqueRecord06* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Details.SoSliceDetail)gchandle.Target;
    }
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Details.SoSliceDetail ReadSliceDetailValue(OpaqueRecord06* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Details.SoSliceDetail)gchandle.Target;
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void FreeSliceDetailHandle(OpaqueRecord06* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    /// <summary>
    /// A normal handle roots t until FreeSliceDetailHandle is called on this record.
    /// </summary>
    internal unsafe static OpaqueRecord06* AllocSliceDetailHandle(OpaqueRecord06* c, IXLAVIK.VolumeViz.Details.SoSliceDetail t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    internal unsafe static void* @new(ulong size, void* _Where, SliceDetailPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// ClippingFlags is returned for every clipping record alike.
    /// </summary>
    internal unsafe static int GetCustomClippingFlags(CustomSoUniformGridClipping* c)
    {
        return ClippingFlags;
    }
    internal unsafe static SoFieldData** GetClippingFieldDataTable()
    {
        return ClippingFieldData();
    }
    /// <summary>
    /// Clipping nodes are bound through ClippingHandle records with the same 8-byte slot layout as
    /// the other records.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping ReadClipping(ClippingHandle* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping ReadClippingValue(ClippingHandle* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping)gchandle.Target;
    }
    [DebuggerStepThrough]
    internal unsafe static void FreeClippingHandle(ClippingHandle* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }
    /// <summary>
    /// Weak binding for the uniform-grid clipping node; the record does not keep it alive.
    /// </summary>
    internal unsafe static ClippingHandle* AllocClippingHandle(ClippingHandle* c, IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping t)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }

    [DebuggerStepThrough]
    internal unsafe static ClippingHandle* AllocEmptyClippingHandle(ClippingHandle* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null, GCHandleType.Weak);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    internal unsafe static void* @new(ulong size, void* _Where, ClippingPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Declared to return int, but the body only throws, so no value ever comes back to a caller.
    /// </summary>
    internal static int ThrowInvalidCall()
    {
        throw new Exception("Invalid call.");
    }
    /// <summary>
    /// Treats the clipping element as a plain SoElement and returns whatever ReadElementState
    /// reports for it.
    /// </summary>
    internal unsafe static int GetClippingElementState(CustomSoUniformGridClippingElement* c)
    {
        return ReadElementState((SoElement*)c);
    }
    /// <summary>
    /// Forwards to ReadClippingElementMask and returns its 16-bit value unchanged.
    /// </summary>
    internal static ushort GetClippingElementMask()
    {
        return ReadClippingElementMask();
    }

    /// <summary>
    /// Forwards the native element and the requested managed type to ConvertNativeElement and
    /// returns its result.
    /// </summary>
    internal unsafe static IXLAVIK.Inventor.SoNetBase ConvertNativeNode(SoElement* nativeHandle, Type managedType)
    {
        return ConvertNativeElement(nativeHandle, managedType);
    }

    /// <summary>
    /// Elements use normal handles, set by AllocClippingElementHandle, so the returned element
    /// stays alive while the record holds the handle.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Elements.SoUniformGridClippingElement ReadClippingElement(OpaqueRecord10* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Elements.SoUniformGridClippingElement)gchandle.Target;
    }
    [SecuritySafeCritical]
    internal unsafe static IXLAVIK.VolumeViz.Elements.SoUniformGridClippingElement ReadClippingElementValue(OpaqueRecord10* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Elements.SoUniformGridClippingElement)gchandle.Target;
    }
    /// <summary>
    /// Frees the element's normal handle and zeroes the slot, which lets the element object be
    /// collected.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeClippingElementHandle(OpaqueRecord10* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }

    internal unsafe static OpaqueRecord10* AllocClippingElementHandle(OpaqueRecord10* c, IXLAVIK.VolumeViz.Elements.SoUniformGridClippingElement t)
    {
        // A normal rather than weak handle, unlike the clipping node handles above.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    /// <summary>
    /// Unlike the node AllocEmpty methods, this makes a normal handle with a null target; Reads
    /// still return null, and Free releases it the same way.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static OpaqueRecord10* AllocEmptyClippingElementHandle(OpaqueRecord10* c)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)((void*)c) = (long)intPtr.ToPointer();
        return c;
    }
    /// <summary>
    /// Initializes the container header inside c through InitContainerHeaderA and returns c; the
    /// tag and _Val1 are not read.
    /// </summary>
    internal unsafe static std.AllocatorBaseA* InitVariadicOne(std.AllocatorBaseA* c, std._One_then_variadic_args_t tag, std.AllocatorA* _Val1)
    {
        InitContainerHeaderA((std.ContainerHeaderA*)c);
        return c;
    }
    /// <summary>
    /// Same as InitVariadicOne, but for the B allocator base and InitContainerHeaderB.
    /// </summary>
    internal unsafe static std.AllocatorBaseB* InitVariadicTwo(std.AllocatorBaseB* c, std._One_then_variadic_args_t tag, std.AllocatorB* _Val1)
    {
        InitContainerHeaderB((std.ContainerHeaderB*)c);
        return c;
    }

    /// <summary>
    /// Returns c unchanged and does not read _Al, so forwarding an allocator copies no state.
    /// </summary>
    internal unsafe static std.AllocatorA* ForwardAllocator(std.AllocatorA* c, std.AllocatorA* _Al)
    {
        return c;
    }

    internal unsafe static std.AllocatorB* ForwardAllocatorAlt(std.AllocatorB* c, std.AllocatorB* _Al)
    {
        return c;
    }
    /// <summary>
    /// Assignment returns the target unchanged and does not read other.
    /// </summary>
    [SpecialName]
    internal unsafe static std.AllocatorA* AssignFrom(std.AllocatorA* c, std.AllocatorA* other)
    {
        return c;
    }
    [SpecialName]
    internal unsafe static std.AllocatorB* AssignFromAlt(std.AllocatorB* c, std.AllocatorB* other)
    {
        return c;
    }
    internal unsafe static std.AllocatorA* ReturnAllocator(std.AllocatorA* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Identity helper: the argument comes back as is.
    /// </summary>
    internal unsafe static SoUniformGridClipping*** ReturnClippingPointer(SoUniformGridClipping*** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Loads and returns the pointer stored at _It.
    /// </summary>
    internal unsafe static SoUniformGridClipping** DerefClippingPointer(SoUniformGridClipping*** _It)
    {
        return *_It;
    }
    internal unsafe static SoUniformGridClipping** DerefClippingValue(SoUniformGridClipping*** _Val)
    {
        return *_Val;
    }

    internal unsafe static std.AllocatorB* ReturnAllocatorAlt(std.AllocatorB* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity helper for the ulong pointer type.
    /// </summary>
    internal unsafe static ulong** ReturnUlongPointer(ulong** _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Loads and returns the ulong pointer stored at _It.
    /// </summary>
    internal unsafe static ulong* DerefUlongPointer(ulong** _It)
    {
        return *_It;
    }
    internal unsafe static ulong* DerefUlongValue(ulong** _Val)
    {
        return *_Val;
    }
    /// <summary>
    /// Does nothing: the range holds raw pointers, so there is nothing to destroy, and the
    /// allocator is not read.
    /// </summary>
    internal unsafe static void DestroyClippingRange(SoUniformGridClipping** _First, SoUniformGridClipping** _Last, std.AllocatorA* _Al)
    {
    }
    /// <summary>
    /// Empty for the same reason: ulong elements need no per-element cleanup.
    /// </summary>
    internal unsafe static void DestroyUlongRange(ulong* _First, ulong* _Last, std.AllocatorB* _Al)
    {
    }

    /// <summary>
    /// Reinterprets the allocator base pointer as an allocator pointer; no data moves.
    /// </summary>
    internal unsafe static std.AllocatorA* CastToAllocator(std.AllocatorBaseA* c)
    {
        return(std.AllocatorA*) c;
    }
    /// <summary>
    /// The holder's first 8 bytes hold the buffer value; zero means there is no buffer.
    /// </summary>
    internal unsafe static void FreeBuffer(std.BufferHolderA* c)
    {
        ulong num = (ulong)(*(long*)((void*)c));
        // An empty holder skips ReleaseBufferA, so calling this on one does nothing. The slot is
        // not zeroed afterwards.
        if (num != 0UL)
        {
            ReleaseBufferA(num);
        }
    }
    internal unsafe static std.AllocatorB* CastToAllocatorAlt(std.AllocatorBaseB* c)
    {
        return(std.AllocatorB*) c;
    }
    /// <summary>
    /// Same as FreeBuffer, but for B holders and ReleaseBufferB.
    /// </summary>
    internal unsafe static void FreeBufferAlt(std.BufferHolderB* c)
    {
        ulong num = (ulong)(*(long*)((void*)c));
        if (num != 0UL)
        {
            ReleaseBufferB(num);
        }
    }
    internal unsafe static SoUniformGridClipping*** ReturnClippingPointerAlt(SoUniformGridClipping*** _Arg)
    {
        return _Arg;
    }
    internal unsafe static SoUniformGridClipping** ReturnClippingPointerRaw(SoUniformGridClipping** _Ptr)
    {
        return _Ptr;
    }
    internal unsafe static ulong** ReturnUlongPointerAlt(ulong** _Arg)
    {
        return _Arg;
    }
    internal unsafe static ulong* ReturnUlongRaw(ulong* _Ptr)
    {
        return _Ptr;
    }
    /// <summary>
    /// Both release-tag helpers have empty bodies and do nothing for the record passed.
    /// </summary>
    internal unsafe static void ReleaseTagAOne(std.ReleaseTagB* c)
    {
    }

    internal unsafe static void ReleaseTagATwo(std.ReleaseTagA* c)
    {
    }

    internal unsafe static std.AllocatorA* CastToAllocatorFromBaseA(std.AllocatorBaseA* c)
    {
        return(std.AllocatorA*) c;
    }
    internal unsafe static std.AllocatorB* CastToAllocatorFromBaseB(std.AllocatorBaseB* c)
    {
        return(std.AllocatorB*) c;
    }

    internal unsafe static SoUniformGridClipping** ReturnClippingPointerCopy(SoUniformGridClipping** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the 8-byte value at c into _Ptr; _Al is not read.
    /// </summary>
    internal unsafe static void CopyClippingPointer(std.AllocatorA* _Al, SoUniformGridClipping** _Ptr, SoUniformGridClipping** c)
    {
        *(long*)((void*)_Ptr) = *(long*)((void*)c);
    }
    internal unsafe static ulong* ReturnUlongCopy(ulong* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Same 8-byte copy for ulong elements; the allocator is again not read.
    /// </summary>
    internal unsafe static void CopyUlongPointer(std.AllocatorB* _Al, ulong* _Ptr, ulong* c)
    {
        *(long*)((void*)_Ptr) = *(long*)((void*)c);
    }
    /// <summary>
    /// Reads the element count through the pointer and passes it on to AllocateClippingBlock.
    /// </summary>
    internal unsafe static SoUniformGridClipping** AllocateClippingArray(std.AllocatorA* _Al, ulong* _Count)
    {
        return AllocateClippingBlock(_Al, *_Count);
    }
    internal unsafe static ulong* AllocateUlongArray(std.AllocatorB* _Al, ulong* _Count)
    {
        return AllocateUlongBlock(_Al, *_Count);
    }
    /// <summary>
    /// This is the largest count whose byte size, count times 8, still fits in a ulong:
    /// 2305843009213693951 × 8 = 18446744073709551608.
    /// </summary>
    internal unsafe static ulong MaxClippingCount(std.AllocatorA* allocator)
    {
        return 2305843009213693951UL;
    }
    internal unsafe static ulong MaxUlongCount(std.AllocatorB* allocator)
    {
        return 2305843009213693951UL;
    }
    /// <summary>
    /// Gets raw storage for _Count 8-byte pointers; c is not read. The memory is not zeroed here.
    /// </summary>
    internal unsafe static SoUniformGridClipping** AllocateClippingBlock(std.AllocatorA* c, ulong _Count)
    {
        // Checked before the multiply, so counts whose byte size would overflow are sent to
        // ThrowLengthError first.
        if (_Count > 2305843009213693951UL)
        {
            ThrowLengthError();
        }
        // Each element is 8 bytes: 10 elements → 80 bytes, 512 → 4096.
        ulong num = _Count * 8UL;
        void* result;
        // A zero count needs no memory and yields a null pointer.
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            // Blocks of 4096 bytes or more, such as 600 elements = 4800 bytes, go to
            // AllocateAligned; smaller ones, such as 10 elements = 80 bytes, go to @new.
            result = AllocateAligned(num);
        }
        else
        {
            result = @new(num);
        }
        return (SoUniformGridClipping**)result;
    }
    internal unsafe static ulong* AllocateUlongBlock(std.AllocatorB* c, ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 8UL;
        void* result;
        if (num == 0UL)
        {
            result = null;
        }
        else if (num >= 4096UL)
        {
            result = AllocateAligned(num);
        }
        else
        {
            result = @new(num);
        }
        return (ulong*)result;
    }
    /// <summary>
    /// Placement overload for the projection tag; returns _Where unchanged.
    /// </summary>
    internal unsafe static void* @new(ulong size, void* _Where, ProjectionPlacementTag.__clr_placement_new_t tag)
    {
        return _Where;
    }
    /// <summary>
    /// ProjectionFlags is returned for every projection clipping record; c is not read.
    /// </summary>
    internal unsafe static int GetCustomProjectionFlags(CustomSoUniformGridProjectionClipping* c)
    {
        return ProjectionFlags;
    }
    internal unsafe static SoFieldData** GetProjectionFieldDataTable()
    {
        return ProjectionFieldData();
    }
    /// <summary>
    /// Decodes the projection clipping node from its record, using the same 8-byte slot layout as
    /// ClippingHandle.
    /// </summary>
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoUniformGridProjectionClipping ReadProjectionClipping(ProjectionClippingHandle* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoUniformGridProjectionClipping)gchandle.Target;
    }
    internal unsafe static IXLAVIK.VolumeViz.Nodes.SoUniformGridProjectionClipping ReadProjectionClippingValue(ProjectionClippingHandle* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        return (IXLAVIK.VolumeViz.Nodes.SoUniformGridProjectionClipping)gchandle.Target;
    }
    /// <summary>
    /// Frees the projection clipping handle, then zeroes the slot so the record no longer names it.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void FreeProjectionHandle(ProjectionClippingHandle* c)
    {
        IntPtr intPtr = new IntPtr(*(long*)((void*)c));
        GCHandle gchandle = (GCHandle)intPtr;
        gchandle.Free();
        *(long*)((void*)c) = 0L;
    }
}
