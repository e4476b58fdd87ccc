namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.SeparatingAndFilling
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
    /// SoFillHolesProcessing2d is a class for removing objects having holes in a 2D image.
    /// </summary>
    public unsafe partial class SoFillHolesProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Fields of the 2D hole-filling engine, bound to the native object by
        /// InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outObjectImage;
        private SoSFImageDataAdapter m_inObjectImage;
        /// <summary>
        /// These values go to native code as integers: CONNECTIVITY_8 is 0 and CONNECTIVITY_4 is 1.
        /// Reordering the members would swap the connectivity used.
        /// </summary>
        private SoSFEnum<SoFillHolesProcessing2d.NeighborhoodConnectivities> m_neighborhoodConnectivity;

        /// <summary>
        /// Gets the neighborhoodConnectivity field: neighborhood connectivity 4-8 applied to the dual binary image.
        /// The option 8 is equivalent to option 4 applied to the dual binary image, and therefore the
        /// final result is not the same as option 8.
        /// </summary>
        public SoSFEnum<SoFillHolesProcessing2d.NeighborhoodConnectivities> neighborhoodConnectivity        
        {
            // Disposal guard. Note that CONNECTIVITY_8 is value 0 and CONNECTIVITY_4 is value 1,
            // the reverse of what their names might suggest.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_neighborhoodConnectivity;
            }
        }

        /// <summary>
        /// Gets the inObjectImage field: the input image.
        /// A value 0 is a background point. Object elements have non-zero values.
        /// This input image is a 2D one-channel image containing signed char, unsigned char, signed short and unsigned short data.
        /// </summary>
        public SoSFImageDataAdapter inObjectImage          
        {
            // Same disposal guard. Per its documentation, zero marks background and any non-zero
            // value is object, on one-channel 2D char or short data.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_inObjectImage;
            }
        }

        /// <summary>
        /// Gets the outObjectImage field: the resulting image.
        /// The result image contains objects with filled holes.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outObjectImage    
        {
            // Same disposal guard. The returned field holds the image with its holes filled.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_outObjectImage;
            }
        }

        /// <summary>
        /// Set only in the static constructor, and checked by both constructors and by
        /// NativeDerivedClassInit.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Registers the native hole-filling class. It throws if reached before the flag is set.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoFillHolesProcessing2d_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoFillHolesProcessing2d* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoFillHolesProcessing2d(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Stays false until wrapping succeeds. Any throw leads the finally block to dispose
            // the wrapper.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // Takes ownership of the native pointer as this wrapper's handle. No new native
                // object is created, because of DoNotInitialize.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Must come after the handle is set, because the fields bind to the native engine.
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
            m_outObjectImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outObjectImage");
            m_inObjectImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhoodConnectivity = new SoSFEnum<SoFillHolesProcessing2d.NeighborhoodConnectivities>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhoodConnectivity")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoFillHolesProcessing2d() : this(new IntPtr(global::Module1.NewNativeObject("SoFillHolesProcessing2d")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoFillHolesProcessing2d"/> class.
        /// </summary>
        protected internal SoFillHolesProcessing2d(ConstructorCommand c)
            : base(c)
        {
            // If the initialization check throws, the base created from c is disposed.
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

        static SoFillHolesProcessing2d()
        {
            // Set before native registration, so the guard in NativeDerivedClassInit passes.
            SoFillHolesProcessing2d.classInitialized = true;

            // Ensures SoNetBase static initialization has run before this class registers
            // natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoFillHolesProcessing2d.NativeDerivedClassInit();
        }

		/// <summary>
        /// Neighborhood connectivities.
        /// </summary>
        public enum NeighborhoodConnectivities
        {
            /// <summary>
            /// 8-neighborhood
            /// </summary>
            CONNECTIVITY_8 = 0,
            /// <summary>
            /// 4-HV neighborhood
            /// </summary>
            CONNECTIVITY_4
        }
    }
}
