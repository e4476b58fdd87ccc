/*
 * Wraps a native engine with the inputs inImage and inMaskImage, the parameters anisotropyFactor,
 * sharpnessFactor, iterationNumber and computeMode, and the output outImage. The static
 * constructor sets classInitialized, runs SoNetBase's static constructor and calls Module1.apuv.
 * The pointer constructor then attaches the native handle and calls InitializeManagedFields, which
 * creates one managed wrapper per member. Properties return those wrappers until the object is
 * disposed, after which they throw. The private fields hold wrappers, not parameter values.
 */
namespace IXLAVIK
{
    namespace ImageViz
    {
        namespace Engines
        {
            namespace ImageFiltering
            {
                namespace SmoothingAndDenoising
                {
                    using System;
                    using IXLAVIK.Inventor;
                    using IXLAVIK.Inventor.Fields;
                    using IXLAVIK.ImageViz.Fields;
                    using IXLAVIK.ImageViz.Nodes.Images;
                    
                    /// <summary>
                    /// Smooths the image using curvature-driven diffusion.
                    /// </summary>
                    public partial class SoCurvatureDrivenDiffusionProcessing : SoImageVizEngine
                    {
                        /// <summary>
                        /// Float parameters wrapped from the native fields anisotropyFactor and
                        /// sharpnessFactor; this class enforces no range on them.
                        /// </summary>
                        private SoSFFloat m_anisotropyFactor;
                        private SoSFFloat m_sharpnessFactor;
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                        private SoSFImageDataAdapter m_inImage;
                        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
                        /// <summary>
                        /// Wrapper for the iteration count, on which this class puts no bound.
                        /// </summary>
                        private SoSFInt32 m_iterationNumber;
                        /// <summary>
                        /// A second image slot next to m_inImage, wired the same way from a native
                        /// field looked up by name.
                        /// </summary>
                        private SoSFImageDataAdapter m_inMaskImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// Its guard passes when called from the static constructor, because
                        /// classInitialized is set just before, and it ends by calling
                        /// Module1.apuv.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising.Module1.apuv();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoCurvatureDrivenDiffusionProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // If any step in the try block throws, allocated stays false and
                            // Dispose(true) runs in finally, so a wrapper holding a native handle
                            // is not left half initialized. The exception still reaches the
                            // caller.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // The handle is set before InitializeManagedFields because every
                                // field lookup passes UnmanagedHandle.ToPointer() to
                                // SoFieldContainer_addField.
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
                        /// Hides the base method with new. Each line pairs a native field name with
                        /// a wrapper of the matching kind, so adding a field means adding a private
                        /// member, a line here and a property.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_anisotropyFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "anisotropyFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_sharpnessFactor = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sharpnessFactor")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Outputs are created from this engine and a name rather than from an
                            // addField pointer.
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_iterationNumber = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "iterationNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Wires the base class's fields after this class's own.
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoCurvatureDrivenDiffusionProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Managed-only path, where c goes to the base constructor and this
                            // body only checks classInitialized. It attaches no native handle and
                            // creates no field wrappers.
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
                        /// The runtime runs the static constructor before the type is first used.
                        /// classInitialized must be set before NativeDerivedClassInit, or that
                        /// method would throw and type initialization would fail.
                        /// </summary>
                        static SoCurvatureDrivenDiffusionProcessing()
                        {
                            classInitialized = true;
                            // Makes sure SoNetBase's static constructor has run before
                            // Module1.apuv is called, and does nothing if it already ran.
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Each getter throws ObjectDisposedException after disposal, and otherwise
                        /// returns the same wrapper every time.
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
                        /// The mask input is a separate field from inImage, and nothing in this
                        /// class requires it to be set.
                        /// </summary>
                        public SoSFImageDataAdapter inMaskImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_inMaskImage;
                            }
                        }
                        public SoSFInt32 iterationNumber
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_iterationNumber;
                            }
                        }
                        public SoSFFloat sharpnessFactor
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_sharpnessFactor;
                            }
                        }
                        public SoSFFloat anisotropyFactor
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_anisotropyFactor;
                            }
                        }
                        /// <summary>
                        /// The property has no setter, and the wrapper it returns is the one fixed
                        /// in InitializeManagedFields.
                        /// </summary>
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
