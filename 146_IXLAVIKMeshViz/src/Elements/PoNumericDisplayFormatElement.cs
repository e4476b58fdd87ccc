/*
 * Wraps a native state element that holds a PbNumericDisplayFormat. Set converts the state, node
 * and format to raw handles for Module1.ryg. Get reads the format for a state through Module1.ryh
 * and, unless the pointer is null, gets its managed PbNumericDisplayFormat through Module1.vui.
 * The static constructor first sets classInitialized, then makes sure SoNetBase is initialized,
 * then calls NativeDerivedClassInit. Each member checks the flag before doing any work.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoNumericDisplayFormatElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoNumericDisplayFormatElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.pib();
  }

  /// <summary>
  /// This passes c straight to the base and attaches no native object; the other constructor is the
  /// one that takes an existing native address.
  /// </summary>
  protected internal PoNumericDisplayFormatElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoNumericDisplayFormatElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  protected internal unsafe PoNumericDisplayFormatElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoNumericDisplayFormatElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // The ConstructorCommand parameter is ignored, and the base always gets DERIVED_CLASS.
    nint handle = new System.IntPtr((void*) (global::PoNumericDisplayFormatElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  static PoNumericDisplayFormatElement()
  {
    PoNumericDisplayFormatElement.classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoNumericDisplayFormatElement.NativeDerivedClassInit();
  }

  public static unsafe IXLAVIK.MeshViz.Graph.PbNumericDisplayFormat Get(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoNumericDisplayFormatElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    PbNumericDisplayFormat* format = Module1.ryh((SoState*) ((System.IntPtr) statePtr).ToPointer());
    System.GC.KeepAlive((object) state);
    // No wrapper is made for a null format; null is returned instead.
    if (format == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Graph.PbNumericDisplayFormat);
    return Module1.vui(format, managedType);
  }

  /// <summary>
  /// numericDisplayFormat is kept alive, like state and node, until ryg returns.
  /// </summary>
  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Graph.PbNumericDisplayFormat numericDisplayFormat)
  {
    if (!PoNumericDisplayFormatElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    nint formatPtr = SoNetBase.GetUnmanagedHandle(numericDisplayFormat);
    // All three handles are read before ryg runs, and the KeepAlive calls that follow keep their
    // wrappers reachable while it runs.
    Module1.ryg((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PbNumericDisplayFormat*) ((System.IntPtr) formatPtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(numericDisplayFormat);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static int GetClassStackIndex()
  {
    if (!PoNumericDisplayFormatElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    return Module1.ryf();
  }
}
