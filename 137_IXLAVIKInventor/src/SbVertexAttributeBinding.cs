/*
 * Sealed wrapper around a native binding object that owns the object's deletion. On disposal, if
 * DeleteUnmanagedWhenDisposing is set, the handle and a static delete delegate go to
 * PanObjectManager.ScheduleDelete. A zero handle is reported through Trace.Fail instead.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor;

public sealed class SbVertexAttributeBinding : SoNetBase
{
    /// <summary>
    /// A field initializer, not a static constructor, sets this delegate, and the static field
    /// keeps it referenced.
    /// </summary>
    private static DeleteDelegate deleteDelegate = SbVertexAttributeBindingDelete;

    private static unsafe void SbVertexAttributeBindingDelete(IntPtr unmanagedHandle)
    {
        Module1.SbVertexAttributeBinding_delete((global::SbVertexAttributeBinding*)unmanagedHandle);
    }

    /// <summary>
    /// Numbering starts at 2, so PER_PART is 3, PER_FACE 5 and PER_VERTEX_INDEXED 8; no member has
    /// the value 0 or 1.
    /// </summary>
    public enum Bindings
    {
        OVERALL = 2,
        PER_PART,
        PER_PART_INDEXED,
        PER_FACE,
        PER_FACE_INDEXED,
        PER_VERTEX,
        PER_VERTEX_INDEXED
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected sealed override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        if (!base.HasDispose && base.DeleteUnmanagedWhenDisposing)
        {
            if (UnmanagedHandleNoThrow != IntPtr.Zero)
            {
                PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, GetType(), disposingManaged);
            }
            else
            {
                System.Diagnostics.Trace.Fail($"Attempt to schedule delete of an uninitialized managed object of type {GetType().FullName}");
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Adopts the given pointer; c is ignored and no native object is created.
    /// </summary>
    protected internal unsafe SbVertexAttributeBinding(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        IntPtr intPtr;
        global::SbVertexAttributeBinding* ptr = (global::SbVertexAttributeBinding*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    protected internal SbVertexAttributeBinding(ConstructorCommand c) : base(c)
    {
    }
}
