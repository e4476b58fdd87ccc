/*
 * Wraps a native metadata node whose value field is a list of floats. The static constructor marks
 * the class initialized, forces SoNetBase's type initializer to run and then registers the native
 * class. The IntPtr constructor attaches an existing native object and builds the managed field
 * wrappers. The command constructor only forwards to the base. The value getter refuses access
 * after disposal.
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
public partial class SoVRMLMetadataFloat : SoVRMLMetadataObject
{
    private SoMFFloat m_value;

    public SoMFFloat value
    {
        get
        {
            // This runs on each read, so a disposed wrapper throws ObjectDisposedException instead
            // of returning m_value.
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_value;                               
        }
    }                                                        
    #region wrapping Inventor
    
    private static bool classInitialized = false;
    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        InventorNative.SoVRMLMetadataFloat_staticInit();
    }
    
#pragma warning disable 1591
    
    protected internal SoVRMLMetadataFloat(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
    {
        bool succeeded = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The handle is set first, then InitializeManagedFields runs. If either throws,
            // succeeded stays false, the finally block calls Dispose(true), and the exception
            // still propagates.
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
    
    protected internal SoVRMLMetadataFloat(ConstructorCommand c) : base(c)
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
    

    #endregion
    #region Ctors

    static SoVRMLMetadataFloat()
    {
        // This must be set before NativeDerivedClassInit, which throws while the flag is false.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
