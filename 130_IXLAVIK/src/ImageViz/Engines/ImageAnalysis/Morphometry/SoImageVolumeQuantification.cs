namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System;

  /// <summary>
  /// <para>       This engine is used to compute the volume of a grey level image inside a binary mask.         </para>
  /// <para>        As output the volume of interest (the volume delimited by the binary mask) is returned in mm^3 and the number of pixels (voxels) of the volume of interest are returned.  </para>
  /// </summary>
  public partial class SoImageVolumeQuantification : SoImageVizEngine
  {
    /// <summary>
    /// Analysis result filled on the native side: the voxel count inside the mask and the volume of
    /// interest in mm^3.
    /// </summary>
    public struct SbImageVolumeDetail
    {
      /// <summary>
      /// Unsigned count of mask voxels.
      /// </summary>
      private uint m_voxelNumber;

      private float m_volumeOfInterest;
    }

    /// <summary>
    /// Analysis output; it holds the SbImageVolumeDetail produced by the engine.
    /// </summary>
    private SoImageVizEngineAnalysisOutput<SbImageVolumeDetail> m_outResult = null;

    private static bool classInitialized = false;

    /// <summary>
    /// <para>       Binary mask.       </para>
    /// </summary>
    public SoSFImageDataAdapter inMaskImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_inMaskImage;
      }
    }

    private SoSFImageDataAdapter m_inMaskImage = null;
    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;

    /// <summary>
    /// <para>&nbsp;The computational model is chosen by changing the value of the computeMode field :     </para>
    /// <para>SoImageVolumeQuantification .ComputeModes.AUTOMATIC.ComputeModes.AUTOMATIC    </para>
    /// <para>The engine decides whether your processing will be executed by CPU or GPU.          </para>
    /// <para>SoImageVolumeQuantification .ComputeModes.CPU.ComputeModes.CPU        </para>
    /// <para>CPU processing is activated   </para>
    /// <para>SoImageVolumeQuantification .ComputeModes.GPU.ComputeModes.GPU      </para>
    /// <para>GPU processing is activated.   </para>
    /// <para>       Help about hardware requirements can be found <see href="/display/PUBOIV108/Compute+Modes+and+Hardware+Requirements" >here.</see>       </para>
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
    /// <para>       Grey image.       </para>
    /// </summary>
    public SoSFImageDataAdapter inImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_inImage;
      }
    }

    private SoSFImageDataAdapter m_inImage = null;

    /// <summary>
    /// <para>      The volume of interest (the volume delimited by the binary mask) in mm^3 and the number of pixels (voxels) of the volume of interest.       </para>
    /// </summary>
    public SoImageVizEngineAnalysisOutput<SbImageVolumeDetail> outResult
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_outResult;
      }
    }

    /// <summary>
    /// Adopts a native engine pointer. The failure flag makes any exception dispose the half-built
    /// wrapper.
    /// </summary>
    internal protected SoImageVolumeQuantification(System.IntPtr obj, SoNetBase.ConstructorCommand c)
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
          var nativeObject = (global::SoImageVolumeQuantification*)obj.ToPointer();
          var unmanagedHandle = new IntPtr(nativeObject);
          // The handle must exist before the managed fields are built over it.
          SetUnmanagedHandle(unmanagedHandle, true);
          CandidateForStrongReference = true;
          // We need to complete SoImageVolumeQuantification managed object construction.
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
      m_outResult = new SoImageVizEngineAnalysisOutput<SbImageVolumeDetail>(this, "outResult");
      m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which throws without it. SoNetBase is
    /// initialised first.
    /// </summary>
    static SoImageVolumeQuantification()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Constructor for derived classes; it checks only that the type was initialised.
    /// </summary>
    protected internal SoImageVolumeQuantification(SoNetBase.ConstructorCommand c)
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
    /// Registers the native class, and only after the flag is set.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (classInitialized == false) { throw new Exception("Unexpected behavior of static constructors."); }
      Core.ImageVizLib.SoImageVolumeQuantification_NativeDerivedClassInit();
    }
  }
}
