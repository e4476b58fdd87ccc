using System.CodeDom.Compiler;


using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using IXLAVIK;
using IXLAVIK.Util;
namespace IXLAVIK.Inventor.Win.Devices {
    /// <summary>
    /// Represents an SoWinMouse device.
    /// </summary>
    public class SoWinMouse : SoWinDevice {

        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        /// <param name="obj">Handle to a native object.</param>
        /// <param name="c">Specifies how to construct the managed object.</param>
        protected internal unsafe SoWinMouse(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // Only wraps an existing native mouse; this class offers no public way to create one.
            IntPtr unmanagedHandle = (IntPtr)(global::SoWinMouse*)obj.ToPointer();
            SetUnmanagedHandle(unmanagedHandle);
            InitializeManagedFields();
        }
        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        protected internal SoWinMouse(SoNetBase.ConstructorCommand c) : base(c) { }
    }
}
