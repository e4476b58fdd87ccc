/*
 * Wraps a native engine that takes one image, inImage, and a splitMode chosen from the nested
 * SplitModes enum, and produces two outputs, outEvenImage and outOddImage. Static setup sets
 * classInitialized, runs SoNetBase's static constructor and calls Module1.aqbm. The pointer
 * constructor attaches the native handle. InitializeManagedFields then builds the two output
 * wrappers from the engine and a name, and the two inputs from native field pointers. Properties
 * return the cached wrappers and throw once the object is disposed.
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
                    
                    
                    public partial class SoDeinterlaceFramesProcessing2d : SoImageVizEngine
                    {
                        /// <summary>
                        /// The underlying type is int with explicit values. HALF_IMAGE is 0, which
                        /// is also default(SplitModes), and FULL_IMAGE is 1. Because the values are
                        /// explicit, reordering the members does not change them.
                        /// </summary>
                        public enum SplitModes : int
                        {
                            HALF_IMAGE = 0,
                            FULL_IMAGE = 1
                        }
                        /// <summary>
                        /// Two output wrappers, one for outOddImage and one for outEvenImage, each
                        /// created from this engine and its own output name.
                        /// </summary>
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outOddImage;
                        private SoSFImageDataAdapter m_inImage;
                        /// <summary>
                        /// Enum field typed by the nested SplitModes and wrapped from the native
                        /// field splitMode.
                        /// </summary>
                        private SoSFEnum<SoDeinterlaceFramesProcessing2d.SplitModes> m_splitMode;
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outEvenImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// Reached from the static constructor after classInitialized is set, so
                        /// its check passes there, and it then calls Module1.aqbm.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageManipulation.ImageEditing.Module1.aqbm();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoDeinterlaceFramesProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // If any step below throws, allocated stays false and the finally
                            // block calls Dispose(true), without catching the exception.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // Must run before InitializeManagedFields, since each input lookup
                                // there reads UnmanagedHandle.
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
                        /// Hides the base version with new. It creates the odd output, the input,
                        /// the split mode and the even output by name, then calls the base version
                        /// so inherited fields are wired.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_outOddImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outOddImage");
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_splitMode = new SoSFEnum<SoDeinterlaceFramesProcessing2d.SplitModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "splitMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_outEvenImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outEvenImage");
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoDeinterlaceFramesProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(c)
                        {
                            // Managed-only construction that passes c to the base and only checks
                            // classInitialized, attaching no handle and creating no wrappers.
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
                        /// The flag comes first because NativeDerivedClassInit throws while it is
                        /// false. RunClassConstructor makes SoNetBase's static constructor run, if
                        /// it has not already, before Module1.aqbm.
                        /// </summary>
                        static SoDeinterlaceFramesProcessing2d()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Throws ObjectDisposedException once HasDispose is true, and otherwise
                        /// returns the same cached wrapper on every call.
                        /// </summary>
                        public SoSFImageDataAdapter inImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_inImage;
                            }
                        }
                        public SoSFEnum<SoDeinterlaceFramesProcessing2d.SplitModes> splitMode
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_splitMode;
                            }
                        }
                        /// <summary>
                        /// The even and odd outputs are separate wrappers, and each getter applies
                        /// the same disposal check.
                        /// </summary>
                        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outEvenImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_outEvenImage;
                            }
                        }
                        public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outOddImage
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_outOddImage;
                            }
                        }
                        #endregion
                    }
                }
            }
        }
    }
}
