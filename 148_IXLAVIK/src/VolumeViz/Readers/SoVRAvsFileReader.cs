/*
 * Wraps a native volume reader and adds no members of its own. Its two internal-protected
 * constructors either adopt an existing native pointer or pass the given command on to the base
 * constructor. Each one checks classInitialized and disposes the wrapper through its finally block
 * on failure. DisposeInternal frees the GCHandle field, if allocated, before the base dispose
 * runs.
 */
namespace IXLAVIK.VolumeViz.Readers
{
    public class SoVRAvsFileReader : global::IXLAVIK.LDM.Readers.SoVolumeReader
    {
        private static bool classInitialized;
        private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.nfd();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            // Throws before releasing anything when a managed dispose is requested while
            // IsDisposable is false.
            if (disposingManaged && !IsDisposable) throw new global::IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            
            if (!HasDispose)
            {
	            // The IsAllocated check keeps Free from throwing on an unallocated handle; the
	            // HasDispose test above skips this on a repeated dispose.
	            if (m_getSubSlice_data_StrongReference.IsAllocated) m_getSubSlice_data_StrongReference.Free();
            }
            
            base.DisposeInternal(disposingManaged);
        }

        protected internal SoVRAvsFileReader(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

        protected internal unsafe SoVRAvsFileReader(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    // The pointer is only retyped and stored, because the base constructor was
                    // told to skip creating a native object.
                    var nativePtr = (global::SoVRAvsFileReader*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    SetUnmanagedHandle(returnValue, true);
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    // Disposes the wrapper if any step in the try block threw.
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        static SoVRAvsFileReader()
        {
            // Must precede NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;

            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }
    }
}
