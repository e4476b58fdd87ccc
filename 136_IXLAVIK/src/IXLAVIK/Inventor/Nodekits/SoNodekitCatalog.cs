/*
 * Gives read-only access to a native SoNodekitCatalog whose entries are addressed by part number.
 * Each query takes the stored handle and a part number and calls one Module1 routine. Ints come
 * back as they are and native int flags as bools, with zero meaning false. Names are converted
 * through Module1.ctbb into new managed strings, and item types are copied into a new SoTypeList.
 * Part numbers are passed unchecked.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;


namespace IXLAVIK.Inventor.Nodekits
{
public class SoNodekitCatalog : SoNetBase
{
    /// <summary>
    /// Stays null because this class defines no native delete routine, and that null delegate is
    /// what DisposeInternal hands to ScheduleDelete.
    /// </summary>
    private static DeleteDelegate deleteDelegate = null;

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        // Scheduling happens only when HasDispose is unset and the wrapper is marked to delete its
        // native object; base.DisposeInternal always runs afterwards.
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

    protected internal SoNodekitCatalog(SoNetBase.ConstructorCommand c) : base(c) {}
    protected internal unsafe SoNodekitCatalog(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Construct)
    {
        System.IntPtr tempPtr;
        global::SoNodekitCatalog* nativePtr = (global::SoNodekitCatalog*)obj;
        tempPtr = (System.IntPtr)nativePtr;
        this.SetUnmanagedHandle(tempPtr);
        InitializeManagedFields();
    }

    public unsafe string GetName(int thePartNumber)
    {
        string retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Module1.cztz fetches the name for the part and Module1.ctbb converts it. new string then
        // copies the characters, so the returned string no longer refers to native memory.
        retValue = new string(Module1.ctbb(Module1.cztz((global::SoNodekitCatalog*)ptrToThis, thePartNumber)));
        GC.KeepAlive(this);
        return retValue;
    }

    [return: MarshalAs(UnmanagedType.U1)] 
    public unsafe bool IsList(int thePartNumber)
    {
        bool retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Any nonzero native result counts as true, not only 1.
        retValue = ((Module1.czui((global::SoNodekitCatalog*)ptrToThis, thePartNumber) == 0) ? false : true);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe int GetNumEntries()
    {
        int retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Nothing is cached here; each call asks the native catalog again.
        retValue = Module1.cztx((global::SoNodekitCatalog*)ptrToThis);
        GC.KeepAlive(this);
        return retValue;
    }

    [return: MarshalAs(UnmanagedType.U1)] 
    public unsafe bool IsPublic(int thePartNumber)
    {
        bool retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        retValue = ((Module1.czul((global::SoNodekitCatalog*)ptrToThis, thePartNumber) == 0) ? false : true);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe int GetParentPartNumber(int thePartNumber)
    {
        int retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // The native part number is returned unchanged, and no special value is interpreted here.
        retValue = Module1.czuf((global::SoNodekitCatalog*)ptrToThis, thePartNumber);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe string GetRightSiblingName(int thePartNumber)
    {
        string retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Uses the same conversion path as GetName, but through Module1.czug for the right
        // sibling.
        retValue = new string(Module1.ctbb(Module1.czug((global::SoNodekitCatalog*)ptrToThis, thePartNumber)));
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe string GetParentName(int thePartNumber)
    {
        string retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Uses the same conversion path as GetName, with Module1.czue for the parent.
        retValue = new string(Module1.ctbb(Module1.czue((global::SoNodekitCatalog*)ptrToThis, thePartNumber)));
        GC.KeepAlive(this);
        return retValue;
    }

    [return: MarshalAs(UnmanagedType.U1)] 
    public unsafe bool IsLeaf(int thePartNumber)
    {
        bool retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        retValue = ((Module1.czud((global::SoNodekitCatalog*)ptrToThis, thePartNumber) == 0) ? false : true);
        GC.KeepAlive(this);
        return retValue;
    }

    [return: MarshalAs(UnmanagedType.U1)] 
    public unsafe bool IsNullByDefault(int thePartNumber)
    {
        bool retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        retValue = ((Module1.czuc((global::SoNodekitCatalog*)ptrToThis, thePartNumber) == 0) ? false : true);
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe SoTypeList GetListItemTypes(int thePartNumber)
    {
        // A new SoTypeList is created on each call and filled by CopyFrom from the native result
        // for the part.
        SoTypeList retValue = new SoTypeList();
        IntPtr ptrToThis = UnmanagedHandle;
        retValue.CopyFrom(Module1.czuk((global::SoNodekitCatalog*)ptrToThis, thePartNumber));
        GC.KeepAlive(this);
        return retValue;
    }

    public unsafe int GetRightSiblingPartNumber(int thePartNumber)
    {
        int retValue;
        IntPtr ptrToThis = UnmanagedHandle;
        // Returned unchanged from Module1.czuh, like GetParentPartNumber.
        retValue = Module1.czuh((global::SoNodekitCatalog*)ptrToThis, thePartNumber);
        GC.KeepAlive(this);
        return retValue;
    }
}
}
