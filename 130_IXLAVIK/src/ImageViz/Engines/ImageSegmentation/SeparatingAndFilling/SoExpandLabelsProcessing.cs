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
    /// SoExpandLabelsProcessing is a class for expanding the regions of a labeled image until a background region stops each of the regions.
    /// </summary>
    public unsafe partial class SoExpandLabelsProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Fields of the label expansion engine, including the shared ComputeModes and
        /// Neighborhood3ds enums declared on SoImageVizEngine.
        /// </summary>
        private SoSFImageDataAdapter m_inLabelImage;
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outLabelImage;
        private SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> m_computeMode;
        private SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        /// <summary>
        /// ExpandModes values cross to native code as integers: REGIONS is 0 and OBJECTS is 1, so
        /// members must not be reordered.
        /// </summary>
        private SoSFEnum<SoExpandLabelsProcessing.ExpandModes> m_expandMode;

        /// <summary>
        /// Gets the computeMode field: computation mode.
        /// </summary>
        public SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes> computeMode        
        {
            // Disposal guard. The returned field uses the compute modes shared by all ImageViz
            // engines.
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
            // Same disposal guard. Per its documentation, the neighborhood setting applies only to
            // 3D images and is ignored for 2D input.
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
        /// Gets the expandMode field: expand mode: regions or objects.
        /// </summary>
        public SoSFEnum<SoExpandLabelsProcessing.ExpandModes> expandMode        
        {
            // Same disposal guard. The returned field selects REGIONS or OBJECTS, meaning
            // expansion constrained by the expand mode or by the background.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_expandMode;
            }
        }

        /// <summary>
        /// Gets the inLabelImage field: the input image of labels.
        /// </summary>
        public SoSFImageDataAdapter inLabelImage          
        {
            // Same disposal guard. The returned field holds the input label image.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_inLabelImage;
            }
        }

        /// <summary>
        /// Gets the outLabelImage field: the resulting image of labels.
        /// Unsigned short.
        /// </summary>
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outLabelImage    
        {
            // Same disposal guard. Per its documentation, the output label image is unsigned
            // short.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_outLabelImage;
            }
        }

        /// <summary>
        /// Written only by the static constructor and read by every constructor, so instances
        /// cannot precede class registration.
        /// </summary>
        static bool classInitialized = false;

        /// <summary>
        /// Native registration of the label expansion class. It throws if called before the flag is
        /// set.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            SbNativeImageviz.imageviz_SoExpandLabelsProcessing_class_init();
        }

        /// <summary>
        /// Initializes a new wrap instance of unmanaged opaque type SoExpandLabelsProcessing* 
        /// with assignation of field and instance of managed type.
        /// Called by native pointer cast operator.
        /// </summary>
        protected internal SoExpandLabelsProcessing(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DoNotInitialize)
        {
            // Success flag guarding the finally block. A throw below disposes the partly built
            // wrapper.
            bool b = false;
            try 
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                void* pObject = obj.ToPointer();

                // Wraps the existing native object. The base skipped its own initialization, so
                // nothing extra is allocated.
                SetUnmanagedHandle(new IntPtr(pObject), true);
            
                // when called from cast operator we make strong ref
                CandidateForStrongReference = true;

                // Must follow SetUnmanagedHandle, because all five fields attach to that handle.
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
            m_inLabelImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outLabelImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outLabelImage");
            m_computeMode = new SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<IXLAVIK.ImageViz.Engines.SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_expandMode = new SoSFEnum<SoExpandLabelsProcessing.ExpandModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "expandMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoExpandLabelsProcessing"/> class.
        /// </summary>
        protected internal SoExpandLabelsProcessing(ConstructorCommand c)
            : base(c)
        {
            // The only failure is the initialization check, after which the base is disposed.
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

        static SoExpandLabelsProcessing()
        {
            // Set before native registration; the guard in NativeDerivedClassInit depends on it.
            SoExpandLabelsProcessing.classInitialized = true;

            // Runs SoNetBase's static constructor first, so base infrastructure exists before this
            // class registers.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            // must call explicit here
            SoExpandLabelsProcessing.NativeDerivedClassInit();
        }

		/// <summary>
        /// Expand mode.
        /// </summary>
        public enum ExpandModes
        {
            /// <summary>
            /// Constraint regions by expand mode
            /// </summary>
            REGIONS = 0,
            /// <summary>
            /// Constraint region by background
            /// </summary>
            OBJECTS
        }
    }
}
