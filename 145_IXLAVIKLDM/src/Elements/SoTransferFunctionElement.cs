/*
 * Binds a managed class to a native element type. A static constructor marks the class ready and
 * runs native class setup. The constructors adopt an existing native element pointer. The static
 * methods HasTransparency and Set turn managed SoState, SoNode and SoTransferFunction objects into
 * native handles and pass them to Module1 calls. Every entry point except SetElt and CallSetElt
 * first checks classInitialized, which only the static constructor sets.
 */
namespace IXLAVIK.LDM.Elements {
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

  public class SoTransferFunctionElement : SoAccumulatedElement {
    /// <summary>
    /// Set to true as the static constructor's first step; every entry point that checks it throws
    /// while it is still false.
    /// </summary>
    private static bool classInitialized = false;

    private static void NativeDerivedClassInit() {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      Module1.jyg();
    }

    /// <summary>
    /// c is ignored and the base always gets NOT_CONSTRUCT, so no new native element is made; obj
    /// is stored as the handle before InitializeManagedFields runs.
    /// </summary>
    protected internal unsafe SoTransferFunctionElement(global::System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NOT_CONSTRUCT) {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::System.IntPtr p1;
      {
        global::SoTransferFunctionElement* ptr0 = (global::SoTransferFunctionElement*)obj.ToPointer();
        p1 = new global::System.IntPtr(ptr0);
      }
      this.SetUnmanagedHandle(p1);
      this.InitializeManagedFields();
    }

    protected internal SoTransferFunctionElement(Inventor.SoNetBase.ConstructorCommand c) : base(c) {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(SoTransferFunction m_transferFunctionNode)
    {
      global::Module1.SoTransferFunctionElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(m_transferFunctionNode).ToPointer());
      // Keeps this element reachable until the native call has returned, so it can't be finalized
      // while its handle is in use.
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Lets code outside the class reach the protected virtual SetElt, so a subclass override still
    /// runs.
    /// </summary>
    internal void CallSetElt(SoTransferFunction m_transferFunctionNode) {
      SetElt(m_transferFunctionNode);
    }

    static SoTransferFunctionElement() {
      // Must come before NativeDerivedClassInit, which throws if the flag is still false;
      // SoNetBase's static constructor is then forced to finish before the native setup call.
      classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    [Obsolete("")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static int GetClassStackIndex() {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      int retValue_;
      retValue_ = Module1.lnm();
      return retValue_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static unsafe bool HasTransparency(SoState state) {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
        IntPtr ptrState_ = Inventor.SoNetBase.GetUnmanagedHandle(state);
        bool retValue_;
        // Any nonzero native result maps to true, and zero maps to false.
        if (Module1.lnp((SoState*)ptrState_.ToPointer()) != 0)
          retValue_ = true;
        else
          retValue_ = false;
      GC.KeepAlive(state);
      return retValue_;
    }

    public static unsafe void Set(SoState state, SoNode node, SoTransferFunction m_transferFunctionNode) {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      IntPtr ptrState_ = Inventor.SoNetBase.GetUnmanagedHandle(state);
      IntPtr ptrNode_ = Inventor.SoNetBase.GetUnmanagedHandle(node);
      IntPtr ptrM_transferFunctionNode_ = Inventor.SoNetBase.GetUnmanagedHandle(m_transferFunctionNode);
        Module1.lnn((SoState*)ptrState_.ToPointer(), (SoNode*)ptrNode_.ToPointer(), (SoTransferFunction*)ptrM_transferFunctionNode_.ToPointer());
      GC.KeepAlive(state);
      GC.KeepAlive(node);
      GC.KeepAlive(m_transferFunctionNode);
    }
  }
}
