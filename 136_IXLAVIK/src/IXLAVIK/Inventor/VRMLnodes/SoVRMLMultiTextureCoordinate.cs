/*
 * Wraps a native node whose texCoord field is a list of nodes. The static constructor marks the
 * class ready, forces SoNetBase's type initializer and calls the native static init, in that
 * order. The constructors throw if the mark is missing. The IntPtr constructor adopts an existing
 * native object and builds the managed fields, disposing itself if that fails.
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
public partial class SoVRMLMultiTextureCoordinate : SoVRMLNode
{
    private SoMFNode m_texCoord;

    public SoMFNode texCoord
    {
        get
        {
            // This throws ObjectDisposedException once the object is disposed, so callers never
            // get the field wrapper of a disposed object.
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_texCoord;                               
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
        InventorNative.SoVRMLMultiTextureCoordinate_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// Success is recorded only after both SetUnmanagedHandle and InitializeManagedFields return.
    /// Otherwise finally calls Dispose(true) and the original exception continues.
    /// </summary>
    protected internal SoVRMLMultiTextureCoordinate(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    /// This leaves construction to the base via c; the body only checks the flag.
    /// </summary>
    protected internal SoVRMLMultiTextureCoordinate(ConstructorCommand c) : base(c)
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

    static SoVRMLMultiTextureCoordinate()
    {
        // This is set before the native init call, since NativeDerivedClassInit rejects a false
        // flag.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
