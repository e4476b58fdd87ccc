/*
 * Wraps a native volume writer and exposes two fields, data and padding, through getters that
 * return the backing fields m_data and m_padding. The getters throw ObjectDisposedException once
 * the wrapper is disposed. The pointer constructor adopts an existing native object and disposes
 * the wrapper if a step throws. The static constructor sets classInitialized, then runs
 * SoNetBase's static constructor, then NativeDerivedClassInit.
 */
namespace IXLAVIK.VolumeViz.Writers
{
    public partial class SoVRMemoryWriter : global::IXLAVIK.LDM.Writers.SoVolumeWriter
    {
        private static bool classInitialized;
        private global::IXLAVIK.Inventor.Fields.SoSFVec2s m_padding;
        private global::IXLAVIK.Inventor.Fields.SoSFBufferObject m_data;
        
        public global::IXLAVIK.Inventor.Fields.SoSFBufferObject data
        {
            get
            {
                // Throws once disposed, so the field wrapper is not handed out after disposal.
                if(HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
                return m_data;
            }
        }

        public global::IXLAVIK.Inventor.Fields.SoSFVec2s padding
        {
            get
            {
                if(HasDispose) throw new global::System.ObjectDisposedException("Object already disposed.");
                return m_padding;
            }
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.nnp();
        }

        protected internal unsafe SoVRMemoryWriter(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoVRMemoryWriter*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    // Stores the adopted pointer, since the base constructor was told to skip
                    // native creation.
                    SetUnmanagedHandle(returnValue, true);
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    // Disposes the wrapper if any step above threw.
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        protected internal SoVRMemoryWriter(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

        static SoVRMemoryWriter()
        {
            // Must come first, because NativeDerivedClassInit throws while the flag is still
            // false.
            classInitialized = true;

            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

    }
}
