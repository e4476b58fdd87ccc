/*
 * Wraps a native analysis engine that takes one image through the native field inImage. It reports
 * through outResult, an analysis output typed by the nested SbCurvatureIntegralsDetail struct.
 * Static setup sets classInitialized, runs SoNetBase's static constructor and calls Module1.apwd.
 * The pointer constructor attaches the handle and builds both wrappers in InitializeManagedFields.
 * Properties hand back the wrappers and throw once the object is disposed.
 */
namespace IXLAVIK
{
    namespace ImageViz
    {
        namespace Engines
        {
            namespace ImageAnalysis
            {
                namespace GlobalMeasures
                {
                    using System;
                    using IXLAVIK.Inventor;
                    using IXLAVIK.Inventor.Fields;
                    using IXLAVIK.ImageViz.Fields;
                    using IXLAVIK.ImageViz.Nodes.Images;
                    
                    /// <summary>
                    /// Computes curvature integrals in a 3d image.
                    /// </summary>
                    public partial class SoCurvatureIntegralsQuantification3d : SoImageVizEngine
                    {
                        /// <summary>
                        /// Analysis output whose result type is SbCurvatureIntegralsDetail, built
                        /// from this engine and the name outResult rather than from a field
                        /// pointer.
                        /// </summary>
                        private SoImageVizEngineAnalysisOutput<SoCurvatureIntegralsQuantification3d.SbCurvatureIntegralsDetail> m_outResult;
                        /// <summary>
                        /// Wrapped from the native field inImage through SoFieldContainer_addField.
                        /// </summary>
                        private SoSFImageDataAdapter m_inImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// Called from the static constructor after the flag is set, so the check
                        /// passes on that path before it calls Module1.apwd.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageAnalysis.GlobalMeasures.Module1.apwd();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoCurvatureIntegralsQuantification3d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // allocated stays false if anything below throws, and the finally
                            // block then calls Dispose(true) without catching the exception.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // This must come before InitializeManagedFields, whose inImage
                                // lookup reads UnmanagedHandle.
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
                        /// Hides the base version with new, wires outResult and inImage by name,
                        /// and then wires the base class's fields.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_outResult = new SoImageVizEngineAnalysisOutput<SoCurvatureIntegralsQuantification3d.SbCurvatureIntegralsDetail>(this, "outResult");
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoCurvatureIntegralsQuantification3d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Managed-only path. Beyond the classInitialized check, no native
                            // handle is attached and no wrappers are created here.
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
                        /// classInitialized must be set before NativeDerivedClassInit, which throws
                        /// otherwise. SoNetBase's static constructor is forced to run before the
                        /// native call.
                        /// </summary>
                        static SoCurvatureIntegralsQuantification3d()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Throws ObjectDisposedException after disposal, and otherwise returns the
                        /// cached output wrapper.
                        /// </summary>
                        public SoImageVizEngineAnalysisOutput<SbCurvatureIntegralsDetail> outResult
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_outResult;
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
                        #endregion

                        /// <summary>
                        /// The result type carried by outResult holds two private floats,
                        /// m_meanCurvature then m_totalCurvature, in C#'s default sequential struct
                        /// layout. default(SbCurvatureIntegralsDetail) has both set to 0.
                        /// </summary>
                        public struct SbCurvatureIntegralsDetail
                        {
							private float m_meanCurvature;
							private float m_totalCurvature;
                        }
                    }
                }
            }
        }
    }
}
