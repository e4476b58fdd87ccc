namespace IXLAVIK.Inventor
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// A class representing an offscreen rendering area (using a FBO).
    /// 
    /// @video small_details
    /// </summary>
    /// Inherits : [SoDisposable](SoDisposable.md)
    /// 
    /// @BeginKeywords
    /// high_quality, offscreen, render_area, fbo, framebuffer, snapshot,
    /// 4k, 8k, 16k, offline, tiled, tile, large, big, getpixels, tiledialog,
    /// rendertovideo, snapshottovideo, texture
    /// @EndKeywords
    public  partial class SoOffscreenRenderArea : SoDisposable, IXLAVIK.Inventor.ViewerComponents.SiRenderArea, IXLAVIK.Inventor.ViewerComponents.SiRenderAreaTransparency, IXLAVIK.Inventor.ViewerComponents.SiRenderAreaAntialiasing {
        
        /// <summary>
        /// Holder of data during a Tile Rendering loop.
        /// </summary>
        /// @video small_details
        public struct EventArg {
            
            /// <summary>
            /// The raw native pointers are passed to tile-render handlers. They are only meaningful
            /// during the callback.
            /// </summary>
            private System.IntPtr m_renderarea;
            
            private SbVec2i32 m_origin;
            
            private int m_numTiles;
            
            private System.IntPtr m_tile;
        }
        
        /// <summary>
        /// Output formats.
        /// </summary>
        /// @video small_details
        public enum OutputFormats {
            /// <summary>
            /// RGB is the default used by the RenderToFile and RenderToBuffer overloads that take
            /// no format.
            /// </summary>
            RGB = unchecked((int)(0)),
            RGBA = unchecked((int)(1))
        }
        /// <summary>
        /// Native callback bridges are allocated in InitializeManagedFields and freed in
        /// DisposeInternal.
        /// </summary>
        private System.IntPtr nativeStartRenderCallback;
        
        private System.IntPtr nativeOnTileRenderedCallback;
        
        private System.Runtime.InteropServices.GCHandle m_setGLRenderAction_glAction_StrongReference;
        
        internal System.EventHandler<EventArg> onTileRendered;
        
        internal System.EventHandler<IXLAVIK.Inventor.ViewerComponents.SiRenderArea.RenderEventArg> startRender;
        
        /// <summary>
        /// Frees the unmanaged resources and detaches the event hooks to native code.
        /// Warning: This function should be overridden in managed code only. 
        /// Do not call it from managed world. It will be automatically called 
        ///  by ~SoInventorObject()
        /// </summary>
        /// <param name="disposingManaged">True, if called from managed code throuth Dispose(), false if not.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
            // Explicit Dispose fails while the object is still referenced. Finalizer-driven
            // disposal skips this check.
            if (disposingManaged) {
                if ((this.IsDisposable == false)) {
                    throw new IllegalObjectStateException("Object still referenced.");
                }
            }
            // Cleanup runs only once. The pointers are zeroed after freeing, so a repeat pass
            // cannot free them twice.
            if ((this.HasDispose == false)) {
                global::OnTileRenderedCbWrapper* releaseOnTileRenderedCallbackHandle = ((global::OnTileRenderedCbWrapper*)(nativeOnTileRenderedCallback.ToPointer()));
                if ((releaseOnTileRenderedCallbackHandle != null)) {
                    global::NativeMethods.OnTileRenderedCbWrapper_Destroy(releaseOnTileRenderedCallbackHandle);
                    // The size passed to delete must match the 32-byte allocation in
                    // InitializeManagedFields.
                    global::NativeMethods.delete(((void*)(releaseOnTileRenderedCallbackHandle)), 32ul);
                }
                nativeOnTileRenderedCallback = global::System.IntPtr.Zero;
                // The pinned handle to the GL action must be freed, or the delegate can never be
                // collected.
                if (m_setGLRenderAction_glAction_StrongReference.IsAllocated) {
                    m_setGLRenderAction_glAction_StrongReference.Free();
                }
                global::StartRenderCbWrapper* releaseStartRenderCallbackHandle = ((global::StartRenderCbWrapper*)(nativeStartRenderCallback.ToPointer()));
                if ((releaseStartRenderCallbackHandle != null)) {
                    global::NativeMethods.StartRenderCbWrapper_Destroy(releaseStartRenderCallbackHandle);
                    global::NativeMethods.delete(((void*)(releaseStartRenderCallbackHandle)), 32ul);
                }
                nativeStartRenderCallback = global::System.IntPtr.Zero;
            }
            // Base disposal runs last, after the callback wrappers that refer to this object are
            // gone.
            base.DisposeInternal(disposingManaged);
        }
        
        protected unsafe void InitializeManagedFields() {
            this.onTileRendered = null;
            // 32 bytes is the native size of the callback wrapper. delete must use the same size.
            global::OnTileRenderedCbWrapper* tmpallocOnTileRendered = ((global::OnTileRenderedCbWrapper*)(global::NativeMethods.@new(32ul)));
            if ((tmpallocOnTileRendered != null)) {
                bool onTileRenderedConstructed = false;
                try {
                    // The wrapper is built with the handler still null. Handlers are attached
                    // later through the event fields.
                    tmpallocOnTileRendered = global::NativeMethods.OnTileRenderedCbWrapper_Construct(tmpallocOnTileRendered, this, this.onTileRendered);
                    onTileRenderedConstructed = true;
                }
                finally {
                    // If construction threw, the raw memory is freed here. The pointer is still
                    // stored below, so the field can refer to freed memory.
                    if ((onTileRenderedConstructed == false)) {
                        global::NativeMethods.delete(((void*)(tmpallocOnTileRendered)), 32ul);
                    }
                }
            }
            // A failed allocation stores IntPtr.Zero, which DisposeInternal then skips.
            global::System.IntPtr nativeOnTileRenderedCallbackLocal = new global::System.IntPtr(tmpallocOnTileRendered);
            this.nativeOnTileRenderedCallback = nativeOnTileRenderedCallbackLocal;
            this.startRender = null;
            global::StartRenderCbWrapper* tmpallocStartRender = ((global::StartRenderCbWrapper*)(global::NativeMethods.@new(32ul)));
            if ((tmpallocStartRender != null)) {
                bool startRenderConstructed = false;
                try {
                    tmpallocStartRender = global::NativeMethods.StartRenderCbWrapper_Construct(tmpallocStartRender, this, this.startRender);
                    startRenderConstructed = true;
                }
                finally {
                    if ((startRenderConstructed == false)) {
                        global::NativeMethods.delete(((void*)(tmpallocStartRender)), 32ul);
                    }
                }
            }
            global::System.IntPtr nativeStartRenderCallbackLocal = new global::System.IntPtr(tmpallocStartRender);
            this.nativeStartRenderCallback = nativeStartRenderCallbackLocal;
            // This is kept alive until both native wrappers, which hold references to it, are in
            // place.
            global::System.GC.KeepAlive(this);
        }
        
        /// <markdown2pandoc>Constructor only used from native code.</markdown2pandoc>
        protected internal SoOffscreenRenderArea(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        public unsafe SoOffscreenRenderArea() : this(new IntPtr(global::Module1.NewNativeObject("SoOffscreenRenderArea")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <markdown2pandoc>@private Constructor. This function only called by native code. 
        /// Managed code should use following ctor:
        /// SoOffscreenRenderArea()</markdown2pandoc>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoOffscreenRenderArea(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default) {
            bool constructorCalledSuccessfully = false;
            try {
                global::System.IntPtr localunmanagedHandle;
                global::SoOffscreenRenderArea* tmpobj = ((global::SoOffscreenRenderArea*)(obj.ToPointer()));
                localunmanagedHandle = new global::System.IntPtr(tmpobj);
                this.SetUnmanagedHandle(localunmanagedHandle, true);
                // This allows the bindings to pin the instance strongly while native code holds
                // callbacks into it.
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Writes the picture to a file.
        /// </summary>
        /// <param name="filename">The output file path.</param>
        /// <returns>
        /// Returns true if picture has been saved on disk.
        /// </returns>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool RenderToFile(string filename) {
            // With no format given, the file is written as RGB.
            return this.RenderToFile(filename, SoOffscreenRenderArea.OutputFormats.RGB);
        }
        
        /// <summary>
        /// Renders the current scene graph (and eventually the overlays) to the passed buffer.
        /// </summary>
        /// <param name="buffer">A buffer object, it must be allocated and have
        ///   enough memory to hold the data, it is your responsibility to
        ///   de-allocate this memory.</param>
        /// <param name="outputFormat">The output format.</param>
        /// <returns>
        /// Returns true if picture has been saved in the buffer.
        /// </returns>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool RenderToBuffer(IXLAVIK.Inventor.Devices.SoBufferObject buffer, SoOffscreenRenderArea.OutputFormats outputFormat) {
            bool retValue;
            global::System.IntPtr tmpbuffer;
            global::System.IntPtr tmpthis;
            global::System.Boolean myretval;
            tmpbuffer = SoNetBase.GetUnmanagedHandle(buffer);
            tmpthis = this.UnmanagedHandle;
            // The caller's buffer must already be large enough for the image in the chosen format.
            // Nothing here checks its size.
            myretval = global::NativeMethods.SoOffscreenRenderArea_RenderToBuffer(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((global::SoBufferObject*)(tmpbuffer.ToPointer())), ((global::SoOffscreenRenderArea.OutputFormat)(outputFormat)));
            if ((myretval == false)) {
                retValue = false;
            } else {
                retValue = true;
            }
            global::System.GC.KeepAlive(buffer);
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool RenderToBuffer(IXLAVIK.Inventor.Devices.SoBufferObject buffer) {
            return this.RenderToBuffer(buffer, SoOffscreenRenderArea.OutputFormats.RGB);
        }
        
        /// <summary>
        /// These methods return the level of depth skewing in "pixels".
        /// </summary>
        public unsafe int GetNumEdgePixels() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            int retValue = global::NativeMethods.SoOffscreenRenderArea_GetNumEdgePixels(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <summary>
        /// This method returns a pointer to the SoSceneManager used internally by the
        /// OSGLOffscreenRenderArea.
        /// </summary>
        public unsafe SoSceneManager GetSceneManager() {
            global::SoSceneManager* retValue;
            global::System.IntPtr tmpthis;
            SoNetBase myretvalUnwrapped;
            tmpthis = this.UnmanagedHandle;
            retValue = global::NativeMethods.SoOffscreenRenderArea_GetSceneManager(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            // A null native manager returns null without wrapping.
            if ((retValue == null)) {
                global::System.GC.KeepAlive(this);
                return null;
            }
            myretvalUnwrapped = global::NativeMethods.WrapSoSceneManager(retValue, typeof(SoSceneManager));
            global::System.GC.KeepAlive(this);
            return ((IXLAVIK.Inventor.SoSceneManager)(myretvalUnwrapped));
        }
    }
}
