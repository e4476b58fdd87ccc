namespace IXLAVIK.ImageViz.Engines.GeometryAndMatching.Registration
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Nodes.Registration;
using System;

  /// <summary>
  /// <para>       Estimates the transformation between images, so that a reference volume is registered with another volume.         </para>
  /// <para>        This engine supports translation, rigid, rigid with isotropic or anisotropic scaling and affine transformations.                   </para>
  /// <para>        The similarity between images is measured with one of three metric criteria :  </para>
  /// <para>        Euclidian distance, cross-correlation and normalized mutual information.   </para>
  /// <para>        The inMovingImage field is transformed to match as best as possible the inFixedImage field.  </para>
  /// </summary>
  public partial class SoImageRegistrationTransform : SoImageVizEngine
  {
    /// <summary>
    /// Snapshot passed to progress listeners while a registration runs; the fields are private and
    /// are filled on the native side.
    /// </summary>
    public struct RegistrationEvent
    {
      /// <summary>
      /// Address of the native engine that raised the event, not a managed reference.
      /// </summary>
      private IntPtr m_engine;

      private float m_progress;

      private double m_similarity;

      /// <summary>
      /// Current estimate of the transform at the time of the event.
      /// </summary>
      private SbMatrix m_transform;

      /// <summary>
      /// How far the registration is, in percent.
      /// </summary>
      public float GetProgress()
      {
        return m_progress;
      }

      /// <summary>
      /// How well the moving image matches the fixed one under the current transform.
      /// </summary>
      public double GetSimilarity()
      {
        return m_similarity;
      }

      public SbMatrix GetTransform()
      {
        return m_transform;
      }
    }

    /// <summary>
    /// Raised at each step of a registration started by StartEvaluate.
    /// </summary>
    public event EventHandler<RegistrationEvent> OnProgressRegistration
    {
      add { onProgressRegistration += value; }
      remove { onProgressRegistration -= value; }
    }

    /// <summary>
    /// The transform that moves the moving image onto the fixed one, as found by the last registration.
    /// </summary>
    public unsafe SbMatrix GetOutputTransformation()
    {
      SbMatrix result = *(SbMatrix*)global::Module1.SoImageRegistrationTransform_getOutputTransformation(UnmanagedHandle.ToPointer());
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// The numeric values are passed to native code as they stand, so TRANSLATION stays 4 even
    /// though it is listed first; renumbering would select a different transform.
    /// </summary>
    public enum TransformationTypes
    {
      TRANSLATION = 4,
      RIGID = 0,
      RIGID_ISOTROPIC_SCALING = 1,
      RIGID_ANISOTROPIC_SCALING = 2,
      AFFINE = 3,
      RIGID_ISO_SCALE = RIGID_ISOTROPIC_SCALING,
      RIGID_ANISO_SCALE = RIGID_ANISOTROPIC_SCALING
    }

    public enum RangeModes
    {
      MIN_MAX,
      OTHER
    }

    /// <summary>
    /// Explicit values are passed to native code; keep them in step with the native metric ids.
    /// </summary>
    public enum MetricTypes
    {
      EUCLIDIAN = 0,
      CORRELATION = 1,
      NORMALIZED_MUTUAL_INFORMATION = 2,
      EUCLIDEAN = EUCLIDIAN,
      NMI = NORMALIZED_MUTUAL_INFORMATION
    }

    private SoSFEnum<RangeModes> m_rangeModeReference = null;
    private SoSFEnum<RangeModes> m_rangeModeModel = null;
    private SoSFVec2f m_intensityRangeModel = null;
    private SoSFVec3i32 m_coarsestResampling = null;
    private SoSFEnum<MetricTypes> m_metricType = null;
    private SoImageVizEngineFieldContainerOutput<SoRegistrationResult> m_outTransform = null;

    /// <summary>
    /// <para>       The transformation between images is processed with the transformation types selected. See the description of the transform field for further information related to the chosen transformation.         </para>
    /// </summary>
    public SoSFEnum<TransformationTypes> transformType
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_transformType;
      }
    }

    private SoSFEnum<TransformationTypes> m_transformType = null;
    private SoSFBool m_ignoreFinestLevel = null;

    private static bool classInitialized = false;

    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;
    private SoSFImageDataAdapter m_inMovingImage = null;
    private SoSFVec2f m_intensityRangeReference = null;
    /// <summary>
    /// Native callback block used for progress events; it is released once in DisposeInternal and
    /// then reset to zero.
    /// </summary>
    private IntPtr nativeOnProgressRegistrationCallback;
    private SoSFBool m_autoParameterMode = null;
    private SoSFVec2f m_optimizerStep = null;
    private SoSFImageDataAdapter m_inFixedImage = null;
    private SoSFMatrix m_initialTransform = null;

    /// <summary>
    /// Listeners for progress events; each event carries the progress, the similarity and the
    /// current transform.
    /// </summary>
    internal EventHandler<RegistrationEvent> onProgressRegistration;

    /// <summary>
    /// <para>&nbsp;The computational model is chosen by changing the value of the computeMode field :     </para>
    /// <para>SoImageRegistrationTransform .ComputeModes.AUTOMATIC.ComputeModes.AUTOMATIC    </para>
    /// <para>The engine decides whether your processing will be executed by CPU or GPU.          </para>
    /// <para>SoImageRegistrationTransform .ComputeModes.CPU.ComputeModes.CPU        </para>
    /// <para>CPU processing is activated   </para>
    /// <para>SoImageRegistrationTransform .ComputeModes.GPU.ComputeModes.GPU      </para>
    /// <para>GPU processing is activated.   </para>
    /// <para>       Help about hardware requirements can be found <see href="/display/PUBOIV108/Compute+Modes+and+Hardware+Requirements" >here.</see>        </para>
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
    /// <para>       The image that has to be transformed to fit the fixed one.         </para>
    /// </summary>
    public SoSFImageDataAdapter inMovingImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_inMovingImage;
      }
    }

    /// <summary>
    /// <para> When the rangeModeReference field is set to MIN_MAX mode, the intensityRangeReference field is equal to min.max of the image.       The engine uses the intensityRangeReference to compute the transformation.        </para>
    /// </summary>
    public SoSFVec2f intensityRangeReference
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_intensityRangeReference;
      }
    }

    /// <summary>
    /// <para>       The image used as reference for registration.         </para>
    /// </summary>
    public SoSFImageDataAdapter inFixedImage
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_inFixedImage;
      }
    }

    /// <summary>
    /// <para>       Initialize the estimation of the transformation between the inMovingImage and the inFixedImage images.         </para>
    /// </summary>
    public SoSFMatrix initialTransform
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_initialTransform;
      }
    }

    /// <summary>
    /// <para>       Either you or the engine sets the field.      </para>
    /// <para>       When set to TRUE :          </para>
    /// <para>       the engine sets the optimizerStep and coarsestResampling members of itself       </para>
    /// <para>       When set to FALSE :          </para>
    /// <para>       you can modify the members optimizerStep and coarsestResampling</para>
    /// </summary>
    public SoSFBool autoParameterMode
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_autoParameterMode;
      }
    }

    /// <summary>
    /// <para>       The optimizer step in the optimization process. It should be chosen according to the intensity range of the images.        </para>
    /// <para>       Tip : for an image intensity  range of [0..255] or higher the first parameter should be of around 1. </para>
    /// <para>       This field is used only when the autoParameterMode field is set to FALSE, because it is computed automatically otherwise.         </para>
    /// </summary>
    public SoSFVec2f optimizerStep
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_optimizerStep;
      }
    }

    /// <summary>
    /// <para>       When the rangeModeModel field is set to MIN_MAX mode, the intensityRangeModel field is equal to min.max of the image.         </para>
    /// <para>       The engine uses the intensityRangeModel to compute the transformation.         </para>
    /// </summary>
    public SoSFVec2f intensityRangeModel
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_intensityRangeModel;
      }
    }

    /// <summary>
    /// <para>       The coarsest resampling of the images should be 2 or higher.         </para>
    /// <para>       This field is used only when the autoParameterMode field is set to FALSE, because it is computed automatically otherwise.         </para>
    /// </summary>
    public SoSFVec3i32 coarsestResampling
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_coarsestResampling;
      }
    }

    /// <summary>
    /// <para>       You can choose a range for the reference image in order to stretch the image intensity to this range.         </para>
    /// <para> Two modes are proposed, you can specify the range or directly uses min/max of input image :     </para>
    /// <para>SoImageRegistrationTransform .RangeModes.MIN_MAX    </para>
    /// <para>min/max are automatically used.    </para>
    /// <para>SoImageRegistrationTransform.RangeModes.OTHER.RangeModes.OTHER      </para>
    /// <para>User specifies the range.   </para>
    /// </summary>
    public SoSFEnum<RangeModes> rangeModeReference
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_rangeModeReference;
      }
    }

    /// <summary>
    /// <para>       You can choose a range for the model image in order to stretch the image intensity to this range.         </para>
    /// <para> Two modes are proposed, you can specify the range or directly uses min/max of input image :     </para>
    /// <para>SoImageRegistrationTransform.RangeModes.MIN_MAX    </para>
    /// <para>min/max are automatically used.    </para>
    /// <para>SoImageRegistrationTransform.RangeModes.OTHER.RangeModes.OTHER      </para>
    /// <para>User specifies the range.    </para>
    /// </summary>
    public SoSFEnum<RangeModes> rangeModeModel
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_rangeModeModel;
      }
    }

    /// <summary>
    /// <para>       You can choose between three metric criteria for the registration :        </para>
    /// <para> SoImageRegistrationTransform. MetricTypes.EUCLIDIAN     </para>
    /// <para>Euclidian distance between corresponding voxels      </para>
    /// <para> SoImageRegistrationTransform MetricTypes.CORRELATION   </para>
    /// <para>Cross-correlation is computed between corresponding voxels.   </para>
    /// <para> SoImageRegistrationTransform.MetricTypes.NORMALIZED_MUTUAL_INFORMATION   </para>
    /// <para>The measure of similarity between two images characterizes the likelihood that corresponding voxels represent the same physical location.  </para>
    /// </summary>
    public SoSFEnum<MetricTypes> metricType
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_metricType;
      }
    }

    /// <summary>
    /// <para>You can stop the registration at the coarsest resampling level of image since it may take a long time to process.</para>
    /// <para>You can avoid the finest resampling level of image by setting the field to TRUE.</para>
    /// </summary>
    public SoSFBool ignoreFinestLevel
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_ignoreFinestLevel;
      }
    }

    /// <summary>
    /// <para>       The transformation estimated which registers the inMovingImage image to the inFixedImage one.       </para>
    /// </summary>
    public SoImageVizEngineFieldContainerOutput<SoRegistrationResult> outTransform
    {
      [System.Diagnostics.DebuggerStepThrough()]
      get
      {
        if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
        return m_outTransform;
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override unsafe void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
    {
      // Disposing from managed code while the object is still referenced is refused, so a live
      // engine is never freed under its holders.
      if (disposingManaged == true && IsDisposable == false)
      {
        throw new IllegalObjectStateException("Object still referenced.");
      }

      // The callback is released only on the first dispose, so a second call never frees the block
      // twice.
      if (HasDispose == false)
      {
        var callback = (NativeCallbackHandle*)nativeOnProgressRegistrationCallback.ToPointer();
        // A null pointer means no progress callback was ever set, so there is nothing to release.
        if (callback != null)
        {
          Core.ImageVizLib.ReleaseTransformBlock(callback, 1u);
        }
        // Zeroed so that any later read of the field sees no callback.
        nativeOnProgressRegistrationCallback = System.IntPtr.Zero;

      }
      // The base class frees the native engine, so the callback is released before that.
      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Wraps an existing native engine. Construction is marked as failed until the end, so any
    /// exception along the way disposes the partly built wrapper.
    /// </summary>
    internal protected SoImageRegistrationTransform(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.DONT_OVERRIDE_DBUSEHANDLE)
    {
      bool constructorFailed = true;
      try
      {
        unsafe
        {
          // The static constructor sets this flag, so a false value here means type initialisation
          // did not run in the expected order.
          if (classInitialized == false)
          {
            throw new Exception("Unexpected behavior of static constructors.");
          }
          var nativeObject = (global::SoImageRegistrationTransform*)obj.ToPointer();
          var unmanagedHandle = new IntPtr(nativeObject);
          // The managed object takes the native pointer as its handle; the fields below depend on
          // this handle being set.
          SetUnmanagedHandle(unmanagedHandle, true);
          CandidateForStrongReference = true;
          // We need to complete SoImageRegistrationTransform managed object construction.
          {
            // Field wrappers are created only after the handle is set, because they refer to the
            // native object.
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
      m_rangeModeReference = new SoSFEnum<RangeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeModeReference")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_rangeModeModel = new SoSFEnum<RangeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rangeModeModel")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_intensityRangeModel = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeModel")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_coarsestResampling = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coarsestResampling")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_metricType = new SoSFEnum<MetricTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "metricType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_outTransform = new SoImageVizEngineFieldContainerOutput<SoRegistrationResult>(this, "outTransform");
      m_transformType = new SoSFEnum<TransformationTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transformType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_ignoreFinestLevel = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "ignoreFinestLevel")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inMovingImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMovingImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_intensityRangeReference = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeReference")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_autoParameterMode = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "autoParameterMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_optimizerStep = new SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "optimizerStep")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_inFixedImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inFixedImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_initialTransform = new SoSFMatrix(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "initialTransform")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    public unsafe SoImageRegistrationTransform() : this(new IntPtr(global::Module1.NewNativeObject("SoImageRegistrationTransform")), SoNetBase.ConstructorCommand.CreateInstance) { }

    /// <summary>
    /// The flag is set first because NativeDerivedClassInit checks it. SoNetBase is initialised
    /// before the native class is registered.
    /// </summary>
    static SoImageRegistrationTransform()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Constructor used by derived classes; it creates no native object and no fields here, and
    /// only checks that the type was initialised.
    /// </summary>
    protected internal SoImageRegistrationTransform(SoNetBase.ConstructorCommand c)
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
    /// Registers the native class once, and only from the static constructor.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (classInitialized == false) { throw new Exception("Unexpected behavior of static constructors."); }
      Core.ImageVizLib.SoImageRegistrationTransform_NativeDerivedClassInit();
    }
  }
}
