/*
 * Wraps a native engine object as a managed engine with one image input, an integer element size,
 * two float angles named theta and phi, and one image output. The static constructor marks the
 * class ready, forces SoNetBase's static constructor, then calls a native hook; both instance
 * constructors throw if the mark is missing. A pointer-built instance stores the address as its
 * handle, then creates wrappers over the native fields by name, which the getters return until
 * disposal. Any failure during construction ends in Dispose(true).
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDilationLineProcessing3d : SoImageVizEngine
    {
        /// <summary>
        /// 32-bit integer wrapper over the native field named elementSize.
        /// </summary>
        private SoSFInt32 m_elementSize;
        /// <summary>
        /// Output built from this engine and the name outImage rather than from a field pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        /// <summary>
        /// True only once the static constructor has begun; NativeDerivedClassInit and both
        /// instance constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Float held in the native field named thetaAngle; its unit and range are not set here.
        /// </summary>
        private SoSFFloat m_thetaAngle;
        /// <summary>
        /// Float held in the native field named phiAngle, created alongside thetaAngle.
        /// </summary>
        private SoSFFloat m_phiAngle;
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
        
        public SoSFFloat thetaAngle
        {
            // Same guard; returns the theta angle wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFFloat returnValue = this.m_thetaAngle;
                return returnValue;
            }
        }
        
        public SoSFFloat phiAngle
        {
            // Same guard; returns the phi angle wrapper.
            get
            {
                if (this.HasDispose)
                {
                    throw (new System.ObjectDisposedException("Object already disposed."));
                }
                SoSFFloat returnValue = this.m_phiAngle;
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
            Module1.aqng();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the handle is taken
        /// from obj.
        /// </summary>
        protected internal unsafe SoDilationLineProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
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
                global::SoDilationLineProcessing3d* objAsSoDilationLineProcessing3d = ((global::SoDilationLineProcessing3d*)(obj.ToPointer()));
                // Precedes InitializeManagedFields, which needs UnmanagedHandle for every addField
                // call.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDilationLineProcessing3d)), true);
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
        /// Hides the base method with new and calls it last, so the five fields here are added
        /// before the base's own. Each input wraps the pointer that
        /// Module1.SoFieldContainer_addField returns for the handle and a field name.
        /// </summary>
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
        /// Passes the command to the base; it returns only when the flag is set and otherwise
        /// throws, with finally disposing the object.
        /// </summary>
        protected internal SoDilationLineProcessing3d(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance or static member use, so every later constructor call
        /// sees the flag set.
        /// </summary>
        static SoDilationLineProcessing3d()
        {
            // Set first because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run now if it has not, ahead of the native
            // hook.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
