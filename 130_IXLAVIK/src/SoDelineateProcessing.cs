/*
 * Wraps a native engine with an image input inImage, an integer elementSize, a computeMode, a
 * neighborhood3d setting and an output outImage. Static setup sets classInitialized, runs
 * SoNetBase's static constructor and then Module1.aqcu through NativeDerivedClassInit. The pointer
 * constructor attaches the native handle, and InitializeManagedFields builds one managed wrapper
 * per member. The inputs come from native field pointers looked up by name, and the output from
 * the engine and its name. Properties return those wrappers until the object is disposed, after
 * which they throw ObjectDisposedException.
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
                    /// Applies a delineate filter on an image.
                    /// </summary>
                    public partial class SoDelineateProcessing : SoImageVizEngine
                    {
                        /// <summary>
                        /// Integer parameter wrapper for the native elementSize field. This class
                        /// applies no bound, so zero or negative values are not rejected here.
                        /// </summary>
                        private SoSFInt32 m_elementSize;
                        private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                        /// <summary>
                        /// Both enum fields use enums declared on SoImageVizEngine, ComputeModes
                        /// and Neighborhood3ds, rather than enums of this class.
                        /// </summary>
                        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
                        private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
                        private SoSFImageDataAdapter m_inImage;
                        private static bool classInitialized;
                        /// <summary>
                        /// The guard passes on the static-constructor path because the flag is set
                        /// just before, and the method then calls Module1.aqcu.
                        /// </summary>
                        private static void NativeDerivedClassInit()
                        {
                            if (!classInitialized)
                                throw new System.Exception("Unexpected behavior of static constructors.");
                            IXLAVIK.ImageViz.Engines.ImageFiltering.Sharpening.Module1.aqcu();
                        }

						/// <summary>
                        /// Constructor with command to construct managed or unmanaged part.
                        /// </summary>
                        /// <param name="obj">Unmanaged pointer.</param>
                        /// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal unsafe SoDelineateProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
                            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoSpecific)
                        {
                            // Stays false until the try block completes. On any exception the
                            // finally block disposes the object and the exception propagates.
                            bool allocated = false;
                            try
                            {
                                if (!classInitialized)
                                    throw new System.Exception("Unexpected behavior of static constructors.");
                                void* p = obj.ToPointer();
                                // Must come before InitializeManagedFields, which passes
                                // UnmanagedHandle to SoFieldContainer_addField for each input.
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
                        /// Hidden with new rather than overridden, so a call through a base-typed
                        /// reference runs the base version instead. This one wires its five members
                        /// and then calls the base.
                        /// </summary>
                        protected new unsafe void InitializeManagedFields()
                        {
                            m_elementSize = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "elementSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // The base call comes last, after all of this class's wrappers exist.
                            base.InitializeManagedFields();
                        }

						/// <summary>
						/// Constructor to construct managed part.
						/// </summary>
						/// <param name="c">Construction command <seealso cref="IXLAVIK.Inventor.SoNetBase.ConstructorCommand"/>.</param>
                        protected internal SoDelineateProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
                        /// classInitialized is set before NativeDerivedClassInit, which throws
                        /// while it is false. RunClassConstructor runs SoNetBase's static
                        /// constructor first if it has not already run, and does nothing otherwise.
                        /// </summary>
                        static SoDelineateProcessing()
                        {
                            classInitialized = true;
                            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
                            NativeDerivedClassInit();
                        }


                        #region Public Properties
                        /// <summary>
                        /// Every getter throws ObjectDisposedException once HasDispose is true, and
                        /// otherwise returns the same wrapper on each call.
                        /// </summary>
                        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_computeMode;
                            }
                        }
                        public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_neighborhood3d;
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
                        /// elementSize is handed out as its wrapper, so reading the value means
                        /// reading through the returned SoSFInt32.
                        /// </summary>
                        public SoSFInt32 elementSize
                        {
                            get
                            {
                                if (HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                                return m_elementSize;
                            }
                        }
                        /// <summary>
                        /// outImage is the one member of this class not built through
                        /// SoFieldContainer_addField.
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
