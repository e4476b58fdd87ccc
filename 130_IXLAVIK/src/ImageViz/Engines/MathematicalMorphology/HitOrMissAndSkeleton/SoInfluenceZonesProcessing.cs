namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.HitOrMissAndSkeleton
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System;

  /// <summary>
  /// <para>       This engine performs geodesic influences zone based on a geodesic skiz computation.         </para>
  /// <para>        The principle of the geodesic influence zones processing is based on the geodesic skiz computation.   </para>
  /// </summary>
  public partial class SoInfluenceZonesProcessing : SoImageVizEngine
  {
    /// <summary>
    /// Binary result holding the influence zones.
    /// </summary>
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage = null;

    private static bool classInitialized = false;

    /// <summary>
    /// <para>      The engine uses an input image (inObjectImage) constituted by connected objects which are to be labeled.      </para>
    /// </summary>
    public SoSFImageDataAdapter inObjectImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_inObjectImage;
      }
    }

    private SoSFImageDataAdapter m_inObjectImage = null;
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;
    /// <summary>
    /// Neighborhood that decides which voxels count as connected during processing.
    /// </summary>
    private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d = null;

    /// <summary>
    /// <para>&nbsp;The computational model is chosen by changing the value of the computeMode field :     </para>
    /// <para>SoInfluenceZonesProcessing.ComputeModes  .ComputeModes.AUTOMATIC.ComputeModes.AUTOMATIC    </para>
    /// <para>The engine decides whether your processing will be executed by CPU or GPU.          </para>
    /// <para>SoInfluenceZonesProcessing .ComputeModes.CPU.ComputeModes.CPU        </para>
    /// <para>CPU processing is activated   </para>
    /// <para>SoInfluenceZonesProcessing .ComputeModes.GPU.ComputeModes.GPU      </para>
    /// <para>GPU processing is activated.   </para>
    /// <para>       Help about hardware requirements can be found <see href="/display/PUBOIV108/Compute+Modes+and+Hardware+Requirements" >here.</see>      </para>
    /// </summary>
    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_computeMode;
      }
    }

    /// <summary>
    /// <para>      The 3D neighborhood used by the processing.    </para>
    /// </summary>
    public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_neighborhood3d;
      }
    }

    /// <summary>
    /// <para>       The output binary image of the influence zones.  </para>
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_outBinaryImage;
      }
    }

    /// <summary>
    /// Adopts a native engine pointer; a failure before the end disposes the partial wrapper.
    /// </summary>
    internal protected SoInfluenceZonesProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c)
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
          var nativeObject = (global::SoInfluenceZonesProcessing*)obj.ToPointer();
          var unmanagedHandle = new IntPtr(nativeObject);
          // The handle must be set before the managed fields are created over the native object.
          SetUnmanagedHandle(unmanagedHandle, true);
          CandidateForStrongReference = true;
          // We need to complete SoInfluenceZonesProcessing managed object construction.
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
      m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
      m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which throws without it. SoNetBase is
    /// initialised first.
    /// </summary>
    static SoInfluenceZonesProcessing()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Constructor for derived classes; it only checks that the type was initialised.
    /// </summary>
    protected internal SoInfluenceZonesProcessing(SoNetBase.ConstructorCommand c)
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
    /// Registers the native class; it runs only from the static constructor.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (classInitialized == false) { throw new Exception("Unexpected behavior of static constructors."); }
      Core.ImageVizLib.SoInfluenceZonesProcessing_NativeDerivedClassInit();
    }
  }
}
