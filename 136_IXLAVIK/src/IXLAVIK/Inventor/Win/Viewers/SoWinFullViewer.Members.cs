namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

    /// <summary>
    /// Construction of the native viewers, and the hook that opens the custom context menu.
    /// </summary>
    public partial class SoWinFullViewer
    {
        /// <summary>
        /// Builds the native viewer of this class inside parent (or in a window of its own when
        /// parent is null or buildInsideParent is false), built at once.
        /// </summary>
        protected void CommonConstructor(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, BuildFlags flag, SoWinViewer.Types type)
        {
            CommonConstructor(parent, name, buildInsideParent, flag, type, true, true);
        }

        /// <summary>
        /// Same, where buildNow false leaves the building of the window to the caller.
        /// </summary>
        protected unsafe void CommonConstructor(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, BuildFlags flag, SoWinViewer.Types type, [MarshalAs(UnmanagedType.U1)] bool buildNow, [MarshalAs(UnmanagedType.U1)] bool sync)
        {
            IntPtr className = Marshal.StringToHGlobalAnsi(NativeClassName);
            IntPtr parentHandle = (parent != null) ? parent.Handle : IntPtr.Zero;
            IntPtr nameStr = (name != null) ? Marshal.StringToHGlobalAnsi(name) : IntPtr.Zero;
            global::SoWinFullViewer* native = global::Module1.SoWinFullViewer_new((sbyte*)className.ToPointer(), (global::HWND__*)parentHandle.ToPointer(), (sbyte*)nameStr.ToPointer(), buildInsideParent ? 1 : 0, (int)flag, (int)type, buildNow ? 1 : 0);
            Marshal.FreeHGlobal(nameStr);
            Marshal.FreeHGlobal(className);
            this.SetUnmanagedHandle(new IntPtr(native), true);
        }

        /// <summary>
        /// Opens the custom context menu where the right button is released over the viewer
        /// (WM_RBUTTONUP) or a context menu is asked for (WM_CONTEXTMENU).
        /// </summary>
        private IntPtr ContextMenuMessageHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            const int WM_CONTEXTMENU = 0x007B;
            const int WM_RBUTTONUP = 0x0205;
            if (m_customContextMenu != null && (msg == WM_CONTEXTMENU || msg == WM_RBUTTONUP))
            {
                m_customContextMenu.Show(Cursor.Position);
                handled = true;
            }
            return IntPtr.Zero;
        }
    }
}
