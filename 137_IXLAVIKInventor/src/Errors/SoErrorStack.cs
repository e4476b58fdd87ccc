/*
 * Sealed error type whose one static action makes a native post with no arguments. It keeps its
 * own static handler slot and classInitialized guard, separate from SoError's, and leaves the
 * weak-reference and native-delete handling to SoError.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Errors;

public sealed class SoErrorStack : SoError
{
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
    protected sealed override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Clears this class's slot, and then SoError's disposal clears its own slot and schedules
        // the native delete.
        if (!base.HasDispose && HandlerCallback != null)
        {
            m_handlerCallback = null;
        }
        base.DisposeInternal(disposingManaged);
    }

    protected internal SoErrorStack(ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
    }

    /// <summary>
    /// Wraps an existing pointer; c is ignored and the base is told not to create an instance.
    /// </summary>
    protected internal unsafe SoErrorStack(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr intPtr;
        global::SoErrorStack* ptr = (global::SoErrorStack*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    static SoErrorStack()
    {
        // Set before SoNetBase initializes, so guards reached during that initialization pass.
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        m_handlerCallback = null;
    }

    public static void Post()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // No strings are marshalled, so nothing needs freeing.
        Module1.ccv();
    }
}
