/*
 * Wraps a native engine with an image input inImage, a float parameter sharpeningFactor and an
 * output outImage. Besides the constructors that wrap an existing pointer, it offers a public
 * parameterless constructor that creates the native object itself. That constructor asks
 * Module1.NewNativeObject for an object by type name and hands the result to the pointer
 * constructor, which attaches the handle and builds the field wrappers. Static setup sets
 * classInitialized, runs SoNetBase's static constructor and calls Module1.apxo before any instance
 * is made. Properties return the wrappers until disposal.
 */
namespace IXLAVIK
{
    namespace ImageViz
    {
        namespace Engines
        {
            namespace ImageFiltering
            {
                namespace Sharpening
                {
                    using System;
                    using IXLAVIK.Inventor;
                    using IXLAVIK.Inventor.Fields;
                    using IXLAVIK.ImageViz.Fields;
                    using IXLAVIK.ImageViz.Nodes.Images;
                    
                    /// <summary>
                    /// Applies a deblur filter on an image.
                    /// </summary>
                    public partial class SoDeblurProcessing2d : SoImageVizEngine
                    {
                        private SoSFImageDataAdapter m_inImage;
                        /// <summary>
                        /// Float parameter wrapped from the native field sharpeningFactor; this
                        /// class places no bounds on it.
                        /// </summary>
                        private SoSFFloat m_sharpeningFactor;
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// The guard passes when reached from the static constructor, which sets
                        /// classInitialized first, and then Module1.apxo is called.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.Module1.apxo();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoDeblurProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // If any step below throws, allocated remains false and the finally
                            // block disposes the object, while the exception still propagates.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // Attaching the handle comes before InitializeManagedFields
                                // because each field lookup reads UnmanagedHandle.
                                this.SetUnmanagedHandle(new System.IntPtr(p), true);
                                this.CandidateForStrongReference = true;
                                InitializeManagedFields();
                                allocated = true;
                            }
                            finally
                            {
                                if (!allocated)
                                    Dispose(true);
                            }
                        }

                        /// <summary>
                        /// Hidden with new rather than overridden. It wires the three members by
                        /// name and then calls the base version.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_sharpeningFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sharpeningFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            base.InitializeManagedFields();
                        }

                        /// <summary>
                        /// Creates a native object from the type-name string and passes it to the
                        /// pointer constructor with CreateInstance. NewNativeObject receives that
                        /// string, not the C# class name, so renaming the class does not change it.
                        /// If the pointer constructor throws, its finally block disposes the
                        /// wrapper.
                        /// </summary>
                        public unsafe SoDeblurProcessing2d() : this(new IntPtr(global::Module1.NewNativeObject("SoDeblurProcessing2d")), SoNetBase.ConstructorCommand.CreateInstance) { }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoDeblurProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Managed-only construction, where c goes to the base. Beyond the
                            // classInitialized check, this body sets up no handle and creates no
                            // field wrappers.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                allocated = true;
                            }
                            finally
                            {
                                if (!allocated)
                                    Dispose(true);
                            }
                        }

                        /// <summary>
                        /// Sets classInitialized before NativeDerivedClassInit, which would
                        /// otherwise throw. RunClassConstructor makes sure SoNetBase's static
                        /// constructor runs first and does nothing if it already did.
                        /// </summary>
                        static SoDeblurProcessing2d()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Getters throw ObjectDisposedException once HasDispose is true, and
                        /// otherwise return the same wrapper each time.
                        /// </summary>
                        public SoSFImageDataAdapter inImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_inImage;
                            }
                        }
                        public SoSFFloat sharpeningFactor
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_sharpeningFactor;
                            }
                        }
                        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_outImage;
                            }
                        }
                        #endregion
                    }
                }
            }
        }
    }
}
