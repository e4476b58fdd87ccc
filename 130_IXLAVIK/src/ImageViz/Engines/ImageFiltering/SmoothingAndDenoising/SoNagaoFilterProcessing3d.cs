/*
 * Binds a managed object to an unmanaged engine with one image input, one enum selector and one
 * image output. Its setup matches the 2D variant in the same namespace, but its nested enum is a
 * separate type with no filter-type field. The pointer-adopting constructor stores the handle and
 * then creates the wrappers, and disposes the object if either step fails. Static initialization
 * sets the flag before the native init that checks it, and instance access after disposal throws
 * ObjectDisposedException.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using Inventor = IXLAVIK.Inventor;
    
    
    public partial class SoNagaoFilterProcessing3d : SoImageVizEngine
    {
        
        /// <summary>
        /// Declared separately from the 2D class's enum of the same name; VARIANCE is 0 and RANGE
        /// is 1 by declaration order.
        /// </summary>
        public enum FilterMethods
        {
            
            VARIANCE,
            
            RANGE,
        }
        
        /// <summary>
        /// Image output registered under "outImage"; it is created in InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        
        /// <summary>
        /// Only the static constructor sets this; each constructor throws while it is false.
        /// </summary>
        private static bool classInitialized;

        private SoSFImageDataAdapter m_inImage;
        
        private SoSFEnum<FilterMethods> m_filterMethod;

        public SoSFImageDataAdapter inImage
        {
            get
            {
                // Every accessor here begins with this disposal check.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inImage;
                return result;
            }
        }

        public SoSFEnum<FilterMethods> filterMethod
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<FilterMethods> result = m_filterMethod;
                return result;
            }
        }

        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> result = m_outImage;
                return result;
            }
        }
        
        /// <summary>
        /// Invoked by the static constructor once classInitialized is true; the check guards
        /// against any other caller that arrives earlier.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitNagaoFilterProcessing3d();
        }
        
        /// <summary>
        /// Adopts an unmanaged pointer, stores it, and then builds the output and both inputs in
        /// InitializeManagedFields.
        /// </summary>
        protected internal SoNagaoFilterProcessing3d(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // Left false on failure, so the finally block runs Dispose(true) and the instance is
            // torn down before the exception propagates.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                // InitializeManagedFields reads UnmanagedHandle, so this call must come first.
                this.SetUnmanagedHandle(tmp_result, true);
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                constructorSucceeded = true;
            }
            finally
            {
                if ((constructorSucceeded == false))
                {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base member. It creates the output from this and its name, adds each input by
        /// name on the unmanaged container, and then calls the base version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_filterMethod = new SoSFEnum<FilterMethods>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filterMethod")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Only forwards the command and checks the flag; it stores no handle and calls no
        /// InitializeManagedFields here.
        /// </summary>
        protected internal SoNagaoFilterProcessing3d(Inventor.SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }constructorSucceeded = true;
            }
            finally
            {
                if ((constructorSucceeded == false))
                {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Sets the flag, then forces SoNetBase's static constructor, then runs the native init, in
        /// that order.
        /// </summary>
        static SoNagaoFilterProcessing3d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
