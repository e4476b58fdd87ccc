/*
 * Wraps a native state element that holds a PoProfile. Set passes the state, node and profile
 * handles to Module1.sbo. Get reads the profile for a state through Module1.sbp, and GetDefault
 * reads one through Module1.sbl without any state. Both readers return null for a null native
 * pointer and otherwise wrap it through Module1.vun with the managed PoProfile type, so they share
 * one conversion path. Members throw unless the static constructor has set classInitialized.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoProfileElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  /// <summary>
  /// Only the static constructor assigns this field. Until then its default of false makes every
  /// guard throw.
  /// </summary>
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.pxr();
  }

  protected internal PoProfileElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  protected internal unsafe PoProfileElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint handle = new System.IntPtr((void*) (global::PoProfileElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static int GetClassStackIndex()
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // The member returns Module1.sbn's value, and it is hidden from editors and marked obsolete.
    return Module1.sbn();
  }

  static PoProfileElement()
  {
    PoProfileElement.classInitialized = true;
    // This makes SoNetBase's static constructor run before NativeDerivedClassInit. If it has
    // already run, nothing happens.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoProfileElement.NativeDerivedClassInit();
  }

  public static unsafe IXLAVIK.MeshViz.Nodes.PoProfile GetDefault()
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // No SoState is needed, since the value comes from Module1.sbl alone.
    PoProfile* profile = Module1.sbl();
    if (profile == null)
      return null;
    return Module1.vun(profile, typeof (IXLAVIK.MeshViz.Nodes.PoProfile));
  }

  /// <summary>
  /// The parameter named filter is the profile. It is kept alive, like state and node, until sbo
  /// returns.
  /// </summary>
  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Nodes.PoProfile filter)
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    nint profilePtr = SoNetBase.GetUnmanagedHandle(filter);
    Module1.sbo((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PoProfile*) ((System.IntPtr) profilePtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(filter);
  }

  public static unsafe IXLAVIK.MeshViz.Nodes.PoProfile Get(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoProfileElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    PoProfile* profile = Module1.sbp((SoState*) ((System.IntPtr) statePtr).ToPointer());
    // state is kept reachable until sbp has returned.
    System.GC.KeepAlive((object) state);
    if (profile == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Nodes.PoProfile);
    // The same vun helper that GetDefault uses turns a non-null pointer into the managed
    // PoProfile.
    return Module1.vun(profile, managedType);
  }
}
