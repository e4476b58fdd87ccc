/*
 * Wraps a native volume mask group node for managed code. The static constructor sets a ready
 * flag, runs the SoNetBase type initializer and registers the native derived class. Instance
 * constructors either adopt an existing native pointer or pass a construction command to the base.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Nodes;
  using global::System.Runtime.CompilerServices;
  using global::System.ComponentModel;
  using global::System.Runtime.InteropServices;
  using global::System;
  using global::System.Collections.Generic;
  
  public class SoVolumeMaskGroup : SoGroup
  {
    /// <summary>
    /// Both accessors go straight through the native pointer, so a write changes the value the
    /// native side reads.
    /// </summary>
    public static unsafe short TRANSFERFUNCTION_INTERSECTION_ID
    {
      get
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        return (*Module.SoVolumeMaskGroup_TRANSFERFUNCTION_INTERSECTION_ID);
      }
      set
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        (*Module.SoVolumeMaskGroup_TRANSFERFUNCTION_INTERSECTION_ID) = value;
      }
    }

    /// <summary>
    /// The static constructor sets this flag first, and every guard in this class throws while it
    /// is still false.
    /// </summary>
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new global::System.Exception("Unexpected behavior of static constructors.");
      }
      Module.SoVolumeMaskGroup_NativeDerivedClassInit();
    }

    /// <summary>
    /// The pointer is copied into a new IntPtr and becomes the unmanaged handle, then the base
    /// field wrappers are built. If any step throws, ok stays false and the finally block disposes
    /// the partly built wrapper.
    /// </summary>
    protected internal unsafe SoVolumeMaskGroup(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        global::System.IntPtr localVariable = new global::System.IntPtr(obj.ToPointer());
        base.SetUnmanagedHandle(localVariable, true);
        base.InitializeManagedFields();
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    protected internal SoVolumeMaskGroup(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }
    /// <summary>
    /// The flag must be set before NativeDerivedClassInit runs, or that method's own guard throws.
    /// </summary>
    static SoVolumeMaskGroup()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  } // End class SoVolumeMaskGroup
  
} // End namespace IXLAVIK.VolumeViz.Nodes
