/*
 * Base wrapper for native profile nodes that adds no fields of its own to PoNode. Its pointer
 * constructor stores the native handle and calls base.InitializeManagedFields directly, as it
 * declares no field of its own to bind.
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
  * Abstract base class from which <c>PoCircularProfile</c>, <c>PoQuadProfile</c> and <c>PoTriangleProfile</c> nodes are derived. For details, refer to these classes.
  */
  public class PoProfile : PoNode
  {
    static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new System.Exception("Unexpected behavior of static constructors.");
      IXLAVIK_MeshVizNET.Global.puh();
    }

    /// <summary>
    /// Gives PoNode Disable instead of c. It marks success only after the handle and base field
    /// wrappers are in place, so a throw disposes the object in finally.
    /// </summary>
    protected internal unsafe PoProfile(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
    {
      bool i = false;
      try
      {
        if (!classInitialized)
          throw new System.Exception("Unexpected behavior of static constructors.");
        global::PoProfile* ptr = (global::PoProfile*)obj.ToPointer();
        System.IntPtr _cInstance = new System.IntPtr((void*)ptr);
        SetUnmanagedHandle(_cInstance, true);
        base.InitializeManagedFields();
        i = true;
      }
      finally
      {
        if (!i)
          Dispose(true);
      }
    }

    protected internal PoProfile(SoNetBase.ConstructorCommand c)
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

    /// <summary>
    /// Sets the flag before NativeDerivedClassInit, which throws while it is false. Subclasses such
    /// as PoCircularProfile run their own static constructor with the same steps.
    /// </summary>
    static PoProfile()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    private static bool classInitialized = false;
  }
}
