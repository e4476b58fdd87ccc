/*
 * Wraps a native metadata node whose value field is a list of nodes. Its static constructor sets
 * classInitialized before forcing SoNetBase's type initializer and registering the native class.
 * This order matters because NativeDerivedClassInit and both instance constructors throw while
 * that flag is false. The pointer constructor attaches the native object and builds the field
 * wrappers, disposing itself if that fails.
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
public partial class SoVRMLMetadataSet : SoVRMLMetadataObject
{
    private SoMFNode m_value;

    public SoMFNode value
    {
        get
        {
            // A disposed wrapper throws here rather than handing out its SoMFNode field.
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
        InventorNative.SoVRMLMetadataSet_staticInit();
    }
    
#pragma warning disable 1591
    
    protected internal SoVRMLMetadataSet(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
    {
        bool succeeded = false;
        try
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The handle is attached before InitializeManagedFields runs.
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
    
    /// <summary>
    /// This only checks the flag and hands c to the base; no handle or field wrappers are set up in
    /// this body.
    /// </summary>
    protected internal SoVRMLMetadataSet(ConstructorCommand c) : base(c)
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

    static SoVRMLMetadataSet()
    {
        // This is set first because NativeDerivedClassInit below would otherwise throw.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
