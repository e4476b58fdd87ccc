/*
 * Wraps a native node whose vector field is a list of three-component float vectors. The static
 * constructor sets classInitialized, forces SoNetBase's type initializer and then runs the native
 * static init; both instance constructors check that flag. Adopting a native pointer sets the
 * handle and builds the managed fields, and on failure disposes the wrapper before the exception
 * leaves.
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
public partial class SoVRMLNormal : SoVRMLNode
{
    private SoMFVec3f m_vector;

    public SoMFVec3f vector
    {
        get
        {
            // After disposal this throws ObjectDisposedException instead of returning m_vector.
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_vector;                               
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
        InventorNative.SoVRMLNormal_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// Success is marked only after both steps return, so a throw from either leads to
    /// Dispose(true) in finally.
    /// </summary>
    protected internal SoVRMLNormal(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    /// This leaves all setup to the base with c and only checks the flag.
    /// </summary>
    protected internal SoVRMLNormal(ConstructorCommand c) : base(c)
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

    static SoVRMLNormal()
    {
        // This must come first, because NativeDerivedClassInit checks it and throws when it is
        // false.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
