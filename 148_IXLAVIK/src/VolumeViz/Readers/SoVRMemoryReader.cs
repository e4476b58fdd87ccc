/*
 * Wraps a native volume reader that is fed from memory. SetProperties passes the volume's box,
 * data type and dimensions, the native pointer of an SoBufferObject, and a significant-bit count,
 * which the short overload sets to 0. Constructors check classInitialized and dispose the wrapper
 * if a step throws. DisposeInternal frees the GCHandle field, when allocated and not yet disposed,
 * before the base dispose.
 */
namespace IXLAVIK.VolumeViz.Readers
{
    public partial class SoVRMemoryReader : global::IXLAVIK.LDM.Readers.SoVolumeReader
    {
        private static bool classInitialized;
        private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            Module1.nlr();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose while IsDisposable is false throws before any cleanup.
            if (disposingManaged && !IsDisposable) throw new global::IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            
            if (!HasDispose)
            {
	            // The IsAllocated check avoids the InvalidOperationException that freeing an
	            // unallocated GCHandle raises; the HasDispose test above skips this on a second
	            // dispose.
	            if (m_getSubSlice_data_StrongReference.IsAllocated) m_getSubSlice_data_StrongReference.Free();
            }
            
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoVRMemoryReader(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoVRMemoryReader*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    // Adopts the native pointer without creating one, since the base constructor
                    // was told to skip that.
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

        protected internal SoVRMemoryReader(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

        static SoVRMemoryReader()
        {
            classInitialized = true;

            // SoNetBase's static constructor is forced to run before this class's native init.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        public void SetProperties(global::IXLAVIK.Inventor.SbBox3f size, global::IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type, global::IXLAVIK.Inventor.SbVec3s dim, global::IXLAVIK.Inventor.Devices.SoBufferObject internalData)
        {
            // Example: SetProperties(box, type, dim, buffer) becomes SetProperties(box, type, dim,
            // buffer, 0), which per the summary means all bits are significant.
            SetProperties(size, type, dim, internalData, 0);
        }

        /// <summary>
        /// Hands the volume over in memory: its extent, data type, dimensions and data, and the number
        /// of significant bits (0: all).
        /// </summary>
        public unsafe void SetProperties(global::IXLAVIK.Inventor.SbBox3f size, global::IXLAVIK.LDM.Nodes.SoDataSet.DataTypes type, global::IXLAVIK.Inventor.SbVec3s dim, global::IXLAVIK.Inventor.Devices.SoBufferObject internalData, int numSignificantBits)
        {
            // dim is an SbVec3s here, passed by address like size. internalData crosses only as
            // its native pointer.
            global::Module1.SoVRMemoryReader_setProperties((global::SoVRMemoryReader*)UnmanagedHandle.ToPointer(), &size, (int)type, &dim, global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(internalData).ToPointer(), numSignificantBits);
            // The managed buffer wrapper is kept reachable until the native call has returned,
            // because only its raw pointer was passed.
            global::System.GC.KeepAlive(internalData);
            global::System.GC.KeepAlive(this);
        }
    }
}
