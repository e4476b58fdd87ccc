/*
 * Wraps a native state element that holds a PoMesh1DFilter. Set hands the state, node and filter
 * handles to Module1.rsy, and Get reads the current filter for a state through Module1.rsz.
 * GetDefault asks Module1.rsv and needs no state. Both readers return null for a null native
 * pointer; otherwise they pass the pointer and the managed PoMesh1DFilter type to Module1.vuk and
 * return its result. As in the other elements, the static constructor sets classInitialized before
 * anything else runs, and each member refuses to work while that flag is false.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoMesh1DFilterElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.ony();
  }

  protected internal unsafe PoMesh1DFilterElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint handle = new System.IntPtr((void*) (global::PoMesh1DFilterElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  protected internal PoMesh1DFilterElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  static PoMesh1DFilterElement()
  {
    PoMesh1DFilterElement.classInitialized = true;
    // This runs SoNetBase's static constructor before the native class setup, so the base wrapper
    // type is initialized first. If that constructor has already run, the call does nothing.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoMesh1DFilterElement.NativeDerivedClassInit();
  }

  public static unsafe IXLAVIK.MeshViz.Nodes.PoMesh1DFilter Get(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    PoMesh1DFilter* filter = Module1.rsz((SoState*) ((System.IntPtr) statePtr).ToPointer());
    // state must stay reachable until rsz returns, because only its raw handle was passed.
    System.GC.KeepAlive((object) state);
    // A null native filter maps to null rather than to a wrapper.
    if (filter == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Nodes.PoMesh1DFilter);
    return Module1.vuk(filter, managedType);
  }

  public static unsafe IXLAVIK.MeshViz.Nodes.PoMesh1DFilter GetDefault()
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // No state is needed here: the default comes straight from Module1.rsv, with the same null
    // check as Get.
    PoMesh1DFilter* filter = Module1.rsv();
    if (filter == null)
      return null;
    return Module1.vuk(filter, typeof (IXLAVIK.MeshViz.Nodes.PoMesh1DFilter));
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static int GetClassStackIndex()
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    return Module1.rsx();
  }

  /// <summary>
  /// The filter is passed as a raw handle and is kept alive, like state and node, until the call
  /// returns.
  /// </summary>
  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Nodes.PoMesh1DFilter filter)
  {
    if (!PoMesh1DFilterElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    nint filterPtr = SoNetBase.GetUnmanagedHandle(filter);
    Module1.rsy((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PoMesh1DFilter*) ((System.IntPtr) filterPtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(filter);
  }
}
