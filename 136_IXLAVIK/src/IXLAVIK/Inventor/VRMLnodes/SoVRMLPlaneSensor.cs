/*
 * Wraps a native plane sensor node and exposes ten fields of bool, string, two-component and
 * three-component vector types through getters that check for disposal. Two static methods pass an
 * on/off flag to native code and read it back, converting between bool and an int. The static
 * constructor sets classInitialized, forces SoNetBase's type initializer and registers the native
 * class. Both instance constructors and both static methods check that flag before doing anything
 * else. The IntPtr constructor adopts an existing native object and builds the managed fields,
 * disposing itself if that fails, while the command constructor only forwards to the base.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
[ObsoleteAttribute("See documentation for more details")]
public partial class SoVRMLPlaneSensor : SoVRMLNode
{
    /// <summary>
    /// These are the ten backing wrappers, each returned by the matching getter below; none has a
    /// setter.
    /// </summary>
    private SoSFBool m_isOver;
    private SoSFBool m_isActive;
    private SoSFVec3f m_trackPoint_changed;
    private SoSFVec3f m_translation_changed;
    private SoSFString m_description;
    private SoSFVec2f m_maxPosition;
    private SoSFVec2f m_minPosition;
    private SoSFBool m_enabled;
    private SoSFBool m_autoOffset;
    private SoSFVec3f m_offset;

    public SoSFVec2f minPosition
    {
        get
        {
            // Every getter repeats this check, so any field read on a disposed sensor throws
            // ObjectDisposedException.
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_minPosition;                               
        }
    }                                                        
    
    public SoSFVec2f maxPosition
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_maxPosition;                               
        }
    }                                                        
    
    public SoSFBool enabled
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_enabled;                               
        }
    }                                                        
    
    public SoSFVec3f offset
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_offset;                               
        }
    }                                                        
    
    public SoSFBool autoOffset
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_autoOffset;                               
        }
    }                                                        
    
    public SoSFString description
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_description;                               
        }
    }                                                        
    
    public SoSFBool isActive
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_isActive;                               
        }
    }                                                        
    
    public SoSFBool isOver
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_isOver;                               
        }
    }                                                        
    
    public SoSFVec3f trackPoint_changed
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_trackPoint_changed;                               
        }
    }                                                        
    
    public SoSFVec3f translation_changed
    {
        get
        {
            if (this.HasDispose) throw new ObjectDisposedException("Object already disposed.");
            return m_translation_changed;                               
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
        // This is the native registration of this class; it is reached only from the static
        // constructor after the flag is set.
        InventorNative.SoVRMLPlaneSensor_staticInit();
    }
    
#pragma warning disable 1591
    
    /// <summary>
    /// The base gets NoOpCommand and obj is attached here. If SetUnmanagedHandle or
    /// InitializeManagedFields throws, finally runs Dispose(true) and the exception propagates.
    /// </summary>
    protected internal SoVRMLPlaneSensor(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.NoOpCommand)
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
    /// This forwards c to the base. The body only checks classInitialized and disposes the object
    /// if that check throws.
    /// </summary>
    protected internal SoVRMLPlaneSensor(ConstructorCommand c) : base(c)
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
    
    #region othermethod
    public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
    {
        // Static methods repeat the instance constructors' flag check before touching native code.
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        int native_OnOffFlag;
        
        // The native side takes an int: false is sent as 0 and true as 1, so EnableEvents(true)
        // calls SoVRMLPlaneSensor_enableEvents(1).
        if (OnOffFlag == false)
        {
            native_OnOffFlag = 0;
        }
        else
        {
            native_OnOffFlag = 1;
        }
        InventorNative.SoVRMLPlaneSensor_enableEvents(native_OnOffFlag);
    }
    [return:MarshalAs(UnmanagedType.U1)]
    public static bool IsEventsEnabled()
    {
        if (!classInitialized)
        {
            throw new Exception("Unexpected behavior of static constructors.");
        }
        // The native call returns an int, so the bool is built explicitly rather than cast.
        bool returnValue;
        int tmpReturn_0;
        
        tmpReturn_0 = InventorNative.SoVRMLPlaneSensor_isEventsEnabled();
        // Only 0 maps to false; any nonzero result, such as 1 or 255, maps to true.
        if (tmpReturn_0 == 0)
        {
            returnValue=false;
        }
        else
        {
            returnValue=true;
        }
        return returnValue;
    }
    #endregion
    #endregion
    #region Ctors

    static SoVRMLPlaneSensor()
    {
        // This is set before NativeDerivedClassInit, which throws if it is still false, and before
        // either static method can run its own check.
        classInitialized = true;
        // RunClassConstructor makes sure SoNetBase's type initializer has completed before the
        // native registration.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        NativeDerivedClassInit();
    }
    
    #endregion
}
}
