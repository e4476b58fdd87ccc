/*
 * Exposes a native state element for label settings to managed code. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor to run and then calls
 * NativeDerivedClassInit, and every other member throws unless that flag is set. Set turns its
 * managed arguments into what Module1.rrd takes: the state and node become native handles, the two
 * enums are cast, the two bools become 0 or 1, and an optional string becomes an ANSI buffer.
 * After the call it frees that buffer. One protected constructor wraps an existing native object
 * and the other defers to the base constructor.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoLabelHintsElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  /// <summary>
  /// The static constructor sets this true as its first step. Every member below checks it and
  /// throws while it is still false, which can only happen if that member runs before the static
  /// constructor has reached its first line.
  /// </summary>
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoLabelHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.oik();
  }

  protected internal unsafe PoLabelHintsElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoLabelHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // This only retypes obj, because casting between pointer types keeps the address. The handle
    // is therefore the same native address that was passed in, and the ConstructorCommand argument
    // c is not used here.
    nint handle = new System.IntPtr((void*) (global::PoLabelHintsElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  protected internal PoLabelHintsElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoLabelHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static unsafe int GetClassStackIndex()
  {
    if (!PoLabelHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    return Module1.rrc();
  }

  static PoLabelHintsElement()
  {
    PoLabelHintsElement.classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoLabelHintsElement.NativeDerivedClassInit();
  }

  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Nodes.PoLabelHints.LabelPaths labelPath,
    IXLAVIK.MeshViz.Nodes.PoLabelHints.Justifications justif,
    string addString,
    bool isAddStringIgnored,
    bool isLabelLineVisible)
  {
    if (!PoLabelHintsElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) node);
    nint addStringPtr;
    // A null addString reaches rrd as a zero pointer. Otherwise an ANSI copy is made in unmanaged
    // memory that this method owns.
    if (addString != null)
    {
      nint hglobalAnsi = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(addString);
      addStringPtr = hglobalAnsi;
    }
    else
      addStringPtr = System.IntPtr.Zero;
    // Both bools go to native code as ints, with true as 1 and false as 0. For example,
    // isAddStringIgnored = true and isLabelLineVisible = false pass 1 and 0.
    int ignoredFlag;
    if (isAddStringIgnored)
    {
      ignoredFlag = 1;
    }
    else
    {
      ignoredFlag = 0;
    }
    int lineVisibleFlag;
    if (isLabelLineVisible)
    {
      lineVisibleFlag = 1;
    }
    else
    {
      lineVisibleFlag = 0;
    }
    Module1.rrd((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (global::PoLabelHints.LabelPath) labelPath, (global::PoLabelHints.Justification) justif, (sbyte*) ((System.IntPtr) addStringPtr).ToPointer(), ignoredFlag, lineVisibleFlag);
    // KeepAlive keeps the state and node wrappers reachable until rrd returns, since rrd only
    // received their raw handles.
    System.GC.KeepAlive((object) state);
    System.GC.KeepAlive((object) node);
    // The buffer is freed only after rrd has returned, so it is valid for the whole call and not
    // after it. When addString was null the pointer is zero, and FreeHGlobal then does nothing.
    System.Runtime.InteropServices.Marshal.FreeHGlobal((nint) addStringPtr);
  }
}
