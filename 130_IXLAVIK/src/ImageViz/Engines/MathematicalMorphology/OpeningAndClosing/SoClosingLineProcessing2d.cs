/*
 * Managed wrapper for a native engine with inputs elementSize, inImage and orientationAngle and
 * the output outImage. The type's static constructor sets classInitialized, forces SoNetBase's
 * class constructor, then makes the SoLDMLib call, in that order. An instance built from a native
 * pointer adopts it and creates one wrapper per field, registering each input by name through
 * SoFieldContainer_addField. Accessors throw after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
public partial class SoClosingLineProcessing2d : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
  /// <summary>
  /// Every constructor and NativeDerivedClassInit throws while this is false.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoClosingLineProcessing2d__SoClosingLineProcessing2d__1();
  }
  static SoClosingLineProcessing2d()
  {
    // The flag goes first so the following NativeDerivedClassInit passes its own check.
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
  private global::IXLAVIK.Inventor.Fields.SoSFFloat m_orientationAngle;
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
  {
    get
    {
      // After disposal this throws ObjectDisposedException; orientationAngle, elementSize and
      // outImage are guarded in the same way.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inImage;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFFloat orientationAngle
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_orientationAngle;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFInt32 elementSize
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_elementSize;
      return __mm__result;
    }
  }
  public global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_outImage;
      return __mm__result;
    }
  }
  /// <summary>
  /// NoNativeConstruction keeps the base from making a native object; the existing one at obj is
  /// adopted.
  /// </summary>
  unsafe protected internal SoClosingLineProcessing2d(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // The handle is set before InitializeManagedFields because that method passes
      // UnmanagedHandle to SoFieldContainer_addField.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoClosingLineProcessing2d*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Only reached when all steps succeed; on an exception the finally block calls Dispose(true)
      // and the exception propagates.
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

  protected new unsafe void InitializeManagedFields()
  {
    // The output wrapper comes from this engine and its name; each input below is registered by
    // name on the native container and wrapped with CreateFromInstance, and the base method runs
    // last.
    m_outImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
    m_elementSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_inImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_orientationAngle = new global::IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientationAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Forwards c and checks the flag only; no handle is set and no wrapper assigned here.
  /// </summary>
  protected internal SoClosingLineProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
