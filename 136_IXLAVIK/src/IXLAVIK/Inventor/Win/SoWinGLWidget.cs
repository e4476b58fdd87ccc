namespace IXLAVIK.Inventor.Win {
    using IXLAVIK.Inventor.Antialiasing;
    using IXLAVIK.Inventor.Components;
    using IXLAVIK.Inventor.Devices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The <see cref="SoWinGLWidget"/> is used to render inside a Microsoft WinForms control with an OpenGL graphics context.
    /// </summary>
    public unsafe class SoWinGLWidget: SoWinComponent {
        private GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference;
        private static bool classInitialized;
        private GCHandle m_setAntialiasing_advancedParameters_StrongReference;
        private GCHandle m_setCursor_newCursor_StrongReference;
        private SoWinGLWidget.HookAdapter m_hookAdapter;

        /// <summary>
        /// Get or set the current mouse cursor.
        /// </summary>
        public Cursor Cursor {
            get {
                IntPtr _self = base.UnmanagedHandle;
                // Each get wraps the current native cursor handle in a new Cursor object. It never
                // returns the instance that was set, so reference comparison with the assigned
                // value fails.
                return new Cursor(new System.IntPtr(global::Module1.eqiy(((global::SoWinGLWidget*)(_self.ToPointer())))));
            }
            set {
                // Any previous cursor handle is freed first, so each widget holds at most one
                // cursor handle at a time. Setting null just drops the reference.
                if (this.m_setCursor_newCursor_StrongReference.IsAllocated) {
                    this.m_setCursor_newCursor_StrongReference.Free();
                }

                // The GCHandle keeps the managed Cursor reachable while native code uses its
                // HICON, so the cursor cannot be finalized and its icon handle released under the
                // widget.
                if ((value != null)) {
                    GCHandle _tmp_value = GCHandle.Alloc(value);
                    this.m_setCursor_newCursor_StrongReference = _tmp_value;
                }
                IntPtr _self = base.UnmanagedHandle;
                // A null cursor is passed to native code as a null HICON.
                global::Module1.eqix(((global::SoWinGLWidget*)(_self.ToPointer())), ((global::HICON__*)((null != value)
                                ? value.Handle.ToPointer()
                                : ((void*)(0L)))));
            }
        }

        private void SoWinGLWidgetDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
            // The strong references are freed only on the first dispose, so a second call does not
            // free them twice. The base class disposal runs either way.
            if (base.HasDispose == false) {
                if (this.m_setAntialiasing_advancedParameters_StrongReference.IsAllocated) {
                    this.m_setAntialiasing_advancedParameters_StrongReference.Free();
                }
                if (this.m_setCursor_newCursor_StrongReference.IsAllocated) {
                    this.m_setCursor_newCursor_StrongReference.Free();
                }
                if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated) {
                    this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
                }
                if ((null != this.m_hookAdapter)) {
                    this.m_hookAdapter.RemoveAllHook();
                    System.Windows.Forms.Application.RemoveMessageFilter(this.m_hookAdapter);
                }
                // Derived cleanup runs after the pinned references are released and before the
                // base class disposes the native object.
                this.SoWinGLWidgetDispose(disposingManaged);
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Constructor used by managed derived class constructors.
        /// </summary>
        /// <param name="c">Used to differentiate this constructor from other constructors.</param>
        protected internal SoWinGLWidget(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // The static constructor always sets classInitialized first. Seeing false here means
            // an instance constructor ran before the type's static setup finished.
            if ((classInitialized == false)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Constructor used by managed derived class constructors.
        /// </summary>
        /// <param name="obj">Pointer to the Open Inventor object.</param>
        /// <param name="c">Used to differentiate this constructor from other constructors.</param>
        protected internal SoWinGLWidget(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.ByPass) {
            if ((classInitialized == false)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::SoWinGLWidget* _obj_native;
            _obj_native = (global::SoWinGLWidget*)(obj.ToPointer());
            base.SetUnmanagedHandle(new System.IntPtr(((void*)(_obj_native))));
            // Runs only after the handle is set, so field setup can already reach the native
            // object.
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Get a pixel format value.
        /// </summary>
        /// <remarks>
        /// The OpenGL driver chooses the closest match of available
        /// pixel formats according to the current SoWinGLWidget properties and the abilities of the current display device.
        /// <para>
        /// The overlay pixfmt is chosen first, then the normal
        /// pixfmt in the same attribute list.  This means that
        /// the normal pixfmt should only restrict the choice of
        /// overlay attributes if it is essential that the pixfmt
        /// whose index is returned is valid for either the
        /// overlay or normal surface (for underlays).
        /// </para>
        /// </remarks>
        public int GetPixelFormat() {
            IntPtr _self = base.UnmanagedHandle;
            return global::Module1.eqip(((global::SoWinGLWidget*)(_self.ToPointer())));
        }

        /// <summary>
        /// Sets antialiasing quality using advanced automatic antialiasing mode.
        /// </summary>
        /// <param name="quality">
        /// From 0.0 (no antialiasing) to 1.0 (high quality antialiasing). <seealso cref="SoSceneManagerAntialiasingAndTransparency"/> "SoSceneManager::Antialiassing and transparency" for more information.
        /// </param>
        public void SetAntialiasing(float quality) {
            // Routes through the mode overload with AUTO, so this quality-only call always
            // switches the widget to automatic mode.
            this.SetAntialiasing(quality, SoSceneManager.AntialiasingModes.AUTO);
        }

        /// <summary>
        /// Set the quality of antialiasing on the GL canvas <b>and</b> the advanced parameters to use in the automatic antialiasing mode.
        /// </summary>
        /// <param name="advancedParameters">
        /// <see cref="SoAntialiasingParameters"/> class allows to set a list of advanced parameters, which
        /// describes antialiasing for the OpenGL canvas.
        /// </param>
        public void SetAntialiasing(SoAntialiasingParameters advancedParameters) {
            if (this.m_setAntialiasing_advancedParameters_StrongReference.IsAllocated) {
                this.m_setAntialiasing_advancedParameters_StrongReference.Free();
            }

            // As with the cursor, a strong GCHandle keeps the parameters object alive while native
            // code holds its pointer. The old handle is freed first, so only the latest parameters
            // are kept.
            if ((advancedParameters != null)) {
                GCHandle _tmp_advancedParameters = GCHandle.Alloc(advancedParameters);
                this.m_setAntialiasing_advancedParameters_StrongReference = _tmp_advancedParameters;
            }

            // A null argument gives a null native handle, which native code receives as a null
            // pointer. The old reference is still released.
            IntPtr _tmp_native_advancedParameters = SoNetBase.GetUnmanagedHandle(advancedParameters);
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqiq(((global::SoWinGLWidget*)(_self.ToPointer())), ((global::SoAntialiasingParameters*)(_tmp_native_advancedParameters.ToPointer())));
        }

        /// <summary>
        /// Set the quality of antialiasing on the GL Canvas with a specific antialiasing mode.
        /// </summary>
        /// <param name="quality">
        /// From 0.0 (no antialiasing) to 1.0 (high quality antialiasing). <seealso cref="SoSceneManagerAntialiasingAndTransparency"/> "SoSceneManager::Antialiassing and transparency" for more information.
        /// </param>
        /// <param name="mode">
        /// Antialiasing mode.
        /// </param>
        public void SetAntialiasing(float quality, SoSceneManager.AntialiasingModes mode) {
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqiq(((global::SoWinGLWidget*)(_self.ToPointer())), quality, ((global::SoSceneManager.AntialiasingMode)(mode)));
        }

        /// <summary>
        /// Returns a boolean value indicating if widget is double buffered.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDoubleBuffer() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            // The native call returns an integer flag. Any nonzero value counts as true.
            if ((global::Module1.eqii(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Sets the border on or off for this widget.
        /// </summary>
        public void SetBorder([MarshalAs(UnmanagedType.U1)] bool onOrOff) {
            int onOrOff_native;
            // Native code takes the flag as an int: 0 for false, 1 for true.
            if ((onOrOff == false)) {
                onOrOff_native = 0;
            } else {
                onOrOff_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqiv(((global::SoWinGLWidget*)(_self.ToPointer())), onOrOff_native);
        }

        /// <summary>
        /// Returns the pixel border size of the Inventor window.
        /// </summary>
        /// <remarks>
        /// The default border size is defined by the calls <B>GetSystemMetrics( <see cref="FrameSize"/>)</B>
        /// </remarks>
        public int GetBorderSize() {
            IntPtr _self = base.UnmanagedHandle;
            return global::Module1.eqij(((global::SoWinGLWidget*)(_self.ToPointer())));
        }

        /// <summary>
        /// Enables or disables double buffering.
        /// </summary>
        /// <param name="onOrOff">
        /// When onOrOff is set to TRUE, the image will be drawn in the back-buffer.
        /// When it is set to FALSE the image will be drawn in the front-buffer.
        /// If you want to be able to switch between double buffering and
        /// single buffering, the call to this method should be made before the
        /// widget is created.
        /// </param>
        /// <remarks>
        /// The default value for this parameter is TRUE.
        /// </remarks>
        public void SetDoubleBuffer([MarshalAs(UnmanagedType.U1)] bool onOrOff) {
            int onOrOff_native;
            if ((onOrOff == false)) {
                onOrOff_native = 0;
            } else {
                onOrOff_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqiu(((global::SoWinGLWidget*)(_self.ToPointer())), onOrOff_native);
        }



        /// <summary>
        /// Returns antialiasing quality used in automatic antialiasing mode.
        /// </summary>
        public float GetAntialiasingQuality() {
            float _retVal;
            IntPtr _self = base.UnmanagedHandle;
            _retVal = global::Module1.eqir(((global::SoWinGLWidget*)(_self.ToPointer())));
            return _retVal;
        }

        /// <summary>
        /// Returns antialiasing mode used for the OpenGL canvas.
        /// </summary>
        public SoSceneManager.AntialiasingModes GetAntialiasingMode() {
            IntPtr _self = base.UnmanagedHandle;
            return ((SoSceneManager.AntialiasingModes)(global::Module1.eqis(((global::SoWinGLWidget*)(_self.ToPointer())))));
        }

        /// <summary>
        /// Returns antialiasing mode and parameters used for the OpenGL canvas.
        /// </summary>
        public SoAntialiasingParameters GetAntialiasingParameters() {
            global::SoAntialiasingParameters* _native_retVal;
            IntPtr _self = base.UnmanagedHandle;
            _native_retVal = global::Module1.eqit(((global::SoWinGLWidget*)(_self.ToPointer())));
            // A null native pointer gives null instead of a wrapper. Otherwise the existing
            // managed wrapper for that native object is looked up or created.
            if ((_native_retVal == null)) {
                return null;
            }
            return ((SoAntialiasingParameters)(global::Module1.djxg(_native_retVal, typeof(SoAntialiasingParameters))));
        }

        /// <summary>
        /// Floating Color Buffer activation.
        /// </summary>
        /// <param name="enable">
        /// True if activation
        /// </param>
        /// <param name="size">
        /// Floating Color Buffer size.
        /// </param>
        public void SetFloatingColorBuffer([MarshalAs(UnmanagedType.U1)] bool enable, SoWinGLWidget.FloatColorBufferSizes size) {
            int enable_native;
            if ((enable == false)) {
                enable_native = 0;
            } else {
                enable_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqjd(((global::SoWinGLWidget*)(_self.ToPointer())), enable_native, ((global::SoWinGLWidget.FloatColorBufferSize)(size)));
        }

        /// <summary>
        /// Same as <see cref="SoWinGLWidgetSetFloatingBufferActivation"/> "SetFloatingColorBuffer(bool enable, SoWinGLWidgetFloatColorBufferSizes size)" with size parameter set to <b>FLOAT_16_COLOR_BUFFER</b>.
        /// </summary>
        public void SetFloatingColorBuffer([MarshalAs(UnmanagedType.U1)] bool enable) {
            // The one-argument form always asks for 16-bit float buffers.
            this.SetFloatingColorBuffer(enable, SoWinGLWidget.FloatColorBufferSizes.FLOAT_16_COLOR_BUFFER);
        }

        static SoWinGLWidget() {
            classInitialized = true;
            // Forces SoNetBase's static initialization and then the module's native check before
            // any instance of this type can be created.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            InventorWinModulePrivateInitializer.CheckInit();
        }

        /// <summary>
        /// Dump output of one GL canvas to a Jpeg file.
        /// </summary>
        /// <param name="filename">
        /// The image file to which the image should be written.
        /// </param>
        /// <remarks>
        /// The image file path may end by .jpg. Otherwise, it will be used as a prefix, complete sentence 
        /// is &lt;prefix&gt;.jpg. 
        /// 
        /// This method may be useful for debug purpose.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveSnapshot(string filename) {
            // The single-argument form always passes true as the second argument.
            return this.SaveSnapshot(filename, true);
        }

        /// <summary>
        /// Saves the current frame buffer into the image file filename; overwrite tells whether an
        /// existing file may be replaced. Returns true if the file was saved.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SaveSnapshot(string filename, [MarshalAs(UnmanagedType.U1)] bool overwrite) {
            IntPtr _self = base.UnmanagedHandle;
            IntPtr _filename = (filename != null) ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            int _ret = global::Module1.SoWinGLWidget_saveSnapshot(((global::SoWinGLWidget*)(_self.ToPointer())), (sbyte*)_filename.ToPointer(), overwrite ? 1 : 0);
            Marshal.FreeHGlobal(_filename);
            return _ret != 0;
        }

        /// <summary>
        /// Returns a boolean value indicating if draw to front buffer is enabled.
        /// </summary>
        /// <remarks>
        /// TRUE if enable, FALSE otherwise.
        /// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDrawToFrontBufferEnable() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqil(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Enables or disables Full Scene Antialiasing mode.
        /// </summary>
        /// <param name="enable">
        /// Turns FSAA on or off.
        /// </param>
        /// <param name="quality">
        /// Quality of FSAA from 0.0 (no FSAA) to 1.0 (high quality FSAA). Quality may be reset if the system doesn't support required settings.
        /// </param>
        /// <returns>
        /// Returns TRUE if Full Scene Antialiasing mode is enabled.
        /// </returns>
        /// <remarks>
        /// The value of quality, which is set as argument, can be changed if the system does not support these parameters of the Full Scene Antialiasing mode.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFullSceneAntialiasing([MarshalAs(UnmanagedType.U1)] bool enable, float quality, int filterMask) {
            bool _retVal;
            int enable_native;
            if ((enable == false)) {
                enable_native = 0;
            } else {
                enable_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqjh(((global::SoWinGLWidget*)(_self.ToPointer())), enable_native, quality, filterMask) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Enables or disables Full Scene Antialiasing mode.
        /// </summary>
        /// <param name="enable">
        /// Turns FSAA on or off.
        /// </param>
        /// <returns>
        /// Returns TRUE if Full Scene Antialiasing mode is enabled.
        /// </returns>
        /// <remarks>
        /// Quality and filter settings will be kept as default.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFullSceneAntialiasing([MarshalAs(UnmanagedType.U1)] bool enable) {
            // Calls the full overload with quality -1 and filter mask 15. The remarks say these
            // keep the default quality and filter settings.
            return this.SetFullSceneAntialiasing(enable, -1, 15);
        }

        /// <summary>
        /// Enables or disables Full Scene Antialiasing mode.
        /// </summary>
        /// <param name="enable">
        /// Turns FSAA on or off.
        /// </param>
        /// <param name="quality">
        /// Quality of FSAA from 0.0 (no FSAA) to 1.0 (high quality FSAA). Quality may be reset if the system doesn't support required settings.
        /// </param>
        /// <returns>
        /// Returns TRUE if Full Scene Antialiasing mode is enabled.
        /// </returns>
        /// <remarks>
        /// The value of quality, which is set as argument, can be changed if the system does not support these parameters of the Full Scene Antialiasing mode.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFullSceneAntialiasing([MarshalAs(UnmanagedType.U1)] bool enable, float quality) {
            // Uses the same filter mask of 15 as the enable-only overload, so only the quality
            // changes.
            return this.SetFullSceneAntialiasing(enable, quality, 15);
        }

        /// <summary>
        /// Returns GL canvas device context of normal GL context.
        /// </summary>
        /// <returns>
        /// <see cref="SbDeviceContext"/> Ssb::DeviceContext"/> describing device context of normal GL context.
        /// </returns>
        public SbDeviceContext GetNormalDC() {
            SbDeviceContext _retVal;
            IntPtr _self = base.UnmanagedHandle;
            // The native device context value is wrapped in a new SbDeviceContext on each call.
            _retVal = new SbDeviceContext(global::Module1.eqin(((global::SoWinGLWidget*)(_self.ToPointer()))));
            return _retVal;
        }

        /// <summary>
        /// Returns the share information of the normal GL context, so that an offscreen renderer or a
        /// render action can share its GL resources.
        /// </summary>
        public SbGLShareContext GetShareContext() {
            SbGLShareContext _retVal;
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.SoWinGLWidget_getShareContext(((global::SoWinGLWidget*)(_self.ToPointer())), ((global::SbGLShareContext*)(&_retVal)));
            return _retVal;
        }

        /// <summary>
        /// Perform a bitwise copy of source device context to destination device context in multiple buffering mode.
        /// </summary>
        /// <returns>
        /// <see cref="SbDeviceContext"/> Ssb::DeviceContext"/> describing device context of normal GL context, or device context of main overlay GL context in overlay buffer mode, or false if method failed.
        /// </returns>
        public SbDeviceContext CopyWindowBits() {
            SbDeviceContext _retVal;
            IntPtr _self = base.UnmanagedHandle;
            // The same wrapping applies when the native copy fails, so callers get a wrapper
            // around whatever value the native call returned.
            _retVal = new SbDeviceContext(global::Module1.eqio(((global::SoWinGLWidget*)(_self.ToPointer()))));
            return _retVal;
        }

        /// <summary>
        /// Enable/disable the focus stealing.
        /// </summary>
        /// <param name="onOrOff">
        /// FALSE to disable focus stealing, TRUE to enable focus stealing.
        /// </param>
        public void SetStealFocus([MarshalAs(UnmanagedType.U1)] bool onOrOff) {
            int onOrOff_native;
            if ((onOrOff == false)) {
                onOrOff_native = 0;
            } else {
                onOrOff_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqih(((global::SoWinGLWidget*)(_self.ToPointer())), onOrOff_native);
        }

        /// <summary>
        /// Flushes the rendering pipeline <b>only if</b> rendering is happening asynchronously.
        /// </summary>
        /// <remarks>
        /// Because SoWinGLWidget uses asynchronous rendering, the methods <b><see cref="SoWinRenderAreaRender()"/> render()</b> and <b><see cref="SoWinGLWidgetSwapBuffers()"/> swapBuffers()</b> may not wait for
        /// the rendering to be performed before returning.  To ensure that the rendering is complete,
        /// one may call <b>Flush()</b> after <b><see cref="SoWinGLWidgetSwapBuffers()"/> swapBuffers()</b>.
        /// <para>
        /// If you need to perform rendering synchronously, you should set <b><see cref="SoSceneManagerSetRenderMode(SoSceneManagerRenderMode)"/> SetRenderMode( AS_IS )</b> on the viewer.
        /// </para>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void Flush() {
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqjo(((global::SoWinGLWidget*)(_self.ToPointer())));
        }

        /// <summary>
        /// Return TRUE if the renderArea has a border.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsBorder() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqik(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Checks whether the Full Scene Antialiasing mode is supported or not.
        /// </summary>
        /// <returns>
        /// Returns true if FSAA is supported.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFsaaSupported() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqjg(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Swap overlay buffer if it is possible.
        /// </summary>
        /// <returns>
        /// TRUE on success.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SwapOverlayBuffers() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqja(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Get the <see cref="SoGLGraphicConfigTemplate"/> graphic pipeline configuration.
        /// </summary>
        /// <remarks>
        /// Some graphic pipeline settings can be configured in order to suit application's needs.
        /// </remarks>
        public SoGLGraphicConfigTemplate GetGraphicConfigTemplate() {
            global::SoGLGraphicConfigTemplate* _native_retVal;
            IntPtr _self = base.UnmanagedHandle;
            _native_retVal = global::Module1.eqjb(((global::SoWinGLWidget*)(_self.ToPointer())));
            if ((_native_retVal == null)) {
                return null;
            }
            return ((SoGLGraphicConfigTemplate)(global::Module1.cvyo(_native_retVal, typeof(SoGLGraphicConfigTemplate))));
        }

        /// <summary>
        /// Set the <see cref="SoGLGraphicConfigTemplate"/> graphic pipeline configuration.
        /// </summary>
        /// <remarks>
        /// Some graphic pipeline settings can be configured in order to suit application's needs.
        /// </remarks>
        public void SetGraphicConfigTemplate(SoGLGraphicConfigTemplate gTemplate) {
            if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated) {
                this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
            }

            // The template is kept alive by a GCHandle because native code keeps its pointer after
            // this call returns. Passing null clears the kept reference.
            if ((gTemplate != null)) {
                GCHandle _tmp_gTemplate = GCHandle.Alloc(gTemplate);
                this.m_setGraphicConfigTemplate_gTemplate_StrongReference = _tmp_gTemplate;
            }

            IntPtr _tmp_native_gTemplate = SoNetBase.GetUnmanagedHandle(gTemplate);
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqjc(((global::SoWinGLWidget*)(_self.ToPointer())), ((global::SoGLGraphicConfigTemplate*)(_tmp_native_gTemplate.ToPointer())));
        }

        /// <summary>
        /// Checks whether the Full Scene Antialiasing mode is supported or not.
        /// </summary>
        /// <returns>
        /// Returns true if FSAA is supported.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFullSceneAntialiasingAvailable() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqjk(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Checks whether the High Quality FSAA mode is supported or not.
        /// </summary>
        /// <returns>
        /// Returns TRUE if HQ FSAA is supported.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFullSceneAntialiasingHQAvailable() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqjl(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Use a high quality version of Full Scene Antialiasing
        /// </summary>
        /// <param name="enable">
        /// Turns HQ FSAA on if TRUE, off if FALSE.
        /// </param>
        /// <returns>
        /// Returns TRUE if high quality Full Scene Antialiasing mode is enabled.
        /// </returns>
        /// <remarks>
        /// Turning the value on/off is taken in account only if the Full Scene Antialiasing
        /// is already enabled. Otherwise, you have to turn on the FSAA mode
        /// (<see cref="SoWinGLWidgetSetFullSceneAntialiasing(SoWinGLWidgetFSAABoolParameter)"/> "SetFullSceneAntialiasing" method) to have it in HQ restriction.
        /// <para>
        /// It will turn off the current FSAA antialiasing setting (mask and quality) if the High Quality
        /// antialiasing mode is not supported. 
        /// </para>
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetFullSceneAntialiasingHQ([MarshalAs(UnmanagedType.U1)] bool enable) {
            bool _retVal;
            int enable_native;
            if ((enable == false)) {
                enable_native = 0;
            } else {
                enable_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqjm(((global::SoWinGLWidget*)(_self.ToPointer())), enable_native) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Checks whether the Full Scene Antialiasing is enabled or not.
        /// </summary>
        /// <returns>
        /// Returns TRUE if FSAA is enabled.
        /// </returns>
        /// <remarks>
        /// Note that if you use geometry overlay, it returns FALSE.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFullSceneAntialiasingEnabled() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqji(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Gets the Microsoft WinForms control cursor.
        /// </summary>
        /// <remarks>
        /// This method is obsolete. Use Cursor property instead.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use Cursor property instead.")]
        public Cursor GetCursor() {
            IntPtr _self = base.UnmanagedHandle;
            return new Cursor(new System.IntPtr(global::Module1.eqiy(((global::SoWinGLWidget*)(_self.ToPointer())))));
        }

        /// <summary>
        /// Enables or disables drawing, the result being visible on the canvas directly without changing the back buffer content.
        /// </summary>
        /// <remarks>
        /// The default value is disabled.
        /// </remarks>
        public void SetDrawToFrontBufferEnable([MarshalAs(UnmanagedType.U1)] bool enableFlag) {
            int enableFlag_native;
            if ((enableFlag == false)) {
                enableFlag_native = 0;
            } else {
                enableFlag_native = 1;
            }
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqiw(((global::SoWinGLWidget*)(_self.ToPointer())), enableFlag_native);
        }

        /// <summary>
        /// Checks whether the High Quality FSAA mode is enabled or not.
        /// </summary>
        /// <returns>
        /// Returns TRUE if HQ FSAA is enabled.
        /// </returns>
        /// <remarks>
        /// Note that if you use geometry overlay, it returns FALSE.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsFullSceneAntialiasingHQEnabled() {
            bool _retVal;
            IntPtr _self = base.UnmanagedHandle;
            int _retVal_native;
            if ((global::Module1.eqjn(((global::SoWinGLWidget*)(_self.ToPointer()))) == 0)) {
                _retVal_native = 0;
            } else {
                _retVal_native = 1;
            }
            _retVal = (_retVal_native != 0);
            return _retVal;
        }

        /// <summary>
        /// Sets the Microsoft WinForms control cursor.
        /// </summary>
        /// <remarks>
        /// This method is obsolete. Use Cursor property instead.
        /// </remarks>
        [Obsolete("Use Cursor property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetCursor(Cursor newCursor) {
            if (this.m_setCursor_newCursor_StrongReference.IsAllocated) {
                this.m_setCursor_newCursor_StrongReference.Free();
            }

            if ((newCursor != null)) {
                GCHandle _tmp_newCursor = GCHandle.Alloc(newCursor);
                this.m_setCursor_newCursor_StrongReference = _tmp_newCursor;
            }
            IntPtr _self = base.UnmanagedHandle;
            global::Module1.eqix(((global::SoWinGLWidget*)(_self.ToPointer())), ((global::HICON__*)((null != newCursor)
                            ? newCursor.Handle.ToPointer()
                            : ((void*)(0L)))));
        }

        /// <summary>
        /// Gets a handle on overlay context device context if it is possible.
        /// </summary>
        /// <returns>
        /// Handle on overlay device context, NULL if it is impossible to create it.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        public SbDeviceContext GetOverlayDC() {
            SbDeviceContext _retVal;
            IntPtr _self = base.UnmanagedHandle;
            _retVal = new SbDeviceContext(global::Module1.eqiz(((global::SoWinGLWidget*)(_self.ToPointer()))));
            return _retVal;
        }

        /// <summary>
        /// Gets the current overlay drawing context.
        /// </summary>
        /// <returns>
        /// Current overlay graphic context.
        /// </returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        public SoGLContext GetOverlaySoContext() {
            global::SoGLContext* _native_retVal;
            IntPtr _self = base.UnmanagedHandle;
            _native_retVal = global::Module1.eqim(((global::SoWinGLWidget*)(_self.ToPointer())));
            if ((_native_retVal == null)) {
                return null;
            }
            return ((SoGLContext)(global::Module1.dgeh(_native_retVal, typeof(SoGLContext))));
        }

        public void AddHook(SoWinGLWidget.WindowMessageHook hook) {
            this.ThisHookAdapter.AddHook(hook);
        }

        public void RemoveHook(SoWinGLWidget.WindowMessageHook hook) {
            this.ThisHookAdapter.RemoveHook(hook);
        }

        /// <summary>
        /// Native handle of the normal GL window. PreFilterMessage compares it to each message's
        /// HWnd to decide whether to run the hooks.
        /// </summary>
        internal IntPtr NormalWindowHandle {
            get {
                IntPtr _retVal;
                IntPtr _self = base.UnmanagedHandle;
                _retVal = new System.IntPtr(global::Module1.edbz(((global::SoWinGLWidget*)(_self.ToPointer()))));
                return _retVal;
            }
        }

        internal SoWinGLWidget.HookAdapter ThisHookAdapter {
            get {
                // Created lazily on the first AddHook or RemoveHook, so widgets that never use
                // hooks never create an adapter or a message filter.
                if ((null == this.m_hookAdapter)) {
                    this.m_hookAdapter = new SoWinGLWidget.HookAdapter(this);
                }
                return this.m_hookAdapter;
            }
        }

        /// <summary>
        /// The <see cref="SoWinGLWidgetFloatColorBufferSize"/> type defines the buffer size to use to create floating color buffers.
        /// </summary>
        public enum FloatColorBufferSizes : int {
            /// <summary>
            /// Floating buffer with size set to 16 bits.
            /// </summary>
            FLOAT_16_COLOR_BUFFER = 0,
            /// <summary>
            /// Floating buffer with size set to 32 bits.
            /// </summary>
            FLOAT_32_COLOR_BUFFER = 1,
        }

        /// <summary>
        /// The return value must be set autom. to the return value of the next hook.
        /// Do not just return 0/NULL, in case the next hook in the hook chain
        /// re issues a return value !!
        /// Set <paramref name="handled"/> to 1 to indicate you do not want to execute the default.
        /// </summary>
        public unsafe delegate IntPtr WindowMessageHook(IntPtr hwnd, int msg, IntPtr wParam,
                        IntPtr lParam, ref bool handled);

        internal class HookAdapter: IMessageFilter {
            private WeakReference m_sourceWidgetReference;
            private List<WindowMessageHook> m_messageHooks;

            private SoWinGLWidget SourceWidget {
                get {
                    return ((SoWinGLWidget)(this.m_sourceWidgetReference.Target));
                }
                set {
                    this.m_sourceWidgetReference = new WeakReference(value);
                }
            }

            [return: MarshalAs(UnmanagedType.U1)]
            private bool InvokeHooks(ref Message m) {
                // Hooks run in the order they were added. The first hook that sets handled stops
                // the chain, and its return value becomes m.Result. Later hooks never see that
                // message.
                bool handled;
                handled = false;
                List<WindowMessageHook>.Enumerator _enumerator1;
                _enumerator1 = this.m_messageHooks.GetEnumerator();
                if (_enumerator1.MoveNext()) {
                    while (true) {
                        WindowMessageHook hook;
                        hook = _enumerator1.Current;
                        IntPtr _tmp_lParam = m.LParam;
                        IntPtr _tmp_wParam = m.WParam;
                        IntPtr _tmp_HWnd = m.HWnd;
                        IntPtr retVal;
                        // The same handled variable is passed to every hook by reference. A hook
                        // that leaves it false lets the message go on to the next hook, and its
                        // return value is dropped.
                        retVal = hook(_tmp_HWnd, m.Msg, _tmp_wParam, _tmp_lParam, ref handled);
                        if (handled) {
                            m.Result = retVal;
                            return handled;
                        }
                        if ((_enumerator1.MoveNext() == false)) {
                            break;
                        }
                    }
                }
                // Reached only when no hook set handled, so the message goes on to normal dispatch
                // and m.Result is left unchanged.
                return false;
            }

            internal void AddHook(WindowMessageHook hook) {
                // Record the count before adding. The filter is registered only when the list goes
                // from empty to non-empty, so one adapter is never added twice to the
                // application's filter list.
                int _tmp_count = this.m_messageHooks.Count;
                // Adding the same delegate twice is ignored, so each hook runs at most once per
                // message.
                if ((this.m_messageHooks.Contains(hook) == false)) {
                    this.m_messageHooks.Add(hook);
                }
                // A duplicate add of the first hook leaves the count at one and does not register
                // again.
                if (((_tmp_count == 0)
                            && (this.m_messageHooks.Count > 0))) {
                    System.Windows.Forms.Application.AddMessageFilter(this);
                }
            }

            internal void RemoveHook(WindowMessageHook hook) {
                // Removing a hook that is not in the list is a no-op. If the list is then empty,
                // the filter is still removed, which is harmless when it was never registered.
                this.m_messageHooks.Remove(hook);
                if ((0 == this.m_messageHooks.Count)) {
                    System.Windows.Forms.Application.RemoveMessageFilter(this);
                }
            }

            /// <summary>
            /// Empties the list but leaves the filter registered. PreFilterMessage then still runs
            /// for every message and InvokeHooks simply returns false.
            /// </summary>
            internal void RemoveAllHook() {
                this.m_messageHooks.Clear();
            }

            internal HookAdapter(SoWinGLWidget glWidget) {
                this.m_sourceWidgetReference = new WeakReference(glWidget);
                this.m_messageHooks = new List<WindowMessageHook>();
            }

            private void ReleaseFilter() {
                System.Windows.Forms.Application.RemoveMessageFilter(this);
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool PreFilterMessage(ref Message m) {
                // The adapter holds the widget only through a weak reference, so an active message
                // filter does not keep a widget alive. Read Target once into a local, so the null
                // check and the handle lookup use the same object.
                SoWinGLWidget _tmp_sourceWidget = this.SourceWidget;
                if ((null == ((object)(_tmp_sourceWidget)))) {
                    // The widget has been collected, so the filter unregisters itself here.
                    // Otherwise it would stay in the application's filter list for the rest of the
                    // process.
                    System.Windows.Forms.Application.RemoveMessageFilter(this);
                } else {
                    IntPtr _tmp_windowHandle = _tmp_sourceWidget.NormalWindowHandle;
                    // Only messages for this widget's own normal window reach the hooks. Messages
                    // for every other window pass through untouched.
                    if ((m.HWnd == _tmp_windowHandle)) {
                        // Keeps the widget alive until after the handle comparison, so it cannot
                        // be collected while that handle is still in use.
                        System.GC.KeepAlive(_tmp_sourceWidget);
                        return this.InvokeHooks(ref m);
                    }
                }
                return false;
            }

            [HandleProcessCorruptedStateExceptions()]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
                // Unregisters only on the finalizer path (disposing false), where the widget may
                // already be gone.
                if ((disposing == false)) {
                    this.ReleaseFilter();
                }
            }
        }
    }
}
