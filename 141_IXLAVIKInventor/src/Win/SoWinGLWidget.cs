namespace IXLAVIK.Inventor.Win
{
    using System;
    using System.Windows.Forms;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Antialiasing;
    using IXLAVIK.Inventor.Components;
    using IXLAVIK.Inventor.Rendering;
    using System.ComponentModel;

    public partial class SoWinGLWidget : SoWinComponent
    {
        #region Enums

        public enum FloatColorBufferSizes
        {
            FLOAT_16_COLOR_BUFFER,
            // Constant -> 0
            FLOAT_32_COLOR_BUFFER,
            // Constant -> 1
        }

      #endregion
    
    
        System.Runtime.InteropServices.GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference;

        System.Runtime.InteropServices.GCHandle m_setCursor_newCursor_StrongReference;

        System.Runtime.InteropServices.GCHandle m_setAntialiasing_advancedParameters_StrongReference;

        /// <summary>
        /// Current cursor for the GL widget.
        /// </summary>
        public System.Windows.Forms.Cursor Cursor
        {
            get
            {
                unsafe
                {
                global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();

                // The getter wraps the native HICON in a new Cursor each time, so two reads give
                // two distinct Cursor objects for the same handle.
                var cursorIvType = Module1.SoWinGLWidget_getCursor(_this);
                  var cursorHIntPtr =(System.IntPtr)cursorIvType;
                  var cursorSystemDrawingManagedType = new System.Windows.Forms.Cursor (cursorHIntPtr);
                // Keeps this wrapper alive until the native call has finished with its unmanaged
                // pointer.
                System.GC.KeepAlive(this);
                var cursor = cursorSystemDrawingManagedType;
                return cursor;
                }
            }

            set
            {
                // The previous cursor's handle is freed first so that replacing the cursor, or
                // clearing it with null, never leaves an old handle allocated.
                if (m_setCursor_newCursor_StrongReference.IsAllocated)
                {
                    m_setCursor_newCursor_StrongReference.Free();
                }

                System.Runtime.InteropServices.GCHandle new_m_setCursor_newCursor_StrongReference;
                // A null cursor gets no handle, so the field stays unallocated and native code
                // receives a zero HICON.
                if (value != null)
                {
                    // The handle keeps the managed cursor alive while native code holds its HICON,
                    // which would otherwise become invalid once the cursor is collected.
                    new_m_setCursor_newCursor_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(value);
                    m_setCursor_newCursor_StrongReference = new_m_setCursor_newCursor_StrongReference;
                }

                unsafe
                {
                    void* newCursorHIntPtr = value==null? (void*)System.IntPtr.Zero : (void*)value.Handle;
                    global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                    Module1.SoWinGLWidget_setCursor_HICON(_this,(global::HICON__*)newCursorHIntPtr);
                    System.GC.KeepAlive(this);
                }
            }
        }

        
        #region POINTER_DISPOSE

        #region Private methods
    
        private void SoWinGLWidgetDispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if (disposingManaged && null != m_hookAdapter)
            {
                m_hookAdapter.RemoveAllHook();
                Application.RemoveMessageFilter(m_hookAdapter);
            }
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            // Strong references are released only once, the first time disposal runs, before the
            // base class releases the native object.
            if (!HasDispose)
            {
                
                // Each handle is checked because it is allocated only after a non-null value was
                // passed to the matching setter.
                if (m_setAntialiasing_advancedParameters_StrongReference.IsAllocated)
                {
                    m_setAntialiasing_advancedParameters_StrongReference.Free();
                }
                
                
                if (m_setCursor_newCursor_StrongReference.IsAllocated)
                {
                    m_setCursor_newCursor_StrongReference.Free();
                }
                
                
                if (m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
                {
                    m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
                }
                
                
                
                SoWinGLWidgetDispose(disposingManaged);
            }
        
            base.DisposeInternal(disposingManaged);
        }
    #endregion
        #endregion
        
        #region HANDLE_CTOR

        #region Protected methods
    
        protected internal SoWinGLWidget(SoNetBase.ConstructorCommand c) :
        
            base
                (
                c
                )
        {
            
    
        }
    
        /// <summary>
        /// Wraps an existing native widget: the base constructor is told to skip creating one, and
        /// the given pointer becomes this wrapper's handle.
        /// </summary>
        protected internal SoWinGLWidget(nint obj, SoNetBase.ConstructorCommand c)
            :
            base(SoNetBase.ConstructorCommand.SKIP)
        {
            unsafe
            {
                global::SoWinGLWidget*objectPtr = (global::SoWinGLWidget* )obj.ToPointer();
            
                SetUnmanagedHandle(new System.IntPtr(objectPtr));
            }
            
            // Managed fields are set up only after the native handle is assigned, so
            // initialisation can rely on it.
            InitializeManagedFields();
        }
        #endregion
        #endregion


        public void SetStealFocus([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool onOrOff)
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
             // The native call takes an int, so true is passed as 1 and false as 0.
             var onOrOffIvType =(  onOrOff? 1:0);
             Module1.SoWinGLWidget_setStealFocus_Int32(_this,onOrOffIvType);
            System.GC.KeepAlive(this);
                
            }
        }


        /// <summary>
        /// <summary>
        /// Specifies antialiasing for an OpenGL rendering area.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 8.3</p><p>Calling this method with a non-zero float value enables 
        /// antialiasing; a zero value will disable it. The quality of the 
        /// antialiasing is specified with a float value between 0.0 and 1.0, 
        /// with 1.0 being the highest quality. The higher this quality, the 
        /// better the results will be, but the slower the rendering. Quality is 
        /// directly translated into multisampling antialiasing if the 
        /// underlying graphics card supports some (i.e., the quality is 
        /// translated into the number of samples.
        /// </p>
        /// </div>
        /// </remarks>
        /// <param name='quality'>
        /// quality level
        /// </param>
        /// </summary>
        public void SetAntialiasing(float quality)
        {
            // Quality alone uses the default multisample method; for example, 0 turns antialiasing
            // off and 1.0 asks for the highest quality.
            SetAntialiasing(quality, 
                SoSceneManager.AntialiasingModes.TRY_DEFAULT_MSAA_METHOD);
        }

        /// <summary>
        /// <summary>
        /// Specifies antialiasing for an OpenGL rendering area.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 8.3</p><p>Calling this method with a non-zero float value enables 
        /// antialiasing; a zero value will disable it. The quality of the 
        /// antialiasing is specified with a float value between 0.0 and 1.0, 
        /// with 1.0 being the highest quality. The higher this quality, the 
        /// better the results will be, but the slower the rendering. Quality is 
        /// directly translated into multisampling antialiasing if the 
        /// underlying graphics card supports some (i.e., the quality is 
        /// translated into the number of samples.
        /// </p>
        /// </div>
        /// </remarks>
        /// <param name='quality'>
        /// quality level
        /// </param>
        /// <param name='mode'>
        /// antialiasing mode
        /// </param>
        /// </summary>
        public void SetAntialiasing(float quality, SoSceneManager.AntialiasingModes mode)
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
            Module1.SoWinGLWidget_setAntialiasing_Float_SoSceneManagerAntialiasingModes(_this,quality,mode);
            System.GC.KeepAlive(this);
                
            }
        }

        /// <summary>
        /// <summary>
        /// Sets advanced antialiasing parameters for an OpenGL rendering area.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 8.3</p>Pass in a SoAntialiasingParameters node that specifies 
        /// advanced antialiasing options. 
        /// </div>
        /// </remarks>
        /// <param name='advancedParameters'>
        /// antialiasing parameters
        /// </param>
        /// </summary>
        public void SetAntialiasing(SoAntialiasingParameters advancedParameters)
        {
            
            // Same pattern as the cursor: the old parameters handle is released before the new one
            // is taken, so at most one set of parameters is held at a time.
            if (m_setAntialiasing_advancedParameters_StrongReference.IsAllocated)
            {
                m_setAntialiasing_advancedParameters_StrongReference.Free();
            }
                
            System.Runtime.InteropServices.GCHandle new_m_setAntialiasing_advancedParameters_StrongReference;
            if (advancedParameters != null)
            {
                // The node is pinned against collection for as long as native code may keep the
                // pointer passed below; a null argument leaves nothing held.
                new_m_setAntialiasing_advancedParameters_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(advancedParameters);
                m_setAntialiasing_advancedParameters_StrongReference = new_m_setAntialiasing_advancedParameters_StrongReference;
            }
            
            
            // The native handle is read after the strong reference is taken, so the object cannot
            // be collected between the two steps.
            IntPtr advancedParametersIntPtr = SoNetBase.GetUnmanagedHandle(advancedParameters);
            
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
            Module1.SoWinGLWidget_setAntialiasing_SoAntialiasingParameters(_this,(global::SoAntialiasingParameters*)advancedParametersIntPtr.ToPointer());
            System.GC.KeepAlive(this);
                
            }
        }

        /// <summary>
        /// <summary>
        /// Returns the antialiasing quality value.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 8.3</p>
        /// </div>
        /// </remarks>
        /// <returns>
        /// antialiasing quality value.
        /// </returns>
        /// </summary>
        public float GetAntialiasingQuality()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var qualityFloatValue = Module1.SoWinGLWidget_getAntialiasingQuality(_this);
            System.GC.KeepAlive(this);
            var quality = qualityFloatValue;
            return quality;
                
            }
        }

        /// <summary>
        /// <summary>
        /// Returns the pixel format of this widget.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <returns>
        /// The current pixelFormat
        /// </returns>
        /// </summary>
        public int GetPixelFormat()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var pixelFormatIntValue = Module1.SoWinGLWidget_getPixelFormat(_this);
            System.GC.KeepAlive(this);
            var pixelFormat = pixelFormatIntValue;
            return pixelFormat;
                
            }
        }

        /// <summary>
        /// <summary>
        /// Activate floating color buffer rendering (HDR)
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p><p>The hardware buffer size is set on 16 bits per channel format, and 
        /// can be set on 32 bits per channel format using the other setFloatingColorBuffer method.
        /// This feature is exclusive with software multisample antialiasing. In order to enable HDR 
        /// rendering, the application must ALSO set the GL_ARB_color_buffer_float OpenGL extension, 
        /// with the WGL_ATI_pixel_format_float or GLX_ATI_pixel_format_float depending on the target system.</p>This methode has to be called before realization of the widget.<p>OpenInventor Extension : </p>
        /// Desktop only : Full support.
        /// </div>
        /// </remarks>
        /// <param name='enable'>
        /// If TRUE then Floating color buffer rendering is activated else it is deactivated
        /// </param>
        /// </summary>
        public void SetFloatingColorBuffer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable)
        {
            // The single-argument overload always picks the 16-bit per channel buffer; use the
            // two-argument form for 32 bits.
            SetFloatingColorBuffer(enable, 
                SoWinGLWidget.FloatColorBufferSizes.FLOAT_16_COLOR_BUFFER);
        }

        /// <summary>
        /// <summary>
        /// Enables/disables the border
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <param name='onOrOff'>
        /// True to enable border, False to disable border
        /// </param>
        /// </summary>
        public void SetBorder([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool onOrOff)
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
             var onOrOffIvType =(  onOrOff? 1:0);
             Module1.SoWinGLWidget_setBorder_Int32(_this,onOrOffIvType);
            System.GC.KeepAlive(this);
                
            }
        }


        /// <summary>
        /// <summary>
        /// Save current frame buffer into image snapshot.
        /// Caution, if trying to overwrite an existing file this method will 
        /// return FALSE even when new file has been correctly saved.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <param name='filename'>
        /// output filename
        /// </param>
        /// <returns>
        /// TRUE if the output file has been succefully saved, FALSE otherwise
        /// </returns>
        /// </summary>
        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool SaveSnapshot(string filename)
        {
            // Passes true as the second argument, the default for the one-argument form.
            var value = SaveSnapshot(filename, 
                true);
            return value;
        }

        /// <summary>
        /// <summary>
        /// Flushes the contents of the OpenGL buffer.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>OpenInventor Extension : Advanced</p>
        /// This is an Open Inventor advanced method added to help optimize viewer-specific 
        /// performance. The calling convention may change in the future and is not guaranteed 
        /// to be the same in releases.
        /// Ordinarily this function calls glFlush(), but for viewers with specialized needs it is 
        /// sometimes possible to optimize performance by flushing with more specially tuned calls
        /// for each specific graphics hardware platform.
        /// </div>
        /// </remarks>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void Flush()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
            Module1.SoWinGLWidget_flush(_this);
            System.GC.KeepAlive(this);
                
            }
        }


        /// <summary>
        /// <summary>
        /// Returns current cursor for the GL widget.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Obsolete since OpenInventor 9.2.1.0</p><p>Deprecated : Use `Cursor`` property instead.</p>
        /// </div>
        /// </remarks>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since OpenInventor 9.2.1.0. Use Cursor property instead.")]

        public System.Windows.Forms.Cursor GetCursor()
        {

            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var cursorIvType = Module1.SoWinGLWidget_getCursor(_this);
              var cursorHIntPtr =(System.IntPtr)cursorIvType;
              var cursorSystemDrawingManagedType = new System.Windows.Forms.Cursor (cursorHIntPtr);
            System.GC.KeepAlive(this);
            var cursor = cursorSystemDrawingManagedType;
            return cursor;
                
            }
        
        }

        /// <summary>
        /// <summary>
        /// Returns the current graphic configuration template.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 10.11.0.1</p>
        /// </div>
        /// </remarks>
        /// <returns>
        /// the current graphic configuration template.
        /// </returns>
        /// </summary>
        public Inventor.Components.SoGLGraphicConfigTemplate GetGraphicConfigTemplate()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var returnValueManagedPointerValue = Module1.SoWinGLWidget_getGraphicConfigTemplate(_this);
            // A null native pointer means no template is set, and null is returned rather than an
            // empty wrapper.
            if (returnValueManagedPointerValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            else
            {
                SoGLGraphicConfigTemplate returnValue = null;
                
                returnValue =Module1.GetManagedSoGLGraphicConfigTemplate(returnValueManagedPointerValue, typeof(Inventor.Components.SoGLGraphicConfigTemplate));
            System.GC.KeepAlive(this);
            var returnValueCs = returnValue;
            return returnValueCs;
            }
                
            }
        }

        /// <summary>
        /// <summary>
        /// Allows an application to set a graphics configuration template to specify the attributes for 
        /// the current GLContext. 
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 10.11.0.1</p>
        /// </div>
        /// </remarks>
        /// <param name='gTemplate'>
        /// an instance of the graphic configuration template
        /// </param>
        /// </summary>
        public void SetGraphicConfigTemplate(Inventor.Components.SoGLGraphicConfigTemplate gTemplate)
        {
            
            // Releases the previous template before taking the new one, so only the most recent
            // template is held alive.
            if (m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
            {
                m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
            }
                
            System.Runtime.InteropServices.GCHandle new_m_setGraphicConfigTemplate_gTemplate_StrongReference;
            if (gTemplate != null)
            {
                // Keeps the template alive while the native widget may refer to it; null clears
                // the hold and passes a null pointer on.
                new_m_setGraphicConfigTemplate_gTemplate_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(gTemplate);
                m_setGraphicConfigTemplate_gTemplate_StrongReference = new_m_setGraphicConfigTemplate_gTemplate_StrongReference;
            }
            
            
            IntPtr gTemplateIntPtr = SoNetBase.GetUnmanagedHandle(gTemplate);
            
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
            Module1.SoWinGLWidget_setGraphicConfigTemplate_SoGLGraphicConfigTemplate(_this,(global::SoGLGraphicConfigTemplate*)gTemplateIntPtr.ToPointer());
            System.GC.KeepAlive(this);
                
            }
        }

        /// <summary>
        /// <summary>
        /// Checks whether the widget is in double-buffer mode.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <returns>
        /// TRUE if double buffer is activated, FALSE otherwise
        /// </returns>
        /// </summary>
        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsDoubleBuffer()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var doubleBuffer = Module1.SoWinGLWidget_isDoubleBuffer(_this);
            System.GC.KeepAlive(this);
            var doubleBufferManagedType = (doubleBuffer!=0);
            return doubleBufferManagedType;
                
            }
        }

        /// <summary>
        /// <summary>
        /// Test availability of floating color buffer (HDR).
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p><p>OpenInventor Extension : </p>
        /// Desktop only : Just a check, no implementation.
        /// </div>
        /// </remarks>
        /// <returns>
        /// TRUE if floating color buffer rendering is supported, FALSE otherwise
        /// </returns>
        /// </summary>
        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsFloatingColorBufferSupported()
        {
            // Forces the static constructor of SoNetBase to run first, since this static method
            // can be called before any wrapper has been created.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        
            var retvalInt32Value = Module1.SoWinGLWidget_isFloatingColorBufferSupported_Static();
            // The native result is an int where any non-zero value means supported.
            var retval =(retvalInt32Value!=0);
            return retval;
        }

        /// <summary>
        /// <summary>
        /// Gets the advanced antialiasing parameters for an OpenGL 
        /// rendering area.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.2</p><p>OpenInventor method changed</p>
        ///         <p>In : 10.5.0.1</p>
        ///         <p>Out : 2022.1.1</p>
        ///         
        ///         <p>OpenInventor Extension : </p>
        /// Desktop only : Full support.
        /// </div>
        /// </remarks>
        /// <returns>
        /// the advanced antialiasing parameters; NULL if antialiasing is 
        /// disabled
        /// </returns>
        /// </summary>
        public Inventor.Antialiasing.SoAntialiasingParameters GetAntialiasingParameters()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var returnValueManagedPointerValue = Module1.SoWinGLWidget_getAntialiasingParameters(_this);
            // A null pointer means antialiasing is disabled, so null is returned.
            if (returnValueManagedPointerValue == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }
            else
            {
                SoAntialiasingParameters returnValue = null;
                
                returnValue =Module1.GetManagedSoAntialiasingParameters(returnValueManagedPointerValue, typeof(Inventor.Antialiasing.SoAntialiasingParameters));
            System.GC.KeepAlive(this);
            var returnValueCs = returnValue;
            return returnValueCs;
            }
                
            }
        }

        /// <summary>
        /// <summary>
        /// Whether to render to double buffer.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 6.0</p>
        /// </div>
        /// </remarks>
        /// <param name='onOrOff'>
        /// input value to use.
        /// </param>
        /// </summary>
        public void SetDoubleBuffer([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool onOrOff)
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
             var onOrOffIvType =(  onOrOff? 1:0);
             Module1.SoWinGLWidget_setDoubleBuffer_Bool(_this,onOrOffIvType);
            System.GC.KeepAlive(this);
                
            }
        }

        /// <summary>
        /// <summary>
        /// Returns the border size of the widget in pixels.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <returns>
        /// the border size in pixels
        /// </returns>
        /// </summary>
        public int GetBorderSize()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var borderSizeIntValue = Module1.SoWinGLWidget_getBorderSize(_this);
            System.GC.KeepAlive(this);
            var borderSize = borderSizeIntValue;
            return borderSize;
                
            }
        }

        /// <summary>
        /// <summary>
        /// Returns whether the widget is set to draw to the front buffer
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>OpenInventor Extension : Advanced</p>
        /// This is an Open Inventor advanced method added to help optimize viewer-specific 
        /// performance. The calling convention may change in the future and is not guaranteed 
        /// to be the same in releases.
        /// </div>
        /// </remarks>
        /// <returns>
        /// true if the widget is set to draw to the front buffer, false 
        /// otherwise.
        /// </returns>
        /// </summary>
        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsDrawToFrontBufferEnable()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var isDrawToFrontBufferEnabledInt32Value = Module1.SoWinGLWidget_isDrawToFrontBufferEnabled(_this);
            System.GC.KeepAlive(this);
            var isDrawToFrontBufferEnabled = (isDrawToFrontBufferEnabledInt32Value!=0);
            return isDrawToFrontBufferEnabled;
                
            }
        }

        /// <summary>
        /// <summary>
        /// Sets current cursor for the GL widget.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Obsolete since OpenInventor 9.2.1.0</p><p>Deprecated : Use `Cursor`` property instead.</p>
        /// </div>
        /// </remarks>
        /// <param name='newCursor'>
        /// the new cursor
        /// </param>
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since OpenInventor 9.2.1.0. Use Cursor property instead.")]

        public void SetCursor(System.Windows.Forms.Cursor newCursor)
        {
            // Same handle handling as the Cursor setter, so the property and this method share one
            // strong reference and neither leaks the other's.
            if (m_setCursor_newCursor_StrongReference.IsAllocated)
            {
                m_setCursor_newCursor_StrongReference.Free();
            }
          


            System.Runtime.InteropServices.GCHandle new_m_setCursor_newCursor_StrongReference;
            if (newCursor != null)
            {
                new_m_setCursor_newCursor_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(newCursor);
                m_setCursor_newCursor_StrongReference = new_m_setCursor_newCursor_StrongReference;
            }
            
            
            unsafe
            {
              
                void* newCursorHIntPtr = newCursor==null? (void*)System.IntPtr.Zero : (void*)newCursor.Handle;
                global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                Module1.SoWinGLWidget_setCursor_HICON(_this,(global::HICON__*)newCursorHIntPtr);
                System.GC.KeepAlive(this);
                
            }
        }

        /// <summary>
        /// <summary>
        /// Gets the state of the border drawing
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <returns>
        /// true if the border is activated, false otherwise.
        /// </returns>
        /// </summary>
        [return:System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsBorder()
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
                
            var borderInt32Value = Module1.SoWinGLWidget_isBorder(_this);
            System.GC.KeepAlive(this);
            var _border = (borderInt32Value!=0);
            return _border;
                
            }
        }

        /// <summary>
        /// <summary>
        /// Enables drawing to front buffer.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 6.0</p><p>OpenInventor Extension : Advanced</p>
        /// This is an Open Inventor advanced method added to help optimize viewer-specific 
        /// performance. The calling convention may change in the future and is not guaranteed 
        /// to be the same in releases.
        /// </div>
        /// </remarks>
        /// <param name='enableFlag'>
        /// flag for enabling
        /// </param>
        /// </summary>
        public void SetDrawToFrontBufferEnable([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool enableFlag)
        {
            unsafe
            {
            global::SoWinGLWidget* _this = (global::SoWinGLWidget*)UnmanagedHandle.ToPointer();
             var enableFlagIvType =(  enableFlag? 1:0);
             Module1.SoWinGLWidget_setDrawToFrontBufferEnable_Int32(_this,enableFlagIvType);
            System.GC.KeepAlive(this);
                
            }
        }

        /// <summary>
        /// <summary>
        /// Install an hook to treat Windows message sent to the GL Widget.
        /// Each application can register different hook to treat any message on
        /// the glWidget:
        /// Also the HookAdapter is lazilly created and install automatically the needed 
        /// IMessageFilter when the first Hook is installed.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <param name='hook'>
        /// the function to call when any windows messages is being send.
        /// </param>
        /// </summary>
        public void AddHook(WindowMessageHook hook)
        {
            ThisHookAdapter.AddHook(hook);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// <summary>
        /// Removes an hook previously installed.
        /// </summary>
        /// <remarks>
        /// <div >
        /// <p>Since OpenInventor 9.0.0.1</p>
        /// </div>
        /// </remarks>
        /// <param name='hook'>
        /// installed hook
        /// </param>
        /// </summary>
        public void RemoveHook(WindowMessageHook hook)
        {
            ThisHookAdapter.RemoveHook(hook);
            System.GC.KeepAlive(this);
        }

        internal IntPtr NormalWindowHandle
        {
            #region Internal properties

            get
            {
                unsafe
                {
                    // The native window handle is read on every call, so it follows the window if
                    // it is recreated; the message filter compares against it.
                    var returnValueHIntPtr =  (System.IntPtr)Module1.SoWinGLWidget_getNormalWindowHandle((global::SoWinGLWidget*)UnmanagedHandle.ToPointer());
                    var retvalinternalSystemDrawingType = returnValueHIntPtr;
                    IntPtr value = retvalinternalSystemDrawingType;
                    System.GC.KeepAlive(this);
                    return value;

                }
            }
            

            #endregion
        }



        /// <summary>
        /// A hook sets handled to true to claim a message; the value it returns then becomes the
        /// message result and no further hooks run.
        /// </summary>
        public delegate IntPtr WindowMessageHook(
            IntPtr hwnd,
            int msg,
            IntPtr wParam,
            IntPtr lParam,
            ref bool handled);

        /// <summary>
        /// The adapter is created on first use and kept for the widget's lifetime, so every AddHook
        /// and RemoveHook works on the same hook list.
        /// </summary>
        internal HookAdapter ThisHookAdapter
        {
            #region Internal properties

            get
            {
                {
                    // Lazy creation; no filter is registered until the first hook is added.
                    if (null == m_hookAdapter)
                        m_hookAdapter = new HookAdapter(this);

                    HookAdapter value;
                    value = m_hookAdapter;
                    return value;

                }
            }
            

            #endregion
        }




        /// <summary>
        /// HookAdapter class
        /// </summary>
        internal class HookAdapter : IMessageFilter
        {
            /// <summary>
            /// The adapter holds the widget only weakly, so registering it as an application-wide
            /// message filter does not keep the widget alive.
            /// </summary>
            WeakReference m_sourceWidgetReference;

            System.Collections.Generic.List<WindowMessageHook> m_messageHooks;


            internal HookAdapter(SoWinGLWidget glWidget)
            {
                SourceWidget = glWidget;
                m_messageHooks = new System.Collections.Generic.List<WindowMessageHook>();
            }


            SoWinGLWidget SourceWidget
            {
                get
                {
                    SoWinGLWidget value;
                    // Target is null once the widget has been collected; PreFilterMessage treats
                    // that as the signal to unregister.
                    value = (SoWinGLWidget)m_sourceWidgetReference.Target;
                    System.GC.KeepAlive(this);
                    return value;
                }

                set
                {
                    m_sourceWidgetReference = new WeakReference(value);
                }
            }

            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            bool InvokeHooks(ref Message m)
            {
                bool handled = false;

                // Hooks run in the order they were added, and the first one that sets handled ends
                // the loop, so later hooks never see that message.
                foreach (WindowMessageHook hook in m_messageHooks)
                {
                    // All hooks share one handled flag, so a hook sees false unless it sets the
                    // flag itself.
                    IntPtr result = hook(m.HWnd, m.Msg, m.WParam, m.LParam, ref handled);

                    if (handled)
                    {
                        // Only the result of the hook that claimed the message is stored on it;
                        // results from hooks that left handled false are thrown away.
                        m.Result = result;
                        System.GC.KeepAlive(this);
                        return handled;
                    }
                }

                System.GC.KeepAlive(this);
                return false;
            }

            #region IMessageFilter Members
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual bool PreFilterMessage(ref Message m)
            {
                SoWinGLWidget glWidget = null;
                
                glWidget = SourceWidget;

                if (null==glWidget)
                {
                    // The widget has been collected, so the filter takes itself out of the
                    // application's message loop; without this it would keep running for every
                    // message with no widget to serve.
                    Application.RemoveMessageFilter(this);
                }

                if (null != glWidget)
                {
                    // Only messages addressed to the widget's native window reach the hooks; every
                    // other window's messages pass through untouched and the filter returns false.
                    if (m.HWnd == glWidget.NormalWindowHandle)
                    {
                        System.GC.KeepAlive(glWidget);

                        HookAdapter hookAdapter = this;

                        return hookAdapter.InvokeHooks(ref m);
                    }
                }

                return false;
            }

            #endregion
            internal void AddHook(WindowMessageHook hook)
            {
                // The count is taken before adding so the filter is registered exactly once, on
                // the change from zero hooks to one.
                int originalCount = m_messageHooks.Count;

                // A hook that is already present is not added twice, so adding it again leaves the
                // count unchanged and does not register the filter a second time.
                if (!m_messageHooks.Contains(hook))
                    m_messageHooks.Add(hook);

                // Both conditions are needed: a duplicate add to an empty list is impossible, but
                // a duplicate add to a non-empty list must not register the filter again.
                if (0 == originalCount && m_messageHooks.Count > 0)
                {
                  
                    
                    Application.AddMessageFilter(this);
                   
                }

            }

            internal void RemoveHook(
                WindowMessageHook hook)
            {
                // Removing a hook that is not in the list changes nothing; if the list was already
                // empty the filter is still asked to unregister.
                m_messageHooks.Remove(hook);

                // When the last hook goes, the filter is taken off the message loop so idle
                // widgets add no cost to every application message.
                if (0 == m_messageHooks.Count)
                {
                    Application.RemoveMessageFilter(this);
                }
            }

            /// <summary>
            /// This empties the list but leaves the filter registered; the next message for the
            /// widget simply finds no hooks and returns false.
            /// </summary>
            internal void RemoveAllHook()
            {
                m_messageHooks.Clear();
                System.GC.KeepAlive(this);
            }


            /// <summary>
            /// Only the finalizer path, with disposing false, unregisters the filter here.
            /// </summary>
            protected virtual void Dispose([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                if (
                    !
                       disposing)
                {
                    Thisfinalize();
                }
            }
            void Thisfinalize()
            {
                Application.RemoveMessageFilter(this);
            }


        }


        HookAdapter m_hookAdapter;
        


    }
}
