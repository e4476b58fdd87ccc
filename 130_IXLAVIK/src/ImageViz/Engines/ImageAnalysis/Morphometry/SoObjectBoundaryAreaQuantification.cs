/*
 * Binds a managed object to an unmanaged engine with two image inputs, a compute-mode enum field
 * and an analysis output whose record holds one float. There is no public constructor. Instances
 * come from the protected constructors, and only the pointer-adopting one stores a handle and
 * builds the field wrappers. Static setup runs in a fixed order: the flag is set, the SoNetBase
 * type initializer runs, and then the native init routine runs. The constructors refuse to proceed
 * before this has happened. After disposal every accessor throws ObjectDisposedException.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Morphometry
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using Inventor = IXLAVIK.Inventor;
    
    
    public partial class SoObjectBoundaryAreaQuantification : SoImageVizEngine
    {
        
        /// <summary>
        /// Record type carried by outResult; its single float is private with no accessor, and a
        /// default instance holds 0.0f.
        /// </summary>
        public struct SbObjectBoundaryAreaDetail
        {
            
            private float m_objectSurface;
        }
        
        /// <summary>
        /// Analysis output registered under the name "outResult"; it is assigned in
        /// InitializeManagedFields.
        /// </summary>
        private SoImageVizEngineAnalysisOutput<SbObjectBoundaryAreaDetail> m_outResult;
        
        /// <summary>
        /// Written only by the static constructor; each constructor and NativeDerivedClassInit
        /// throw while it is still false.
        /// </summary>
        private static bool classInitialized;
        
        private SoSFImageDataAdapter m_inMaskImage;
        
        /// <summary>
        /// Enum field typed with the ComputeModes enum nested in SoImageVizEngine and backed by the
        /// unmanaged "computeMode" field.
        /// </summary>
        private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
        
        private SoSFImageDataAdapter m_inBinaryImage;

        public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
        {
            get
            {
                // Disposal guard repeated in each accessor; once HasDispose is true the field is
                // not returned.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFEnum<SoImageVizEngine.ComputeModes> result = m_computeMode;
                return result;
            }
        }

        public SoSFImageDataAdapter inBinaryImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inBinaryImage;
                return result;
            }
        }

        public SoSFImageDataAdapter inMaskImage
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoSFImageDataAdapter result = m_inMaskImage;
                return result;
            }
        }

        public SoImageVizEngineAnalysisOutput<SbObjectBoundaryAreaDetail> outResult
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                SoImageVizEngineAnalysisOutput<SbObjectBoundaryAreaDetail> result = m_outResult;
                return result;
            }
        }
        
        /// <summary>
        /// Called by the static constructor after classInitialized is set, so the check passes
        /// there and fails only on another path that reaches it first.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            NativeModule.InitObjectBoundaryAreaQuantification();
        }
        
        /// <summary>
        /// Adopts an unmanaged pointer: it stores the handle, marks the object as a
        /// strong-reference candidate and then builds the wrappers.
        /// </summary>
        protected internal SoObjectBoundaryAreaQuantification(System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
                base(SoImageVizEngine.ConstructorCommand.NativeDerivedClassInit)
        {
            // Remains false on any exception, which makes the finally block call Dispose(true) so
            // a partly built instance is not left live.
            bool constructorSucceeded = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr tmp_result = obj;
                // Has to run before InitializeManagedFields, because every addField call there
                // dereferences UnmanagedHandle.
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
        /// Hides the base member. It creates the output wrapper from this and its name, adds the
        /// three inputs by name on the unmanaged container, and then calls the base version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_outResult = new SoImageVizEngineAnalysisOutput<SbObjectBoundaryAreaDetail>(this, "outResult");
            // Each input is wrapped around the pointer that addField returns for that name, using
            // CreateFromInstance.
            m_inMaskImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_inBinaryImage = new SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Passes the command straight to the base and only checks the flag. It sets no handle and
        /// builds none of this class's wrappers itself.
        /// </summary>
        protected internal SoObjectBoundaryAreaQuantification(Inventor.SoNetBase.ConstructorCommand c) : 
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
        /// Order matters: the flag is set before NativeDerivedClassInit is called, and
        /// RunClassConstructor ensures SoNetBase's static constructor has run first.
        /// </summary>
        static SoObjectBoundaryAreaQuantification()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
