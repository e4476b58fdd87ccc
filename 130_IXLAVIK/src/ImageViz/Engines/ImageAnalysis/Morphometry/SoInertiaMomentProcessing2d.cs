namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System;

  /// <summary>
  /// <para>       This engine returns the inertia moment of the image.         </para>
  /// <para>        As a morphometric tool this engine also provides the angle of the image's first main inertia axis. </para>
  /// <para>        The inertia moment is a measure of the elongation of the object. </para>
  /// </summary>
  public partial class SoInertiaMomentProcessing2d : SoImageVizEngine
  {
    /// <summary>
    /// Native-filled result that holds only the mean inertia moment.
    /// </summary>
    public struct SbMeanInertiaMomentDetail
    {
      private float m_meanMoment;
    }

    /// <summary>
    /// Angle reported by the engine, not an input.
    /// </summary>
    private SoSFFloat m_rotationAngle = null;
    private SoImageVizEngineAnalysisOutput<SbMeanInertiaMomentDetail> m_outResult = null;

    private static bool classInitialized = false;

    /// <summary>
    /// <para>      Binary image.       </para>
    /// </summary>
    public SoSFImageDataAdapter inBinaryImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_inBinaryImage;
      }
    }

    private SoSFImageDataAdapter m_inBinaryImage = null;
    /// <summary>
    /// The rotation center is given as integer pixel coordinates.
    /// </summary>
    private SoSFInt32 m_rotationCenterX = null;
    private SoSFInt32 m_rotationCenterY = null;

    /// <summary>
    /// <para>The fields rotationCenterX and rotationCenterY define the coordinates of  the rotation center.</para>
    /// </summary>
    public SoSFInt32 rotationCenterX
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_rotationCenterX;
      }
    }

    /// <summary>
    /// <para>The fields rotationCenterX and rotationCenterY define the coordinates of  the rotation center.</para>
    /// </summary>
    public SoSFInt32 rotationCenterY
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_rotationCenterY;
      }
    }

    /// <summary>
    /// <para>       Angle obtained by this computation. </para>
    /// <para> Obtain the rotation angle between the first inertia axis and the x-axis the direction of the eigenvector associated with the smallest eigenvalue.       </para>
    /// <para> The equation gives the angle that must be applied to the figure to make the symmetry axis horizontal.       </para>
    /// </summary>
    public SoSFFloat rotationAngle
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_rotationAngle;
      }
    }

    /// <summary>
    /// <para>The mean inertia moment, a measurement of the elongation of the object.       </para>
    /// </summary>
    public SoImageVizEngineAnalysisOutput<SbMeanInertiaMomentDetail> outResult
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_outResult;
      }
    }

    /// <summary>
    /// Adopts a native engine pointer; any exception before the end disposes the partial wrapper.
    /// </summary>
    internal protected SoInertiaMomentProcessing2d(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DONT_OVERRIDE_DBUSEHANDLE)
    {
      bool constructorFailed = true;
      try
      {
        unsafe
        {
          if (classInitialized == false)
          {
            throw new Exception("Unexpected behavior of static constructors.");
          }
          var nativeObject = (global::SoInertiaMomentProcessing2d*)obj.ToPointer();
          var unmanagedHandle = new IntPtr(nativeObject);
          // The handle is set before InitializeManagedFields because the fields wrap native
          // members.
          SetUnmanagedHandle(unmanagedHandle, true);
          CandidateForStrongReference = true;
          // We need to complete SoInertiaMomentProcessing2d managed object construction.
          {
            InitializeManagedFields();
          }
          constructorFailed = false;
        };
      }
      finally
      {
        if (constructorFailed == true)
        {
          Dispose(true);
        }
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_rotationAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outResult = new SoImageVizEngineAnalysisOutput<SbMeanInertiaMomentDetail>(this, "outResult");
      m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_rotationCenterX = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationCenterX")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_rotationCenterY = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotationCenterY")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which checks it. SoNetBase is initialised
    /// before the native class is registered.
    /// </summary>
    static SoInertiaMomentProcessing2d()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Path for derived classes; it only checks initialisation and builds no native object here.
    /// </summary>
    protected internal SoInertiaMomentProcessing2d(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool constructorFailed = true;
      try
      {
        if (classInitialized == false)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }
        constructorFailed = false;
      }
      finally
      {
        if (constructorFailed == true)
        {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Native class registration; it throws if the static constructor did not set the flag.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (classInitialized == false) { throw new Exception("Unexpected behavior of static constructors."); }
      Core.ImageVizLib.SoInertiaMomentProcessing2d_NativeDerivedClassInit();
    }
  }
}
