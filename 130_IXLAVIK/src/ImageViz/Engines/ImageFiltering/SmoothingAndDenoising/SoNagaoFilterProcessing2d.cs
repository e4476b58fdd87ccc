/*
 * Binds a managed object to an unmanaged filtering engine with one image input, two enum selectors
 * and one image output. The nested enums give the selectors their allowed values.
 * InitializeManagedFields wraps each input by adding it by name on the unmanaged container after
 * the handle is stored. The static constructor sets a flag, forces SoNetBase's static setup and
 * calls the native init, and every instance constructor checks that flag first. After disposal the
 * accessors throw ObjectDisposedException.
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
    
    
    public partial class SoNagaoFilterProcessing2d : SoImageVizEngine
    {
        
        /// <summary>
        /// Values for filterMethod. Implicit numbering follows declaration order: VARIANCE is 0 and
        /// RANGE is 1.
        /// </summary>
        public enum FilterMethods
        {
            
            VARIANCE,
            
            RANGE,
        }
        
        /// <summary>
        /// Values for filterType, numbered by position: TSUJI 0, NAGAO7 1, NAGAO9 2, NAGMOD 3.
        /// Inserting a member shifts the values of the members after it.
        /// </summary>
        public enum FilterTypes
        {
            
            TSUJI,
            
            NAGAO7,
            
            NAGAO9,
            
            NAGMOD,
        }
        
        /// <summary>
        /// Image output registered under the name "outImage" and assigned in
        /// InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        
        /// <summary>
        /// Set by the static constructor and read by every constructor guard and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized;

        private SoSFEnum<FilterMethods> m_filterMethod;
        
        private SoSFImageDataAdapter m_inImage;
        
        private SoSFEnum<FilterTypes> m_filterType;

        public SoSFImageDataAdapter inImage
        {
            get
            {
                // All accessors share this guard; disposed instances throw instead of returning
                // the wrapper.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inImage;
                return result;
            }
        }

        public SoSFEnum<FilterTypes> filterType
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<FilterTypes> result = m_filterType;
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
        /// Called from the static constructor once the flag is true; the check rejects any call
        /// that reaches it before then.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitNagaoFilterProcessing2d();
        }
        
        /// <summary>
        /// Adopts an unmanaged pointer: the handle is set before InitializeManagedFields, which
        /// needs it for every addField call.
        /// </summary>
        protected internal SoNagaoFilterProcessing2d(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // If any step throws, this stays false and the finally block disposes the instance
            // before the exception leaves.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                this.SetUnmanagedHandle(tmp_result, true);
                // Set before the wrappers are built, so it is in place if InitializeManagedFields
                // throws and triggers disposal.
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
        /// Hides the base member. It builds the output wrapper, adds the three inputs by name on
        /// the unmanaged container and then runs the base initialization.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_filterMethod = new SoSFEnum<FilterMethods>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filterMethod")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The generic argument ties this field to the FilterTypes enum declared above.
            m_filterType = new SoSFEnum<FilterTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filterType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Only forwards the command and checks the flag; no handle is stored and no wrappers are
        /// created in this constructor.
        /// </summary>
        protected internal SoNagaoFilterProcessing2d(Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// The flag is set first so the init routine's check passes; RunClassConstructor then
        /// guarantees SoNetBase's static setup before the native init call.
        /// </summary>
        static SoNagaoFilterProcessing2d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
