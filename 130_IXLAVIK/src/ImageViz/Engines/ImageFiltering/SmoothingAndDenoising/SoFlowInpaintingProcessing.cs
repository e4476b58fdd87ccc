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
  /// The inpainting filter fills in the missing pixels, for example noise or defects, in an image according to the set of pixels defined by the input image as mask. The output image is the input image  with the representation of the mask pixels replaced by the correct colors.
  /// </summary>
  public unsafe class SoFlowInpaintingProcessing : SoImageVizEngine
  {
    /// <summary>
    /// This is a single float, unlike the per-axis vectors of the Gaussian engines.
    /// </summary>
    private SoSFFloat m_standardDeviation;
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

    /// <summary>
    /// This is set only by the static constructor. Every constructor checks it.
    /// </summary>
    private static bool classInitialized;
    private SoSFInt32 m_iterationNumber;
    private SoSFEnum<ComputeModes> m_computeMode;
    private SoSFImageDataAdapter m_inImage;
    /// <summary>
    /// The mask selects which pixels are replaced and which are used to fill them.
    /// </summary>
    private SoSFImageDataAdapter m_inMaskImage;

    /// <summary>
    ///  Compute mode for the engine.
    /// </summary>
    public SoSFEnum<ComputeModes> computeMode { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_computeMode; } }
    /// <summary>
    ///  Input, either 2D or 3D, image to be inpainted.
    /// </summary>
    public SoSFImageDataAdapter inImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inImage; } }
    /// <summary>
    ///  Mask image that dictates the pixels to replace and the pixels used to fill in the impainted input image.
    /// </summary>
    public SoSFImageDataAdapter inMaskImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inMaskImage; } }
    /// <summary>
    ///  Number of iterations performed in the calculations.
    /// </summary>
    public SoSFInt32 iterationNumber { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_iterationNumber; } }
    /// <summary>
    ///  Standard deviation used in the calculations.
    /// </summary>
    public SoSFFloat standardDeviation { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_standardDeviation; } }
    /// <summary>
    ///  Output, either 2D or 3D image, of inpainted input image.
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
      Module1.asao();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoFlowInpaintingProcessing(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step succeeds. The finally block relies on it.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoFlowInpaintingProcessing *p = (global::SoFlowInpaintingProcessing *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // The native pointer is attached before the managed field wrappers are built.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        InitializeManagedFields();
        isInitTaskOK = true;
      }
      finally 
      {
        // This disposes only when construction failed partway.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_standardDeviation = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviation")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
      m_iterationNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "iterationNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoFlowInpaintingProcessing.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoFlowInpaintingProcessing(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and no field wrappers. A derived class has to set them.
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
    static SoFlowInpaintingProcessing()
    {
      // Set the flag before NativeDerivedClassInit, which throws while it is false.
      classInitialized = true;
      // Runs the SoNetBase static constructor before native registration.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
}
