namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
using System;
using System.Linq;


using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.ImageViz.Engines;



	/// <summary>
    /// SoErosionSquareColorProcessing2d is a class for computing color morphology on a color image using a square structuring element.
    /// </summary>
    public unsafe partial class SoErosionSquareColorProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// The color engine's fields, including the criterion-plane enum field, are built by
        /// InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outColorImage;
        private SoSFEnum<SoErosionSquareColorProcessing2d.CriterionPlanes> m_criterionPlane;
        private SoSFImageDataAdapter m_inColorImage;
        private SoSFInt32 m_elementSize;

        /// <summary>
        /// Gets the criterionPlane field: criterion plane to apply the morphological processing.
        /// </summary>
        public SoSFEnum<SoErosionSquareColorProcessing2d.CriterionPlanes> criterionPlane        
        {
            // Disposal guard. The returned enum field selects which plane, LUMINANCE or
            // SATURATION, drives the erosion.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_criterionPlane;
            }
        }

        /// <summary>
        /// Gets the inColorImage field: the input color image.
        /// </summary>
        public SoSFImageDataAdapter inColorImage          
        {
            // Same disposal guard. The returned field holds the color input image.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_inColorImage;
            }
        }

        /// <summary>
        /// Gets the elementSize field: object size in pixels (unit of measure).
        /// </summary>
        public SoSFInt32 elementSize
        {
            // Same disposal guard. The returned field holds the square element size in pixels.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_elementSize;
            }
        }

        /// <summary>
        /// Gets the outColorImage field: the resulting color image.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outColorImage    
        {
            // Same disposal guard. The same color output wrapper is returned each time.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_outColorImage;
            }
        }

        /// <summary>
        /// Set only by the static constructor, and checked by every constructor and by
        /// NativeDerivedClassInit.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Registers the native color erosion class. It throws if reached before the static
        /// constructor has set the flag.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoErosionSquareColorProcessing2d_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoErosionSquareColorProcessing2d* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoErosionSquareColorProcessing2d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Success flag. If any step below fails, the finally block disposes this wrapper.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // Adopts the native pointer as this wrapper's handle. The base was constructed
                // with DoNotInitialize, so no extra native object exists.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Must run after the handle is set, because the fields bind to the native engine.
                InitializeManagedFields();

                b = true;
            }
            finally
            {
                if (!b)
                    base.Dispose(true);       
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_outColorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outColorImage");
            m_criterionPlane = new SoSFEnum<SoErosionSquareColorProcessing2d.CriterionPlanes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "criterionPlane")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inColorImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoErosionSquareColorProcessing2d"/> class.
        /// </summary>
        protected internal SoErosionSquareColorProcessing2d(ConstructorCommand c)
            : base(c)
        {
            // The only failure path is the initialization check, which leads to disposing the
            // base.
            bool b = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                b = true;
            }
            finally
            {
                if (!b)
                    base.Dispose(true);
            }
        }

        static SoErosionSquareColorProcessing2d()
        {
            // The flag must be set before the native registration call below, or its guard throws.
            SoErosionSquareColorProcessing2d.classInitialized = true;

            // Ensures SoNetBase static initialization has completed before this class registers
            // natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoErosionSquareColorProcessing2d.NativeDerivedClassInit();
        }

		/// <summary>
        /// Criterion planes to apply the erosion: luminance or saturation.
        /// </summary>
        public enum CriterionPlanes
        {
            /// <summary>
            /// Luminance
            /// </summary>
            LUMINANCE = 0,
            /// <summary>
            /// Saturation
            /// </summary>
            SATURATION
        }
    }
}
