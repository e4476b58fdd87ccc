/*
 * Wraps a native engine object as a managed engine with one image input, a three-component integer
 * kernel size, a float threshold factor, a compute mode and one image output. Class setup runs in
 * the static constructor: it sets a ready flag, forces SoNetBase's static constructor, then calls
 * a native hook. An instance made from a pointer stores that pointer as its handle and then builds
 * managed wrappers over the native fields by name; the getters return them while the object is not
 * disposed. A failure anywhere in construction ends in Dispose(true).
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDespeckleProcessing : SoImageVizEngine
    {
        /// <summary>
        /// Float field wrapper over the native field named thresholdFactor, created in
        /// InitializeManagedFields.
        /// </summary>
        private SoSFFloat m_thresholdFactor;
        /// <summary>
        /// Output built from this engine and the name outImage rather than from a field pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// True only after the static constructor starts; both instance constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Uses the ComputeModes enum declared on SoImageVizEngine, not one nested in this type.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        /// <summary>
        /// Three 32-bit integer components held in the native field named kernelSize.
        /// </summary>
        private SoSFVec3i32 m_kernelSize;
        private SoSFImageDataAdapter m_inImage;
        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            // Throws ObjectDisposedException once disposed; otherwise returns the stored wrapper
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
        
        public SoSFVec3i32 kernelSize
        {
            // Same guard; returns the kernel size wrapper, whose three components are read and set
            // through it.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFVec3i32 returnValue = this.m_kernelSize;
                return returnValue;
            }
        }
        
        public SoSFImageDataAdapter inImage
        {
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
        
        public SoSFFloat thresholdFactor
        {
            // Same guard; returns the float threshold wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFFloat returnValue = this.m_thresholdFactor;
                return returnValue;
            }
        }
        
        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            // Same guard; returns the output object of this engine.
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
        /// Reached from the static constructor after the flag is set; the flag check makes an
        /// earlier call throw instead of reaching native code.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type.
            Module1.aqec();
        }
        
        /// <summary>
        /// Takes an existing native object: the base is built with Disable, and the handle is taken
        /// from obj.
        /// </summary>
        protected internal unsafe SoDespeckleProcessing(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Cleared only after the last step in the try, so any throw before it makes finally
            // call Dispose(true) and the exception still reaches the caller.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                global::SoDespeckleProcessing* objAsSoDespeckleProcessing = ((global::SoDespeckleProcessing*)(obj.ToPointer()));
                // Set before InitializeManagedFields because that method passes UnmanagedHandle to
                // each SoFieldContainer_addField call.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDespeckleProcessing)), true);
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
        /// Replaces the base method with new and calls it at the end, so the five fields here are
        /// added before the base's own. Each input wraps the pointer that
        /// Module1.SoFieldContainer_addField returns for the handle and a field name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_thresholdFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thresholdFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_kernelSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Forwards the command to the base and finishes only when the flag is set; otherwise it
        /// throws and finally disposes the object.
        /// </summary>
        protected internal SoDespeckleProcessing(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance or static member use, so the flag is true for every later
        /// constructor call.
        /// </summary>
        static SoDespeckleProcessing()
        {
            // Must precede NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            // Ensures SoNetBase's static constructor has run before this type's native hook.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
