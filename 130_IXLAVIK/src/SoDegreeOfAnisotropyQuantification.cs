/*
 * Wraps a native analysis engine that reads an image through inBinaryImage, takes an integer
 * interceptDistance and a computeMode, and reports through outResult, whose result type is the
 * nested SbAnisotropyDegreeDetail struct. Static setup sets classInitialized, runs SoNetBase's
 * static constructor and calls Module1.aqae. The pointer constructor attaches the native handle,
 * and InitializeManagedFields creates the four wrappers: the output from the engine and a name,
 * and the rest from native field pointers. Properties return those wrappers and throw after
 * disposal.
 */
namespace IXLAVIK
{
    namespace ImageViz
    {
        namespace Engines
        {
            namespace ImageAnalysis
            {
                namespace Morphometry
                {
                    using System;
                    using IXLAVIK.Inventor;
                    using IXLAVIK.Inventor.Fields;
                    using IXLAVIK.ImageViz.Fields;
                    using IXLAVIK.ImageViz.Nodes.Images;
                    
                    /// <summary>
                    /// Computes the degree of anisotropy in a 2d or 3d image.
                    /// </summary>
                    public partial class SoDegreeOfAnisotropyQuantification : SoImageVizEngine
                    {
                        /// <summary>
                        /// Analysis output typed by SbAnisotropyDegreeDetail, created from this
                        /// engine and the name outResult.
                        /// </summary>
                        private SoImageVizEngineAnalysisOutput<SoDegreeOfAnisotropyQuantification.SbAnisotropyDegreeDetail> m_outResult;
                        /// <summary>
                        /// Integer parameter wrapper for the native interceptDistance field; this
                        /// class makes no bound or sign check.
                        /// </summary>
                        private SoSFInt32 m_interceptDistance;
                        /// <summary>
                        /// The compute mode uses the ComputeModes enum declared on
                        /// SoImageVizEngine, the base type.
                        /// </summary>
                        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
                        /// <summary>
                        /// The input's native name is inBinaryImage. It uses the same
                        /// SoSFImageDataAdapter wrapper type as other image inputs, so nothing in
                        /// this class checks what kind of image is set.
                        /// </summary>
                        private SoSFImageDataAdapter m_inBinaryImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// Passes its guard on the static-constructor path, where classInitialized
                        /// is set just before, and then calls Module1.aqae.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry.Module1.aqae();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoDegreeOfAnisotropyQuantification(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // Left false if anything below throws, in which case the finally block
                            // calls Dispose(true) and lets the exception propagate.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // Attached before InitializeManagedFields, whose lookups all read
                                // UnmanagedHandle.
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
                        /// Hides the base version with new, wires the four members by name on the
                        /// current handle, and then calls the base version.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_outResult = new SoImageVizEngineAnalysisOutput<SoDegreeOfAnisotropyQuantification.SbAnisotropyDegreeDetail>(this, "outResult");
                            m_interceptDistance = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interceptDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoDegreeOfAnisotropyQuantification(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Managed-only path, where c goes to the base and this body only
                            // checks classInitialized. It attaches no handle and creates no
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
                        /// classInitialized is set first because NativeDerivedClassInit throws
                        /// while it is false. SoNetBase's static constructor is forced to run
                        /// before Module1.aqae.
                        /// </summary>
                        static SoDegreeOfAnisotropyQuantification()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Throws ObjectDisposedException once HasDispose is true, and otherwise
                        /// returns the same wrapper on every call.
                        /// </summary>
                        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_computeMode;
                            }
                        }
                        public SoSFImageDataAdapter inBinaryImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_inBinaryImage;
                            }
                        }
                        /// <summary>
                        /// Returns the wrapper, not the integer, so reading or changing the value
                        /// goes through the returned SoSFInt32.
                        /// </summary>
                        public SoSFInt32 interceptDistance
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_interceptDistance;
                            }
                        }
                        public SoImageVizEngineAnalysisOutput<SbAnisotropyDegreeDetail> outResult
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_outResult;
                            }
                        }
                        #endregion

                        /// <summary>
                        /// The result type carried by outResult is a single private float, and
                        /// default(SbAnisotropyDegreeDetail) holds 0.
                        /// </summary>
                        public struct SbAnisotropyDegreeDetail
                        {
						private float m_anisotropyDegree;
                        }
                    }
                }
            }
        }
    }
}
