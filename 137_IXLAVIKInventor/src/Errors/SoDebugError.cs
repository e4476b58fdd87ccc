/*
 * Posts debug messages of three kinds to native code and reads an error's severity. Each static
 * Post method copies its two strings into unmanaged ANSI buffers, passes them to its own native
 * entry point, and frees both buffers afterwards; only that entry point differs between the three.
 * Like its base, the class guards every entry with classInitialized and keeps its own static
 * handler slot, separate from SoError's.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Errors;

public class SoDebugError : SoError
{
    /// <summary>
    /// GetSeverity casts the native integer to this enum, so SERROR is 0, WARNING 1 and INFO 2,
    /// while any other value stays unnamed.
    /// </summary>
    public enum Severities
    {
        SERROR = 0,
        WARNING = 1,
        INFO = 2
    }

    private static bool classInitialized;

    /// <summary>
    /// This is a separate static field from SoError.m_handlerCallback, and HandlerCallback here
    /// hides the base property. ErrorCallback is the delegate nested in SoError and is reached here
    /// through inheritance.
    /// </summary>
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
        // Clears only this class's slot. base.DisposeInternal then runs SoError's cleanup, which
        // also clears its own slot and may schedule the native delete.
        if (!base.HasDispose && HandlerCallback != null)
        {
            m_handlerCallback = null;
        }
        base.DisposeInternal(disposingManaged);
    }

    protected internal SoDebugError(ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
    }

    /// <summary>
    /// Wraps an existing pointer; the weak reference comes from the SoError constructor chained
    /// through base, not from here.
    /// </summary>
    protected internal unsafe SoDebugError(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr intPtr;
        global::SoDebugError* ptr = (global::SoDebugError*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    static SoDebugError()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        m_handlerCallback = null;
    }

    public static unsafe void Post(string methodName, string formatString)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        sbyte* obj;
        // A null string reaches native code as a null pointer rather than as an empty buffer.
        if (methodName != null)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(methodName);
            obj = (sbyte*)(void*)intPtr;
        }
        else
        {
            obj = null;
        }
        sbyte* obj2;
        if (formatString != null)
        {
            IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(formatString);
            obj2 = (sbyte*)(void*)intPtr2;
        }
        else
        {
            obj2 = null;
        }
        // Byte views of the same buffers are kept so they can be freed after the call.
        byte* ptr = (byte*)(void*)obj;
        byte* ptr2 = (byte*)(void*)obj2;
        Module1.bww(obj, obj2);
        // Marshal.FreeHGlobal ignores IntPtr.Zero, so a null argument needs no separate check
        // here.
        Marshal.FreeHGlobal((IntPtr)ptr);
        Marshal.FreeHGlobal((IntPtr)ptr2);
    }

    public unsafe SoDebugError.Severities GetSeverity()
    {
        SoDebugError.Severities result = (SoDebugError.Severities)Module1.cbu((global::SoDebugError*)(void*)UnmanagedHandle);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Identical to Post except for the native call it makes.
    /// </summary>
    public static unsafe void PostWarning(string methodName, string formatString)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        sbyte* obj;
        if (methodName != null)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(methodName);
            obj = (sbyte*)(void*)intPtr;
        }
        else
        {
            obj = null;
        }
        sbyte* obj2;
        if (formatString != null)
        {
            IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(formatString);
            obj2 = (sbyte*)(void*)intPtr2;
        }
        else
        {
            obj2 = null;
        }
        byte* ptr = (byte*)(void*)obj;
        byte* ptr2 = (byte*)(void*)obj2;
        Module1.cbx(obj, obj2);
        Marshal.FreeHGlobal((IntPtr)ptr);
        Marshal.FreeHGlobal((IntPtr)ptr2);
    }

    /// <summary>
    /// Identical to Post except for the native call it makes.
    /// </summary>
    public static unsafe void PostInfo(string methodName, string formatString)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        sbyte* obj;
        if (methodName != null)
        {
            IntPtr intPtr = Marshal.StringToHGlobalAnsi(methodName);
            obj = (sbyte*)(void*)intPtr;
        }
        else
        {
            obj = null;
        }
        sbyte* obj2;
        if (formatString != null)
        {
            IntPtr intPtr2 = Marshal.StringToHGlobalAnsi(formatString);
            obj2 = (sbyte*)(void*)intPtr2;
        }
        else
        {
            obj2 = null;
        }
        byte* ptr = (byte*)(void*)obj;
        byte* ptr2 = (byte*)(void*)obj2;
        Module1.cby(obj, obj2);
        Marshal.FreeHGlobal((IntPtr)ptr);
        Marshal.FreeHGlobal((IntPtr)ptr2);
    }
}
