/*
 * Wraps a native engine object, reached through a pointer, as a managed engine with two image
 * inputs, an axis choice, an intensity choice and one image output named for a binary result. The
 * static constructor marks the class ready, forces SoNetBase's static setup, then runs a native
 * class hook. Both instance constructors refuse to go on unless that flag is set. The pointer
 * constructor attaches the native handle and then builds one managed wrapper per field, and the
 * getters hand these back until the object is disposed. If any construction step throws, the
 * finally block disposes the partly built object.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.EdgeMarking
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDijkstraShortestPathProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Created in InitializeManagedFields around the native field named intensityMode, holding
        /// an IntensityModes value.
        /// </summary>
        private SoSFEnum<SoDijkstraShortestPathProcessing2d.IntensityModes> m_intensityMode;
        /// <summary>
        /// Built from this engine and the name outBinaryImage, not from a pointer returned by
        /// SoFieldContainer_addField as the inputs are.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outBinaryImage;
        /// <summary>
        /// Set to true only in the static constructor, before NativeDerivedClassInit runs; that
        /// method and both instance constructors throw while it is still false.
        /// </summary>
        private static bool classInitialized;
        private SoSFImageDataAdapter m_inGrayImage;
        private SoSFImageDataAdapter m_inMaskImage;
        /// <summary>
        /// Holds an AxisSelections value through the native field named axisSelection.
        /// </summary>
        private SoSFEnum<SoDijkstraShortestPathProcessing2d.AxisSelections> m_axisSelection;
        public SoSFImageDataAdapter inGrayImage
        {
            // Returns the stored wrapper reference as is; after disposal the check below throws
            // ObjectDisposedException instead of handing out a wrapper whose native object may be
            // gone.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFImageDataAdapter returnValue = this.m_inGrayImage;
                return returnValue;
            }
        }
        
        public SoSFImageDataAdapter inMaskImage
        {
            // Same disposal guard as inGrayImage; this returns the second image input, the mask.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFImageDataAdapter returnValue = this.m_inMaskImage;
                return returnValue;
            }
        }
        
        public SoSFEnum<SoDijkstraShortestPathProcessing2d.AxisSelections> axisSelection
        {
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFEnum<SoDijkstraShortestPathProcessing2d.AxisSelections> returnValue = this.m_axisSelection;
                return returnValue;
            }
        }
        
        public SoSFEnum<SoDijkstraShortestPathProcessing2d.IntensityModes> intensityMode
        {
            // Gives access to the LIGHT or DARK choice; the guard keeps a disposed engine's field
            // from being reached.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFEnum<SoDijkstraShortestPathProcessing2d.IntensityModes> returnValue = this.m_intensityMode;
                return returnValue;
            }
        }
        
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outBinaryImage
        {
            // Returns the output object, which is tied to this engine rather than to a native
            // field pointer.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> returnValue = this.m_outBinaryImage;
                return returnValue;
            }
        }
        
        /// <summary>
        /// Called from the static constructor after the flag is set; the check turns any earlier
        /// call into an exception rather than a native call.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type, reached through the static constructor, which
            // the runtime runs at most once per application domain.
            Module1.aqfk();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the native handle
        /// comes from obj instead.
        /// </summary>
        protected internal unsafe SoDijkstraShortestPathProcessing2d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Stays true until every step in the try has succeeded, so a throw from the flag
            // check, SetUnmanagedHandle or InitializeManagedFields leads to Dispose(true) in
            // finally before the exception carries on to the caller.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                // The cast changes only the static type of the pointer; the address handed to the
                // base is the same one received in obj.
                global::SoDijkstraShortestPathProcessing2d* objAsSoDijkstraShortestPathProcessing2d = ((global::SoDijkstraShortestPathProcessing2d*)(obj.ToPointer()));
                // Must come before InitializeManagedFields, which reads UnmanagedHandle to add
                // each native field.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDijkstraShortestPathProcessing2d)), true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                if (constructing)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new and calls it last, so this type's five wrappers exist
        /// before the base sets up its own. Each input wrapper takes the pointer that
        /// Module1.SoFieldContainer_addField returns for the current handle and field name, so
        /// UnmanagedHandle must already be set.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_intensityMode = new SoSFEnum<SoDijkstraShortestPathProcessing2d.IntensityModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensityMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outBinaryImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outBinaryImage");
            m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_axisSelection = new SoSFEnum<SoDijkstraShortestPathProcessing2d.AxisSelections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axisSelection")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after the derived fields; moving it first would change the order in which
            // fields are added to the native container.
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Passes the command straight to the base; it returns only when the flag is set, and
        /// otherwise throws and disposes in finally.
        /// </summary>
        protected internal SoDijkstraShortestPathProcessing2d(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool constructing = true;
            try
            {
                if ((classInitialized == true))
                {
                    constructing = false;
                    return;
                }
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            finally
            {
                if (constructing)
                {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// The runtime runs this before the first instance is built or a static member is used,
        /// which is what makes the flag checks pass.
        /// </summary>
        static SoDijkstraShortestPathProcessing2d()
        {
            // Set first because NativeDerivedClassInit, called below, throws while the flag is
            // false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run now if it has not yet, so its setup
            // comes before this type's native hook.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// If this field is set to X_AXIS, the processing considers only the X axis to compute tangent path. If this field is set to Y_AXIS, only the Y axis is considered.
        /// </summary>
        public enum AxisSelections
        {
            
            /// <summary>
            /// Implicit value 0, the first member.
            /// </summary>
            X_AXIS,
            
            /// <summary>
            /// Implicit value 1.
            /// </summary>
            Y_AXIS,
        }
        
        /// <summary>
        /// Intensity of the object to be detected
        /// </summary>
        public enum IntensityModes
        {
            
            /// <summary>
            /// Implicit value 0.
            /// </summary>
            LIGHT,
            
            /// <summary>
            /// Implicit value 1.
            /// </summary>
            DARK,
        }
    }
}
