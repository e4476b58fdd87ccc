namespace IXLAVIK.Inventor.Win
{
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Errors;
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Win.Devices;
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class SoWinRenderArea : SoWinGLWidget, IDisposable
    {
        /// <summary>
        /// Declares the RenderCallback delegate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool RenderCallback(IXLAVIK.Inventor.Win.SoWinRenderArea rendArea);

        /// <summary>
        /// Declares the EventCallback delegate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool EventCallback(IXLAVIK.Inventor.Events.SoEvent @event);

        private GCHandle m_setGLRenderAction_ra_StrongReference;
        private GCHandle m_setMPEGRecorder_recorder_StrongReference;
        private GCHandle m_setSceneGraph_newScene_StrongReference;
        private GCHandle m_setSceneManager_sm_StrongReference;
        internal RenderCallback m_postRenderCallback;
        internal unsafe global::SoWinMouse* mouseDevice;
        internal unsafe global::SoWinKeyboard* keyboardDevice;
        private EventCallback m_eventFunction;
        private System.Collections.Generic.List<IntPtr> m_deviceStrongReferences;

        /// <summary>
        /// Specify a callback function that will be called when a render traveral occurs.
        /// </summary>
        public unsafe RenderCallback PostRenderCallback
        {
            get
            {
                // Only the getter checks for disposal; the setter stays callable so
                // DisposeInternal can clear the callback while tearing down.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                RenderCallback ret = m_postRenderCallback;
                return ret;
            }
            set
            {
                // The delegate is stored before the native hook changes, so the finish callback
                // never fires with a stale delegate.
                m_postRenderCallback = value;

                global::SoWinRenderArea* funcArg1 = (global::SoWinRenderArea*)this.UnmanagedHandle.ToPointer();
                // A null value unhooks the native finish callback; any other value hooks it.
                // Assigning a second non-null delegate calls the add function again.
                if (null == value)
                {
                    SoWinRenderArea_removeFinishCallback(funcArg1);
                }
                else
                {
                    SoWinRenderArea_addFinishCallback(funcArg1);
                }

                GC.KeepAlive(this);
            }
        } // RenderCallback PostRenderCallback

        private void SoWinRenderAreaDispose(
            [MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Passing true detaches the native event callback installed in OnUnmanagedHandleSet,
            // so no native event reaches a disposed object.
            SetNativeEventCallback(true);

            // Going through the property setter removes the mouse and keyboard event handlers from
            // the native side as well as clearing the delegate.
            EventFunction = null;

            // The list stays null until the first RegisterDevice call with a non-null device, so a
            // render area that never registered a device frees nothing here.
            if (m_deviceStrongReferences != null)
            {
                IntPtr refPtr;
                GCHandle gch;
                // Each entry is a handle made by GCHandle.ToIntPtr in RegisterDevice; converting
                // it back and freeing it lets the device wrapper be collected.
                foreach (IntPtr reference in m_deviceStrongReferences)
                {
                    refPtr = reference;
                    gch = GCHandle.FromIntPtr(refPtr);
                    gch.Free();
                }
            }

            GC.KeepAlive(this);
        } // private void SoWinRenderAreaDispose(bool disposingManaged)

        /// <summary>
        /// Performs internal Dispose operations.
        /// </summary>
        /// <param name="disposingManaged">true to release unmanaged allocated objects.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // HasDispose guards the whole block so a second Dispose call frees no GCHandle twice
            // and does not unhook the native callbacks again; the base teardown below still runs
            // every time.
            if (!this.HasDispose)
            {
                // Each strong reference below was allocated by a setter to keep the managed
                // wrapper alive while native code holds its pointer, so it is freed only once the
                // render area itself goes away.
                if (m_setSceneGraph_newScene_StrongReference.IsAllocated)
                {
                    m_setSceneGraph_newScene_StrongReference.Free();
                }

                if (m_setSceneManager_sm_StrongReference.IsAllocated)
                {
                    m_setSceneManager_sm_StrongReference.Free();
                }

                if (m_setGLRenderAction_ra_StrongReference.IsAllocated)
                {
                    m_setGLRenderAction_ra_StrongReference.Free();
                }

                // Setting the property to null goes through the setter, which removes the native
                // finish callback before the delegate can be collected.
                if (PostRenderCallback != null)
                {
                    PostRenderCallback = null; // Free protection
                }

                if (m_setMPEGRecorder_recorder_StrongReference.IsAllocated)
                {
                    m_setMPEGRecorder_recorder_StrongReference.Free();
                }

                // Event hooks and device handles are released last, after the strong references
                // above.
                SoWinRenderAreaDispose(disposingManaged);
            }

            base.DisposeInternal(disposingManaged);
        } // protected override void DisposeInternal(bool disposingManaged)

        /// <summary>
        /// Initializes all fields in the class to their default values.
        /// </summary>
        protected void InitializeManagedFields()
        {
            m_postRenderCallback = null;

            base.InitializeManagedFields();
        } // protected void InitializeManagedFields()

        /// <summary>
        /// Initializes a new instance of the <see cref="SoWinRenderArea"/> class.
        /// </summary>
        public SoWinRenderArea()
            : base(ConstructorCommand.Init)
        {
            // The defaults are: no parent, no name, build inside parent, mouse input and a final
            // flag all true.
            this.CommonConstructor(null, null, true, true, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoWinRenderArea"/> class.
        /// </summary>
        /// <param name="parent">The parent widget.</param>
        public SoWinRenderArea(
            System.Windows.Forms.Control parent)
            : base(ConstructorCommand.Init)
        {
            this.CommonConstructor(parent, null, true, true, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoWinRenderArea"/> class.
        /// </summary>
        /// <param name="parent">The parent widget.</param>
        /// <param name="name">The instance name.</param>
        public SoWinRenderArea(
            System.Windows.Forms.Control parent, string name)
            : base(ConstructorCommand.Init)
        {
            this.CommonConstructor(parent, name, true, true, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoWinRenderArea"/> class.
        /// </summary>
        /// <param name="parent">The parent widget.</param>
        /// <param name="name">The instance name.</param>
        /// <param name="buildInsideParent">A Boolean indicating whether the widget and its children should be allowed to use all the parent area.</param>
        public SoWinRenderArea(
            System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
            : base(ConstructorCommand.Init)
        {
            this.CommonConstructor(parent, name, buildInsideParent, true, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SoWinRenderArea"/> class.
        /// </summary>
        /// <param name="parent">The parent widget.</param>
        /// <param name="name">The instance name.</param>
        /// <param name="buildInsideParent">A Boolean indicating whether the widget and its children should be allowed to use all the parent area.</param>
        /// <param name="getMouseInput">A Boolean indicating whether the scene manager should get mouse events.</param>
        public SoWinRenderArea(
            System.Windows.Forms.Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, [MarshalAs(UnmanagedType.U1)] bool getMouseInput)
            : base(ConstructorCommand.Init)
        {
            this.CommonConstructor(parent, name, buildInsideParent, getMouseInput, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>
        /// Do not use. For internal usage only.
        /// </summary>
        protected internal SoWinRenderArea(ConstructorCommand c)
            : base(c)
        {
            // Used by derived types that build the native object themselves; managed fields are
            // not initialized here.
            ExtraConstructor();
        }

        /// <summary>
        /// Do not use. For internal usage only.
        /// </summary>
        protected internal unsafe SoWinRenderArea(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Init)
        {
            IntPtr intptr0;
            // Wraps an existing native render area instead of creating one, so CommonConstructor
            // is not called.
            global::SoWinRenderArea* ptr0 = (global::SoWinRenderArea*)obj.ToPointer();
            intptr0 = new IntPtr(ptr0);
            this.SetUnmanagedHandle(intptr0);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>
        /// Returns the viewport associated with this renderarea.
        /// </summary>
        /// <returns>The viewport region</returns>
        public unsafe SbViewportRegion GetViewportRegion()
        {
            SbViewportRegion ret;
            IntPtr @this = this.UnmanagedHandle;
            SbViewportRegion retVal;

            // The native viewport region is copied into a managed SbViewportRegion, reading 64
            // bytes from the returned pointer.
            retVal = SbUtils.Marshall<SbViewportRegion>((IntPtr)SoWinRenderArea_getViewportRegion(@this.ToPointer()), 64);

            GC.KeepAlive(this);
            ret = retVal;
            return ret;
        } // SbViewportRegion GetViewportRegion()

        /// <summary>
        /// Does the hard work of setting a new background color.
        /// </summary>
        public unsafe void SetBackgroundIndex(
            int index)
        {
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_setBackgroundIndex(@this.ToPointer(), index);

            GC.KeepAlive(this);
        } // void SetBackgroundIndex(int index)

        /// <summary>
        /// Returns current background color index.
        /// </summary>
        /// <returns>A value</returns>
        public unsafe int GetBackgroundIndex()
        {
            int ret;
            IntPtr @this = this.UnmanagedHandle;
            int retVal;

            retVal = SoWinRenderArea_getBackgroundIndex(@this.ToPointer());

            GC.KeepAlive(this);
            ret = retVal;
            return ret;
        } // int GetBackgroundIndex()

        /// <summary>
        /// Sets the Save policy when a fast edit/view is detected.
        /// </summary>
        public unsafe void SetFastEditSavePolicy(
            SoGLRenderAction.FastEditSavePolicies policy, [MarshalAs(UnmanagedType.U1)] bool fastEditDelayedObjects/* = false*/)
        {
            IntPtr @this = this.UnmanagedHandle;
            int int1;
            if (fastEditDelayedObjects)
            {
                int1 = 1;
            }
            else
            {
                int1 = 0;
            }

            SoWinRenderArea_setFastEditSavePolicy(@this.ToPointer(), policy, int1);

            GC.KeepAlive(this);
        } // void SetFastEditSavePolicy(SoGLRenderAction::FastEditSavePolicies policy, bool fastEditDelayedObjects = false)

        /// <summary>
        /// Sets the Save policy when a fast edit/view is detected.
        /// </summary>
        public void SetFastEditSavePolicy(
            SoGLRenderAction.FastEditSavePolicies policy)
        {
            SetFastEditSavePolicy(policy, false);
        } // void SetFastEditSavePolicy(SoGLRenderAction::FastEditSavePolicies policy)

        /// <summary>
        /// Returns the priority used to schedule asynchroneous redraws. Returns SoNode::getDefaultRedrawPriority()
        /// </summary>
        /// <returns>A value</returns>
        public static uint GetDefaultRedrawPriority()
        {
            // Runs the SoNetBase static constructor before the native call, since this static
            // method has no instance whose construction would have done so.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            uint ret;
            uint retVal;

            retVal = SoWinRenderArea_getDefaultRedrawPriority();

            ret = retVal;
            return ret;
        } // uint GetDefaultRedrawPriority()

        /// <summary>
        /// Set whether or not the buffer should be cleared before rendering.  This is TRUE by default.
        /// </summary>
        /// param = zbTrueOrFalse: True by default
        public unsafe void SetClearBeforeRender(
            [MarshalAs(UnmanagedType.U1)] bool trueOrFalse, [MarshalAs(UnmanagedType.U1)] bool zbTrueOrFalse/* = true*/)
        {
            // Booleans are passed to native code as 0 or 1 integers.
            IntPtr @this = this.UnmanagedHandle;
            int int1;
            if (trueOrFalse == false)
            {
                int1 = 0;
            }
            else
            {
                int1 = 1;
            }
            int int0;
            if (zbTrueOrFalse/* == true*/)
            {
                int0 = 1;
            }
            else
            {
                int0 = 0;
            }

            // The first argument is the color buffer flag, the second the depth buffer flag; the
            // single-argument overload passes true for depth.
            SoWinRenderArea_setClearBeforeRender(@this.ToPointer(), int1, int0);

            GC.KeepAlive(this);
        } // void SetClearBeforeRender(bool trueOrFalse, bool zbTrueOrFalse = true)

        /// <summary>
        /// Set whether or not the buffer should be cleared before rendering.  This is TRUE by default.
        /// </summary>
        public void SetClearBeforeRender(
            [MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            SetClearBeforeRender(trueOrFalse, true);
        } // void SetClearBeforeRender(bool trueOrFalse)

        /// <summary>
        /// Performs Dispose() operation.
        /// </summary>
        private void csh()
        {
            if (null != this)
            {
                // Locking on the instance serializes concurrent Dispose calls so DisposeInternal
                // does not run twice at once.
                System.Threading.Monitor.Enter(this);
                try
                {
                    DisposeInternal(true);
                    // Finalization is suppressed because the managed teardown has already run.
                    System.GC.SuppressFinalize(this);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        } // private void csh()

        /// <summary>
        /// Sets the transparency type used by default in the GLRender action.
        /// </summary>
        public unsafe void SetTransparencyType(SoGLRenderAction.TransparencyTypes type)
        {
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_setTransparencyType(@this.ToPointer(), type);

            GC.KeepAlive(this);
        } // void SetTransparencyType(SoGLRenderAction::TransparencyTypes type)

        /// <summary>
        /// Default RenderManager to be used by the render area
        /// </summary>
        public unsafe void SetSceneManager(SoSceneManager sm)
        {
            // The previous handle is freed first, so replacing or clearing the scene manager never
            // leaks a pinned wrapper and at most one handle is held.
            if (m_setSceneManager_sm_StrongReference.IsAllocated)
            {
                m_setSceneManager_sm_StrongReference.Free();
            }

            GCHandle gch;
            // A null manager frees the old handle without allocating a new one; native code is
            // then passed the handle of null.
            if (sm != null)
            {
                // A normal (non-pinned) handle keeps the managed wrapper reachable for as long as
                // native code uses its pointer, without fixing it in memory.
                gch = GCHandle.Alloc(sm, GCHandleType.Normal);
                m_setSceneManager_sm_StrongReference = gch;
            }
            IntPtr @this = this.UnmanagedHandle;
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(sm);

            SoWinRenderArea_setSceneManager(@this.ToPointer(), ptr0.ToPointer());

            GC.KeepAlive(this);
        } // void SetSceneManager(SoSceneManager sm)

        /// <summary>
        /// Get the current SceneManager.
        /// </summary>
        /// <returns></returns>
        public unsafe SoSceneManager GetSceneManager()
        {
            SoSceneManager ret;
            IntPtr @this = this.UnmanagedHandle;
            SoSceneManager retVal;

            global::SoSceneManager* retTmp;
            retTmp = SoWinRenderArea_getSceneManager(@this.ToPointer());
            // Implicit Conversion (SoSceneManager* to IXLAVIK.Inventor.Actions.SoSceneManager)
            if (retTmp == null)
            {
                GC.KeepAlive(this);
                ret = null;
            }
            else
            {
                retVal = (SoSceneManager)SoNetBase.GetCSharpObject((IntPtr)retTmp, typeof(SoSceneManager));

                GC.KeepAlive(this);
                ret = retVal;
            }
            return ret;
        } // SoSceneManager GetSceneManager()

        /// <summary>
        /// Set the codes to run when a render traversal occurs. The render actions can be set differently for:
        /// </summary>
        public unsafe void SetGLRenderAction(SoGLRenderAction ra)
        {
            // Same ownership rule as SetSceneManager: one handle at most, the old one released
            // before the new render action is kept alive.
            if (m_setGLRenderAction_ra_StrongReference.IsAllocated)
            {
                m_setGLRenderAction_ra_StrongReference.Free();
            }

            GCHandle gch;
            if (ra != null)
            {
                gch = GCHandle.Alloc(ra, GCHandleType.Normal);
                m_setGLRenderAction_ra_StrongReference = gch;
            }
            IntPtr @this = this.UnmanagedHandle;
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(ra);

            SoWinRenderArea_setGLRenderAction(@this.ToPointer(), ptr0.ToPointer());

            GC.KeepAlive(this);
        } // void SetGLRenderAction(SoGLRenderAction ra)

        /// <summary>
        /// Force a redraw immediately on the window (to be used for synchronous redraw).
        /// </summary>
        public unsafe void Render()
        {
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_render(@this.ToPointer());

            GC.KeepAlive(this);
        } // void Render()

        /// <summary>
        /// Schedules a background GUI event to redraw the scene later ( to be used for asynchroneous redraw)
        /// </summary>
        public unsafe void ScheduleRedraw()
        {
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_scheduleRedraw(@this.ToPointer());

            GC.KeepAlive(this);
        } // void ScheduleRedraw()

        /// <summary>
        /// Activate a connection between the given selection node and this render area. Whenever the selection node detects a change (selection or deselection), this render area will schedule a redraw. You can call this method to specify several selection nodes that this render area should monitor.
        /// </summary>
        public unsafe void RedrawOnSelectionChange(IXLAVIK.Inventor.Nodes.SoSelection s)
        {
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(s);
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_redrawOnSelectionChange(@this.ToPointer(), ptr0.ToPointer());

            // Keeps the selection wrapper alive until the native call has finished using its
            // pointer.
            GC.KeepAlive(s);
            GC.KeepAlive(this);
        } // void RedrawOnSelectionChange(IXLAVIK.Inventor.Nodes.SoSelection s)

        /// <summary>
        /// Returns the render action used for rendering.
        /// </summary>
        /// <returns>A value</returns>
        public unsafe SoGLRenderAction GetGLRenderAction()
        {
            SoGLRenderAction ret;
            IntPtr @this = this.UnmanagedHandle;
            SoGLRenderAction retVal;

            global::SoGLRenderAction* retTmp;
            retTmp = SoWinRenderArea_getGLRenderAction(@this.ToPointer());
            // Implicit Conversion (SoGLRenderAction* to IXLAVIK.Inventor.Actions.SoGLRenderAction)
            if (retTmp == null)
            {
                GC.KeepAlive(this);
                ret = null;
            }
            else
            {
                retVal = (SoGLRenderAction)SoNetBase.GetCSharpObject((IntPtr)retTmp, typeof(SoGLRenderAction));

                GC.KeepAlive(this);
                ret = retVal;
            }
            return ret;
        } // SoGLRenderAction GetGLRenderAction()

        /// <summary>
        /// Sets the behavior policy for the cache contexts created by all included SoWinGLWidgets (the viewer) in order to clear when secondary RC (hardcopy, off screen rendering,...) are destroyed via SoWinRenderArea::DeleteSecondaryGLContext, SoWinRenderArea::BeginHardCopy, or SoWinRenderArea::DeleteSecondaryGLContextCopy.
        /// </summary>
        public unsafe void SetInvalidateCacheMode(IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes icm)
        {
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_setInvalidateCacheMode(@this.ToPointer(), icm);

            GC.KeepAlive(this);
        } // void SetInvalidateCacheMode(IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes icm)

        /// <summary>
        /// Auto redraw is active when this method returns TRUE.
        /// </summary>
        /// <returns>A value</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAutoRedraw()
        {
            bool ret;
            IntPtr @this = this.UnmanagedHandle;
            bool retVal;

            // Native code returns an integer flag; any non-zero value means true.
            if (SoWinRenderArea_isAutoRedraw(@this.ToPointer()) != 0)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            GC.KeepAlive(this);
            ret = retVal;
            return ret;
        } // bool IsAutoRedraw()

        /// <summary>
        /// Set the priority to be used for all redraw. Default is SoNode::getDefaultRedrawPriority()
        /// </summary>
        public unsafe void SetRedrawPriority(uint priority)
        {
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_setRedrawPriority(@this.ToPointer(), priority);

            GC.KeepAlive(this);
        } // void SetRedrawPriority(uint priority)

        /// <summary>
        /// Returns the priority used to schedule asynchroneous redraws.
        /// </summary>
        /// <returns>A value</returns>
        public unsafe uint GetRedrawPriority()
        {
            uint ret;
            IntPtr @this = this.UnmanagedHandle;
            uint retVal;

            retVal = SoWinRenderArea_getRedrawPriority(@this.ToPointer());

            GC.KeepAlive(this);
            ret = retVal;
            return ret;
        } // uint GetRedrawPriority()

        /// <summary>
        /// Returns whether or not the buffer will be cleared before rendering.
        /// </summary>
        /// <returns>A value</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearBeforeRender()
        {
            bool ret;
            IntPtr @this = this.UnmanagedHandle;
            bool retVal;

            if (SoWinRenderArea_isClearBeforeRender(@this.ToPointer()) != 0)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            GC.KeepAlive(this);
            ret = retVal;
            return ret;
        } // bool IsClearBeforeRender()

        /// <summary>
        /// Returns whether or not the depth buffer will be cleared before rendering.
        /// </summary>
        /// <returns>A value</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearZBufferBeforeRender()
        {
            bool ret;
            IntPtr @this = this.UnmanagedHandle;
            bool retVal;

            if (SoWinRenderArea_isClearZBufferBeforeRender(@this.ToPointer()) != 0)
            {
                retVal = true;
            }
            else
            {
                retVal = false;
            }

            GC.KeepAlive(this);
            ret = retVal;
            return ret;
        } // bool IsClearZBufferBeforeRender()

        /// <summary>
        /// Set whether or not the window should be redrawn automatically whenever an Open Inventor node is ready to draw.  This is TRUE by default.
        /// </summary>
        public unsafe void SetAutoRedraw([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            IntPtr @this = this.UnmanagedHandle;
            int int1;
            if (trueOrFalse == false)
            {
                int1 = 0;
            }
            else
            {
                int1 = 1;
            }

            SoWinRenderArea_setAutoRedraw(@this.ToPointer(), int1);

            GC.KeepAlive(this);
        } // void SetAutoRedraw(bool trueOrFalse)

        /// <summary>
        /// Specify a function to internaly process event. It's the similar to the MessageHandler used for the WinMSG notification. This callback will not be used for the 3DConnexion it's because the 3DConnexion event is not converted in any SoEvent, We prefere to use the WinMSG notification instead.
        /// </summary>
        public unsafe EventCallback EventFunction
        {
            get
            {
                EventCallback ret = m_eventFunction;
                return ret;
            }
            set
            {
                // The getter has no disposal check, unlike PostRenderCallback, so the disposal
                // path can read and clear it.
                m_eventFunction = value;

                global::SoWinRenderArea* funcArg1 = (global::SoWinRenderArea*)this.UnmanagedHandle.ToPointer();
                // Mouse and keyboard are always added or removed together, so either both devices
                // deliver events to the callback or neither does.
                if (null == value)
                {
                    SoWinRenderArea_removeEventHandler(funcArg1, mouseDevice);
                    SoWinRenderArea_removeEventHandler(funcArg1, keyboardDevice);
                }
                else
                {
                    SoWinRenderArea_addEventHandler(funcArg1, mouseDevice);
                    SoWinRenderArea_addEventHandler(funcArg1, keyboardDevice);
                }

                GC.KeepAlive(this);
            }
        } // EventCallback EventFunction

        /// <summary>
        /// Adds the given device to be notified of every window event received by this SoWin Component.
        /// </summary>
        public unsafe void RegisterDevice(IXLAVIK.Inventor.Win.Devices.SoWinDevice d)
        {
            // A null device is not stored, but the native add call below still runs with the
            // handle of null.
            if (d != null)
            {
                if (m_deviceStrongReferences == null)
                {
                    m_deviceStrongReferences = new System.Collections.Generic.List<IntPtr>();
                }
                IntPtr intptr0;
                // The handle is kept as an IntPtr so the same entry can be matched and freed later
                // in UnregisterDevice or on dispose.
                GCHandle gch0 = GCHandle.Alloc(d, GCHandleType.Normal);
                intptr0 = GCHandle.ToIntPtr(gch0);
                m_deviceStrongReferences.Add(intptr0);
            }
            IntPtr @this = this.UnmanagedHandle;
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(d);

            SoWinRenderArea_addEventHandler(@this.ToPointer(), ptr0.ToPointer());

            GC.KeepAlive(this);
        } // void RegisterDevice(IXLAVIK.Inventor.Win.Devices.SoWinDevice d)

        /// <summary>
        /// Removes the given device so that it is not longer notified of window events.
        /// </summary>
        public unsafe void UnregisterDevice(IXLAVIK.Inventor.Win.Devices.SoWinDevice d)
        {
            if (d != null && m_deviceStrongReferences != null)
            {
                bool bFound = false;
                IntPtr refIter = default(IntPtr);
                // Devices are matched by reference to the handle target; a device registered more
                // than once has several entries and only the first match is removed per call.
                foreach (var reference in m_deviceStrongReferences)
                {
                    refIter = reference;
                    GCHandle gch = GCHandle.FromIntPtr(refIter);
                    if (gch.Target == d)
                    {
                        bFound = true;
                        break;
                    }
                }
                // The entry leaves the list before its handle is freed, so dispose never sees a
                // freed handle.
                if (bFound)
                {
                    m_deviceStrongReferences.Remove(refIter);
                    GCHandle gch = GCHandle.FromIntPtr(refIter);
                    gch.Free();
                }
            }
            // The native remove call runs whether or not the device was found in the managed list.
            IntPtr ptr0 = SoNetBase.GetUnmanagedHandle(d);
            IntPtr @this = this.UnmanagedHandle;

            SoWinRenderArea_removeEventHandler(@this.ToPointer(), ptr0.ToPointer());

            GC.KeepAlive(this);
        } // void UnregisterDevice(IXLAVIK.Inventor.Win.Devices.SoWinDevice d)

        /// <summary>
        /// Invokes IvTune.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool InvokeIvTuneLauncher(
            IXLAVIK.Inventor.Events.SoEvent soEvent)
        {
            string assemblyQualifiedName = null;
            System.Reflection.Assembly dynamicLib = null;
            System.Reflection.Assembly oivwpnetAssembly;
            System.Type t = null;
            System.Reflection.MethodInfo met = null;

            System.Windows.Forms.Form frm = null;
            System.Type[] mibTypes = null;
            System.Reflection.MethodInfo mib = null;
            object[] mibArgs = null;

            System.BadImageFormatException ex = null;
            System.Reflection.TargetInvocationException et = null;

            // Only an exact SoKeyboardEvent qualifies; derived event types yield null and the
            // method returns false.
            var keyboardEvent = soEvent.GetType() == typeof(SoKeyboardEvent) ? (SoKeyboardEvent)soEvent : null;
            // The tool opens only on Shift plus the configured shortcut key; any other event
            // returns false so normal processing continues.
            if (keyboardEvent != null && keyboardEvent.WasShiftDown() && keyboardEvent.GetKey() == SoLibIvTune.Shortcut)
            {
                dynamicLib = Assembly.GetAssembly(this.GetType());
                // The tool assembly is loaded by strong name with the same version as the assembly
                // declaring this type, so a mismatched tool version fails with
                // FileNotFoundException.
                assemblyQualifiedName = string.Format("IXLAVIK.IvTune,Version={0},Culture=neutral,PublicKeyToken=cc281c744497d5fd", dynamicLib.GetName().Version);
                try
                {
                    oivwpnetAssembly = Assembly.Load(assemblyQualifiedName);
                    t = oivwpnetAssembly.GetType("IXLAVIK.IvTune.SoIvTune");
                    met = t.GetMethod("IsRunning", BindingFlags.Public | BindingFlags.Static);
                    bool running = System.Convert.ToBoolean(met.Invoke(null, null));

                    // If the tool is already running nothing is started and the method falls
                    // through to return false.
                    if (!running)
                    {
                        frm = new System.Windows.Forms.Form();
                        frm.Name = "IvTune";
                        frm.Text = "IvTune";

                        // Start is looked up by exact signature (scene manager, control) so an
                        // overload with other parameters is not picked.
                        mibTypes = new Type[2];
                        mibTypes[0] = typeof(IXLAVIK.Inventor.Actions.SoSceneManager);
                        mibTypes[1] = typeof(System.Windows.Forms.Control);

                        mib = t.GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, mibTypes, null);
                        mibArgs = new object[2];
                        // The tool receives this area's current scene manager and a new form to
                        // host it.
                        mibArgs[0] = GetSceneManager();
                        mibArgs[1] = frm;
                        mib.Invoke(null, mibArgs);

                        GC.KeepAlive(this);

                        return true;
                    }
                }
                catch (System.IO.FileNotFoundException)
                {
                    IXLAVIK.Inventor.Errors.SoError.Post(string.Format("Failed to load {0}.", assemblyQualifiedName));
                    GC.KeepAlive(this);
                    return true;
                }
                catch (System.BadImageFormatException ex0)
                {
                    ex = ex0;
                    IXLAVIK.Inventor.Errors.SoError.Post(string.Format("Error while loading {0}: {1}.", assemblyQualifiedName, ex.ToString()));
                    GC.KeepAlive(this);
                    return true;
                }
                catch (System.Reflection.TargetInvocationException et0)
                {
                    et = et0;
                    IXLAVIK.Inventor.Errors.SoError.Post(string.Format("Internal error. Please report this bug ({0}).", assemblyQualifiedName, et.ToString()));
                    GC.KeepAlive(this);
                    return true;
                }
            }
            return false;
        } // bool InvokeIvTuneLauncher(IXLAVIK.Inventor.Events.SoEvent soEvent)

        /// <summary>
        /// Executed when the native object is created.
        /// </summary>
        protected override void OnUnmanagedHandleSet()
        {
            // The base sets up the native object first; only then can the native event callback be
            // attached to it.
            base.OnUnmanagedHandleSet();
            SetNativeEventCallback(false);
        }

        /// <summary>
        /// A true disposing runs the full managed teardown through csh before the base class
        /// releases its own resources; the finalizer path (false) skips it, so the GC handles,
        /// device handles and native callbacks are released only by an explicit Dispose.
        /// </summary>
        protected override void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.csh();
                }
                finally { base.Dispose(true); }
            }
            else
            {
                base.Dispose(false);
            }
        } // protected override void Dispose(bool disposing)

        /// <summary>
        /// Performs Dispose() operation.
        /// </summary>
        public sealed override void Dispose()
        {
            // Dispose(true) runs the teardown; finalization is then suppressed because native
            // resources are already released.
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        } // public void Dispose()
    } // public partial class SoWinRenderArea : SoWinGLWidget, IDisposable
} // namespace IXLAVIK.Inventor.Win
