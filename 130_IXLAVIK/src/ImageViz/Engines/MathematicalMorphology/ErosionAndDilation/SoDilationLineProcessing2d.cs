/*
 * Wraps a native engine object as a managed engine with one image input, an integer element size,
 * a float orientation angle and one image output. The static constructor sets a ready flag, forces
 * SoNetBase's static setup, then calls a native hook, and neither instance constructor finishes
 * unless the flag is set. When built from a pointer, the object stores the address as its handle
 * and creates managed wrappers over the native fields by name; getters return these until
 * disposal. Any throw during construction leads to Dispose(true).
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDilationLineProcessing2d : SoImageVizEngine
    {
        /// <summary>
        /// Output built from this engine and the name outImage, not from a native field pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set true only by the static constructor; NativeDerivedClassInit and both instance
        /// constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// 32-bit integer wrapper over the native field named elementSize.
        /// </summary>
        private SoSFInt32 m_elementSize;
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Float held in the native field named orientationAngle; this class sets no unit or range
        /// for it.
        /// </summary>
        private SoSFFloat m_orientationAngle;
        public SoSFImageDataAdapter inImage
        {
            // Returns the stored wrapper reference unchanged, or throws ObjectDisposedException
            // after disposal.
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
        
        public SoSFFloat orientationAngle
        {
            // Same guard; returns the orientation angle wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFFloat returnValue = this.m_orientationAngle;
                return returnValue;
            }
        }
        
        public SoSFInt32 elementSize
        {
            // Same guard; returns the element size wrapper.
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
        /// Reached from the static constructor after the flag is set; an earlier call throws rather
        /// than reach native code.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type.
            Module1.aqly();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the handle comes
        /// from obj.
        /// </summary>
        protected internal unsafe SoDilationLineProcessing2d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Cleared only after the last step succeeds, so any throw before it makes finally call
            // Dispose(true) while the exception still reaches the caller.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                global::SoDilationLineProcessing2d* objAsSoDilationLineProcessing2d = ((global::SoDilationLineProcessing2d*)(obj.ToPointer()));
                // Must come before InitializeManagedFields, which uses UnmanagedHandle to add each
                // native field.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDilationLineProcessing2d)), true);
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
        /// Hides the base method with new and calls it last, so the four fields here exist before
        /// the base's own. Inputs wrap the pointers that Module1.SoFieldContainer_addField returns
        /// for the handle and each name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_orientationAngle = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientationAngle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Forwards the command to the base; it returns only if the flag is set and otherwise
        /// throws and disposes in finally.
        /// </summary>
        protected internal SoDilationLineProcessing2d(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance is built, so the instance constructors find the flag set.
        /// </summary>
        static SoDilationLineProcessing2d()
        {
            // Set before NativeDerivedClassInit, which throws while it is false.
            classInitialized = true;
            // Ensures SoNetBase's static constructor has run before the native hook.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
