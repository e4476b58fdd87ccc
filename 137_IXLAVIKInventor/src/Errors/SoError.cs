/*
 * Base wrapper for native errors: it posts formatted messages, reads an error's debug text, and
 * owns deletion of the native object. Construction registers a weak reference with
 * PanReferenceManager. Disposal removes it, clears the static handler slot and, when
 * DeleteUnmanagedWhenDisposing is set, passes the handle and deleteDelegate to
 * PanObjectManager.ScheduleDelete. The static constructor must run first, since it sets
 * deleteDelegate and the classInitialized flag that every entry point checks.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Errors;

public class SoError : SoNetBase
{
    public delegate void ErrorCallback(SoError error);

    /// <summary>
    /// Held in a static field so the delegate passed to ScheduleDelete stays referenced.
    /// </summary>
    private static DeleteDelegate deleteDelegate;

    private static unsafe void SoErrorDelete(IntPtr unmanagedHandle)
    {
        Module1.SoError_delete((global::SoError*)unmanagedHandle);
    }

    private static bool classInitialized;

    internal static ErrorCallback m_handlerCallback;

    public static ErrorCallback HandlerCallback
    {
        get
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return m_handlerCallback;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        if (!base.HasDispose)
        {
            PanReferenceManager.RemoveWeakReference(this);
            if (HandlerCallback != null)
            {
                m_handlerCallback = null;
            }
            if (base.DeleteUnmanagedWhenDisposing)
            {
                // A zero handle leaves nothing to delete, so Trace.Fail reports it instead; the
                // TRACE define at the top keeps that call compiled.
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, GetType(), disposingManaged);
                }
                else
                {
                    System.Diagnostics.Trace.Fail($"Attempt to schedule delete of an uninitialized managed object of type {GetType().FullName}");
                }
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    protected internal SoError(ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        PanReferenceManager.AllocWeakReference(this);
    }

    protected internal unsafe SoError(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr intPtr;
        global::SoError* ptr = (global::SoError*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
        PanReferenceManager.AllocWeakReference(this);
    }

    static SoError()
    {
        // Assigned first, so deleteDelegate is set before any guard can pass.
        deleteDelegate = SoErrorDelete;
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        m_handlerCallback = null;
    }

    public unsafe string GetDebugString()
    {
        string result = null;
        // The handle goes through two native calls, ccn and then bxo, and the resulting characters
        // are copied into a managed string.
        result = new string(Module1.bxo(Module1.ccn((global::SoError*)(void*)UnmanagedHandle)));
        GC.KeepAlive(this);
        return result;
    }

    public static unsafe void Post(string formatString)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // Starts as null, so a null formatString reaches native code as a null pointer; any buffer
        // is freed after ccq returns.
        sbyte* obj = null;
        if (formatString != null)
        {
            obj = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(formatString);
        }
        byte* ptr = (byte*)(void*)obj;
        Module1.ccq(obj);
        Marshal.FreeHGlobal((IntPtr)ptr);
    }
}
