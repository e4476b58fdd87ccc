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
    /// SoErosionLineProcessing3d is a class for computing the eroded image of a 2D/3D binary or
    /// gray-shade image about a specified line defined by its length and orientation.
    /// </summary>
    public unsafe partial class SoErosionLineProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Fields for the 3D line engine, created by InitializeManagedFields once the native handle
        /// is known.
        /// </summary>
        private SoSFInt32 m_elementSize;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private SoSFImageDataAdapter m_inImage;
        private SoSFFloat m_thetaAngle;
        private SoSFFloat m_phiAngle;

        /// <summary>
        /// Gets the inImage field: the input image.
        /// All types of image data are handled.
        /// </summary>
        public SoSFImageDataAdapter inImage          
        {
            // Disposal guard. After Dispose, every property throws instead of handing out a stale
            // field.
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
        /// Gets the thetaAngle field: the angle in degrees defining the orientation of the line.
        /// </summary>
        public SoSFFloat thetaAngle
        {
            // Same disposal guard. The returned field holds theta in degrees for the line
            // orientation.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_thetaAngle;
            }
        }

		/// <summary>
        /// Gets the phiAngle field: the angle in degrees defining the orientation of the line.
        /// This angle has no influence in 2D.
        /// </summary>
        public SoSFFloat phiAngle
        {
            // Same disposal guard. The returned field holds phi in degrees; per its documentation
            // it has no effect on 2D input.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_phiAngle;
            }
        }

        /// <summary>
        /// Gets the elementSize field: processing size in pixels.
        /// </summary>
        public SoSFInt32 elementSize
        {
            // Same disposal guard. The returned field holds the line size in pixels.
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
        /// Gets the outImage field: the resulting eroded image.
        /// As the input, all types are handled.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage    
        {
            // Same disposal guard. The same output wrapper instance is returned on every read.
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
        /// Written once, in the static constructor. It lets the constructors detect an instance
        /// created before class registration.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Native registration of this engine class. The guard makes it throw if reached before the
        /// static constructor has set the flag.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoErosionLineProcessing3d_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoErosionLineProcessing3d* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoErosionLineProcessing3d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Stays false until every step succeeds, so the finally block can dispose a partly
            // initialized wrapper.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // Wraps the given native pointer. The base was told not to initialize, so this
                // object owns no separate native instance.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Field wrappers are created here, and only after the handle is valid.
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
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thetaAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thetaAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_phiAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "phiAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoErosionLineProcessing3d"/> class.
        /// </summary>
        protected internal SoErosionLineProcessing3d(ConstructorCommand c)
            : base(c)
        {
            // If the class check throws, b stays false and the already constructed base is
            // disposed.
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

        /// <summary>
        /// Sets the flag, then ensures SoNetBase is initialized, then registers the native class.
        /// Changing this order trips the guards.
        /// </summary>
        static SoErosionLineProcessing3d()
        {
            SoErosionLineProcessing3d.classInitialized = true;

            // Guarantees the SoNetBase static constructor has finished before native registration
            // of this class.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoErosionLineProcessing3d.NativeDerivedClassInit();
        }
    }
}
