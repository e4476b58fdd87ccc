/*
 * Wraps a native uniform-grid projection clipping node and exposes its sceneGraph field as a
 * managed SoSFNode. The pointer constructor adopts an existing native object and then builds the
 * field wrapper in InitializeManagedFields. If any step throws, the finally block disposes the
 * half-built wrapper. The static constructor sets classInitialized before it runs SoNetBase's
 * static constructor and NativeDerivedClassInit.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
    public partial class SoUniformGridProjectionClipping : global::IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping
    {
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.naf();
        }

        private global::IXLAVIK.Inventor.Fields.SoSFNode m_sceneGraph;
        
        public global::IXLAVIK.Inventor.Fields.SoSFNode sceneGraph
        {
            get
            {
                // Throws once the wrapper is disposed, so the field wrapper is never handed out
                // after disposal.
                if(HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
                return m_sceneGraph;
            }
        }

        protected internal unsafe SoUniformGridProjectionClipping(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                // Stays false unless every step below completes; left false, it makes the finally
                // block call Dispose(true).
                var initSuccess = false;
                try
                {
                
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoUniformGridProjectionClipping*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    SetUnmanagedHandle(returnValue, true);
                    CandidateForStrongReference = true;
                    // Resolves to this class's InitializeManagedFields. Because that method is
                    // declared new rather than override, this direct call is what reaches it; a
                    // call made through the base type would not.
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Wraps the native pointer that SoFieldContainer_addField returns for the name
            // sceneGraph. The derived field is built before the base method sets up the inherited
            // fields.
            m_sceneGraph = new global::IXLAVIK.Inventor.Fields.SoSFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sceneGraph")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        protected internal SoUniformGridProjectionClipping(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            {
                bool initSuccess = false;
                try
                {
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        static SoUniformGridProjectionClipping()
        {
            // Assigned first, because NativeDerivedClassInit throws unless the flag is already
            // true.
            classInitialized = true;

            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

    }
}
