/*
 * Managed wrapper for a native engine with inputs elementSize, inImage, thetaAngle and phiAngle
 * and the output outImage. Type setup runs once in the static constructor: flag, SoNetBase's class
 * constructor, then the SoLDMLib call. The pointer-taking constructor attaches to an existing
 * native object and then builds the five wrappers, the inputs bound by name through
 * SoFieldContainer_addField. Accessors throw once disposed, and construction that fails partway
 * disposes the instance.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
public partial class SoClosingLineProcessing3d : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  /// <summary>
  /// Created first in InitializeManagedFields, before the output wrapper.
  /// </summary>
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
  /// <summary>
  /// Per-type guard flag; both constructors and NativeDerivedClassInit throw while it is false.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoClosingLineProcessing3d__SoClosingLineProcessing3d__1();
  }
  static SoClosingLineProcessing3d()
  {
    // Set before NativeDerivedClassInit because that method throws if it is still false;
    // SoNetBase's static setup is forced before the native call.
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
  private global::IXLAVIK.Inventor.Fields.SoSFFloat m_thetaAngle;
  private global::IXLAVIK.Inventor.Fields.SoSFFloat m_phiAngle;
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
  {
    get
    {
      // Throws ObjectDisposedException once HasDispose is true; every other accessor here does the
      // same.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inImage;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFFloat thetaAngle
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_thetaAngle;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFFloat phiAngle
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_phiAngle;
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
  /// The base gets NoNativeConstruction, so the native object at obj is adopted rather than a new
  /// one made; c is not passed on.
  /// </summary>
  unsafe protected internal SoClosingLineProcessing3d(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // Must happen before InitializeManagedFields, which reads UnmanagedHandle for every field
      // registration.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoClosingLineProcessing3d*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Left false if any step above throws; the finally block then calls Dispose(true) and the
      // exception continues.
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
    // Each addField call registers the named input on the native container and returns a pointer,
    // which CreateFromInstance wraps; thetaAngle and phiAngle follow the same path as SoSFFloat
    // wrappers.
    m_elementSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_outImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
    m_inImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_thetaAngle = new global::IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thetaAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_phiAngle = new global::IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "phiAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    // Base-class fields are bound after all wrappers of this class.
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Forwards c and checks the static flag; it sets no handle and assigns no wrapper.
  /// </summary>
  protected internal SoClosingLineProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
