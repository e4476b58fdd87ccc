namespace IXLAVIK.Inventor.ViewerComponents
{
    using System;
    using System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    
    /// <summary>
    /// The SoCameraInteractor allows querying and modifying
    /// [SoCamera]. It tries to keep its behaviour (like aspect ratio etc) up
    /// to date with the associated SoCamera during it's lifetime.
    /// All it's method tries as much as possible to keep area under the lifetime.
    /// </summary>
    public  partial class SoCameraInteractor : SoDisposable {
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal SoCameraInteractor(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
         /// SoCameraInteractor(camera)
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoCameraInteractor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default) {
            // The wrapper is disposed if it fails part-way, so no owned native handle is left
            // dangling.
            bool constructorCalledSuccessfully = false;
            try {
                global::System.IntPtr localunmanagedHandle;
                global::SoCameraInteractor* tmpobj = ((global::SoCameraInteractor*)(obj.ToPointer()));
                localunmanagedHandle = new global::System.IntPtr(tmpobj);
                this.SetUnmanagedHandle(localunmanagedHandle, true);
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
        /// Create a new instance of SoCameraInteractor
        /// </summary>
        /// <param name="camera">The camera to associate the interactor with</param>
        /// <returns>The new instance or null in failing</returns>
        public static unsafe SoCameraInteractor GetNewInstance(IXLAVIK.Inventor.Nodes.SoCamera camera) {
            // The base runtime is forced to initialize, because this static factory may be the
            // first use of the bindings.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::System.IntPtr tmpcamera;
            global::SoCameraInteractor* retValue;
            tmpcamera = SoNetBase.GetUnmanagedHandle(camera);
            retValue = global::NativeMethods.SoCameraInteractor_GetNewInstance(((global::SoCamera*)(tmpcamera.ToPointer())));
            // A null native result returns null before KeepAlive runs. Callers must check for
            // null.
            if ((retValue == null)) {
                return null;
            }
            global::System.GC.KeepAlive(camera);
            // The native interactor is wrapped in a managed object. Ownership is decided by
            // WrapSoCameraInteractor.
            return ((IXLAVIK.Inventor.ViewerComponents.SoCameraInteractor)(global::NativeMethods.WrapSoCameraInteractor(retValue, typeof(SoCameraInteractor))));
        }
        
        /// <summary>
        /// Copies the values from camera into this CameraInteractor.       
        /// </summary>
        /// @remarks This synchronizes the CameraInteractor
        /// member variables (usefull if you rotated the camera
        /// before the camera interactor)
        public unsafe void Synchronize(IXLAVIK.Inventor.Nodes.SoCamera camera) {
            global::System.IntPtr tmpcamera;
            global::System.IntPtr tmpthis;
            tmpcamera = SoNetBase.GetUnmanagedHandle(camera);
            tmpthis = this.UnmanagedHandle;
            // The interactor's internal state is rebuilt from the camera. This is needed after the
            // camera was moved directly rather than through this interactor.
            global::NativeMethods.SoCameraInteractor_Synchronize(((global::SoCameraInteractor*)(tmpthis.ToPointer())), ((global::SoCamera*)(tmpcamera.ToPointer())));
            global::System.GC.KeepAlive(camera);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Sets the camera position and orientation such that the camera is
        /// looking at the positive X-Axis. The near and far clipping plane remains
        /// the same. The current rotation center is taken into account.       
        /// </summary>
        /// <param name="reverse">If true, the camera will look in the negative X-axis</param>
        public unsafe void ViewX([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool reverse) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            // The bool is marshalled as a single byte (U1) to match the native bool parameter.
            global::NativeMethods.SoCameraInteractor_ViewX(((global::SoCameraInteractor*)(tmpthis.ToPointer())), reverse);
            global::System.GC.KeepAlive(this);
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        public void ViewX() {
            // With no argument, the camera looks along positive X.
            this.ViewX(false);
        }
        
        /// <summary>
        /// Sets the camera position and orientation such that the camera is
        /// looking at the positive Z-Axis. The current rotation center is taken into 
        /// account. The near and far clipping plane stays unchanged.
        /// </summary>
        /// <param name="reverse">If true, the camera will look in the negative Z-axis</param>
        public unsafe void ViewZ([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool reverse) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_ViewZ(((global::SoCameraInteractor*)(tmpthis.ToPointer())), reverse);
            global::System.GC.KeepAlive(this);
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        public void ViewZ() {
            this.ViewZ(false);
        }
        
        /// <summary>
        /// Sets the camera position and orientation such that the camera is
        /// looking at the negative Y-Axis. This method can be seen as a south rotation
        /// (like the spin in the NavigationCube). The current rotation axis/position is taken into account.
        /// The near and far clipping plane stays unchanged.
        /// </summary>
        /// <param name="reverse">If true, the camera will look in the positive Y-axis (north)</param>
        public unsafe void ViewY([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool reverse) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_ViewY(((global::SoCameraInteractor*)(tmpthis.ToPointer())), reverse);
            global::System.GC.KeepAlive(this);
        }
        
        /// <markdown2pandoc>auto</markdown2pandoc>
        public void ViewY() {
            this.ViewY(false);
        }
        
        /// <summary>
        /// Pops a camera off the top of the stack so that it is the one that is controlled by
        /// this interactor. Information about the current camera is discarded.
        /// @return If the stack was empty the method will return false.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool PopCamera() {
            // The native call returns an int. Zero means the stack was empty and no camera was
            // restored.
            bool retValue;
            global::System.IntPtr tmpthis;
            int myretval;
            tmpthis = this.UnmanagedHandle;
            myretval = global::NativeMethods.SoCameraInteractor_PopCamera(((global::SoCameraInteractor*)(tmpthis.ToPointer())));
            if ((myretval == 0)) {
                retValue = false;
            } else {
                retValue = true;
            }
            global::System.GC.KeepAlive(this);
            return retValue;
        }
        
        /// <summary>
        /// Pushes the current camera on top of the stack so that it is remembered and can be
        /// restored with the [PopCamera](#) method.
        /// </summary>
        public unsafe void PushCamera() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            // Each push should be paired with a PopCamera. PopCamera discards the current camera
            // state.
            global::NativeMethods.SoCameraInteractor_PushCamera(((global::SoCameraInteractor*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Get a const reference to the current camera that is controlled
        /// by this interactor.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoCamera GetCamera() {
            global::SoCamera* retValue;
            global::System.IntPtr tmpthis;
            SoNetBase myretvalUnwrapped;
            tmpthis = this.UnmanagedHandle;
            retValue = global::NativeMethods.SoCameraInteractor_GetCamera(((global::SoCameraInteractor*)(tmpthis.ToPointer())));
            // A null native camera returns null without wrapping. KeepAlive is still called on
            // both paths.
            if ((retValue == null)) {
                global::System.GC.KeepAlive(this);
                return null;
            }
            myretvalUnwrapped = global::NativeMethods.WrapSoCamera(retValue, typeof(IXLAVIK.Inventor.Nodes.SoCamera));
            global::System.GC.KeepAlive(this);
            return ((IXLAVIK.Inventor.Nodes.SoCamera)(myretvalUnwrapped));
        }
        
        /// <summary>
        /// Rotate the platform around the panning axis by <c>angle</c>
        /// </summary>
        /// <param name="angle">Rotation angle in degree</param>
        public unsafe void Rotate(float angle) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            // Angles for Rotate, Pivot, Roll and Tilt are in degrees, not radians.
            global::NativeMethods.SoCameraInteractor_Rotate(((global::SoCameraInteractor*)(tmpthis.ToPointer())), angle);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Pivot around the camera's X axis by <c>angle</c>
        /// Pivot around the X axis, named also "tilt angle" or "pitch angle"
        /// </summary>
        /// <param name="angle">Rotation angle in degree</param>
        public unsafe void Pivot(float angle) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Pivot(((global::SoCameraInteractor*)(tmpthis.ToPointer())), angle);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Rotate the camera around the panning axis by \p angle.
        /// Rotate around the Z axis, named also "spin angle", "azimuth", or "yaw angle"
        /// </summary>
        /// <param name="angle">Rotation angle in degree</param>
        public unsafe void Roll(float angle) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Roll(((global::SoCameraInteractor*)(tmpthis.ToPointer())), angle);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Rotate the camera around the Y axis by \p angle.
        /// Tilt around the camera's Y axis by angle.
        /// </summary>
        /// <param name="angle">Rotation angle in degree</param>
        public unsafe void Tilt(float angle) {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Tilt(((global::SoCameraInteractor*)(tmpthis.ToPointer())), angle);
            global::System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Moves the camera toward (factor below 1) or away from (factor above 1) the focal point.
        /// </summary>
        public unsafe void Dolly(float factor) {
            global::System.IntPtr tmpthis = this.UnmanagedHandle;
            global::NativeMethods.SoCameraInteractor_Dolly(((global::SoCameraInteractor*)(tmpthis.ToPointer())), factor);
            global::System.GC.KeepAlive(this);
        }
    }
}
