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
  /// Computes quantitative descriptors of a 2D or 3D image according to the topology of the image.
  /// Currently, the Fragmentation Index is supported.
  /// </summary>
  public unsafe class SoFragmentationIndexQuantification : SoImageVizEngine
  {
    /// <summary>
    /// Holds the analysis result rather than an image. It is exposed through outResult, which
    /// throws once the engine is disposed.
    /// </summary>
    private SoImageVizEngineAnalysisOutput<SbFragmentationDetail> m_outResult;

    /// <summary>
    /// This is set only by the static constructor. Every constructor and NativeDerivedClassInit
    /// check it and throw if it is still false.
    /// </summary>
    private static bool classInitialized;
    private SoSFInt32 m_elementSize;
    private SoSFEnum<ComputeModes> m_computeMode;
    private SoSFImageDataAdapter m_inBinaryImage;

    /// <summary>
    ///  Compute mode for the engine.
    /// </summary>
    public SoSFEnum<ComputeModes> computeMode { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_computeMode; } }
    /// <summary>
    ///  Input binary image used to quantify the fragmentation index. The black pixels correspond to the foreground. 
    /// </summary>
    public SoSFImageDataAdapter inBinaryImage { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_inBinaryImage; } }
    /// <summary>
    ///  Size of the kernel of the dilation filter directly applied on the input binary image. 
    /// </summary>
    public SoSFInt32 elementSize { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_elementSize; } }
    /// <summary>
    ///  Output containing the fragmentation index computed on the input image. 
    /// </summary>
    public SoImageVizEngineAnalysisOutput<SbFragmentationDetail> outResult { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_outResult; } }

    /// <summary>
    /// This is a one time call to initialized class definition for the engine. 
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void NativeDerivedClassInit()
    {
      // This guard only passes when the method is reached from the static constructor after
      // classInitialized is set. A call from anywhere earlier throws.
      if (classInitialized == false)
        throw new Exception("Unexpected behavior of static constructors.");
      // The C++ function will create the dynamic field m_classTypeId[k].
      Module1.asde();
    }

    /// <summary>
    /// Internal default constructor. It is called by RTTI system only to allocate memory for an Nodes or Engines. Then it is up to the API to call the constructor for the object  with a right command. 
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="c"></param>
    protected internal unsafe SoFragmentationIndexQuantification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.OnLocalHeap)
    {
      // This stays false until every step below succeeds. The finally block uses it to dispose a
      // half-built wrapper.
      bool isInitTaskOK = false;
      try {
        // The static constructor runs before any instance constructor, so this only throws if the
        // static initialization order was changed.
        if (classInitialized == false)
          throw new Exception("Unexpected behavior of static constructors.");
        //Function called in case the c++ memory has been allocated locally.
        global::SoFragmentationIndexQuantification *p = (global::SoFragmentationIndexQuantification *) obj.ToPointer();
        IntPtr ptr = new IntPtr(p);
        // The native pointer is attached here, before the managed field wrappers are built on the
        // next lines. A failure after this point leaves a handle that the finally block disposes.
        SetUnmanagedHandle(ptr, true);
        CandidateForStrongReference = true;
        InitializeManagedFields();
        // This must be the last statement in the try block. Any exception thrown before it
        // triggers Dispose(true).
        isInitTaskOK = true;
      }
      finally 
      {
        // This disposes only on failure. A fully built object is left to its owner.
        if (!isInitTaskOK) 
          this.Dispose(true);
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_outResult = new SoImageVizEngineAnalysisOutput<SbFragmentationDetail>(this, "outResult");
      m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }
    
    /// <summary>
    /// This constructor is called to inherit the class field functionality. Then a derived class could could inherit from SoFragmentationIndexQuantification.  
    /// </summary>
    /// <param name="c"></param>
    protected internal SoFragmentationIndexQuantification(ConstructorCommand c) : base(c)
    {
      // This constructor sets no handle and does not call InitializeManagedFields. The field
      // properties stay unset unless a derived class initializes them.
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
    static SoFragmentationIndexQuantification()
    {
      // This must come before NativeDerivedClassInit, whose guard throws while the flag is false.
      classInitialized = true;
      // Forces the SoNetBase static constructor to run first, so its setup is in place before this
      // class is registered natively.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }



    /// <summary>
    ///  The fragmentation index computed on the input image. 
    /// </summary>    
    public struct SbFragmentationDetail
    {
      /// <summary>
      /// This single float is the struct's only content. Adding or reordering fields changes the
      /// struct's size and layout.
      /// </summary>
      private float m_fragmentationIndex;
    }





  }
}
