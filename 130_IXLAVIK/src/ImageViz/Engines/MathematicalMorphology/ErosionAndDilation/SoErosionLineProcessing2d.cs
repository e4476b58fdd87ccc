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
    /// SoErosionLineProcessing2d is a class for computing the eroded image of a 2D binary or
    /// gray-shade image about a specified line defined by its width and its angle.
    /// </summary>
    public unsafe partial class SoErosionLineProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// These fields are populated by InitializeManagedFields for the wrapped native engine and
        /// returned by the properties without copying.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        private SoSFInt32 m_elementSize;
        private SoSFImageDataAdapter m_inImage;
        private SoSFFloat m_orientationAngle;

        /// <summary>
        /// Gets the inImage field: the input image.
        /// All types of image data are handled.
        /// </summary>
        public SoSFImageDataAdapter inImage          
        {
            // Throws ObjectDisposedException after disposal, so a released native input field is
            // never exposed.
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
        /// Gets the orientationAngle field: the angle in degrees which defines the orientation of the line object.
        /// </summary>
        public SoSFFloat orientationAngle
        {
            // Same disposal guard. The field holds the line angle in degrees; it has no 3D
            // counterpart on this 2D engine.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_orientationAngle;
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
            // Same disposal guard. Callers receive the same output wrapper on every read.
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
        /// Set only in the static constructor. Both instance constructors refuse to proceed while
        /// it is false.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Called only from the static constructor, after the flag is set. Calling it earlier
        /// throws before any native call is made.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoErosionLineProcessing2d_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoErosionLineProcessing2d* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoErosionLineProcessing2d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Success flag for the finally block. A failure anywhere below disposes this wrapper,
            // so no orphaned native handle stays referenced.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // The wrapper adopts the existing native object; the base was built with
                // DoNotInitialize, so no second native object is created.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Must follow SetUnmanagedHandle, because the field wrappers are bound to that
                // handle.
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
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_orientationAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientationAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoErosionLineProcessing2d"/> class.
        /// </summary>
        protected internal SoErosionLineProcessing2d(ConstructorCommand c)
            : base(c)
        {
            // The only possible failure is the initialization check. In that case the base
            // constructed from c is disposed.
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
        /// The flag is set before NativeDerivedClassInit, whose guard would otherwise throw.
        /// </summary>
        static SoErosionLineProcessing2d()
        {
            SoErosionLineProcessing2d.classInitialized = true;

            // Runs the SoNetBase static constructor first, so the shared base setup exists before
            // this class registers natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoErosionLineProcessing2d.NativeDerivedClassInit();
        }
    }
}
