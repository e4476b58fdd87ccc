/*
 * Wraps a native metadata node whose value field holds 32-bit integers. Initialization order
 * matters: the static constructor sets classInitialized, runs SoNetBase's type initializer and
 * then calls the native static init. Every constructor throws if the flag is unset. Wrapping an
 * existing pointer sets the handle and builds the managed fields, and any failure there disposes
 * the partial object.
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
public partial class SoVRMLMetadataInteger : SoVRMLMetadataObject
{
    private SoMFInt32 m_value;

    public SoMFInt32 value
    {
        get
        {
            // Reading value after disposal throws ObjectDisposedException; otherwise the stored
            // field wrapper is returned.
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
        InventorNative.SoVRMLMetadataInteger_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// This wraps an already existing native object. The base gets NoOpCommand and obj is attached
    /// below with SetUnmanagedHandle. The succeeded flag with finally, rather than a catch, lets
    /// Dispose(true) run on any failure without swallowing or rewrapping the exception.
    /// </summary>
    protected internal SoVRMLMetadataInteger(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    
    protected internal SoVRMLMetadataInteger(ConstructorCommand c) : base(c)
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

    static SoVRMLMetadataInteger()
    {
        classInitialized = true;
        // RunClassConstructor guarantees that SoNetBase's type initializer has finished before the
        // native class is registered.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
