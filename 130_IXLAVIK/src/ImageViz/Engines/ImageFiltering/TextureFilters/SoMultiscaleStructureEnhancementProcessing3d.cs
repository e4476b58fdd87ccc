/*
 * Binds a managed object to an unmanaged engine with one image input, three enum selectors, a
 * float, a two-component float vector and one image output. The three nested enums supply the
 * values for the selectors. After a pointer-adopting constructor stores the unmanaged handle,
 * InitializeManagedFields adds each input by name on that handle and creates the output from this
 * and its name. A static flag is raised before SoNetBase's static setup and before the native
 * init, and every instance constructor checks it. Every accessor rejects calls after disposal with
 * ObjectDisposedException.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.TextureFilters
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using Inventor = IXLAVIK.Inventor;
    
    
    public partial class SoMultiscaleStructureEnhancementProcessing3d : SoImageVizEngine
    {
        
        /// <summary>
        /// Values for lightness: BRIGHT is 0 and DARK is 1 by declaration order.
        /// </summary>
        public enum LightnessType
        {
            
            BRIGHT,
            
            DARK,
        }
        
        /// <summary>
        /// Values for structureType, numbered by position: ROD 0, BALL 1, PLANE 2. Reordering the
        /// members changes these numbers.
        /// </summary>
        public enum StructureTypes
        {
            
            ROD,
            
            BALL,
            
            PLANE,
        }
        
        /// <summary>
        /// Values for tensorType: HESSIAN is 0 and GRADIENT is 1.
        /// </summary>
        public enum TensorTypes
        {
            
            HESSIAN,
            
            GRADIENT,
        }
        
        /// <summary>
        /// Enum input backed by the unmanaged "structureType" field.
        /// </summary>
        private SoSFEnum<StructureTypes> m_structureType;
        
        private SoSFEnum<LightnessType> m_lightness;
        
        /// <summary>
        /// Written only by the static constructor; each constructor and NativeDerivedClassInit
        /// throw while it is false.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
        /// Image output registered under "outImage" and created without addField.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        
        private SoSFEnum<TensorTypes> m_tensorType;
        
        private SoSFImageDataAdapter m_inImage;
        
        /// <summary>
        /// Single float input backed by the unmanaged "standardDeviationStep" field.
        /// </summary>
        private SoSFFloat m_standardDeviationStep;
        
        /// <summary>
        /// Two-component float vector input backed by the unmanaged "standardDeviationRange" field.
        /// </summary>
        private SoSFVec2f m_standardDeviationRange;

        public SoSFImageDataAdapter inImage
        {
            get
            {
                // Disposal guard shared by all seven accessors; once HasDispose is true no wrapper
                // is returned.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inImage;
                return result;
            }
        }

        public SoSFEnum<TensorTypes> tensorType
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<TensorTypes> result = m_tensorType;
                return result;
            }
        }

        public SoSFVec2f standardDeviationRange
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFVec2f result = m_standardDeviationRange;
                return result;
            }
        }

        public SoSFFloat standardDeviationStep
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFFloat result = m_standardDeviationStep;
                return result;
            }
        }

        public SoSFEnum<LightnessType> lightness
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<LightnessType> result = m_lightness;
                return result;
            }
        }

        public SoSFEnum<StructureTypes> structureType
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<StructureTypes> result = m_structureType;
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
        /// Called by the static constructor after the flag is raised; the check catches any other
        /// path that reaches it first.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitMultiscaleStructureEnhancementProcessing3d();
        }
        
        /// <summary>
        /// Adopts an unmanaged pointer. It sets the handle, marks the object as a strong-reference
        /// candidate and builds all seven wrappers.
        /// </summary>
        protected internal SoMultiscaleStructureEnhancementProcessing3d(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // Any exception before the last step leaves this false, so the finally block calls
            // Dispose(true) and the partly built instance is released.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                // Every addField call in InitializeManagedFields dereferences UnmanagedHandle, so
                // the handle must be stored before that method runs.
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
        /// Hides the base member. It creates the wrappers in field order, with the output built
        /// from this and its name and each input built from an addField pointer, and then runs the
        /// base initialization.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_structureType = new SoSFEnum<StructureTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "structureType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lightness = new SoSFEnum<LightnessType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightness")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_tensorType = new SoSFEnum<TensorTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tensorType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_standardDeviationStep = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviationStep")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The vector input is wrapped the same way as the scalar inputs: the pointer comes
            // from addField, and the wrapper is created with CreateFromInstance.
            m_standardDeviationRange = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "standardDeviationRange")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Only forwards the command and checks the flag; it sets no handle and creates no wrappers
        /// here.
        /// </summary>
        protected internal SoMultiscaleStructureEnhancementProcessing3d(Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// The flag is set first, then SoNetBase's static constructor is forced, then the native
        /// init runs, and later steps rely on each earlier one.
        /// </summary>
        static SoMultiscaleStructureEnhancementProcessing3d()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
