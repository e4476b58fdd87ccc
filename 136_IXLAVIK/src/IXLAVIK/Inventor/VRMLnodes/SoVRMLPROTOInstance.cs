/*
 * Wraps a native PROTO instance node and exposes four native calls on it: getting its PROTO
 * definition, getting a field by index, getting a group copy and running instance setup. Each
 * method passes UnmanagedHandle to a native function. The pointer-returning methods map
 * IntPtr.Zero to null and otherwise wrap the pointer, either through SoNetBase.GetManagedObject or
 * through NodeFieldWrappingStaticMembers. The static constructor sets classInitialized,
 * initializes SoNetBase and registers the native class; the instance constructors throw if that
 * flag is unset.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Drawing.Design;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
[ObsoleteAttribute("See documentation for more details")]
public partial class SoVRMLPROTOInstance : SoVRMLNode
{
    #region wrapping Inventor
    
    private static bool classInitialized = false;
    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        InventorNative.SoVRMLPROTOInstance_staticInit();
    }
    
#pragma warning disable 1591
    
    protected internal SoVRMLPROTOInstance(ConstructorCommand c) : base(c)
    {
        bool succeeded = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            succeeded = true;
        }
        finally
        {
            if (!succeeded)
            {
                Dispose(true);
            }
        }
    }

#pragma warning restore 1591

#pragma warning disable 1591
    /// <summary>
    /// This adopts an existing native object: the handle is set first, then InitializeManagedFields
    /// runs, and finally calls Dispose(true) if either throws.
    /// </summary>
    protected internal SoVRMLPROTOInstance(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
    {
        bool succeeded = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(obj, true);
            InitializeManagedFields();
            succeeded = true;
        }
        finally
        {
            if (!succeeded)
            {
                Dispose(true);
            }
        }
    }

#pragma warning restore 1591
    

    #endregion
    #region Ctors

    static SoVRMLPROTOInstance()
    {
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
    #region Methods
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public SoVRMLPROTODef GetPROTODef()
    {
        IntPtr MarshalTmpPtr = this.UnmanagedHandle;
        
        // A zero pointer is returned to the caller as null. Any other pointer is handed to
        // SoNetBase.GetManagedObject and cast to SoVRMLPROTODef.
        IntPtr nativeResult = InventorNative.SoVRMLPROTOInstance_getPROTODef(MarshalTmpPtr);
        
        if (nativeResult == IntPtr.Zero)
        {
            return null;
        }
        
        return (SoVRMLPROTODef)SoNetBase.GetManagedObject(nativeResult, typeof(SoVRMLPROTODef));
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public SoField GetFieldByIndex(int index)
    {
        IntPtr MarshalTmpPtr = this.UnmanagedHandle;
        // index is passed straight to native code with no range check on this side; a zero pointer
        // comes back as null.
        int native_index = index;
        
        IntPtr nativeResult = InventorNative.SoVRMLPROTOInstance_getFieldByIndex(MarshalTmpPtr, native_index);
        
        if (nativeResult == IntPtr.Zero)
        {
            return null;
        }
        
        // The field wrapper comes from NodeFieldWrappingStaticMembers and is typed as the general
        // SoField.
        return (SoField)NodeFieldWrappingStaticMembers.ConstructFieldFromPointer(nativeResult, typeof(SoField));
    }
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public SoGroup ReturnGroupCopy()
    {
        IntPtr MarshalTmpPtr = this.UnmanagedHandle;
        
        // Zero becomes null. Otherwise the pointer is wrapped as a node and cast to SoGroup, which
        // throws InvalidCastException if the wrapper is not an SoGroup.
        IntPtr nativeResult = InventorNative.SoVRMLPROTOInstance_returnGroupCopy(MarshalTmpPtr);
        
        if (nativeResult == IntPtr.Zero)
        {
            return null;
        }
        
        return (SoGroup)NodeFieldWrappingStaticMembers.ConstructNodeFromPointer(nativeResult, typeof(SoGroup));
    }
    public void SetupInstance()
    {
        IntPtr MarshalTmpPtr = this.UnmanagedHandle;
        
        // No result is read back; this only forwards the handle to the native setup call.
        InventorNative.SoVRMLPROTOInstance_setupInstance(MarshalTmpPtr);
    }
    #endregion
}
}
