/*
 * Managed wrapper for a native engine exposing inputs baseMode, computeMode and inColorImage and
 * the output outColorImage, plus the BaseModes enum that types baseMode. Type setup happens once
 * in the static constructor, which sets the guard flag, forces SoNetBase's class constructor and
 * then calls into SoLDMLib. The pointer-taking constructor adopts a native object and builds one
 * wrapper per field through SoFieldContainer_addField, keyed by field name. All accessors throw
 * after disposal, and a failed construction disposes itself.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms
{
public partial class SoColorSpaceConversionProcessing : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  /// <summary>
  /// Values are explicit, RGB 0 and HLS 1; baseMode is an SoSFEnum over this type.
  /// </summary>
  public enum BaseModes
  {
    RGB = 0,
    HLS = 1,
  }
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outColorImage;
  /// <summary>
  /// Guard flag for this class only; constructors and NativeDerivedClassInit throw while it is
  /// false.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoColorSpaceConversionProcessing__SoColorSpaceConversionProcessing__1();
  }
  static SoColorSpaceConversionProcessing()
  {
    // Must come before NativeDerivedClassInit, whose first line throws if the flag is still false.
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  private global::IXLAVIK.Inventor.Fields.SoSFEnum<SoColorSpaceConversionProcessing.BaseModes> m_baseMode;
  /// <summary>
  /// Typed on the ComputeModes enum nested in SoImageVizEngine, not on BaseModes.
  /// </summary>
  private global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
  public global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
  {
    get
    {
      // Blocks use after disposal: once HasDispose is true this throws rather than returning the
      // wrapper; baseMode, inColorImage and outColorImage behave alike.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_computeMode;
      return __mm__result;
    }
  }
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inColorImage
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inColorImage;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFEnum<SoColorSpaceConversionProcessing.BaseModes> baseMode
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_baseMode;
      return __mm__result;
    }
  }
  public global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outColorImage
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_outColorImage;
      return __mm__result;
    }
  }
  /// <summary>
  /// The c argument is not forwarded; the base always receives NoNativeConstruction, since the
  /// native object already exists at obj.
  /// </summary>
  unsafe protected internal SoColorSpaceConversionProcessing(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoColorSpaceConversionProcessing*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      // Needs the handle from the line above, because every addField call passes UnmanagedHandle.
      InitializeManagedFields();
      mustDispose = true;
    }
    finally
    {
      // True only when construction stopped early by an exception; Dispose(true) then releases
      // what was set up and the exception continues.
      if (!mustDispose) 
      {
        Dispose (true);
      }
    }
  }

  protected new unsafe void InitializeManagedFields()
  {
    m_outColorImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outColorImage");
    m_baseMode = new global::IXLAVIK.Inventor.Fields.SoSFEnum<SoColorSpaceConversionProcessing.BaseModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "baseMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    // SoFieldContainer_addField is called with the native handle and "computeMode", and the
    // returned pointer becomes the managed wrapper through CreateFromInstance.
    m_computeMode = new global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_inColorImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    // Runs after this class's four wrappers exist, so base-class fields are bound last.
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Only forwards c and checks the flag; no handle or wrapper is assigned here.
  /// </summary>
  protected internal SoColorSpaceConversionProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      mustDispose = true;
    }
    finally
    {
      if (!mustDispose) 
      {
        Dispose (true);
      }
    }
  }
}
}
