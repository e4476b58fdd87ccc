/*
 * Wraps a native state element whose value is a geometry-interpretation enum rather than an
 * object. Set passes the state and node handles with the value to Module1.rtl, Get reads the value
 * back for a state through Module1.rtm, and GetDefault takes it from Module1.rti. Values move
 * between the managed GeomInterpretations and the native GeomInterpretation enums by plain casts,
 * so the numeric value is carried over unchanged. The static constructor and the classInitialized
 * guard work as in the other element wrappers.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoMesh1DHintsElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.org();
  }

  protected internal unsafe PoMesh1DHintsElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint handle = new System.IntPtr((void*) (global::PoMesh1DHintsElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  protected internal PoMesh1DHintsElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  static PoMesh1DHintsElement()
  {
    PoMesh1DHintsElement.classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoMesh1DHintsElement.NativeDerivedClassInit();
  }

  public static unsafe IXLAVIK.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations Get(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    // The result is an enum value, not a pointer, so unlike the object-valued elements there is no
    // null case to handle.
    global::PoMesh1DHints.GeomInterpretation interpretation = Module1.rtm((SoState*) ((System.IntPtr) statePtr).ToPointer());
    System.GC.KeepAlive((object) state);
    // The cast keeps the underlying number. A native value that has no named managed member still
    // comes through as that number.
    return (IXLAVIK.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations) interpretation;
  }

  public static IXLAVIK.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations GetDefault()
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    return (IXLAVIK.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations) Module1.rti();
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static int GetClassStackIndex()
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    return Module1.rtk();
  }

  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Nodes.PoMesh1DHints.GeomInterpretations geomInterpretation)
  {
    if (!PoMesh1DHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) node);
    // The managed value is cast to the native enum by its number. For example, a managed member
    // with value 1 reaches rtl as native value 1.
    Module1.rtl((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (global::PoMesh1DHints.GeomInterpretation) geomInterpretation);
    System.GC.KeepAlive((object) state);
    System.GC.KeepAlive((object) node);
  }
}
