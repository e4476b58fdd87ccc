/*
 * Managed wrapper for a native engine with inputs elementSize, inImage, thetaAngle and phiAngle
 * and the output outImage. The static constructor runs once for the type: it marks
 * classInitialized, forces SoNetBase's class constructor, then makes the SoLDMLib call for this
 * class. The pointer-taking constructor adopts an existing native object, then creates the five
 * managed wrappers, binding each input to the native container by name. Accessors throw after
 * disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
public partial class SoClosingDiskProcessing3d : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  /// <summary>
  /// Assigned in InitializeManagedFields before m_outImage; the order there follows this
  /// declaration order.
  /// </summary>
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
  /// <summary>
  /// Checked by both constructors and NativeDerivedClassInit; only the static constructor sets it
  /// to true.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoClosingDiskProcessing3d__SoClosingDiskProcessing3d__1();
  }
  /// <summary>
  /// Forcing SoNetBase's static constructor here ensures its setup is done before the SoLDMLib call
  /// that follows.
  /// </summary>
  static SoClosingDiskProcessing3d()
  {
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
      // Throws ObjectDisposedException once HasDispose is true; thetaAngle, phiAngle, elementSize
      // and outImage use the same guard.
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
  /// NoNativeConstruction stops the base from creating a native object; this instance attaches to
  /// the one at obj instead.
  /// </summary>
  unsafe protected internal SoClosingDiskProcessing3d(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // The address in obj is kept unchanged as the UnmanagedHandle; the field registrations below
      // depend on it being set first.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoClosingDiskProcessing3d*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Marks completed construction; if anything above throws, the finally block disposes the
      // half-built object and the exception continues.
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
    // Each input goes through SoFieldContainer_addField with the handle and its name, and the
    // resulting pointer is wrapped with CreateFromInstance; outImage is instead built from this
    // engine and its name.
    m_elementSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_outImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
    m_inImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_thetaAngle = new global::IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thetaAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_phiAngle = new global::IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "phiAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    // Base fields are wired after all five wrappers of this class.
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Forwards c and checks the flag, but sets no handle and assigns no wrapper itself.
  /// </summary>
  protected internal SoClosingDiskProcessing3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
