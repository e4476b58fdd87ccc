/*
 * Wraps a native engine object as a managed engine taking an image, an integer element size and a
 * precision mode, and giving one image output. The static constructor sets a ready flag, forces
 * SoNetBase's static setup and calls a native hook in that order. The pointer constructor stores
 * the native address, then builds one wrapper per native field by name and one output object;
 * getters return these until disposal. Any throw during construction leads to Dispose(true) in a
 * finally block.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDilationBallProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// Output object built from this engine and the name outImage, not from a native field
        /// pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// Set true only by the static constructor; NativeDerivedClassInit and both instance
        /// constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Holds a PrecisionModes value, the nested enum of this class, through the native field
        /// named precisionMode.
        /// </summary>
        private SoSFEnum<SoDilationBallProcessing3d.PrecisionModes> m_precisionMode;
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// 32-bit integer held in the native field named elementSize.
        /// </summary>
        private SoSFInt32 m_elementSize;
        public SoSFImageDataAdapter inImage
        {
            // Returns the stored wrapper as is, or throws ObjectDisposedException once the object
            // has been disposed.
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
        
        public SoSFEnum<SoDilationBallProcessing3d.PrecisionModes> precisionMode
        {
            // Same guard; returns the precision choice wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFEnum<SoDilationBallProcessing3d.PrecisionModes> returnValue = this.m_precisionMode;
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
        /// Reached from the static constructor after the flag is set; the check makes an earlier
        /// call throw rather than reach native code.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type.
            Module1.aqgs();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the handle comes
        /// from obj.
        /// </summary>
        protected internal unsafe SoDilationBallProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Cleared only after InitializeManagedFields returns, so a throw from any earlier step
            // makes finally call Dispose(true) before the exception continues.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                global::SoDilationBallProcessing3d* objAsSoDilationBallProcessing3d = ((global::SoDilationBallProcessing3d*)(obj.ToPointer()));
                // Must run before InitializeManagedFields, which reads UnmanagedHandle for every
                // addField call.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDilationBallProcessing3d)), true);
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
        /// Hides the base method with new and calls it last, so this type's four fields are set up
        /// before the base's. Inputs wrap the pointers that Module1.SoFieldContainer_addField
        /// returns for the handle and each name.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_precisionMode = new SoSFEnum<SoDilationBallProcessing3d.PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Passes the command to the base and returns only if the flag is set; otherwise it throws
        /// and finally disposes.
        /// </summary>
        protected internal SoDilationBallProcessing3d(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance is built, which is why the instance constructors find the
        /// flag set.
        /// </summary>
        static SoDilationBallProcessing3d()
        {
            // Set before NativeDerivedClassInit, which throws while it is false.
            classInitialized = true;
            // Runs SoNetBase's static constructor now if it has not run yet, ahead of the native
            // hook.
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
