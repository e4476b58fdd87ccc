namespace IXLAVIK.VolumeViz.Nodes
{
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Nodes;

  /// <summary>
  /// Two-dimensional transfer function: a 2D texture (often rendered by a render-to-texture property)
  /// that maps data value and gradient to colour and opacity.
  /// </summary>
  public class SoTransferFunction2D : SoTexture2
  {
    private static bool classInitialized;

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new global::System.Exception("Unexpected behavior of static constructors.");
      }
      global::Module1.SoTransferFunction2D_initClass();
    }

    protected internal unsafe SoTransferFunction2D(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        base.SetUnmanagedHandle(new global::System.IntPtr(obj.ToPointer()), true);
        this.InitializeManagedFields();
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    public unsafe SoTransferFunction2D() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoTransferFunction2D")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal SoTransferFunction2D(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    static SoTransferFunction2D()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  } // End class SoTransferFunction2D

} // End namespace IXLAVIK.VolumeViz.Nodes
