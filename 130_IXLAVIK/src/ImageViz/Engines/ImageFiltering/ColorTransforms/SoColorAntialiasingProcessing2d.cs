/*
 * Wraps a native engine object as a managed SoImageVizEngine subclass with three inputs
 * (iterationNumber, inColorImage, kernelSize) and one output, outColorImage. The static
 * constructor runs once for the type: it sets classInitialized, forces SoNetBase's static setup,
 * then makes the SoLDMLib class call. The handle-taking constructor adopts an existing native
 * object, and InitializeManagedFields then binds each managed wrapper to that handle by field
 * name. Every accessor throws once the object is disposed.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms
{
public partial class SoColorAntialiasingProcessing2d : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outColorImage;
  /// <summary>
  /// Per-type guard, separate from the flags of the sibling engine classes; both constructors and
  /// NativeDerivedClassInit throw while it is false.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoColorAntialiasingProcessing2d__SoColorAntialiasingProcessing2d__1();
  }
  /// <summary>
  /// The flag is set first so the check in NativeDerivedClassInit passes, and SoNetBase's static
  /// constructor is forced to run before the native call.
  /// </summary>
  static SoColorAntialiasingProcessing2d()
  {
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_iterationNumber;
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_kernelSize;
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inColorImage
  {
    get
    {
      // Throws ObjectDisposedException once HasDispose is true, otherwise returns the wrapper made
      // in InitializeManagedFields; the other three accessors follow the same rule.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inColorImage;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFInt32 kernelSize
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_kernelSize;
      return __mm__result;
    }
  }
  public global::IXLAVIK.Inventor.Fields.SoSFInt32 iterationNumber
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_iterationNumber;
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
  /// Gives the base NoNativeConstruction, so no new native object is made here; the pointer in obj
  /// is adopted instead.
  /// </summary>
  unsafe protected internal SoColorAntialiasingProcessing2d(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // The handle must be set before InitializeManagedFields, which reads UnmanagedHandle to
      // register every field.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoColorAntialiasingProcessing2d*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Reached only if every step above succeeded; otherwise the finally block sees false, calls
      // Dispose(true), and the exception still propagates.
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
    // The output wrapper comes from this engine plus its name, while each input below goes through
    // SoFieldContainer_addField with the native handle and its name, and the returned pointer is
    // wrapped with CreateFromInstance.
    m_outColorImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outColorImage");
    m_iterationNumber = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "iterationNumber")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_inColorImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_kernelSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Forwards c to the base and only checks the static flag; it sets no handle and assigns none of
  /// the field wrappers itself.
  /// </summary>
  protected internal SoColorAntialiasingProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
