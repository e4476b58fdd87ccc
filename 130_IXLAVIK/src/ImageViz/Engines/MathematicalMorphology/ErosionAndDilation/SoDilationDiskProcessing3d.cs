/*
 * Wraps a native engine object as a managed engine with one image input, an integer element size,
 * two float angles named theta and phi, and one image output. The static constructor sets a ready
 * flag, forces SoNetBase's static constructor and then calls a native hook. Both instance
 * constructors check that flag. The pointer constructor stores the address as its handle and
 * creates wrappers over the native fields by name; getters return them while the object is not
 * disposed. A throw at any construction step leads to Dispose(true) in finally.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.ErosionAndDilation
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using System;
    
    public partial class SoDilationDiskProcessing3d : SoImageVizEngine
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
        private SoSFImageDataAdapter m_inImage;
        /// <summary>
        /// Float held in the native field named thetaAngle; its unit and range are not set by this
        /// class.
        /// </summary>
        private SoSFFloat m_thetaAngle;
        /// <summary>
        /// Float held in the native field named phiAngle, created alongside thetaAngle.
        /// </summary>
        private SoSFFloat m_phiAngle;
        public SoSFImageDataAdapter inImage
        {
            // Returns the stored wrapper as is, or throws ObjectDisposedException once disposed.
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
        /// Reached from the static constructor after the flag is set; the check makes an earlier
        /// call throw.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw (new System.Exception("Unexpected behavior of static constructors."));
            }
            // Native class-level hook for this type.
            Module1.aqkq();
        }
        
        /// <summary>
        /// Wraps an existing native object: the base is built with Disable, and the handle comes
        /// from obj.
        /// </summary>
        protected internal unsafe SoDilationDiskProcessing3d(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Cleared only after InitializeManagedFields returns, so any earlier throw makes
            // finally call Dispose(true) before the exception continues.
            bool constructing = true;
            try
            {
                if ((classInitialized == false))
                {
                    throw (new System.Exception("Unexpected behavior of static constructors."));
                }
                global::SoDilationDiskProcessing3d* objAsSoDilationDiskProcessing3d = ((global::SoDilationDiskProcessing3d*)(obj.ToPointer()));
                // Precedes InitializeManagedFields, which reads UnmanagedHandle for every addField
                // call.
                base.SetUnmanagedHandle(((System.IntPtr)(objAsSoDilationDiskProcessing3d)), true);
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
        /// Passes the command to the base; it returns only when the flag is set, otherwise it
        /// throws and finally disposes.
        /// </summary>
        protected internal SoDilationDiskProcessing3d(SoNetBase.ConstructorCommand c) : 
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
        /// Runs before the first instance or static member use, which is why the instance
        /// constructors see the flag set.
        /// </summary>
        static SoDilationDiskProcessing3d()
        {
            // Set first because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run now, ahead of the native hook.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
