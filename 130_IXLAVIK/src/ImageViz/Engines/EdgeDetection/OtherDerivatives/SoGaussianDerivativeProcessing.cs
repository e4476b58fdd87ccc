namespace IXLAVIK.ImageViz.Engines.EdgeDetection.OtherDerivatives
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
  /// Computes Gaussian derivative of a 2D or 3D image.
  /// The Gaussian derivative filter is a smoothing filter whose smoothing characteristics are defined by the associated derivative of a Gaussian envelope. 
  /// This filter is designed to compute the nth derivative of an image in the image spatial domain. 


  /// By design, this filter applies a smoothing in a direction such that another direction processes the derivative. 
  /// For example in 2D X Gaussian derivative using the space domain, the X direction column is smoothed while the Y direction row processes the derivatives.

  /// This filter can be useful, for example, in very noisy images to compute first or second order derivative. 
  /// 
  /// 
  /// </summary>
  public unsafe class SoGaussianDerivativeProcessing : SoImageVizEngine
  {
    /// <summary>
    /// Per-axis derivative order for X, Y and Z.
    /// </summary>
    private SoSFVec3i32 m_orderDerivative;
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

    /// <summary>
    /// This is set only by the static constructor. Both constructors and NativeDerivedClassInit
    /// throw while it is false.
    /// </summary>
    private static bool classInitialized;
    private SoSFEnum<ComputeModes> m_computeMode;
    private SoSFImageDataAdapter m_inImage;
    /// <summary>
    /// Per-axis sigma, which sets the kernel length. For sigma 1, 2*sqrt(-2*ln 0.01) is about 6.07;
    /// minus 1 gives 5.07, truncated to 5, halved to 2, then 2*2+1 = 5 taps. For sigma 2 the value
    /// is about 11.14, giving 11 taps. The length is always odd.
    /// </summary>
    private SoSFVec3f m_standardDeviation;

    /// <summary>
    ///  Compute mode for the engine.
    /// </summary>
    public SoSFEnum<ComputeModes> computeMode { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_computeMode; } }
    /// <summary>
    ///  Input image used to compute the 1st or 2nd order partial derivative. 
    /// </summary>
    public SoSFImageDataAdapter inImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inImage; } }
    /// <summary>
    ///  Standard deviations of the Gaussian envelope imposed on the convolution kernel in the three directions, X, Y and Z. 


    /// A threshold of 0.01 of the maximum of the Gaussian curve is used to crop the Gaussian profile. 
    /// 
    /// The convolution kernel length is computed as the following:
    /// kernelsize = int( int(    -1 +  2 * sqrt (-2 * logf (0.01f) * sigma*sigma))/2) * 2 + 1
    /// where sigma is the standard deviation in the given direction. 
    /// 
    /// The standard deviation is the direct influence of the filtering result but not directly of the kernel size. 
    /// Increasing the standard deviation in a direction, for example X, leads to a flattening of the transfert function in X or an increasing smoothing in X.

    /// Note: 
    /// If one of the X, Y or Z is null, no smoothing is done. 
    /// In other word, the filtering is a separable filtering in the three directions corresponding to the standard deviations. 
    /// 
    /// </summary>
    public SoSFVec3f standardDeviation { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_standardDeviation; } }
    /// <summary>
    ///  The order of the derivative in the X, Y and Z directions.
    /// </summary>
    public SoSFVec3i32 orderDerivative { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_orderDerivative; } }
    /// <summary>
    ///  Output image which is the partial derivative of the input image.
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outImage; } }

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
      Module1.ashc();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoGaussianDerivativeProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step succeeds. The finally block disposes the partial object
      // otherwise.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoGaussianDerivativeProcessing *p = (global::SoGaussianDerivativeProcessing *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // The handle is attached before InitializeManagedFields so the field wrappers are built
        // for an object that already has its native pointer.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        InitializeManagedFields();
        isInitTaskOK = true;
      }
      finally 
      {
        // Dispose runs only on failure, releasing a handle that may already be attached.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_orderDerivative = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orderDerivative")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
      m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_standardDeviation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoGaussianDerivativeProcessing.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoGaussianDerivativeProcessing(ConstructorCommand c) : base(c)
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
    static SoGaussianDerivativeProcessing()
    {
      // Set the flag before NativeDerivedClassInit, which throws if it is still false.
      classInitialized = true;
      // Runs the SoNetBase static constructor before native registration of this class.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
}
