/*
 * Wraps a native replaced state element for SoDataSet nodes. Static Set hands native pointers for
 * the state, node and data set to lbl. The SetElt overloads pass this element's handle with a
 * state and a data set, and one overload also passes a matrix. The static constructor sets
 * classInitialized, runs SoNetBase's static constructor, then NativeDerivedClassInit, and the
 * constructors and static methods throw if the flag is still false. Disposal releases a GCHandle
 * field before handing over to the base.
 */
#pragma warning disable 109
namespace IXLAVIK.LDM.Elements
{
  public partial class SoDataSetElement : IXLAVIK.Inventor.Elements.SoReplacedElement
  {
    private static bool classInitialized;

    /// <summary>
    /// DisposeInternal frees this handle only when HasDispose is false and the handle is allocated.
    /// The IsAllocated test avoids calling Free on a handle that was never allocated, which would
    /// throw.
    /// </summary>
    private System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      Module1.ith();
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposingManaged)
    {
      if (!HasDispose)
      {
        if (m_setElt_state_StrongReference.IsAllocated)
        {
          m_setElt_state_StrongReference.Free();
        }
      }
      // The base disposal runs in every case, after any handle release above.
      base.DisposeInternal(disposingManaged);
    }

    protected internal unsafe SoDataSetElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      System.IntPtr unmanagedObject;
      // The base was given NoCreation, so the element at obj is only adopted as this wrapper's
      // handle, and c is not used.
      global::SoDataSetElement* native = (global::SoDataSetElement*)obj.ToPointer();
      unmanagedObject = new System.IntPtr((void*)native);
      base.SetUnmanagedHandle(unmanagedObject);
      base.InitializeManagedFields();
    }

    protected internal SoDataSetElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
    }

    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.LDM.Nodes.SoDataSet ds)
    {
      // The state and the data set are each converted to native pointers. This wrapper is then
      // held alive until the native call returns.
      global::Module1.SoDataSetElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state).ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ds).ToPointer());
      System.GC.KeepAlive(this);
    }

    internal void CallSetElt(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.LDM.Nodes.SoDataSet ds)
    {
      // This internal entry point lets other code in this assembly reach the protected virtual
      // SetElt. If a subclass overrides SetElt, the override is what runs.
      this.SetElt(state, ds);
    }

    /// <summary>
    /// Same as the two-argument overload but also passes a matrix on to SetElt.
    /// </summary>
    /// <summary>
    /// Stores the node in this element; the element keeps it on its native side.
    /// </summary>
    protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.LDM.Nodes.SoDataSet ds, IXLAVIK.Inventor.SbMatrix matrix)
    {
      // matrix is a by-value parameter, so its address can be taken without pinning. Any change
      // the native side makes through that pointer does not reach the caller's matrix.
      global::Module1.SoDataSetElement_setElt(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state).ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(ds).ToPointer(), &matrix);
      System.GC.KeepAlive(this);
    }

    internal void CallSetElt(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.LDM.Nodes.SoDataSet ds, IXLAVIK.Inventor.SbMatrix matrix)
    {
      this.SetElt(state, ds, matrix);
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
      int stackIndex = Module1.lbj();
      result = stackIndex;
      return result;
    }

    static SoDataSetElement()
    {
      classInitialized = true;
      // Running SoNetBase's static constructor first ensures the base type is set up before
      // NativeDerivedClassInit calls into native code.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, IXLAVIK.LDM.Nodes.SoDataSet datasetNode)
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      System.IntPtr nativeState = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
      System.IntPtr nativeNode = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
      System.IntPtr nativeDatasetNode = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(datasetNode);

      // lbl receives all three pointers together. The wrappers are then kept alive so none can be
      // collected while lbl still holds its pointer.
      Module1.lbl((global::SoState*)nativeState.ToPointer(), (global::SoNode*)nativeNode.ToPointer(), (global::SoDataSet*)nativeDatasetNode.ToPointer());
      System.GC.KeepAlive(state);
      System.GC.KeepAlive(node);
      System.GC.KeepAlive(datasetNode);
    }
  }

}
