/*
 * Gives managed code a wrapper over a native engine object with the inputs areaOrigin, areaSize,
 * computeMode and inImage and the output outImage. The static constructor sets classInitialized,
 * forces SoNetBase's static constructor to run, and then calls Module1.aptn through
 * NativeDerivedClassInit. The pointer constructor attaches the native handle and then builds one
 * managed wrapper per member in InitializeManagedFields. That order is required because every
 * field lookup reads UnmanagedHandle. The public properties hand back the cached wrappers and
 * refuse access once the object has been disposed.
 */
namespace IXLAVIK
{
    namespace ImageViz
    {
        namespace Engines
        {
            namespace ImageManipulation
            {
                namespace ImageEditing
                {
                    using System;
                    using IXLAVIK.Inventor;
                    using IXLAVIK.Inventor.Fields;
                    using IXLAVIK.ImageViz.Fields;
                    using IXLAVIK.ImageViz.Nodes.Images;
                    
                    /// <summary>
                    /// Extracts a specified area of the image that is given as input.
                    /// </summary>
                    public partial class SoCropImageProcessing : SoImageVizEngine
                    {
                        /// <summary>
                        /// InitializeManagedFields fills in these wrappers from pointers returned
                        /// for the native fields of the same name, and each public property returns
                        /// its wrapper as is.
                        /// </summary>
                        private SoSFVec3i32 m_areaOrigin;
                        private SoSFVec3i32 m_areaSize;
                        /// <summary>
                        /// The output wrapper is built from this engine and the output name, not
                        /// from a native field pointer as the inputs are.
                        /// </summary>
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
                        private SoSFImageDataAdapter m_inImage;
                        /// <summary>
                        /// The first statement of the static constructor sets this to true, and
                        /// NativeDerivedClassInit and both instance constructors throw while it is
                        /// still false.
                        /// </summary>
                        private static bool classInitialized;
                        /// <summary>
                        /// Runs from the static constructor after classInitialized is set, so its
                        /// guard passes there before it calls Module1.aptn.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.Module1.aptn();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoCropImageProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // Tracks whether construction finished. If any step below throws, it
                            // stays false and the finally block calls Dispose(true) on the
                            // half-built wrapper before the exception propagates.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                // The pointer goes through void* and back to IntPtr with its
                                // address unchanged. Binding it here must come before
                                // InitializeManagedFields, which reads UnmanagedHandle for every
                                // field lookup.
                                void* p = obj.ToPointer();
                                this.SetUnmanagedHandle(new System.IntPtr(p), true);
                                this.CandidateForStrongReference = true;
                                // Any exception while creating the field wrappers leaves allocated
                                // false, so the finally block releases the object.
                                InitializeManagedFields();
                                allocated = true;
                            }
                            finally
                            {
                                // The finally block also runs on success, but it disposes only
                                // when allocated is still false, and it does not swallow the
                                // exception.
                                if (!allocated)
                                    Dispose(true);
                            }
                        }

                        /// <summary>
                        /// Declared with new, so it hides rather than overrides the base method,
                        /// and a call through a base-typed reference reaches the base version. Each
                        /// input is looked up by its native name through SoFieldContainer_addField
                        /// on the current handle, and the returned pointer is wrapped with
                        /// CreateFromInstance. Renaming a property does not change these name
                        /// strings.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_areaOrigin = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "areaOrigin")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_areaSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "areaSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Chains to the base last, so fields declared there are wired after
                            // this class's own.
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoCropImageProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Passes c straight to the base and attaches no handle or field
                            // wrappers of its own. Only the classInitialized guard runs here, with
                            // the same allocated/finally cleanup as the pointer constructor.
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
                        /// Order matters here. classInitialized is set first because
                        /// NativeDerivedClassInit throws while it is false, and RunClassConstructor
                        /// makes SoNetBase's static constructor run, if it has not already, before
                        /// the native setup call.
                        /// </summary>
                        static SoCropImageProcessing()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Every property throws ObjectDisposedException once HasDispose is true,
                        /// and otherwise returns the same cached wrapper on each call.
                        /// </summary>
                        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_computeMode;
                            }
                        }
                        public SoSFImageDataAdapter inImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_inImage;
                            }
                        }
                        /// <summary>
                        /// areaOrigin and areaSize are independent fields here, and this wrapper
                        /// does no check that the area fits inside the input image.
                        /// </summary>
                        public SoSFVec3i32 areaOrigin
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_areaOrigin;
                            }
                        }
                        public SoSFVec3i32 areaSize
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_areaSize;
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
