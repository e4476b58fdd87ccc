/*
 * Wraps a native state element that holds a PbMiscTextAttr. Set passes the state, node and
 * attribute handles to Module1.rwk. Get reads the attribute for a state through Module1.rwl; it
 * returns null for a null native pointer and otherwise returns the object Module1.vua builds for
 * the managed PbMiscTextAttr type. Every member throws unless the static constructor has already
 * set classInitialized.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoMiscTextAttrElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoMiscTextAttrElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.oyr();
  }

  protected internal PoMiscTextAttrElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoMiscTextAttrElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  protected internal unsafe PoMiscTextAttrElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoMiscTextAttrElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // obj is reinterpreted, not dereferenced. The pointer cast keeps the address, and that address
    // becomes this wrapper's unmanaged handle.
    nint handle = new System.IntPtr((void*) (global::PoMiscTextAttrElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  static PoMiscTextAttrElement()
  {
    // The flag is set before NativeDerivedClassInit runs, because that method checks it and would
    // throw otherwise.
    PoMiscTextAttrElement.classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoMiscTextAttrElement.NativeDerivedClassInit();
  }

  public static unsafe IXLAVIK.MeshViz.Graph.PbMiscTextAttr Get(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMiscTextAttrElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    PbMiscTextAttr* textAttr = Module1.rwl((SoState*) ((System.IntPtr) statePtr).ToPointer());
    // This keeps state alive until rwl has returned, since only its raw handle was passed.
    System.GC.KeepAlive((object) state);
    if (textAttr == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Graph.PbMiscTextAttr);
    return Module1.vua(textAttr, managedType);
  }

  /// <summary>
  /// miscTextAttr is kept alive, like state and node, until rwk returns.
  /// </summary>
  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Graph.PbMiscTextAttr miscTextAttr)
  {
    if (!PoMiscTextAttrElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    // Only the raw handle of miscTextAttr is passed, not the managed object itself.
    nint textAttrPtr = SoNetBase.GetUnmanagedHandle(miscTextAttr);
    Module1.rwk((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PbMiscTextAttr*) ((System.IntPtr) textAttrPtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(miscTextAttr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static int GetClassStackIndex()
  {
    if (!PoMiscTextAttrElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    return Module1.rwj();
  }
}
