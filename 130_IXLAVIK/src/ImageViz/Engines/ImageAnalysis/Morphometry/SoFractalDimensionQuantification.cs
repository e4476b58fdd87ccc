namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{ 
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Navigation;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.LDM;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;


  /// <summary>
  /// Computes the fractal dimension of a binary image of 2D or 3D type.
  /// The computation can operate either on global image information or only along the material boundary. 
  /// 
  /// </summary>
  public unsafe class SoFractalDimensionQuantification : SoImageVizEngine
  {
    /// <summary>
    /// Holds the analysis result rather than an image. It is read through outResult.
    /// </summary>
    private SoImageVizEngineAnalysisOutput<SbFractalDetail> m_outResult;

    /// <summary>
    /// This is set only by the static constructor. Every constructor and NativeDerivedClassInit
    /// check it.
    /// </summary>
    private static bool classInitialized;
    /// <summary>
    /// When true, only the material boundary is used instead of the whole image.
    /// </summary>
    private SoSFBool m_useOnlyBorders;
    private SoSFEnum<ComputeModes> m_computeMode;
    private SoSFImageDataAdapter m_inBinaryImage;

    /// <summary>
    ///  Compute mode for the engine.
    /// </summary>
    public SoSFEnum<ComputeModes> computeMode { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_computeMode; } }
    /// <summary>
    ///  Input binary image used to quantify the fractal dimension. The black pixels correspond to the foreground. 
    /// </summary>
    public SoSFImageDataAdapter inBinaryImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inBinaryImage; } }
    /// <summary>
    ///  If TRUE, calculations only on the boundaries of the material.
    /// </summary>
    public SoSFBool useOnlyBorders { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_useOnlyBorders; } }
    /// <summary>
    ///  Output containing the fractal dimension computed on the input image. 
    /// </summary>
    public SoImageVizEngineAnalysisOutput<SbFractalDetail> outResult { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outResult; } }

    /// <summary>
    /// This is a one time call to initialized class definition for the engine. 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void NativeDerivedClassInit()
    {
      // This guard only passes once the static constructor has set classInitialized.
      if (classInitialized == false)
        throw new Exception("Unexpected behavior of static constructors.");
      // The C++ function will create the dynamic field m_classTypeId[k].
      Module1.asbw();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoFractalDimensionQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step below succeeds. Otherwise the finally block disposes the
      // object.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoFractalDimensionQuantification *p = (global::SoFractalDimensionQuantification *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // Attach the native pointer before InitializeManagedFields builds the field wrappers.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        InitializeManagedFields();
        isInitTaskOK = true;
      }
      finally 
      {
        // Dispose only on failure, releasing a handle that may already be attached.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_outResult = new SoImageVizEngineAnalysisOutput<SbFractalDetail>(this, "outResult");
      m_useOnlyBorders = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "useOnlyBorders")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoFractalDimensionQuantification.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoFractalDimensionQuantification(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and no field wrappers. A derived class must initialize
      // them.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        isInitTaskOK = true;
      } //try
     finally 
     {
       if (!isInitTaskOK) 
         this.Dispose(true);
     }
    }

    /// <summary>
    /// This static function initialize the class and fields type of the class itself. 
    /// </summary>
    static SoFractalDimensionQuantification()
    {
      // This must come before NativeDerivedClassInit, whose guard throws while the flag is false.
      classInitialized = true;
      // Forces SoNetBase static initialization before this class registers natively.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }



    /// <summary>
    ///  The fractal dimension computed on the input image. 
    /// </summary>    
    public struct SbFractalDetail
    {
      /// <summary>
      /// This single float is the struct's only content. Adding fields changes the struct's size
      /// and layout.
      /// </summary>
      private float m_fractalDimension;
    }




  }
}
