/*
 * Binds a managed object to an unmanaged filtering engine with six inputs and one image output.
 * The inputs are an image, a compute mode, two integer sizes, a float and a kernel-shape enum.
 * Each input wrapper is built by adding the named field on the unmanaged container, so the handle
 * must be stored before InitializeManagedFields runs. The output is created from this and its name
 * and does not go through addField. A static flag, set before SoNetBase's static setup and the
 * native init call, gates every constructor, and every accessor throws ObjectDisposedException
 * after disposal.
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
    
    
    public partial class SoNonLocalMeansFilterProcessing : SoImageVizEngine
    {
        
        /// <summary>
        /// Values for kernelShape, numbered by position: CUBE is 0 and BALL is 1.
        /// </summary>
        public enum KernelShapes
        {
            
            CUBE,
            
            BALL,
        }
        
        /// <summary>
        /// Float input backed by the unmanaged "similarity" field.
        /// </summary>
        private SoSFFloat m_similarity;
        
        /// <summary>
        /// Integer input backed by the unmanaged "patchSize" field.
        /// </summary>
        private SoSFInt32 m_patchSize;
        
        /// <summary>
        /// Set only in the static constructor; the constructors and NativeDerivedClassInit throw if
        /// it is still false.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
        /// Image output registered under "outImage"; unlike the inputs, it is built from this and
        /// its name rather than from an addField pointer.
        /// </summary>
        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
        
        private SoSFImageDataAdapter m_inImage;
        
        /// <summary>
        /// Compute-mode selector typed with SoImageVizEngine's nested ComputeModes enum.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        
        /// <summary>
        /// Integer input backed by the unmanaged "kernelSize" field, separate from patchSize.
        /// </summary>
        private SoSFInt32 m_kernelSize;

        private SoSFEnum<KernelShapes> m_kernelShape;

        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Each of the seven accessors opens with this guard and throws once the object is
                // disposed.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<SoImageVizEngine.ComputeModes> result = m_computeMode;
                return result;
            }
        }

        public SoSFImageDataAdapter inImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inImage;
                return result;
            }
        }

        public SoSFEnum<KernelShapes> kernelShape
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<KernelShapes> result = m_kernelShape;
                return result;
            }
        }

        public SoSFInt32 kernelSize
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFInt32 result = m_kernelSize;
                return result;
            }
        }

        public SoSFInt32 patchSize
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFInt32 result = m_patchSize;
                return result;
            }
        }

        public SoSFFloat similarity
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFFloat result = m_similarity;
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
        /// The static constructor calls this after setting the flag, so the check fails only on an
        /// earlier path.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitNonLocalMeansFilterProcessing();
        }
        
        /// <summary>
        /// Adopts an unmanaged pointer. The base gets NativeDerivedClassInit, the handle is set,
        /// and then the seven wrappers are created.
        /// </summary>
        protected internal SoNonLocalMeansFilterProcessing(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // Becomes true only after every wrapper is built; any exception leaves it false, and
            // the finally block disposes the instance.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                // Must run first, because each of the six addField calls below dereferences
                // UnmanagedHandle.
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
        /// Hides the base member. It creates the float, integer, enum and image wrappers in the
        /// order listed and then calls the base initialization last.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // addField returns a pointer to the named unmanaged field, and that pointer is wrapped
            // with CreateFromInstance; the same pattern repeats for each input.
            m_similarity = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "similarity")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_patchSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "patchSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
            m_inImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_kernelSize = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The generic argument binds this field to the nested KernelShapes enum.
            m_kernelShape = new SoSFEnum<KernelShapes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelShape")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Forwards the command to the base and checks the flag; this path stores no handle and
        /// builds no wrappers itself.
        /// </summary>
        protected internal SoNonLocalMeansFilterProcessing(Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Sets the flag before anything else so that NativeDerivedClassInit passes its check, then
        /// makes sure SoNetBase's static setup has run before the native init.
        /// </summary>
        static SoNonLocalMeansFilterProcessing()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
