/*
 * Abstract base for observers of offscreen rendering: a subclass supplies TileUpdated, which
 * receives the renderer, a tile property and the tile count and returns an abort code. Disposal
 * queues the native object with PanObjectManager, to be deleted through DeleteInternal.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Collections;

namespace IXLAVIK.Inventor
{
    public unsafe abstract partial class SoOffscreenTileObserver
        : SoNetBase
    {
        private static DeleteDelegate deleteDelegate = new DeleteDelegate(DeleteInternal);
        private unsafe CustomOffscreenTileObserver* m_tileObserver = null;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Unlike in SoRenderObject, the base cleanup here also runs only when HasDispose is
            // false.
            if (!HasDispose)
            {
                //Unmanaged cleanup.
                if (DeleteUnmanagedWhenDisposing && UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    IntPtr unmanaged = UnmanagedHandleNoThrow;
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged, this.GetType());
                }
                base.DisposeInternal(disposingManaged);
            }
        }
  
        public abstract SoOffscreenRenderer.AbortCodes TileUpdated(SoOffscreenRenderer offscreen, SoOffscreenTileProperty tileProperty, int numTiles);   


        private static unsafe void DeleteInternal(IntPtr handle)
        {
            Module1.SoOffscreenTileObserver_delete((global::SoOffscreenTileObserver*)handle.ToPointer());
        }
    }
}
