namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.DistanceMaps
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
    /// SoEuclideanDistanceMapProcessing3d is a class for computing the Euclidean distance transform of an image.
    /// </summary>
    public unsafe partial class SoEuclideanDistanceMapProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Fields of the distance map engine, bound to the native object by
        /// InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outMapImage;
        private SoSFImageDataAdapter m_inBinaryImage;
        private SoSFEnum<SoEuclideanDistanceMapProcessing3d.MappingModes> m_mappingMode;
        /// <summary>
        /// The enum values are sent to native code as integers: ZERO and INSIDE are 0, MIRROR and
        /// OUTSIDE are 1, so members must not be reordered or renumbered.
        /// </summary>
        private SoSFEnum<SoEuclideanDistanceMapProcessing3d.BorderConditions> m_borderCondition;

        /// <summary>
        /// Gets the mappingMode field: mapping mode of objects: inside or outside the objects.
        /// </summary>
        public SoSFEnum<SoEuclideanDistanceMapProcessing3d.MappingModes> mappingMode        
        {
            // Disposal guard. The returned field chooses whether distances are mapped INSIDE or
            // OUTSIDE the objects.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_mappingMode;
            }
        }

        /// <summary>
        /// Gets the borderCondition field: selects the border pixels condition in output.
        /// </summary>
        public SoSFEnum<SoEuclideanDistanceMapProcessing3d.BorderConditions> borderCondition        
        {
            // Same disposal guard. The returned field chooses ZERO or MIRROR handling of border
            // pixels in the output.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_borderCondition;
            }
        }

        /// <summary>
        /// Gets the inBinaryImage field: the input image.
        /// Handles signed char, unsigned char, signed short and unsigned short data.
        /// </summary>
        public SoSFImageDataAdapter inBinaryImage          
        {
            // Same disposal guard. Per its documentation, input is limited to signed or unsigned
            // char and short data.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_inBinaryImage;
            }
        }

        /// <summary>
        /// Gets the outMapImage field: the resulting image.
        /// Unsigned short.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outMapImage    
        {
            // Same disposal guard. Per its documentation, the output map is unsigned short
            // whatever the input type.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_outMapImage;
            }
        }

        /// <summary>
        /// Set only in the static constructor. Every constructor checks it before touching native
        /// state.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Registers the native distance map class. The guard throws if the static constructor has
        /// not set the flag yet.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoEuclideanDistanceMapProcessing3d_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoEuclideanDistanceMapProcessing3d* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoEuclideanDistanceMapProcessing3d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Stays false until wrapping completes. On any exception the finally block disposes
            // the wrapper.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // Takes over the existing native pointer. Because of DoNotInitialize on the base,
                // no second native instance is created.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Depends on the handle set above; the enum and image fields are bound to that
                // native engine.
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
            m_outMapImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outMapImage");
            m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_mappingMode = new SoSFEnum<SoEuclideanDistanceMapProcessing3d.MappingModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mappingMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_borderCondition = new SoSFEnum<SoEuclideanDistanceMapProcessing3d.BorderConditions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "borderCondition")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoEuclideanDistanceMapProcessing3d"/> class.
        /// </summary>
        protected internal SoEuclideanDistanceMapProcessing3d(ConstructorCommand c)
            : base(c)
        {
            // If the class check fails, the base created from c is disposed before the exception
            // leaves.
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

        static SoEuclideanDistanceMapProcessing3d()
        {
            // Setting this first satisfies the guard in NativeDerivedClassInit.
            SoEuclideanDistanceMapProcessing3d.classInitialized = true;

            // Makes sure SoNetBase's static setup has run before this class registers natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoEuclideanDistanceMapProcessing3d.NativeDerivedClassInit();
        }

		/// <summary>
        /// Border conditions.
        /// </summary>
        public enum BorderConditions
        {
            /// <summary>
            /// Zero
            /// </summary>
            ZERO = 0,
            /// <summary>
            /// Mirror
            /// </summary>
            MIRROR
        }

		/// <summary>
        /// Mapping modes.
        /// </summary>
        public enum MappingModes
        {
            /// <summary>
            /// Inside
            /// </summary>
            INSIDE = 0,
            /// <summary>
            /// Outside
            /// </summary>
            OUTSIDE
        }
    }
}
