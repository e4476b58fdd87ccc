namespace IXLAVIK.Inventor {
    using System;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.ViewerComponents;

    /// <summary>
    /// The members of SoOffscreenRenderArea that its interfaces and the programs ask for: the scene, size, clear values, tiling, transparency, antialiasing and the full RenderToFile.
    /// </summary>
    public partial class SoOffscreenRenderArea {

        /// <summary>
        /// Raised when a render starts.
        /// </summary>
        public event EventHandler<SiRenderArea.RenderEventArg> StartRender {
            add { this.startRender = (EventHandler<SiRenderArea.RenderEventArg>)Delegate.Combine(this.startRender, value); }
            remove { this.startRender = (EventHandler<SiRenderArea.RenderEventArg>)Delegate.Remove(this.startRender, value); }
        }

        /// <summary>
        /// Writes the picture to a file in the given format; returns true if it has been saved.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool RenderToFile(string filename, SoOffscreenRenderArea.OutputFormats outputFormat) {
            global::System.IntPtr tmpfilename = filename != null ? System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(filename) : global::System.IntPtr.Zero;
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            bool retValue = global::NativeMethods.SoOffscreenRenderArea_RenderToFile(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((sbyte*)(tmpfilename.ToPointer())), ((global::SoOffscreenRenderArea.OutputFormat)(outputFormat))) != 0;
            System.Runtime.InteropServices.Marshal.FreeHGlobal(tmpfilename);
            global::System.GC.KeepAlive(this);
            return retValue;
        }

        public unsafe SiRenderArea.RenderStatus Render() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            int retValue = global::NativeMethods.SoOffscreenRenderArea_Render(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return (SiRenderArea.RenderStatus)retValue;
        }

        public unsafe void SetViewportRegion(SbViewportRegion viewport) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetViewportRegion(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((global::SbViewportRegion*)(&viewport)));
            global::System.GC.KeepAlive(this);
        }

        public unsafe SbViewportRegion GetViewportRegion() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            SbViewportRegion retValue = SbUtils.Marshall<SbViewportRegion>((global::System.IntPtr)global::NativeMethods.SoOffscreenRenderArea_GetViewportRegion(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer()))), SbViewportRegion.SizeOf());
            global::System.GC.KeepAlive(this);
            return retValue;
        }

        /// <summary>
        /// Renders the picture in tiles of the given size, with border pixels between them.
        /// </summary>
        public unsafe void SetTile(SbVec2i32 size, int numEdgePixels) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetTile(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((global::SbVec2i32*)(&size)), numEdgePixels);
            global::System.GC.KeepAlive(this);
        }

        public unsafe void SetSize(SbVec2i32 size) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetSize(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((global::SbVec2i32*)(&size)));
            global::System.GC.KeepAlive(this);
        }

        public unsafe SbVec2i32 GetSize() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            SbVec2i32 retValue = SbUtils.Marshall<SbVec2i32>((global::System.IntPtr)global::NativeMethods.SoOffscreenRenderArea_GetSize(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer()))), 8);
            global::System.GC.KeepAlive(this);
            return retValue;
        }

        public unsafe void SetSceneGraph(SoNode newScene) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetSceneGraph(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((global::SoNode*)(SoNetBase.GetUnmanagedHandle(newScene).ToPointer())));
            global::System.GC.KeepAlive(newScene);
            global::System.GC.KeepAlive(this);
        }

        public unsafe SoNode GetSceneGraph() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::SoNode* retValue = global::NativeMethods.SoOffscreenRenderArea_GetSceneGraph(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue == null ? null : (SoNode)global::Module1.bnyk(retValue, typeof(SoNode));
        }

        public unsafe void SetClearColor(SbColorRGBA color) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetClearColor(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), ((global::SbColorRGBA*)(&color)));
            global::System.GC.KeepAlive(this);
        }

        public unsafe SbColorRGBA GetClearColor() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            SbColorRGBA retValue = SbUtils.Marshall<SbColorRGBA>((global::System.IntPtr)global::NativeMethods.SoOffscreenRenderArea_GetClearColor(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer()))), 16);
            global::System.GC.KeepAlive(this);
            return retValue;
        }

        public unsafe void SetClearPolicy(SiRenderArea.ClearPolicies policy) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetClearPolicy(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), (int)policy);
            global::System.GC.KeepAlive(this);
        }

        public unsafe SiRenderArea.ClearPolicies GetClearPolicy() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            int retValue = global::NativeMethods.SoOffscreenRenderArea_GetClearPolicy(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return (SiRenderArea.ClearPolicies)retValue;
        }

        public unsafe void SetClearDepth(float depth) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetClearDepth(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), depth);
            global::System.GC.KeepAlive(this);
        }

        public unsafe float GetClearDepth() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            float retValue = global::NativeMethods.SoOffscreenRenderArea_GetClearDepth(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue;
        }

        public unsafe void SetTransparencyType(SoGLRenderAction.TransparencyTypes type) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetTransparencyType(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), (int)type);
            global::System.GC.KeepAlive(this);
        }

        public unsafe SoGLRenderAction.TransparencyTypes GetTransparencyType() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            int retValue = global::NativeMethods.SoOffscreenRenderArea_GetTransparencyType(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return (SoGLRenderAction.TransparencyTypes)retValue;
        }

        public unsafe void SetAntialiasingMode(SoSceneManager.AntialiasingModes mode) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetAntialiasingMode(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), (int)mode);
            global::System.GC.KeepAlive(this);
        }

        public unsafe SoSceneManager.AntialiasingModes GetAntialiasingMode() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            int retValue = global::NativeMethods.SoOffscreenRenderArea_GetAntialiasingMode(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return (SoSceneManager.AntialiasingModes)retValue;
        }

        public unsafe void SetAntialiasingQuality(float quality) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoOffscreenRenderArea_SetAntialiasingQuality(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())), quality);
            global::System.GC.KeepAlive(this);
        }

        public unsafe float GetAntialiasingQuality() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            float retValue = global::NativeMethods.SoOffscreenRenderArea_GetAntialiasingQuality(((global::SoOffscreenRenderArea*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return retValue;
        }
    }
}
