/*
 * Wraps a native node whose textureTransform field is a list of nodes. Type initialization sets
 * classInitialized, ensures SoNetBase's static constructor has run, and then calls the native
 * static init; both instance constructors require the flag. An existing native pointer is adopted
 * by setting the handle and building the managed fields, with disposal on failure.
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
public partial class SoVRMLMultiTextureTransform : SoVRMLNode
{
    private SoMFNode m_textureTransform;

    public SoMFNode textureTransform
    {
        get
        {
            // Any read after disposal throws instead of returning m_textureTransform.
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_textureTransform;                               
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
        InventorNative.SoVRMLMultiTextureTransform_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// The base is given NoOpCommand, and the existing native object obj is attached below instead.
    /// </summary>
    protected internal SoVRMLMultiTextureTransform(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    /// The try/finally disposes the object only when the flag check throws. Otherwise nothing
    /// happens beyond the base's handling of c.
    /// </summary>
    protected internal SoVRMLMultiTextureTransform(ConstructorCommand c) : base(c)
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

    static SoVRMLMultiTextureTransform()
    {
        // The order is flag, then SoNetBase, then native init. Setting the flag later would make
        // NativeDerivedClassInit throw.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
