namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations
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
    /// SoExtremaImpositionProcessing is a class for selecting the minima and the maxima of an inImage.
    /// </summary>
    public unsafe partial class SoExtremaImpositionProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Fields of the extrema imposition engine, built by InitializeManagedFields for the
        /// wrapped native engine.
        /// </summary>
        private SoSFImageDataAdapter m_inImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        /// <summary>
        /// ImpositionOperators values are passed natively as integers: MINIMA is 0 and MAXIMA is 1,
        /// so members must not be reordered.
        /// </summary>
        private SoSFEnum<SoExtremaImpositionProcessing.ImpositionOperators> m_impositionOperator;

        /// <summary>
        /// Gets the impositionOperator field: imposition operator: minima or maxima.
        /// </summary>
        public SoSFEnum<SoExtremaImpositionProcessing.ImpositionOperators> impositionOperator        
        {
            // Disposal guard. The returned field selects MINIMA or MAXIMA imposition.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_impositionOperator;
            }
        }

        /// <summary>
        /// Gets the computeMode field: computation mode.
        /// </summary>
        public SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode        
        {
            // Same disposal guard. The returned field uses the ComputeModes enum shared by all
            // ImageViz engines.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_computeMode;
            }
        }

        /// <summary>
        /// Gets the neighborhood3d field: 3D neighborhood: four or eight adjacent voxels.
        /// This field only applies to 3D images.
        /// </summary>
        public SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> neighborhood3d        
        {
            // Same disposal guard. Per its documentation, the neighborhood setting matters only
            // for 3D images.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_neighborhood3d;
            }
        }

        /// <summary>
        /// Gets the inImage field: the input image.
        /// All types of image data are handled.
        /// </summary>
        public SoSFImageDataAdapter inImage          
        {
            // Same disposal guard. Per its documentation, all image data types are accepted.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_inImage;
            }
        }

        /// <summary>
        /// Gets the outImage field: the resulting image.
        /// As the input, all types are handled.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage    
        {
            // Same disposal guard. Per its documentation, the output keeps the input's type, and
            // the same wrapper is returned each time.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_outImage;
            }
        }

        /// <summary>
        /// Set only by the static constructor. Constructors throw if they see it still false.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Registers the native imposition class. It throws unless the static constructor has set
        /// the flag first.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoExtremaImpositionProcessing_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoExtremaImpositionProcessing* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoExtremaImpositionProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Success flag. If any step fails, the finally block disposes the wrapper, so no
            // dangling native handle is kept.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // Adopts the given native pointer. Since the base used DoNotInitialize, this
                // wrapper represents exactly that object.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Runs after the handle is set, because the fields are created for that native
                // engine.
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
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_computeMode = new SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_impositionOperator = new SoSFEnum<SoExtremaImpositionProcessing.ImpositionOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "impositionOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoExtremaImpositionProcessing"/> class.
        /// </summary>
        protected internal SoExtremaImpositionProcessing(ConstructorCommand c)
            : base(c)
        {
            // If the class check throws, the base built from c is disposed.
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

        static SoExtremaImpositionProcessing()
        {
            // The flag is set first so the guard in NativeDerivedClassInit passes.
            SoExtremaImpositionProcessing.classInitialized = true;

            // Makes sure SoNetBase is statically initialized before this class's native
            // registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoExtremaImpositionProcessing.NativeDerivedClassInit();
        }

		/// <summary>
        /// Imposition operators.
        /// </summary>
        public enum ImpositionOperators
        {
            /// <summary>
            /// Imposition of the minima
            /// </summary>
            MINIMA = 0,
            /// <summary>
            /// Imposition of the maxima
            /// </summary>
            MAXIMA
        }
    }
}
