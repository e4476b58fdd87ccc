namespace IXLAVIK.ImageViz.Engines.ImageFiltering.FrequencyDomain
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
  /// Performs a Gabor filtering on a 2D image with the wavelield folowing a set of required frequencies and direction angles.
  /// 
  /// </summary>
  public unsafe class SoGaborFilteringProcessing2d : SoImageVizEngine
  {
    /// <summary>
    /// Number of discrete directions.
    /// </summary>
    private SoSFInt32 m_angleNumber;
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;

    /// <summary>
    /// This is set only by the static constructor. Both constructors and NativeDerivedClassInit
    /// throw while it is false.
    /// </summary>
    private static bool classInitialized;
    private SoSFImageDataAdapter m_inImage;
    /// <summary>
    /// Number of discrete frequencies. The usable maximum depends on the input image size.
    /// </summary>
    private SoSFInt32 m_frequencyNumber;

    /// <summary>
    ///  Input 2D image.
    /// </summary>
    public SoSFImageDataAdapter inImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inImage; } }
    /// <summary>
    ///  Number of discrete wavefields.
    /// Maximum number depends on the size of the input image.
    /// </summary>
    public SoSFInt32 frequencyNumber { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_frequencyNumber; } }
    /// <summary>
    ///  Number of discrete directions.
    /// </summary>
    public SoSFInt32 angleNumber { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_angleNumber; } }
    /// <summary>
    ///  Output filtered image.
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outImage; } }

    /// <summary>
    /// This is a one time call to initialized class definition for the engine. 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void NativeDerivedClassInit()
    {
      // This only passes after the static constructor has set classInitialized.
      if (classInitialized == false)
        throw new Exception("Unexpected behavior of static constructors.");
      // The C++ function will create the dynamic field m_classTypeId[k].
      Module1.asem();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoGaborFilteringProcessing2d(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step succeeds. On failure, the finally block disposes the
      // object.
      bool isInitTaskOK = false;
      try {
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoGaborFilteringProcessing2d *p = (global::SoGaborFilteringProcessing2d *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // The handle is set before InitializeManagedFields builds the field wrappers.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        InitializeManagedFields();
        isInitTaskOK = true;
      }
      finally 
      {
        // Disposes on failure only, releasing any handle already attached.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_angleNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angleNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_frequencyNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "frequencyNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoGaborFilteringProcessing2d.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoGaborFilteringProcessing2d(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and builds no field wrappers. A derived class must supply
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
    static SoGaborFilteringProcessing2d()
    {
      // Must precede NativeDerivedClassInit, which throws while the flag is false.
      classInitialized = true;
      // Forces SoNetBase static initialization before native registration.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }
}
