/*
 * Wraps a native multitexture node and exposes six fields: source, mode and function as string
 * lists, texture as a single node, alpha as a float and color as a colour. Each getter throws
 * ObjectDisposedException after disposal and otherwise returns its stored wrapper. The static
 * constructor sets classInitialized, forces SoNetBase's type initializer and registers the native
 * class. The IntPtr constructor attaches an existing native object and builds the field wrappers,
 * while the command constructor only forwards to the base. Any failure inside a constructor
 * disposes the partly built object.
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
public partial class SoVRMLMultiTexture : SoVRMLNode
{
#pragma warning disable 1591
    
    /// <summary>
    /// These are the backing wrappers for the six fields; the getters below hand them out only
    /// while the object is not disposed, and none of them has a setter.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoMFString m_source;
    private IXLAVIK.Inventor.Fields.SoSFNode m_texture;
    private IXLAVIK.Inventor.Fields.SoMFString m_mode;
    private IXLAVIK.Inventor.Fields.SoSFFloat m_alpha;
    private IXLAVIK.Inventor.Fields.SoSFColor m_color;
    private IXLAVIK.Inventor.Fields.SoMFString m_function;

    public SoSFFloat alpha
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_alpha;
        }
    }

    public SoSFColor color
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_color;
        }
    }

    public SoMFString function
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_function;
        }
    }

    public SoMFString mode
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_mode;
        }
    }

    public SoMFString source
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_source;
        }
    }

    public SoSFNode texture
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_texture;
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
        InventorNative.SoVRMLMultiTexture_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// This passes c to the base and only verifies that classInitialized is set. If that check
    /// throws, the finally block disposes the object.
    /// </summary>
    protected internal SoVRMLMultiTexture(ConstructorCommand c) : base(c)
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
    /// <summary>
    /// The base receives NoOpCommand, and the native pointer is attached here before
    /// InitializeManagedFields runs. If either step throws, Dispose(true) runs in finally and the
    /// exception propagates unchanged.
    /// </summary>
    protected internal SoVRMLMultiTexture(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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

    static SoVRMLMultiTexture()
    {
        // This must precede NativeDerivedClassInit, which throws if the flag is still false; the
        // same flag is checked in both instance constructors.
        classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
