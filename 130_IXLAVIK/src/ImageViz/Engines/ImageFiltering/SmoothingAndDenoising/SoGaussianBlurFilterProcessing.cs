namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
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
  /// Performs image filtering with a rotation and order invariant Gaussian filter on 2D and 3D images.
  /// The filter convolution kernel is a cropped 3D Gaussian. A threshold of 0.01 of the maximum of the Gaussian curve is used to crop the Gaussian profile and to limit the size of the kernel. 
  /// 
  /// The convolution kernel length is computed as the following:
  /// kernelsize = int( int(    -1 +  2 * sqrt (-2 * logf (0.01f) * sigma*sigma))/2) * 2 + 1
  /// where sigma is the standard deviation in the given direction. 
  /// 
  /// 
  /// The convolution kernel size could be changed afterwards through the kernelSizeFactor.
  /// The overall filtering then depends on the standard deviations along three dimensions. 
  /// 
  /// 
  /// Note: 
  /// This filter could be used in addition to any denoising filter to completely remove noise. 
  /// 
  /// 
  /// 
  /// </summary>
  public unsafe class SoGaussianBlurFilterProcessing : SoImageVizEngine
  {
    /// <summary>
    /// Selects SAME_AS_INPUT (0) or FLOATING_POINT (1).
    /// </summary>
    private SoSFEnum<OutputTypes> m_outputType;
    /// <summary>
    /// Scales the kernel length computed from sigma. At the default of 1.0 the length is the
    /// sigma-derived value.
    /// </summary>
    private SoSFFloat m_kernelSizeFactor;

    /// <summary>
    /// This is set only by the static constructor. Every constructor and NativeDerivedClassInit
    /// check it.
    /// </summary>
    private static bool classInitialized;
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
    private SoSFImageDataAdapter m_inImage;
    private SoSFEnum<ComputeModes> m_computeMode;
    /// <summary>
    /// In SEPARABLE mode, sigma 1 gives 5 taps and sigma 2 gives 11, via int(int(-1 + 2*sqrt(-2*ln
    /// 0.01*sigma²))/2)*2+1. Crop by 0.01 applies only to SEPARABLE.
    /// </summary>
    private SoSFVec3f m_standardDeviation;
    /// <summary>
    /// SEPARABLE (0) cost grows with kernel length. RECURSIVE (1) cost does not depend on kernel
    /// length.
    /// </summary>
    private SoSFEnum<FilterModes> m_filterMode;

    /// <summary>
    ///  Compute mode for the engine.
    /// </summary>
    public SoSFEnum<ComputeModes> computeMode { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_computeMode; } }
    /// <summary>
    ///  Input image to be filtered. 
    /// </summary>
    public SoSFImageDataAdapter inImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inImage; } }
    /// <summary>
    ///  Mode for the filter. 
    /// If SEPARABLE, the filter applies as a convolution along X (1,m,1), Y(1,1,m) and Z(m,1,1).
    /// If RECURSIVE, the filter applies an approximation of Gaussian function with recursive filter. The time complexity is independant of the gaussian kernel size;
    /// </summary>
    public SoSFEnum<FilterModes> filterMode { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_filterMode; } }
    /// <summary>
    ///  Standard deviations of the Gaussian envelope imposed on the convolution kernel in the three directions, X, Y and Z. 


    /// A threshold of 0.01 of the maximum of the Gaussian curve is used to crop the Gaussian profile when filter mode set to SEPARABLE. 
    /// 
    /// The convolution kernel length is computed as the following:
    /// kernelsize = int( int(    -1 +  2 * sqrt (-2 * logf (0.01f) * sigma*sigma))/2) * 2 + 1
    /// where sigma is the standard deviation in the given direction. 
    /// 
    /// </summary>
    public SoSFVec3f standardDeviation { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_standardDeviation; } }
    /// <summary>
    ///  Flaoting point number to increase or decrease the size of the Gaussian kernel.
    /// Note that the default is 1.0, which could mix and match kernel size with standard deviation.
    /// </summary>
    public SoSFFloat kernelSizeFactor { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_kernelSizeFactor; } }
    /// <summary>
    ///  Mode to output the output image type either same as input image or 32-bit floating point. 
    /// </summary>
    public SoSFEnum<OutputTypes> outputType { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outputType; } }
    /// <summary>
    ///  Output image containing the processing results.
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outImage; } }

    /// <summary>
    /// This is a one time call to initialized class definition for the engine. 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void NativeDerivedClassInit()
    {
      // This guard only passes when the method is called after the static constructor has set
      // classInitialized.
      if (classInitialized == false)
        throw new Exception("Unexpected behavior of static constructors.");
      // The C++ function will create the dynamic field m_classTypeId[k].
      Module1.asfu();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoGaussianBlurFilterProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step below succeeds. It drives the cleanup in the finally
      // block.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoGaussianBlurFilterProcessing *p = (global::SoGaussianBlurFilterProcessing *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // Attach the native pointer before InitializeManagedFields, which builds the field
        // wrappers for this object.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        // The managed fields exist only after this call. Until then the properties return unset
        // fields.
        InitializeManagedFields();
        isInitTaskOK = true;
      }
      finally 
      {
        // This disposes only when a step failed, so a partly attached handle is released.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_outputType = new SoSFEnum<OutputTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outputType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_kernelSizeFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSizeFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_standardDeviation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_filterMode = new SoSFEnum<FilterModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filterMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoGaussianBlurFilterProcessing.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoGaussianBlurFilterProcessing(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and no field wrappers. A derived class is responsible for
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
    static SoGaussianBlurFilterProcessing()
    {
      // This assignment has to come before NativeDerivedClassInit, whose guard throws while the
      // flag is false.
      classInitialized = true;
      // Runs the SoNetBase static constructor before this class registers natively.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
    /// <summary>
    /// Mode to output the output image type either same as input image or 32-bit floating point. 
    /// Possible values are SAME_AS_INPUT and FLOATING_POINT
    /// </summary>
    public enum OutputTypes : int
    {
      /// <summary>
      ///  Converts output image type to same type as input image type
      /// </summary>
      SAME_AS_INPUT = 0,
      /// <summary>
      ///  Converts output image type to 32-bit floating point
      /// </summary>
      FLOATING_POINT = 1,
    }
    /// <summary>
    /// Mode for the filter. 
    /// If SEPARABLE, the filter applies as a convolution along X (1,m,1), Y(1,1,m) and Z(m,1,1).
    /// If RECURSIVE, the filter applies an approximation of Gaussian function with recursive filter. The time complexity is independant of the gaussian kernel size;
    /// Possible values are SEPARABLE and RECURSIVE
    /// </summary>
    public enum FilterModes : int
    {
      /// <summary>
      ///  Linear Gaussian function.
      /// </summary>
      SEPARABLE = 0,
      /// <summary>
      ///  Approximated Gaussian function. 
      /// </summary>
      RECURSIVE = 1,
    }
  }
}
