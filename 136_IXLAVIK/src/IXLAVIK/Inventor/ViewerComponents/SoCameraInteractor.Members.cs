namespace IXLAVIK.Inventor.ViewerComponents
{
    using System;
    using IXLAVIK.Inventor;

    /// <summary>
    /// The camera moves of SoCameraInteractor that the scene interactors (140) use: view all, view axis,
    /// clipping planes, orbit, pan, dolly, translate, rotation axis and center, position and orientation.
    /// </summary>
    public partial class SoCameraInteractor {
        /// <summary>
        /// Moves the camera so that the whole scene under <c>node</c> is seen in the viewport.
        /// </summary>
        public unsafe void ViewAll(IXLAVIK.Inventor.Nodes.SoNode node, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_ViewAll(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SoNode*)(SoNetBase.GetUnmanagedHandle(node).ToPointer())), ((global::SbViewportRegion*)(&vpRegion)));
            global::System.GC.KeepAlive(node);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Fits the near and far clipping planes to the bounding box of the scene under <c>node</c>.
        /// </summary>
        public unsafe void AdjustClippingPlanes(IXLAVIK.Inventor.Nodes.SoNode node, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_AdjustClippingPlanes(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SoNode*)(SoNetBase.GetUnmanagedHandle(node).ToPointer())), ((global::SbViewportRegion*)(&vpRegion)));
            global::System.GC.KeepAlive(node);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Turns the camera to look along <c>direction</c> with <c>up</c> as its up vector, around the rotation center.
        /// </summary>
        public unsafe void ViewAxis(SbVec3f direction, SbVec3f up) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_ViewAxis(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec3f*)(&direction)), ((global::SbVec3f*)(&up)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Starts a pan at the normalized position <c>position</c>; Pan moves from there.
        /// </summary>
        public unsafe void ActivatePanning(SbVec2f position, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_ActivatePanning(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&position)), ((global::SbViewportRegion*)(&vpRegion)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Starts an orbit at the normalized position <c>position</c>; Orbit turns from there.
        /// </summary>
        public unsafe void ActivateOrbiting(SbVec2f position) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_ActivateOrbiting(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&position)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Sets the point the camera turns around.
        /// </summary>
        public unsafe void SetRotationCenter(SbVec3f center) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_SetRotationCenter(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec3f*)(&center)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Sets the axis Rotate turns the camera around.
        /// </summary>
        public unsafe void SetRotationAxis(SbVec3f axis) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_SetRotationAxis(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec3f*)(&axis)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The point at the focal distance in front of the camera.
        /// </summary>
        public unsafe SbVec3f GetFocalPoint() {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            SbVec3f retValue = SbUtils.Marshall<SbVec3f>((global::System.IntPtr)global::NativeMethods.SoCameraInteractor_GetFocalPoint(((global::SoCameraInteractor*)(tmpthis.ToPointer()))), 12);
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <summary>
        /// Dollies by <c>factor</c> keeping the point under the normalized position <c>center</c> in place.
        /// </summary>
        public unsafe void DollyWithZoomCenter(SbVec2f center, float factor, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_DollyWithZoomCenter(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&center)), factor, ((global::SbViewportRegion*)(&vpRegion)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Orbits the camera around the rotation center from the position given to ActivateOrbiting to <c>position</c>.
        /// </summary>
        public unsafe void Orbit(SbVec2f position) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Orbit(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&position)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Pans the camera from the position given to ActivatePanning to <c>position</c>.
        /// </summary>
        public unsafe void Pan(SbVec2f position, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Pan(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&position)), ((global::SbViewportRegion*)(&vpRegion)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Moves the camera in its view plane by the normalized displacement <c>translation</c>.
        /// </summary>
        public unsafe void Translate(SbVec2f translation, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Translate(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&translation)), ((global::SbViewportRegion*)(&vpRegion)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The point where the ray through the normalized position <c>position</c> meets the plane at <c>distFromEye</c> in front of the camera.
        /// </summary>
        public unsafe SbVec3f ProjectToPlane(SbVec2f position, float distFromEye, SbViewportRegion vpRegion) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            SbVec3f retValue = SbUtils.Marshall<SbVec3f>((global::System.IntPtr)global::NativeMethods.SoCameraInteractor_ProjectToPlane(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec2f*)(&position)), distFromEye, ((global::SbViewportRegion*)(&vpRegion))), 12);
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <summary>
        /// Sets the camera orientation.
        /// </summary>
        public unsafe void SetOrientation(SbRotation orientation) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_SetOrientation(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbRotation*)(&orientation)));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Sets the camera position.
        /// </summary>
        public unsafe void SetPosition(SbVec3f position) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_SetPosition(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SbVec3f*)(&position)));
            global::System.GC.KeepAlive(this);
        }
    }
}
