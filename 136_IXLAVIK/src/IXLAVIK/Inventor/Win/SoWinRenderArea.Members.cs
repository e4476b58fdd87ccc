namespace IXLAVIK.Inventor.Win
{
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// The native render area's construction, its scene graph and background colour, and the hook
    /// through which it hands the events of its window to <see cref="EventFunction"/>.
    /// </summary>
    public partial class SoWinRenderArea
    {
        /// <summary>
        /// Called by the native render area with each event of its window. A non-zero result means
        /// the event was handled and the scene manager does not get it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        internal unsafe delegate int NativeEventCallback(global::SoEvent* nativeEvent);

        /// <summary>
        /// Kept in a field while the native side holds its function pointer.
        /// </summary>
        private NativeEventCallback m_nativeEventCallback;

        /// <summary>
        /// Builds the native render area inside parent (or in a window of its own when parent is
        /// null or buildInsideParent is false).
        /// </summary>
        protected unsafe void CommonConstructor(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, [MarshalAs(UnmanagedType.U1)] bool getMouseInput, [MarshalAs(UnmanagedType.U1)] bool buildNow)
        {
            IntPtr parentHandle = (parent != null) ? parent.Handle : IntPtr.Zero;
            IntPtr nameStr = (name != null) ? Marshal.StringToHGlobalAnsi(name) : IntPtr.Zero;
            global::SoWinRenderArea* native = global::Module1.SoWinRenderArea_new((global::HWND__*)parentHandle.ToPointer(), (sbyte*)nameStr.ToPointer(), buildInsideParent ? 1 : 0, getMouseInput ? 1 : 0, buildNow ? 1 : 0);
            Marshal.FreeHGlobal(nameStr);
            this.SetUnmanagedHandle(new IntPtr(native), true);
        }

        /// <summary>
        /// Hooks (remove false) or unhooks (remove true) the native event callback.
        /// </summary>
        internal unsafe void SetNativeEventCallback([MarshalAs(UnmanagedType.U1)] bool remove)
        {
            global::SoWinRenderArea* self = (global::SoWinRenderArea*)this.UnmanagedHandle.ToPointer();
            if (remove)
            {
                global::Module1.SoWinRenderArea_setEventCallback(self, IntPtr.Zero);
                this.m_nativeEventCallback = null;
            }
            else
            {
                this.m_nativeEventCallback = this.OnNativeEvent;
                global::Module1.SoWinRenderArea_setEventCallback(self, Marshal.GetFunctionPointerForDelegate(this.m_nativeEventCallback));
            }
        }

        /// <summary>
        /// Hands a native event to EventFunction; without one the event goes on to the scene.
        /// </summary>
        private unsafe int OnNativeEvent(global::SoEvent* nativeEvent)
        {
            EventCallback function = this.m_eventFunction;
            if (function == null || nativeEvent == null)
            {
                return 0;
            }
            SoEvent managedEvent = (SoEvent)PanObjectManager.GetManagedObjectFor(new IntPtr(nativeEvent), typeof(SoEvent), false);
            return (managedEvent != null && function(managedEvent)) ? 1 : 0;
        }

        /// <summary>
        /// Sets the scene graph to render. The render area keeps the node alive while it shows it.
        /// </summary>
        public virtual unsafe void SetSceneGraph(SoNode newScene)
        {
            if (this.m_setSceneGraph_newScene_StrongReference.IsAllocated)
            {
                this.m_setSceneGraph_newScene_StrongReference.Free();
            }
            if (newScene != null)
            {
                this.m_setSceneGraph_newScene_StrongReference = GCHandle.Alloc(newScene, GCHandleType.Normal);
            }
            IntPtr tmp_newScene = SoNetBase.GetUnmanagedHandle(newScene);
            IntPtr tmp_ptr = this.UnmanagedHandle;
            global::Module1.SoWinRenderArea_setSceneGraph((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoNode*)tmp_newScene.ToPointer());
        }

        /// <summary>
        /// The scene graph set by SetSceneGraph, or null.
        /// </summary>
        public virtual unsafe SoNode GetSceneGraph()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            global::SoNode* tmp_SoNode = global::Module1.SoWinRenderArea_getSceneGraph((global::SoWinRenderArea*)tmp_ptr.ToPointer());
            if (tmp_SoNode == null) return null;
            return (SoNode)global::Module1.ckne(tmp_SoNode, typeof(SoNode));
        }

        /// <summary>
        /// Sets the colour the window is cleared to before the scene is drawn.
        /// </summary>
        public unsafe void SetBackgroundColor(SbColor color)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            global::Module1.SoWinRenderArea_setBackgroundColor((global::SoWinRenderArea*)tmp_ptr.ToPointer(), color[0], color[1], color[2]);
        }
    }
}
