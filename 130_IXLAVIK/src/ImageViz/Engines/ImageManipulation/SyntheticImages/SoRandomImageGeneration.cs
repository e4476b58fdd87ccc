namespace IXLAVIK.ImageViz.Engines.ImageManipulation.SyntheticImages
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
    /// <summary>
    /// This class is used to generate a randomn 2D or 3D image.
    /// </summary>
    /// <remarks>
    /// <para>This class computes a random image using a given intensity mean and an intensity range. This 
    /// range depends on the image type.
    /// The pixels intensity's distribution is either uniform or gaussian.
    /// </para>
    ///<B style="color:Blue">Ports</B>
    ///<dl>
    ///<dt><b><span class="term">Input Ports:</span></b>
    ///</dt>
    ///<dd> None of Port.</dd>
    ///
    /// <dt><b><span class="term">Input/Output Ports:</span></b>
    ///</dt>
    ///<dd> None of Input/Output Port.</dd>
    ///<dt><b><span class="term">Output Ports:</span></b></dt>
    ///<dd> outImage</dd>
    ///</dl>
    /// </remarks>
    public unsafe partial class SoRandomImageGeneration : SoImageVizEngine
    {
        /// <summary>
        /// Native-bound field wrappers are filled by InitializeManagedFields only in the IntPtr
        /// constructor; in the other constructor they remain null.
        /// </summary>
        private SoSFFloat m_intensityRangeOutput;
        private SoSFFloat m_intensityMean;
        private static bool classInitialized = false;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private SoSFVec3i32 m_imageSize;
        private SoSFEnum<ComputeModes> m_computeMode;

        /// <summary>
        /// This field is used to access the field 'computeMode'.
        /// </summary>
        /// <remarks>
        /// <para><b>Associated field : @B @link ComputeModes ComputeModes @endlink @b
        ///  computeMode.</b></para>
        ///  <para>The possible values: @b AUTO @b, @b OFF @b or @b ON @b are used to force or not the
        ///  input images to be processed. </para>
        /// </remarks>
        /// <seealso cref="ComputeModes"/>
        public SoSFEnum<ComputeModes> computeMode
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_computeMode;
            }
        }

        /// <summary>
        /// This field is used to access the field 'imageSize'.
        /// </summary>
        /// <remarks>
        /// <para>This field is used to define the generated image extent.</para>
        /// </remarks>
        public SoSFVec3i32 imageSize
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_imageSize;
            }
        }
        /// <summary>
        /// This field is used to access the field 'distribution'.
        /// </summary>
        /// <remarks>
        /// <para><b>Associated field : @B @link Distributions Distributions @endlink @b
        ///  distribution.</b></para>
        ///  <para>The possible values: @b UNIFORM @b or @b GAUSSIAN @b are provided to set the
        ///   distribution. </para>
        /// </remarks>
        /// <seealso cref="Distributions"/>
        private SoSFEnum<Distributions> m_distribution;
        /// <summary>
        /// Selects how pixel intensities are drawn, uniformly or with a Gaussian spread around
        /// intensityMean.
        /// </summary>
        public SoSFEnum<Distributions> distribution
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_distribution;
            }
        }
        /// <summary>
        /// This field is used to access the field 'dataType'.
        /// </summary>
        /// <remarks>
        /// <para><b>Associated field : @B @link DataTypes DataTypes @endlink @b
        ///  dataType.</b></para>
        ///  <para>The possible values: @b UNSIGNED_CHAR @b, @b SIGNED_CHAR @b, @b SHORT_INTEGER @b,
        ///  @b UNSIGNED_SHORT @b, @b LONG_INTEGER @b, @b LABEL @b, @b BINARY @b or @b FLOATING_POINT @b
        ///  are provided to define the image type.</para>
        /// </remarks>
        /// <seealso cref="DataTypes"/>
        private SoSFEnum<DataTypes> m_dataType;
        /// <summary>
        /// The chosen type limits which intensities the output can hold, so the mean and the range
        /// must fall inside that type's bounds.
        /// </summary>
        public SoSFEnum<DataTypes> dataType
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_dataType;
            }
        }

        /// <summary>
        /// This field is used to access the field 'intensityMean'.
        /// </summary>
        /// <remarks>
        /// <para>The intensity mean.</para>
        /// </remarks>
        public SoSFFloat intensityMean
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_intensityMean;
            }
        }
        /// <summary>
        /// This field is used to access the field 'intensityRangeOutput'.
        /// </summary>
        /// <remarks>
        /// <para>Allows to defined a custom range</para>
        /// </remarks>
        public SoSFFloat intensityRangeOutput
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_intensityRangeOutput;
            }
        }
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_outImage;
            }
        }
#region Constructors & destructors

        /// <summary>
        /// Registers the native engine class; it throws if the static constructor has not yet set
        /// classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
            SoRandomImageGeneration_cs.SoRandomImageGeneration_CPPSoRandomImageGeneration_Init();

        }
        /// <summary>
        /// Binds this wrapper to an existing native engine; ConstructorCommand.Disable prevents the
        /// base from allocating one of its own.
        /// </summary>
        protected internal SoRandomImageGeneration(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                global::System.IntPtr classObject;
                global::SoRandomImageGeneration* native = (global::SoRandomImageGeneration*) obj.ToPointer();
                classObject = new global::System.IntPtr(native);
                // The handle must be set before InitializeManagedFields wires imageSize,
                // computeMode, distribution, dataType, the intensity fields and outImage.
                SetUnmanagedHandle(classObject, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();

                // Set on success only; if it stays false the finally block disposes the object and
                // the native handle goes with it.
                onexit = true;
            }
            finally
            {
                if (onexit == false) this.Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_intensityRangeOutput = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityRangeOutput")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_intensityMean = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityMean")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_imageSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_distribution = new SoSFEnum<Distributions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "distribution")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_dataType = new SoSFEnum<DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoRandomImageGeneration() : this(new IntPtr(global::Module1.NewNativeObject("SoRandomImageGeneration")), SoNetBase.ConstructorCommand.CreateInstance) { }

         /// <summary>
         /// Constructor for subclasses; it checks static initialization only and leaves native
         /// allocation to the base according to c.
         /// </summary>
         protected internal unsafe SoRandomImageGeneration(ConstructorCommand c) : base(c)
        {
            bool onexit = false;
            try
            {
                if (classInitialized == false) throw new Exception("Unexpected behavior of static constructors.");
                onexit = true;
            }
            finally
            {
                if(onexit == false) this.Dispose(true);
            }
        }

        static SoRandomImageGeneration()
        {
            // Must precede NativeDerivedClassInit, whose guard throws while this flag is false.
            classInitialized = true;
            // Runs SoNetBase's static constructor before the native registration below.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();

        }
#endregion

#region Enums
        /// <summary>
        /// This enum is used to set the data type of the output image.
        /// </summary>
        /// <remarks>
        /// <para>@B UNSIGNED_CHAR @b , @B SIGNED_CHAR @b , @B SHORT_INTEGER @b, @B UNSIGNED_SHORT @b , @B LONG_INTEGER @b , @B LABEL @b , @B BINARY @b or @B FLOATING_POINT @b are provided to define the image type.</para>
        /// </remarks>
        public enum DataTypes
        {
            /// <summary>
            /// These values are passed to the native engine, so renumbering would change which
            /// image type is produced.
            /// </summary>
            UNSIGNED_CHAR = 0,
            SIGNED_CHAR = 1,
            SHORT_INTEGER = 2,
            UNSIGNED_SHORT = 3,
            LABEL = 4,
            BINARY = 5,
            LONG_INTEGER = 6,
            FLOATING_POINT = 7,
        }

        /// <summary>
        /// This enum is used to set the distributions of the output image.
        /// </summary>
        /// <remarks>
        /// <para>@B UNIFORM @b or @B GAUSSIAN @b are used to set the distribution. </para>
        /// </remarks>
        public enum Distributions
        {
            /// <summary>
            /// Numeric values cross to the native side, so UNIFORM must remain 0 and GAUSSIAN 1.
            /// </summary>
            UNIFORM = 0,
            GAUSSIAN = 1,
        }


#endregion

    }


}
