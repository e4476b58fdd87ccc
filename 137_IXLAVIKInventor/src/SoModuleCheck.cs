/*
 * Reports build and platform facts of the native module through static queries. Like the other
 * owning wrappers, it deletes its native object on disposal. Each query first forces SoNetBase's
 * static constructor to run and then calls one native function. The string queries copy native
 * character data into new managed strings.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor;

public class SoModuleCheck : SoNetBase
{
    /// <summary>
    /// Kept static so the delegate given to ScheduleDelete stays referenced.
    /// </summary>
    private static DeleteDelegate deleteDelegate = SoModuleCheckDelete;

    private static unsafe void SoModuleCheckDelete(IntPtr unmanagedHandle)
    {
        Module1.SoModuleCheck_delete((global::SoModuleCheck*)unmanagedHandle);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Native deletion is scheduled only when DeleteUnmanagedWhenDisposing is set. A zero
        // handle is reported through Trace.Fail, which the TRACE define keeps compiled.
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

    protected internal unsafe SoModuleCheck(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
    {
        IntPtr intPtr;
        global::SoModuleCheck* ptr = (global::SoModuleCheck*)(void*)obj;
        intPtr = new IntPtr(ptr);
        SetUnmanagedHandle(intPtr);
        InitializeManagedFields();
    }

    protected internal SoModuleCheck(ConstructorCommand c) : base(c)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsSCLFlag()
    {
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        bool result;
        // The native bool passes through result, value and result2 unchanged before it is
        // returned.
        if (Module1.cek())
        {
            result = true;
        }
        else
        {
            result = false;
        }
        bool result2;
        bool value = result;
        result2 = value;
        return result2;
    }

    public static unsafe string GetPlatformString()
    {
        string result = null;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // The native buffer is only read here to build the managed string; it is not freed.
        result = new string(Module1.ceh());
        return result;
    }

    public static int GetProductVersion()
    {
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Returns the native integer as it is, and its parts are not decoded here.
        int result = Module1.cel();
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsDebug()
    {
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        bool result;
        // Same pass-through of a native bool as in IsSCLFlag.
        if (Module1.cej())
        {
            result = true;
        }
        else
        {
            result = false;
        }
        bool result2;
        bool value = result;
        result2 = value;
        return result2;
    }

    public static unsafe string GetInternalBuildString()
    {
        string result = null;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Same copying pattern as GetPlatformString, with a different native source.
        result = new string(Module1.cei());
        return result;
    }

    public static unsafe string GetCompilerString()
    {
        string result = null;
        RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        result = new string(Module1.ceg());
        return result;
    }
}
