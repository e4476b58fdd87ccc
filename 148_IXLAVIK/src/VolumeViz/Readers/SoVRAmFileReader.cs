/*
 * Wraps a native volume reader, created by name through Module1.NewNativeObject, and adds one
 * query: GetHeaderSize passes the native pointer to Module1.rji and returns its int. Construction
 * first runs the static constructor, which sets classInitialized, then runs SoNetBase's static
 * constructor, then NativeDerivedClassInit. It then adopts the native pointer and disposes the
 * wrapper if any step throws. DisposeInternal frees the GCHandle field, when allocated, before
 * handing off to the base class.
 */
namespace IXLAVIK.VolumeViz.Readers
{
    public class SoVRAmFileReader : global::IXLAVIK.LDM.Readers.SoVolumeReader
    {
        private static bool classInitialized;
        /// <summary>
        /// Released in DisposeInternal, but only when IsAllocated reports it holds a handle.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.nbx();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose requested while IsDisposable is false throws before anything is
            // released.
            if (disposingManaged && !IsDisposable) throw new global::IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            
            // Skipped once HasDispose is true, so a repeated dispose does not touch the handle
            // again. The IsAllocated check avoids the InvalidOperationException that freeing an
            // unallocated GCHandle raises.
            if (!HasDispose)
            {
	            if (m_getSubSlice_data_StrongReference.IsAllocated) m_getSubSlice_data_StrongReference.Free();
            }
            
            base.DisposeInternal(disposingManaged);
        }

        protected internal SoVRAmFileReader(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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
                    // Runs only if the classInitialized check threw, and disposes the wrapper the
                    // base constructor set up.
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        protected internal unsafe SoVRAmFileReader(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoVRAmFileReader*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    // The pointer is retyped and stored; the base constructor was told to skip
                    // making its own native object.
                    SetUnmanagedHandle(returnValue, true);
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        /// <summary>
        /// The native object is created first and then adopted through the pointer constructor. The
        /// static constructor has run by then, so the classInitialized checks pass.
        /// </summary>
        public unsafe SoVRAmFileReader() : this(new System.IntPtr(global::Module1.NewNativeObject("SoVRAmFileReader")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoVRAmFileReader()
        {
            classInitialized = true;

            // SoNetBase's static setup is forced to run before this class's native init.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        public unsafe int GetHeaderSize()
        {
            var __ptr_0 = UnmanagedHandle;
            var __retVal = Module1.rji((global::SoVRAmFileReader*)__ptr_0.ToPointer());
            
            // Keeps this wrapper reachable until rji has returned.
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

    }
}
