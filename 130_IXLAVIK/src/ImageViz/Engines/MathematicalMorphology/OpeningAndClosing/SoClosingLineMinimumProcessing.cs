/*
 * Managed wrapper for a native engine with inputs directionNumber, computeMode, inImage and
 * elementSize and the output outImage. Static initialization runs once per type and in fixed
 * order: set the flag, run SoNetBase's class constructor, then call SoLDMLib. When a native
 * pointer is supplied, the constructor adopts it and InitializeManagedFields binds one wrapper per
 * input by name through SoFieldContainer_addField. Each accessor refuses service once the object
 * is disposed, and construction that throws partway disposes the instance.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.OpeningAndClosing
{
public partial class SoClosingLineMinimumProcessing : global::IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
  /// <summary>
  /// Created first in InitializeManagedFields, before the output and the other inputs.
  /// </summary>
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_directionNumber;
  private global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
  /// <summary>
  /// Private to this class, so its guard is independent of the other engine types; every
  /// constructor throws while it is false.
  /// </summary>
  private static bool classInitialized;
  /// <summary>
  /// Reached only from the static constructor after the flag is set, so its check cannot fail on
  /// that path.
  /// </summary>
  private static void NativeDerivedClassInit()
  {
    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
    global::IXLAVIK.ImageViz.SoLDMLib.SoClosingLineMinimumProcessing__SoClosingLineMinimumProcessing__1();
  }
  static SoClosingLineMinimumProcessing()
  {
    // Set before NativeDerivedClassInit runs, since that method throws on a false flag.
    classInitialized = true;
    global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
    NativeDerivedClassInit();
  }
  /// <summary>
  /// An SoSFEnum over SoImageVizEngine.ComputeModes; the enum is declared on the base engine type.
  /// </summary>
  private global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
  private global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
  private global::IXLAVIK.Inventor.Fields.SoSFInt32 m_elementSize;
  public global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode
  {
    get
    {
      // Disposal guard shared by all five accessors: after HasDispose becomes true each throws
      // ObjectDisposedException instead of returning its field.
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_computeMode;
      return __mm__result;
    }
  }
  public global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_inImage;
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
  public global::IXLAVIK.Inventor.Fields.SoSFInt32 directionNumber
  {
    get
    {
      if (HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
      var __mm__result = m_directionNumber;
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
  /// The base is told NoNativeConstruction whatever c holds, because the native object at obj
  /// already exists.
  /// </summary>
  unsafe protected internal SoClosingLineMinimumProcessing(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoNativeConstruction)
  {
    bool mustDispose = false;
    try
    {
      if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
      // Stores the pointer as UnmanagedHandle; InitializeManagedFields below passes this handle to
      // every addField call, so the order cannot be swapped.
      SetUnmanagedHandle (new global::System.IntPtr(((global::SoClosingLineMinimumProcessing*)(obj).ToPointer())), true);
      CandidateForStrongReference = true;
      InitializeManagedFields();
      // Left false if any earlier step throws, which makes the finally block call Dispose(true)
      // before the exception moves on.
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
    m_directionNumber = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directionNumber")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    // The output wrapper is built from this engine and the name outImage, not through addField
    // like the four inputs.
    m_outImage = new global::IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, global::IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
    m_computeMode = new global::IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_inImage = new global::IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    m_elementSize = new global::IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
    base.InitializeManagedFields();
  }
  /// <summary>
  /// Only forwards c to the base and checks the flag; it binds no handle or wrapper.
  /// </summary>
  protected internal SoClosingLineMinimumProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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
