/*
 * Wraps a native engine object as a managed engine with one image input, an integer element size,
 * a compute mode, a three-dimensional neighborhood choice and one image output. The static
 * constructor sets a ready flag, forces SoNetBase's static constructor, then calls a native hook,
 * and each instance constructor checks that flag. When built from a pointer, the object stores it
 * as its handle and creates managed wrappers over the native fields by name, returned by the
 * getters until disposal. A failure during construction disposes the object in a finally block.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDilationCubeProcessing : SoImageVizEngine
    {
        /// <summary>
        /// 32-bit integer wrapper over the native field named elementSize.
        /// </summary>
        private SoSFInt32 m_elementSize;
        /// <summary>
        /// Output built from this engine and the name outImage rather than a field pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// True only once the static constructor has begun; NativeDerivedClassInit and both
        /// instance constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Takes values from SoImageVizEngine.ComputeModes, shared with other engines that use that
        /// enum.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Takes values from SoImageVizEngine.Neighborhood3ds through the native field named
        /// neighborhood3d.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
        private SoSFImageDataAdapter m_inImage;
        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            // Throws ObjectDisposedException after disposal; otherwise returns the stored wrapper
            // reference unchanged.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFEnum<SoImageVizEngine.ComputeModes> returnValue = this.m_computeMode;
                return returnValue;
            }
        }
        
        public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
        {
            // Same guard; returns the neighborhood choice wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFEnum<SoImageVizEngine.Neighborhood3ds> returnValue = this.m_neighborhood3d;
                return returnValue;
            }
        }
        
        public SoSFImageDataAdapter inImage
        {
            // Same guard; returns the input image wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFImageDataAdapter returnValue = this.m_inImage;
                return returnValue;
            }
        }
        
        public SoSFInt32 elementSize
        {
            // Same guard; returns the integer element size wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFInt32 returnValue = this.m_elementSize;
                return returnValue;
            }
        }
        
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            // Same guard; returns the output object.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> returnValue = this.m_outImage;
                return returnValue;
            }
        }
        
        /// <summary>
        /// Reached from the static constructor after the flag is set; the check makes any earlier
        /// call throw.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type.
            Module1.aqia();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the handle is taken
        /// from obj.
        /// </summary>
        protected internal unsafe SoDilationCubeProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Cleared only after the last step of the try, so a throw from the flag check,
            // SetUnmanagedHandle or InitializeManagedFields makes finally call Dispose(true); the
            // exception still propagates.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                global::SoDilationCubeProcessing* objAsSoDilationCubeProcessing = ((global::SoDilationCubeProcessing*)(obj.ToPointer()));
                // Precedes InitializeManagedFields, which needs UnmanagedHandle to add each native
                // field.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDilationCubeProcessing)), true);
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
        /// Hides the base method with new and calls it last, so the five wrappers here come before
        /// the base's fields. Each input wraps the pointer that Module1.SoFieldContainer_addField
        /// returns for the handle and a field name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Hands the command to the base; it returns only when the flag is set and otherwise
        /// throws, with finally disposing the object.
        /// </summary>
        protected internal SoDilationCubeProcessing(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance or static member use, so the flag is set for every later
        /// constructor.
        /// </summary>
        static SoDilationCubeProcessing()
        {
            // Set first because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has run before the native hook below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
