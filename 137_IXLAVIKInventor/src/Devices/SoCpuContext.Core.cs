using System;

namespace IXLAVIK.Inventor.Devices {
    public partial class SoCpuContext {
        /// <summary>
        /// Creates the native CPU context the wrapper owns; the constructor passes no name.
        /// </summary>
        private void CommonConstructor(string name) {
            unsafe {
                global::SoCpuContext* created = externals.SoCpuContext_new();
                this.SetUnmanagedHandle(new System.IntPtr(created), true, true);
            }
        }
    }
}
