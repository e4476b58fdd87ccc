using System;

namespace IXLAVIK.Inventor.Devices {
    /// <summary>
    /// The constructors of SoCpuBufferObject and the handle that keeps a wrapped managed buffer alive.
    /// </summary>
    public partial class SoCpuBufferObject {
        private static bool classInitialized;

        // Holds the array or SbNativeArray whose memory the native buffer uses (see CreateInstance).
        private System.Runtime.InteropServices.GCHandle m_SoCpuBufferObject_buffer_property_StrongReference;

        /// <summary>
        /// An empty buffer in CPU memory; SetSize allocates it.
        /// </summary>
        public SoCpuBufferObject() : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                unsafe {
                    global::SoCpuBufferObject* created = externals.SoCpuBufferObject_new();
                    this.SetUnmanagedHandle(new System.IntPtr(created), true, true);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// A buffer over size bytes of memory that the caller keeps valid.
        /// </summary>
        private SoCpuBufferObject(System.IntPtr buffer, int size) : base(ConstructorCommand.DontCreateInstance) {
            bool success = false;
            try {
                unsafe {
                    global::SoCpuBufferObject* created = externals.SoCpuBufferObject_new_1(buffer.ToPointer(), (System.UInt64) size);
                    this.SetUnmanagedHandle(new System.IntPtr(created), true, true);
                }
                success = true;
            }
            finally {
                if (!success) {
                    base.Dispose(true);
                }
            }
        }
    }
}
