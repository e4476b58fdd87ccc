/*
 * Wraps a native navigation-info node and exposes six fields: type and transitionType as string
 * lists, speed and visibilityLimit as floats, avatarSize as a float list, and headlight as a bool.
 * Every getter throws ObjectDisposedException once the object is disposed and otherwise returns
 * its stored wrapper. The static constructor sets classInitialized, forces SoNetBase's type
 * initializer and registers the native class; the instance constructors check that flag first. The
 * IntPtr constructor adopts an existing native object and builds the managed fields, while the
 * command constructor only forwards to the base. A failure in either constructor disposes the
 * partial object.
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
public partial class SoVRMLNavigationInfo : SoVRMLNode
{
    /// <summary>
    /// There is one backing wrapper per exposed field. None has a property setter; the getters only
    /// return these references.
    /// </summary>
    private SoSFBool m_headlight;
    private SoMFString m_transitionType;
    private SoSFFloat m_visibilityLimit;
    private SoMFString m_type;
    private SoSFFloat m_speed;
    private SoMFFloat m_avatarSize;

    public IXLAVIK.Inventor.Fields.SoMFString type
    {
        get
        {
            // Disposal is checked on every read, not once, so a reference to this object kept past
            // Dispose still fails here.
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_type;                               
        }
    }                                                        
    
    public SoSFFloat speed
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_speed;                               
        }
    }                                                        
    
    public SoMFFloat avatarSize
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_avatarSize;                               
        }
    }                                                        
    
    public SoSFFloat visibilityLimit
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_visibilityLimit;                               
        }
    }                                                        
    
    public SoSFBool headlight
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_headlight;                               
        }
    }                                                        
    
    public SoMFString transitionType
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_transitionType;                               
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
        InventorNative.SoVRMLNavigationInfo_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// This wraps an existing native object: the base gets NoOpCommand, the handle is set, then
    /// InitializeManagedFields runs. On any exception, finally calls Dispose(true) and the
    /// exception still escapes the constructor.
    /// </summary>
    protected internal SoVRMLNavigationInfo(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    /// This passes c to the base and only verifies classInitialized; no handle is attached here.
    /// </summary>
    protected internal SoVRMLNavigationInfo(ConstructorCommand c) : base(c)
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

    static SoVRMLNavigationInfo()
    {
        // This is set before NativeDerivedClassInit because that method throws while the flag is
        // false.
        classInitialized = true;
        // RunClassConstructor guarantees that SoNetBase's static constructor has completed before
        // this class registers natively.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
