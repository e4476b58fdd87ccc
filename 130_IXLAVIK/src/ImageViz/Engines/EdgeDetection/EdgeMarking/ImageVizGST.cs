namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking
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
  /// The Gaussian Gradient TensorProcessing 2d filter computes the structure tensor from an image, using gradient from Gaussian derivative, designed to derive geometrical features and in particular to extract the directional orientation of edges in the image. 
  /// 
  /// In the approach, the gradient is estimated by Gaussian derivative filter.
  /// 
  /// The output image is an image of type vector.
  /// 
  /// 
  /// </summary>
  public unsafe class SoGaussianGradientTensorProcessing2d : SoImageVizEngine
  {
    /// <summary>
    /// The output is a vector-typed image holding the tensor.
    /// </summary>
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outTensorImage;

    /// <summary>
    /// This is set only by the static constructor. Both constructors and NativeDerivedClassInit
    /// check it.
    /// </summary>
    private static bool classInitialized;
    private SoSFImageDataAdapter m_inImage;
    /// <summary>
    /// A 2D vector with one sigma per axis, whereas the 3D engine uses a 3D vector.
    /// </summary>
    private SoSFVec2f m_standardDeviation;

    /// <summary>
    ///  Input image used to compute the structure tensor using the Gaussian gradient. 
    /// </summary>
    public SoSFImageDataAdapter inImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inImage; } }
    /// <summary>
    ///  Standard deviation, sigma, used to compute the Gaussian derivative. 
    /// </summary>
    public SoSFVec2f standardDeviation { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_standardDeviation; } }
    /// <summary>
    ///  Output image computed from the Gaussian derivative applied on the input image.
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outTensorImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outTensorImage; } }

    /// <summary>
    /// This is a one time call to initialized class definition for the engine. 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void NativeDerivedClassInit()
    {
      // This guard only passes after the static constructor has set classInitialized.
      if (classInitialized == false)
        throw new Exception("Unexpected behavior of static constructors.");
      // The C++ function will create the dynamic field m_classTypeId[k].
      Module1.asik();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoGaussianGradientTensorProcessing2d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step below succeeds. A failure leads to Dispose(true).
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoGaussianGradientTensorProcessing2d *p = (global::SoGaussianGradientTensorProcessing2d *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // Attach the native pointer before InitializeManagedFields so the field wrappers are built
        // for a bound object.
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
      m_outTensorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outTensorImage");
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_standardDeviation = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoGaussianGradientTensorProcessing2d.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoGaussianGradientTensorProcessing2d(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and no field wrappers. A derived class must provide them.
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
    static SoGaussianGradientTensorProcessing2d()
    {
      // This must come before NativeDerivedClassInit, whose guard throws while the flag is false.
      classInitialized = true;
      // Forces SoNetBase static initialization before this class registers natively.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
  /// <summary>
  /// The Gaussian Gradient TensorProcessing 3d filter computes the structure tensor from an image, using gradient from Gaussian derivative, designed to derive geometrical features and in particular to extract the directional orientation of edges in the image. At an local feature point of the image, the derivative as a function of orientation of a smoothed image, which is the gradient magnitude, is maximal in the dominant local orientation and small in the perpendicular one.
  /// 
  /// In the approach, the gradient is estimated by Gaussian derivative filter.
  /// 
  /// 
  /// </summary>
  public unsafe class SoGaussianGradientTensorProcessing3d : SoImageVizEngine
  {
    /// <summary>
    /// Holds the tensor output, read through outTensorImage.
    /// </summary>
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outTensorImage;

    /// <summary>
    /// This is set only by the static constructor. Both constructors and NativeDerivedClassInit
    /// check it.
    /// </summary>
    private static bool classInitialized;
    private SoSFImageDataAdapter m_inImage;
    /// <summary>
    /// A 3D vector with one sigma each for X, Y and Z.
    /// </summary>
    private SoSFVec3f m_standardDeviation;

    /// <summary>
    ///  Input image used to compute the structure tensor using the Gaussian gradient. 
    /// </summary>
    public SoSFImageDataAdapter inImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inImage; } }
    /// <summary>
    ///  Standard deviation, sigma, used to compute the Gaussian derivative. 
    /// </summary>
    public SoSFVec3f standardDeviation { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_standardDeviation; } }
    /// <summary>
    ///  Output image computed from the Gaussian derivative applied on the input image.
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outTensorImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outTensorImage; } }

    /// <summary>
    /// This is a one time call to initialized class definition for the engine. 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void NativeDerivedClassInit()
    {
      // This only passes once the static constructor has set classInitialized.
      if (classInitialized == false)
        throw new Exception("Unexpected behavior of static constructors.");
      // The C++ function will create the dynamic field m_classTypeId[k].
      Module1.asjs();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoGaussianGradientTensorProcessing3d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step succeeds. It drives the cleanup in the finally block.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoGaussianGradientTensorProcessing3d *p = (global::SoGaussianGradientTensorProcessing3d *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // The native pointer is attached before the field wrappers are created.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        InitializeManagedFields();
        isInitTaskOK = true;
      }
      finally 
      {
        // This disposes only when a step failed.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_outTensorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outTensorImage");
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_standardDeviation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoGaussianGradientTensorProcessing3d.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoGaussianGradientTensorProcessing3d(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and builds no field wrappers. A derived class has to do
      // both.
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
    static SoGaussianGradientTensorProcessing3d()
    {
      // Must precede NativeDerivedClassInit, which throws while the flag is false.
      classInitialized = true;
      // Runs the SoNetBase static constructor before native registration.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
}
