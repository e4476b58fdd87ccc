/*
 * Wraps a native engine object as a managed engine taking an image, an integer element size and a
 * precision mode, with one image output. Static setup sets a ready flag, forces SoNetBase's static
 * constructor, then calls a native hook; the instance constructors throw unless the flag is set. A
 * pointer-built instance stores the address as its handle and creates managed wrappers over the
 * native fields by name, which the getters return until disposal. Any throw during construction
 * triggers Dispose(true).
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDilationDiskProcessing2d : SoImageVizEngine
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
        /// Uses this class's own nested PrecisionModes, a distinct type from the same-named enum
        /// nested in other engines, so values from those need a cast.
        /// </summary>
        private SoSFEnum<SoDilationDiskProcessing2d.PrecisionModes> m_precisionMode;
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// 32-bit integer wrapper over the native field named elementSize.
        /// </summary>
        private SoSFInt32 m_elementSize;
        public SoSFImageDataAdapter inImage
        {
            // Returns the stored wrapper reference as is, or throws ObjectDisposedException after
            // disposal.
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
        
        public SoSFEnum<SoDilationDiskProcessing2d.PrecisionModes> precisionMode
        {
            // Same guard; returns the precision choice wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFEnum<SoDilationDiskProcessing2d.PrecisionModes> returnValue = this.m_precisionMode;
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
        /// Reached from the static constructor once the flag is set; an earlier call throws instead
        /// of reaching native code.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type.
            Module1.aqji();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the handle comes
        /// from obj.
        /// </summary>
        protected internal unsafe SoDilationDiskProcessing2d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Cleared only after every step succeeds, so a throw before that makes finally call
            // Dispose(true) while the exception carries on.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                global::SoDilationDiskProcessing2d* objAsSoDilationDiskProcessing2d = ((global::SoDilationDiskProcessing2d*)(obj.ToPointer()));
                // Must come before InitializeManagedFields, which uses UnmanagedHandle for each
                // addField call.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDilationDiskProcessing2d)), true);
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
        /// the base sets up its own. Inputs wrap the pointers that
        /// Module1.SoFieldContainer_addField returns for the handle and each name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_precisionMode = new SoSFEnum<SoDilationDiskProcessing2d.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Passes the command to the base; it returns only when the flag is set and otherwise
        /// throws and disposes in finally.
        /// </summary>
        protected internal SoDilationDiskProcessing2d(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance is created, so every instance constructor finds the flag
        /// set.
        /// </summary>
        static SoDilationDiskProcessing2d()
        {
            // Set before NativeDerivedClassInit, which throws while it is false.
            classInitialized = true;
            // Runs SoNetBase's static constructor first if it has not run yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// Enables faster computation (by evaluating border pixels) or more precise computation (all pixels)
        /// </summary>
        public enum PrecisionModes
        {
            
            /// <summary>
            /// Implicit value 0.
            /// </summary>
            FASTER,
            
            /// <summary>
            /// Implicit value 1.
            /// </summary>
            PRECISE,
        }
    }
}
