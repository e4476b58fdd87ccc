namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    /// Class Information:     Subclass of SoNode. Stores a list of indices into a vertex property node. One list specifies indices that are to be marked and another list specifies indices to be unmarked.
    /// </summary>
    public partial class SoVertexFlag : SoNode
    {
        
        /// <summary>
        /// Set at the start of the static constructor and checked by every constructor.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
        /// Indices to be unmarked
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFInt32 m_vertexUnmarked;
        
        /// <summary>
        /// Indices to be marked
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFInt32 m_vertexMarked;
        
        /// <summary>
        /// Indices to be marked
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFInt32 vertexMarked
        {
            get
            {
                // Throws after disposal rather than return a field bound to a released native
                // node. The same applies to vertexUnmarked.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_vertexMarked;
            }
        }
        
        /// <summary>
        /// Indices to be unmarked
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFInt32 vertexUnmarked
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_vertexUnmarked;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native class registration, run once from the static constructor.
            Module1.crum();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoVertexFlag(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            bool __disposeFlag = false;
            // Disposes the partially built node if anything throws before the flag is set.
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoVertexFlag*)(obj.ToPointer())));
                // Adopts the native node. The vertexMarked and vertexUnmarked wrappers are created
                // afterwards from this handle.
                base.SetUnmanagedHandle(__pInstance, true);
                this.InitializeManagedFields();
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoVertexFlag(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool __disposeFlag = false;
            // Failure-disposal guard for the field-initializing constructor.
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }

        static SoVertexFlag()
        {
            classInitialized = true;
            // SoNetBase is initialized before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
