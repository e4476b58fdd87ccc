/*
 * Managed wrapper for a native engine, with inputs inColorImage and planeIndex and one output,
 * outGrayImage. Static setup runs once for the type: the flag, then SoNetBase's class constructor,
 * then the SoLDMLib call. A new instance either adopts a native pointer and wires its fields, or
 * only forwards a ConstructorCommand to the base. Accessors fail after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms
{
public partial class SoColorGetPlaneProcessing2d : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outGrayImage;
  /// <summary>
  /// Each constructor and NativeDerivedClassInit throws while this is false; only the static
  /// constructor sets it.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    // Called only from the static constructor, after classInitialized is true, so the check above
    // never fires on that path.
    global::IXLAVIK.ImageViz.SoLDMLib.SoColorGetPlaneProcessing2d__SoColorGetPlaneProcessing2d__1();
  }
  static SoColorGetPlaneProcessing2d()
  {
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_planeIndex;
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inColorImage
  {
    get
    {
      // Same disposal guard as the other accessors: after HasDispose is set,
      // ObjectDisposedException is thrown instead of returning m_inColorImage.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inColorImage;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFInt32 planeIndex
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_planeIndex;
      return __mm__result;
    }
  }
  public global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outGrayImage
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_outGrayImage;
      return __mm__result;
    }
  }
  unsafe protected internal SoColorGetPlaneProcessing2d(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // Casting obj to the native type pointer and back to IntPtr leaves the address unchanged; it
      // is stored as this object's UnmanagedHandle before any field is bound.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoColorGetPlaneProcessing2d*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Set last, so an exception from SetUnmanagedHandle or InitializeManagedFields leaves it
      // false and triggers Dispose(true) below.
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

  /// <summary>
  /// Hides the base method with new; registers inColorImage and planeIndex on the native container,
  /// then lets the base bind its own fields last.
  /// </summary>
  protected new unsafe void InitializeManagedFields()
  {
    m_outGrayImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outGrayImage");
    m_inColorImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_planeIndex = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "planeIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Does none of the handle or field setup of the pointer-taking constructor; it only forwards c
  /// and checks the static flag.
  /// </summary>
  protected internal SoColorGetPlaneProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
