namespace IXLAVIK.ImageViz.Engines.ImageManipulation.StackOperations
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using System;

  /// <summary>
  /// <para>This engine projects a three-dimensional image into two dimensions.     </para>
  /// <para>The projection is computed according to the projectionMode field: maximum or minimum intensity, maximum gradient, minimum/maximum/mean projection, median, mean, variance, entropy or energy.       </para>
  /// </summary>
  public partial class SoImageStackProjectionProcessing3d : SoImageVizEngine
  {
    /// <summary>
    /// <para> Defines the mode of processing.      </para>
    /// <para> INTENSITY_MAXIMA: projects the maximum intensities of the input image into a 2D image.       </para>
    /// <para> GRADIENT_MAXIMA: projects the maximum gradient of the input image into a 2D image.       </para>
    /// <para> PROJECTION: computes and gathers the maximum, the minimum and the average values of the input stack of voxels.       </para>
    /// <para> INTENSITY_MINIMA: computes the minimum values along the projection axis.       </para>
    /// <para> MEDIAN: computes the median values along the projection axis.       </para>
    /// <para> MEAN: computes the mean values along the projection axis.       </para>
    /// <para> VARIANCE: computes the variance values along the projection axis.       </para>
    /// <para> ENTROPY: computes the entropy values along the projection axis.       </para>
    /// <para> ENERGY: computes the energy values along the projection axis.       </para>
    /// </summary>
    public enum ProjectionModes
    {
      /// <summary>
      /// The order gives the values passed to native code, starting at 0; inserting or reordering
      /// entries changes which mode is selected.
      /// </summary>
      INTENSITY_MAXIMA,
      GRADIENT_MAXIMA,
      PROJECTION,
      INTENSITY_MINIMA,
      MEDIAN,
      MEAN,
      VARIANCE,
      ENTROPY,
      ENERGY
    }

    /// <summary>
    /// <para> Defines the operator used to compute the gradient.      </para>
    /// </summary>
    public enum GradientOperators
    {
      /// <summary>
      /// Explicit ids are passed to native code.
      /// </summary>
      GAUSSIAN_GRADIENT = 0,
      MORPHOLOGICAL_GRADIENT = 1,
      RECURSIVE_GRADIENT = 2
    }

    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage = null;
    /// <summary>
    /// Second output, written by the engine alongside outImage.
    /// </summary>
    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outLabelImage = null;

    /// <summary>
    /// <para>The input image to be processed.       </para>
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

    private static bool classInitialized = false;


    private SoSFEnum<GradientOperators> m_gradientOperator = null;
    private SoSFImageDataAdapter m_inImage = null;
    private SoSFEnum<ProjectionModes> m_projectionMode = null;
    /// <summary>
    /// Kernel size for the gradient; the documentation ties it to gradient computation.
    /// </summary>
    private SoSFInt32 m_smoothingSize = null;

    /// <summary>
    /// <para>Defines the operator to determine the method for computing gradient.      </para>
    /// <para>GradientOperators.GAUSSIAN_GRADIENT: computes the gradient using convolution with a Gaussian kernel.       </para>
    /// <para>GradientOperators.MORPHOLOGICAL_GRADIENT: computes the gradient using the morphological gradient: image dilation - image erosion.       </para>
    /// <para>GradientOperators.RECURSIVE_GRADIENT: computes the gradient using the recursive gradient filter.       </para>
    /// </summary>
    public SoSFEnum<GradientOperators> gradientOperator
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_gradientOperator;
      }
    }

    /// <summary>
    /// <para>Defines the mode of processing. See ProjectionModes.      </para>
    /// </summary>
    public SoSFEnum<ProjectionModes> projectionMode
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_projectionMode;
      }
    }

    /// <summary>
    /// <para>Size of the kernel used to compute the gradient.       </para>
    /// </summary>
    public SoSFInt32 smoothingSize
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_smoothingSize;
      }
    }

    /// <summary>
    /// <para>Two-dimensional image obtained with the process.      </para>
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_outImage;
      }
    }

    /// <summary>
    /// <para>Output label image.      </para>
    /// </summary>
    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_outLabelImage;
      }
    }

    /// <summary>
    /// Wraps an existing native engine. Any exception before the end disposes the partial wrapper
    /// in the finally block.
    /// </summary>
    internal protected SoImageStackProjectionProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DONT_OVERRIDE_DBUSEHANDLE)
    {
      bool constructorFailed = true;
      try
      {
        unsafe
        {
          // The static constructor sets this flag; a false value means initialisation ran out of
          // order.
          if (classInitialized == false)
          {
            throw new Exception("Unexpected behavior of static constructors.");
          }
          var nativeObject = (global::SoImageStackProjectionProcessing3d*)obj.ToPointer();
          var unmanagedHandle = new IntPtr(nativeObject);
          // The handle must be set before InitializeManagedFields, whose field wrappers refer to
          // the native object.
          SetUnmanagedHandle(unmanagedHandle, true);
          CandidateForStrongReference = true;
          // We need to complete SoImageStackProjectionProcessing3d managed object construction.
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
      m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
      m_outLabelImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outLabelImage");
      m_gradientOperator = new SoSFEnum<GradientOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradientOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_projectionMode = new SoSFEnum<ProjectionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_smoothingSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "smoothingSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which checks it. SoNetBase is forced to
    /// initialise before the native class is registered.
    /// </summary>
    static SoImageStackProjectionProcessing3d()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Base-class path: it only verifies type initialisation and does not create the native object
    /// or the fields.
    /// </summary>
    protected internal SoImageStackProjectionProcessing3d(SoNetBase.ConstructorCommand c)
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
    /// Native class registration, allowed only after the static constructor has set the flag.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (classInitialized == false) { throw new Exception("Unexpected behavior of static constructors."); }
      Core.ImageVizLib.SoImageStackProjectionProcessing3d_NativeDerivedClassInit();
    }
  }
}
