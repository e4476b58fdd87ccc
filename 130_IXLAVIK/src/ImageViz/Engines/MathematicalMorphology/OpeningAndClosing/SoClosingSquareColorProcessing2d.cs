/*
 * Managed wrapper for a native engine with inputs criterionPlane, inColorImage and elementSize and
 * the output outColorImage, plus the CriterionPlanes enum that types criterionPlane. The static
 * constructor sets the guard flag, forces SoNetBase's class constructor and then makes the
 * SoLDMLib call for this class. Given a native pointer, the constructor adopts it and
 * InitializeManagedFields binds each input by name on the native container. Accessors throw after
 * disposal, and a constructor that throws partway disposes the instance.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
public partial class SoClosingSquareColorProcessing2d : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  /// <summary>
  /// Values are explicit, LUMINANCE 0 and SATURATION 1; criterionPlane is an SoSFEnum over this
  /// type.
  /// </summary>
  public enum CriterionPlanes
  {
    LUMINANCE = 0,
    SATURATION = 1,
  }
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outColorImage;
  /// <summary>
  /// Guard for this class alone; constructors and NativeDerivedClassInit throw while it is false.
  /// </summary>
  private static bool classInitialized;
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoClosingSquareColorProcessing2d__SoClosingSquareColorProcessing2d__1();
  }
  static SoClosingSquareColorProcessing2d()
  {
    // Must precede NativeDerivedClassInit, which checks it; SoNetBase's static constructor is then
    // forced before the native call.
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  private global::IXLAVIK.Inventor.Fields.SoSFEnum<SoClosingSquareColorProcessing2d.CriterionPlanes> m_criterionPlane;
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inColorImage;
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inColorImage
  {
    get
    {
      // After disposal this throws ObjectDisposedException rather than returning the wrapper;
      // elementSize, criterionPlane and outColorImage use the same check.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inColorImage;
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
  public global::IXLAVIK.Inventor.Fields.SoSFEnum<SoClosingSquareColorProcessing2d.CriterionPlanes> criterionPlane
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_criterionPlane;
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
  /// NoNativeConstruction keeps the base from creating a native object, since the one at obj is
  /// taken over.
  /// </summary>
  unsafe protected internal SoClosingSquareColorProcessing2d(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // The handle has to exist before InitializeManagedFields, which passes it to every addField
      // call.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoClosingSquareColorProcessing2d*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Marks success; if an earlier step throws, the finally block calls Dispose(true) and the
      // exception still propagates.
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
    // The output is built from this engine and its name, whereas criterionPlane, inColorImage and
    // elementSize are each registered by name through SoFieldContainer_addField and wrapped with
    // CreateFromInstance; the base method runs last.
    m_outColorImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outColorImage");
    m_criterionPlane = new global::IXLAVIK.Inventor.Fields.SoSFEnum<SoClosingSquareColorProcessing2d.CriterionPlanes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "criterionPlane")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_inColorImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_elementSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Only forwards c and checks the flag; this path sets no handle and creates no wrapper.
  /// </summary>
  protected internal SoClosingSquareColorProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
