/*
 * Wraps a native raw-file volume reader that is told the file's layout through SetDataChar. The
 * short overload forwards with a header size of 0. The full overload passes the box and dimension
 * structs by address, with the data type as an int. Constructors check classInitialized and
 * dispose the wrapper on failure. DisposeInternal throws first if a managed dispose is requested
 * while IsDisposable is false, and otherwise frees the GCHandle field before the base dispose.
 */
namespace IXLAVIK.VolumeViz.Readers
{
    public partial class SoVRGenericFileReader : global::IXLAVIK.LDM.Readers.SoVolumeReader
    {
        private static bool classInitialized;
        private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.njn();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            // Nothing is released when this throws, because the check runs before any cleanup.
            if (disposingManaged && !IsDisposable) throw new global::IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            
            if (!HasDispose)
            {
	            // Skipped once HasDispose is true. The IsAllocated test keeps GCHandle.Free from
	            // throwing on a handle that was never allocated.
	            if (m_getSubSlice_data_StrongReference.IsAllocated) m_getSubSlice_data_StrongReference.Free();
            }
            
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoVRGenericFileReader(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoVRGenericFileReader*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    // The pointer is retyped and stored, and the base constructor was told to skip
                    // creating its own native object.
                    SetUnmanagedHandle(returnValue, true);
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    // Disposes the partly built wrapper if any step in the try block threw.
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        protected internal SoVRGenericFileReader(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

        public void SetDataChar(global::IXLAVIK.Inventor.SbBox3f size, global::IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type, global::IXLAVIK.Inventor.SbVec3i32 dim)
        {
            // Example: SetDataChar(box, type, dim) becomes SetDataChar(box, type, dim, 0), so
            // headerSize is 0.
            SetDataChar(size, type, dim, 0);
        }

        /// <summary>
        /// Describes the raw file: its extent, data type and dimensions, and the bytes to skip before
        /// the data (headerSize).
        /// </summary>
        public unsafe void SetDataChar(global::IXLAVIK.Inventor.SbBox3f size, global::IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type, global::IXLAVIK.Inventor.SbVec3i32 dim, int headerSize)
        {
            // size and dim are parameter copies on the stack, so their addresses stay valid for
            // the call without pinning. The enum is passed as its int value.
            global::Module1.SoVRGenericFileReader_setDataChar((global::SoVRGenericFileReader*)UnmanagedHandle.ToPointer(), &size, (int)type, &dim, headerSize);
            global::System.GC.KeepAlive(this);
        }

        static SoVRGenericFileReader()
        {
            classInitialized = true;

            // Forces SoNetBase's static setup to run before NativeDerivedClassInit.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

    }
}
