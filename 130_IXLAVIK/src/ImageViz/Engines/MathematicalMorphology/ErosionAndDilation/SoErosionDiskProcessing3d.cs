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
    /// SoErosionDiskProcessing3d is a class for computing the eroded image of a 2D/3D 
    /// binary or gray-shade image using the morphology operators.
    /// </summary>
    public unsafe partial class SoErosionDiskProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// The five fields below are filled by InitializeManagedFields when a native object is
        /// wrapped; the properties hand them out as they are and never rebuild them.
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
            // Every property checks HasDispose first, so once the wrapper is disposed a read
            // throws ObjectDisposedException instead of returning a field tied to a released
            // native object.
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
        /// Gets the thetaAngle field: the theta angle in degrees which defines the orientation of the disk.
        /// </summary>
        public SoSFFloat thetaAngle
        {
            // Same disposal guard as inImage. The returned field holds the theta orientation of
            // the disk in degrees.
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
        /// Gets the phiAngle field: the angle in degrees between the line and the normal to the border of the disk.
        /// This field has no influence in 2D.
        /// </summary>
        public SoSFFloat phiAngle
        {
            // Same disposal guard. The returned field holds phi in degrees; per its documentation
            // it only matters for 3D images.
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
        /// Gets the elementSize field: object size in pixels (unit of measure).
        /// </summary>
        public SoSFInt32 elementSize
        {
            // Same disposal guard. The returned field holds the element size in pixels.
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
            // Same disposal guard. The output wrapper is returned as is, so callers share one
            // instance per engine.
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
        /// This flag is set only by the static constructor. Every constructor checks it, so no
        /// instance is built before native class registration has started.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Registers the native engine class. It must run only from the static constructor, after
        /// classInitialized is set; otherwise it throws.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoErosionDiskProcessing3d_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoErosionDiskProcessing3d* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoErosionDiskProcessing3d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // b becomes true only after every step succeeds. If any step throws, the finally block
            // disposes the half-built wrapper rather than leaking its native handle.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // The handle must be set before InitializeManagedFields, which builds the field
                // wrappers for this native object.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // This must come after SetUnmanagedHandle. Until it runs, every property returns
                // an unset field.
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
        /// Initializes a new instance of the <see cref="SoErosionDiskProcessing3d"/> class.
        /// </summary>
        protected internal SoErosionDiskProcessing3d(ConstructorCommand c)
            : base(c)
        {
            // Nothing here can fail except the class-initialization check. If that throws, b stays
            // false and the base object is disposed.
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
        /// The order matters. Set the flag first, then make sure the SoNetBase static constructor
        /// has run, and only then register the native class.
        /// </summary>
        static SoErosionDiskProcessing3d()
        {
            SoErosionDiskProcessing3d.classInitialized = true;

            // Forces the SoNetBase static setup to run before native class registration, even if
            // no SoNetBase member has been touched yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoErosionDiskProcessing3d.NativeDerivedClassInit();
        }
    }
}
