/*
 * Posts a native memory error with a description supplied by the caller. It exposes two static
 * callback slots: an error handler, and a cleanup handler that receives a requested byte size.
 * Both slots start as null in the static constructor and are reset to null when any instance is
 * disposed. Guarding, weak references and deletion come from SoError through the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Errors;

public class SoMemoryError : SoError
{
    [return: MarshalAs(UnmanagedType.U1)]
    public delegate bool MemoryCleanupCallback(ulong requestedByteSize);

    private static bool classInitialized;

    internal static ErrorCallback m_handlerCallback;

    internal static MemoryCleanupCallback m_memoryCleanupHandler;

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

    public static MemoryCleanupCallback MemoryCleanupHandler
    {
        get
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return m_memoryCleanupHandler;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Both static slots are cleared here, so disposing one instance resets them for every
        // caller; SoError's disposal runs afterwards.
        if (!base.HasDispose)
        {
            if (HandlerCallback != null)
            {
                m_handlerCallback = null;
            }
            if (MemoryCleanupHandler != null)
            {
                m_memoryCleanupHandler = null;
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    protected internal SoMemoryError(ConstructorCommand c) : base(c)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
    }

    /// <summary>
    /// Wraps an existing pointer without creating a native object; c is not used.
    /// </summary>
    protected internal unsafe SoMemoryError(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        IntPtr intPtr;
        global::SoMemoryError* ptr = (global::SoMemoryError*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    static SoMemoryError()
    {
        classInitialized = true;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        m_handlerCallback = null;
        m_memoryCleanupHandler = null;
    }

    public static unsafe void Post(string whatWasAllocated)
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // A null description is passed as a null pointer. Otherwise an ANSI copy is made, and it
        // is freed after the native call.
        sbyte* obj = null;
        if (whatWasAllocated != null)
        {
            obj = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(whatWasAllocated);
        }
        byte* ptr = (byte*)(void*)obj;
        Module1.cee(obj);
        Marshal.FreeHGlobal((IntPtr)ptr);
    }
}
