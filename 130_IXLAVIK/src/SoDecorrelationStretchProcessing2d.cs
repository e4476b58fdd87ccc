/*
 * Wraps a native engine that has one color image input, inColorImage, and one output,
 * outColorImage, with no parameter fields declared alongside them. Static setup sets
 * classInitialized, forces SoNetBase's static constructor and calls Module1.apyw. The pointer
 * constructor attaches the native handle and then creates the two wrappers in
 * InitializeManagedFields. Properties return those wrappers and throw ObjectDisposedException
 * after disposal.
 */
namespace IXLAVIK
{
    namespace ImageViz
    {
        namespace Engines
        {
            namespace ImageFiltering
            {
                namespace ColorTransforms
                {
                    using System;
                    using IXLAVIK.Inventor;
                    using IXLAVIK.Inventor.Fields;
                    using IXLAVIK.ImageViz.Fields;
                    using IXLAVIK.ImageViz.Nodes.Images;
                    
                    /// <summary>
                    /// Processes a color image pixel by pixel on each channel using a decorrelation stretch function.
                    /// </summary>
                    public partial class SoDecorrelationStretchProcessing2d : SoImageVizEngine
                    {
                        /// <summary>
                        /// Input wrapper built from the native field inColorImage. The native
                        /// lookup uses that string, not the member name.
                        /// </summary>
                        private SoSFImageDataAdapter m_inColorImage;
                        /// <summary>
                        /// Output wrapper created from this engine and the name outColorImage
                        /// rather than from a field pointer.
                        /// </summary>
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outColorImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// Its classInitialized check passes on the static-constructor path, where
                        /// the flag is set just before, and it then calls Module1.apyw.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageFiltering.ColorTransforms.Module1.apyw();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoDecorrelationStretchProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // Stays false until every step succeeds. On any exception the finally
                            // block calls Dispose(true) and the exception continues to the caller.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // The handle must be set first, because InitializeManagedFields
                                // passes UnmanagedHandle to SoFieldContainer_addField.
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
                        /// Hides the base version with new. After wiring the input and output by
                        /// name, it calls the base so inherited fields are wired too.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_inColorImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inColorImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_outColorImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outColorImage");
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoDecorrelationStretchProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Managed-only path that passes c to the base. Apart from the
                            // classInitialized guard, it attaches no handle and builds no
                            // wrappers.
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
                        /// The flag is set before NativeDerivedClassInit because that method throws
                        /// while it is false. SoNetBase's static constructor is made to run before
                        /// the native call.
                        /// </summary>
                        static SoDecorrelationStretchProcessing2d()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Throws ObjectDisposedException once HasDispose is true, and otherwise
                        /// returns the cached input wrapper.
                        /// </summary>
                        public SoSFImageDataAdapter inColorImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_inColorImage;
                            }
                        }
                        /// <summary>
                        /// Applies the same disposal check as inColorImage and returns the output
                        /// wrapper built in InitializeManagedFields.
                        /// </summary>
                        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outColorImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_outColorImage;
                            }
                        }
                        #endregion
                    }
                }
            }
        }
    }
}
