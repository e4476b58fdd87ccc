/*
 * Wraps a native SoOutput, forwarding each method's stored handle to one Module1 routine and
 * keeping the wrapper alive through the call. OpenFile and CloseFile bracket the native file. Text
 * and character writes, the binary flag, indentation, stage and file property all act on state
 * held in the native object and are read back through the getters. Disposal schedules deletion of
 * the native object when the wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;


namespace IXLAVIK.Inventor
{
public class SoOutput : SoNetBase
{

    public enum FileProperties
    {
        DefaultProperty = 0,
        CompressedZlib = 1
    }

    public enum Stages
    {
        COUNT_REFS = 0,
        WRITE = 1
    }

    /// <summary>
    /// Created once and shared by every SoOutput wrapper when scheduling native deletion.
    /// </summary>
    private static DeleteDelegate deleteDelegate = DeleteNative;

    /// <summary>
    /// Deletes the native object the wrapper owns.
    /// </summary>
    private static unsafe void DeleteNative(System.IntPtr handle)
    {
        global::Module1.SoOutput_delete((global::SoOutput*)handle.ToPointer());
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Deletion is scheduled only when HasDispose is unset and the wrapper owns its native
        // object; otherwise only base.DisposeInternal runs.
        if ( HasDispose == false && DeleteUnmanagedWhenDisposing ) 
        { 
            if (UnmanagedHandleNoThrow != IntPtr.Zero)
            {
               IntPtr obj = UnmanagedHandleNoThrow;
               PanObjectManager.ScheduleDelete(deleteDelegate, obj, this.GetType(), disposingManaged); 
            }
            else
            {
                Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName)); 
            }
        }
        base.DisposeInternal(disposingManaged);
    }

    protected internal SoOutput(SoNetBase.ConstructorCommand c) : base(c) {}
    /// <summary>
    /// The command c is ignored: the base always receives Construct, and the pointer becomes the
    /// handle.
    /// </summary>
    protected internal unsafe SoOutput(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoOutput* nativePtr = (global::SoOutput*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }

    /// <summary>
    /// Creates the native object by class name through Module1.NewNativeObject and wraps its
    /// address.
    /// </summary>
    public unsafe SoOutput() : this(new System.IntPtr(global::Module1.NewNativeObject("SoOutput")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// Opens the named file to write to; returns false when it cannot be opened.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool OpenFile(string fileName)
    {
        // The name is copied into unmanaged memory as ANSI text, and a null name becomes a zero
        // pointer.
        System.IntPtr nameInHGlobal = fileName != null ? Marshal.StringToHGlobalAnsi(fileName) : System.IntPtr.Zero;
        bool result = global::Module1.SoOutput_openFile((global::SoOutput*)this.UnmanagedHandle.ToPointer(), (sbyte*)nameInHGlobal.ToPointer()) != 0;
        // The buffer is released right after the native call, so the native side must not keep the
        // pointer; freeing a zero pointer does nothing.
        Marshal.FreeHGlobal(nameInHGlobal);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Closes the file opened by OpenFile.
    /// </summary>
    public unsafe void CloseFile()
    {
        global::Module1.SoOutput_closeFile((global::SoOutput*)this.UnmanagedHandle.ToPointer());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Writes in binary (true) or ASCII (false).
    /// </summary>
    public unsafe void SetBinary([MarshalAs(UnmanagedType.U1)] bool flag)
    {
        // true is passed to the native call as 1 and false as 0.
        global::Module1.SoOutput_setBinary((global::SoOutput*)this.UnmanagedHandle.ToPointer(), flag ? 1 : 0);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsBinary()
    {
        bool result = global::Module1.SoOutput_isBinary((global::SoOutput*)this.UnmanagedHandle.ToPointer()) != 0;
        GC.KeepAlive(this);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)] 
    public unsafe bool IsWritingForScaleViz()
    {
        bool retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Any nonzero native result counts as true.
        retValue = ((Module1.dabn((global::SoOutput*)ptrToThis) == 0) ? false : true);
        GC.KeepAlive(this);
        return retValue;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe void IncrementIndent(int amount)
    {
        IntPtr ptrToThis = UnmanagedHandle;
        Module1.dabg((global::SoOutput*)ptrToThis, amount);
        GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void IncrementIndent()
    {
        // Forwards an amount of 1 to Module1.dabg through the overload above.
        IncrementIndent(1);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe void DecrementIndent(int amount)
    {
        IntPtr ptrToThis = UnmanagedHandle;
        Module1.dabh((global::SoOutput*)ptrToThis, amount);
        GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void DecrementIndent()
    {
        // Forwards an amount of 1 to Module1.dabh through the overload above.
        DecrementIndent(1);
    }

    public unsafe int FilePuts(string name)
    {
        IntPtr tempPtr;
        // Uses the same marshalling as OpenFile: an ANSI copy, a zero pointer for null, and the
        // buffer freed right after the call.
        tempPtr = name != null ? Marshal.StringToHGlobalAnsi(name) : IntPtr.Zero;
        IntPtr namePtr = tempPtr;
        IntPtr ptrToThis = UnmanagedHandle;
        // The native routine's int result is returned unchanged.
        int retValue = Module1.dabl((global::SoOutput*)ptrToThis, (sbyte*)(namePtr));
        Marshal.FreeHGlobal((IntPtr)namePtr);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe int FilePutc(int name)
    {
        int retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // The int is passed as given, and nothing here limits it to a single byte.
        retValue = Module1.dabm((global::SoOutput*)ptrToThis, name);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe SoOutput.FileProperties GetFileProperty()
    {
        FileProperties retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Cast without a range check, so a native value other than 0 or 1 appears as an undeclared
        // FileProperties value.
        retValue = (FileProperties)Module1.dabk((global::SoOutput*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe void SetStage(SoOutput.Stages stage)
    {
        IntPtr ptrToThis = UnmanagedHandle;
        // The Stages value is cast straight to the native enum, so both must keep the same
        // numbering: COUNT_REFS as 0 and WRITE as 1.
        Module1.dabe((global::SoOutput*)ptrToThis, (global::SoOutput.Stage)stage);
        GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe SoOutput.Stages GetStage()
    {
        Stages retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // The native stage is cast back without checking that it is 0 or 1.
        retValue = (Stages)Module1.dabf((global::SoOutput*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe int GetIndentLevel()
    {
        int retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        retValue = Module1.dabi((global::SoOutput*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }
}
}
