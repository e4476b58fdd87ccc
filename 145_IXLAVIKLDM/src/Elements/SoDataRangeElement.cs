/*
 * Wraps a native accumulated state element for SoDataRange nodes. Static Get and Set turn the
 * managed state, node and data range wrappers into native pointers for the Module1 calls, and Get
 * turns a returned pointer back into a managed node. The static constructor sets classInitialized,
 * forces SoNetBase's static constructor to run, then calls NativeDerivedClassInit. The
 * constructors, NativeDerivedClassInit and the static methods all throw if that flag is still
 * false.
 */
#pragma warning disable 109
namespace IXLAVIK.LDM.Elements
{
  public partial class SoDataRangeElement : IXLAVIK.Inventor.Elements.SoAccumulatedElement
  {
    /// <summary>
    /// This is set as the first step of the static constructor, so NativeDerivedClassInit, which
    /// that constructor calls, passes its own check.
    /// </summary>
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      Module1.ijm();
    }

    protected internal unsafe SoDataRangeElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      System.IntPtr unmanagedObject;
      // The base was given NoCreation, so no native element is made here: the pointer obj becomes
      // this wrapper's handle, and the command c is not used.
      global::SoDataRangeElement* native = (global::SoDataRangeElement*)obj.ToPointer();
      unmanagedObject = new System.IntPtr((void*)native);
      base.SetUnmanagedHandle(unmanagedObject);
      base.InitializeManagedFields();
    }

    protected internal SoDataRangeElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(IXLAVIK.LDM.Nodes.SoDataRange name_10488)
    {
      // The element's handle and the node's handle go to the native setter as raw pointers.
      // KeepAlive then holds this wrapper reachable until the call has returned.
      global::Module1.SoDataRangeElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_10488).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void CallSetElt(IXLAVIK.LDM.Nodes.SoDataRange name_10488)
    {
      this.SetElt(name_10488);
    }

    static SoDataRangeElement()
    {
      classInitialized = true;
      // SoNetBase's static constructor is forced to run before NativeDerivedClassInit so the base
      // type is ready first. RunClassConstructor does nothing more if it has already run.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    [System.Obsolete]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int GetClassStackIndex()
    {
      int result;
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      int stackIndex = Module1.kxy();
      result = stackIndex;
      return result;
    }

    public static unsafe IXLAVIK.LDM.Nodes.SoDataRange Get(IXLAVIK.Inventor.Misc.SoState state, short dataRangeId)
    {
      IXLAVIK.LDM.Nodes.SoDataRange result;
      global::SoDataRange* nativeDataRange = null;
      IXLAVIK.LDM.Nodes.SoDataRange managedObjectSoDataRange = null;
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      System.IntPtr nativeState = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
      // A null pointer from knt for this state and dataRangeId is returned as null. Otherwise hnr
      // supplies the managed SoDataRange for that pointer.
      nativeDataRange = Module1.knt((global::SoState*)nativeState.ToPointer(), dataRangeId);
      if (nativeDataRange == null)
      {
        result = null;
      }
      else
      {
        System.GC.KeepAlive(state);
        managedObjectSoDataRange = Module1.hnr(nativeDataRange, typeof(IXLAVIK.LDM.Nodes.SoDataRange));
        result = managedObjectSoDataRange;
      }
      return result;
    }

    public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.LDM.Nodes.SoDataRange name_10476)
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      System.IntPtr nativeState = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
      System.IntPtr nativeNode = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
      System.IntPtr nativeDataRange = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_10476);

      // The three pointers go to kxz in one call, and each wrapper is kept alive until kxz
      // returns.
      Module1.kxz((global::SoState*)nativeState.ToPointer(), (global::SoNode*)nativeNode.ToPointer(), (global::SoDataRange*)nativeDataRange.ToPointer());
      System.GC.KeepAlive(state);
      System.GC.KeepAlive(node);
      System.GC.KeepAlive(name_10476);
    }
  }

}
