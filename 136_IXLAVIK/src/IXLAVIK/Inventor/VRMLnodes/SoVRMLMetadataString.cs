/*
 * Wraps a native metadata node whose value field is a list of strings. The type initializer sets
 * classInitialized, makes sure SoNetBase is initialized, then runs the native static init.
 * Instance constructors check that flag first. Wrapping an existing pointer attaches the handle
 * and builds the managed fields; a failure in either step disposes the wrapper before the
 * exception leaves the constructor.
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
public partial class SoVRMLMetadataString : SoVRMLMetadataObject
{
    private SoMFString m_value;

    public SoMFString value
    {
        get
        {
            // This guards against use after disposal by throwing ObjectDisposedException.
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
        // This is reached only after the flag check above, which passes because the static
        // constructor sets classInitialized before calling here.
        InventorNative.SoVRMLMetadataString_staticInit();
    }
    
#pragma warning disable 1591
    
    protected internal SoVRMLMetadataString(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    
    /// <summary>
    /// This forwards c unchanged to the base. The finally block disposes the object only if the
    /// flag check throws.
    /// </summary>
    protected internal SoVRMLMetadataString(ConstructorCommand c) : base(c)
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

    static SoVRMLMetadataString()
    {
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
