using System;
using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Elements
{
  using IXLAVIK.Inventor.SbLinear;
  using IXLAVIK.Inventor.Actions;
  using IXLAVIK.Inventor.Devices;
  using IXLAVIK.Inventor.Geom;
  using IXLAVIK.Inventor.Details;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.Inventor.Lists;
  using IXLAVIK.Inventor.Misc;
  using IXLAVIK.Inventor.Engines;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.LDM.Actions;
  using IXLAVIK.LDM.Elements;
  using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.UI;

  /// <summary>
  /// Element containing information about the current time structure within the LDM scene graph.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.Elements.SoTimeHintsElement</title>
  public partial class SoTimeHintsElement : IXLAVIK.Inventor.Elements.SoReplacedElement
  {
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoTimeHintsElement(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      // Guards against building an element before the native class is registered.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      global::System.IntPtr pObject = default;
      global::SoTimeHintsElement* tmp = (global::SoTimeHintsElement*)ptr.ToPointer();
      pObject = new global::System.IntPtr(tmp);
      SetUnmanagedHandle(pObject);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoTimeHintsElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// Internal hook that lets other classes in the assembly reach SetElt.
    /// </summary>
    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(IXLAVIK.LDM.Nodes.SoTimeHints timeHintsNode)
    {
      global::Module1.SoTimeHintsElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(timeHintsNode).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void CallSetElt(IXLAVIK.LDM.Nodes.SoTimeHints timeHintsNode)
    {
      SetElt(timeHintsNode);
    }
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete]
    public static int GetClassStackIndex()
    {
      // Even this static query needs native registration to have run first.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      int __retVal = default;
      // NOLINTNEXTLINE
      global::System.Int32 tmpRetVal = Module1.nil();
      __retVal = tmpRetVal;
      return __retVal;
    }
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.LDM.Nodes.SoTimeHints timeHintsNode)
    {
      // Set is static, so it also checks static initialization itself.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }

      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__state;
      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__node;
      // NOLINTNEXTLINE
      global::System.IntPtr unmanagedPtr__timeHintsNode;
      unmanagedPtr__state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
      unmanagedPtr__node = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
      // A null argument gives a zero handle, which is passed to native code unchecked.
      unmanagedPtr__timeHintsNode = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(timeHintsNode);
      // NOLINTNEXTLINE
      Module1.nim(((global::SoState*)unmanagedPtr__state.ToPointer()), ((global::SoNode*)unmanagedPtr__node.ToPointer()), ((global::SoTimeHints*)unmanagedPtr__timeHintsNode.ToPointer()));
      // All three wrappers are kept alive until the native call returns.
      System.GC.KeepAlive(state);
      System.GC.KeepAlive(node);
      System.GC.KeepAlive(timeHintsNode);
    }

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      private static bool classInitialized;
  }
}
