/*
 * Wraps a native circular profile node as a PoProfile subclass with one float field, radius. The
 * pointer constructor stores the native handle. InitializeManagedFields then looks up the native
 * "radius" field by name and caches a SoSFFloat wrapper for it, before letting the base wrap its
 * own fields. The static constructor has to run first, because every constructor checks the
 * classInitialized flag it sets.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.SensorsAndSystem;
using IXLAVIK.MeshViz.Fields;
using IXLAVIK.MeshViz.Nodes;
using static System.Console;

  /**
  * Class <c>PoCircularProfile</c> defines circular profiles for text rendering (2D and 3D).  
  * Fields:  
  * <c>radius</c> to adjust the radius of the circular profile.  
  * Current node: CircularProfile
  */
  public partial class PoCircularProfile : PoProfile
  {
    /// <summary>
    /// Returns the same cached wrapper on every call. After disposal it throws instead of handing
    /// out a wrapper over a released native object.
    /// </summary>
    public SoSFFloat radius
    {
      get
      {
        if (HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return m_radius;
      }
    }
    static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new System.Exception("Unexpected behavior of static constructors.");
      IXLAVIK_MeshVizNET.Global.nay();
    }

    /// <summary>
    /// Passes Disable to the base rather than c. It sets i only after the handle is stored and the
    /// fields are wrapped, so any throw along the way disposes the partly built object in finally
    /// before the exception propagates.
    /// </summary>
    protected internal unsafe PoCircularProfile(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoCircularProfile* ptr = (global::PoCircularProfile*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        SetUnmanagedHandle(_cInstance, true);
        InitializeManagedFields();
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_radius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    protected internal PoCircularProfile(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    static PoCircularProfile()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;
    private SoSFFloat m_radius;
  }
}
