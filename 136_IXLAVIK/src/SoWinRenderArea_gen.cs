/*
 * Wraps a native render area in a managed Windows Forms widget so a scene can be drawn and driven
 * from C#. Each constructor first checks that the static constructor ran and then allocates a
 * native mouse and keyboard device; all but the two protected ones also build the native area
 * through CommonConstructor. Most other members read UnmanagedHandle and forward to a native entry
 * point, turning bools into 0/1 ints and native results into managed wrappers, enums or marshalled
 * structs. Managed objects handed to the native side are held in GCHandle fields or a device list
 * so they stay reachable, and DisposeInternal frees these handles once before delegating to the
 * base. Setting EventFunction to a non-null or null delegate registers or unregisters the built-in
 * mouse and keyboard devices, which switches event delivery on or off.
 */
namespace IXLAVIK.Inventor.Win
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Devices;
    /// <summary>
    /// Render area (sometimes called &quot;canvas&quot;) used to render a scene on Windows platforms.
    /// Derives from SoWinGLWidget, so it is itself a Windows widget.
    /// You can change the behavior of Open Inventor reendering by using a SoWinRenderArea's
    /// methods, for example, SoWinRenderArea::SetClearBeforeRender lets you specify whether
    /// the background window should always get cleared before rendering
    /// the scene graph.
    /// SoWinRenderArea also lets you specify an application callback function,
    /// using SoWinRenderArea::SetPostRenderCallback, that will invoked just
    /// after the scene graph is rendered, and another application callback
    /// function that handles user events in the render area, set by
    /// SoWinRenderArea::SetEventCallback. Each SoWinRenderArea also
    /// maintains its own SoSceneManager to control the current camera
    /// and lights used to render the scene, and also provides a
    /// SoGLRenderAction (by calling
    /// SoWinRenderArea::getGLRenderAction) which can be used to
    /// control the rendering of the scene via that routine's methods.
    /// <UL>
    /// <LI>
    /// If you need to specify an alternative trigger for render area redraws,
    /// see SoWinGLWidget::SetRedrawCallbacks.
    /// <br>
    /// <li>
    /// If you need to specify an alternative trigger for render area size updates,
    /// see SoWinGLWidget::setResizeCallback.
    /// <br>
    /// <li>
    /// If you want to use your own GL render action for rendering overlays in
    /// the render area, see SoWinRenderArea::SetOverlayGLRenderAction.<br>
    /// <li>
    /// If you want to disable the automatic application of Open Inventor's picking library to the contents
    /// of the draw window, see SoWinRenderArea::SetPickingEnabled.<br>
    /// <li>
    /// If you want to disable the automatic render area resize handling mechanism, see
    /// SoWinGLWidget::SetResizeCallback.<br>
    /// </UL>
    /// </summary>
    public partial class SoWinRenderArea : global::IXLAVIK.Inventor.Win.SoWinGLWidget, global::System.IDisposable
    {
        /// <summary>
        /// Each *_StrongReference field is a Normal GCHandle that keeps a managed argument
        /// reachable while the native area may still use it. A default GCHandle reports IsAllocated
        /// as false, and every Free in this class is guarded by that check.
        /// </summary>
        private GCHandle m_setOverlayGLRenderAction_ra_StrongReference;
        private GCHandle m_setMPEGRecorder_recorder_StrongReference;
        /// <summary>
        /// Set to true only by the static constructor. Every instance constructor and both static
        /// methods throw if it is still false when they run.
        /// </summary>
        private static bool classInitialized = false;
        private GCHandle m_setOverlaySceneManager_sm_StrongReference;
        private GCHandle m_setSceneManager_sm_StrongReference;
        private GCHandle m_setSceneGraph_newScene_StrongReference;
        private GCHandle m_setGLRenderAction_ra_StrongReference;
        /// <summary>
        /// Backs PostRenderCallback. It holds either the caller's RenderCallback or
        /// InvokePostRenderCallback when the user-data overload of SetPostRenderCallback was used.
        /// InitializeManagedFields and DisposeInternal reset it to null.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
        internal RenderCallback m_postRenderCallback;
        /// <summary>
        /// Mouse device used by the render area.
        /// </summary>
        internal unsafe global::SoWinMouse* mouseDevice;
        /// <summary>
        /// Keyboard device used by the render area.
        /// </summary>
        internal unsafe global::SoWinKeyboard* keyboardDevice;
        /// <summary>
        /// Set only by the user-data overload of SetPostRenderCallback and read by
        /// InvokePostRenderCallback; ExtraConstructor starts it as null.
        /// </summary>
        private RenderUserDataCallback renderUserDataCB;
        private object renderUserData;
        /// <summary>
        /// Set only by the user-data overload of SetEventCallback and read by InvokeEventCallback,
        /// which passes eventUserData along.
        /// </summary>
        private EventUserDataCallback eventUserDataCB;
        private object eventUserData;
        /// <summary>
        /// Backing field for EventFunction; the setter also registers or unregisters the built-in
        /// devices.
        /// </summary>
        private EventCallback m_eventFunction;
        /// <summary>
        /// Holds GCHandle.ToIntPtr values for devices passed to RegisterDevice. The list is created
        /// on first use, so null means no device was ever registered; UnregisterDevice and
        /// SoWinRenderAreaDispose free the handles.
        /// </summary>
        private List<IntPtr> m_deviceStrongReferences;
        /// <summary>
        /// Post render callback function of a render area, which is executed just after the
        /// render area has finished rendering its scene.
        /// <br><br>
        /// If the callback returns true, it means that the scene has been
        /// completely rendered, so that no other callbacks nor default rendering has anymore to be done.
        /// </summary>
      	public RenderCallback PostRenderCallback
		{
			get
			{
				// Only the getter checks for disposal; the setter still assigns after the object
				// is disposed.
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
                return m_postRenderCallback;
			}
			// Any delegate may be assigned, including null; nothing is registered with native code
			// here.
			set { m_postRenderCallback = value; }
		}


        /// <summary>
        /// Initialize C#-generator fields
        /// </summary>
        private unsafe void ExtraConstructor()
        {
            // Clears the user-data callback state first, so a later InvokePostRenderCallback or
            // InvokeEventCallback finds nothing to call until a setter runs.
            this.renderUserDataCB = null;
            this.renderUserData = null;
            this.eventUserDataCB = null;
            this.eventUserData = null;
            global::SoWinMouse* tmp_mouseDevice;
            // Raw native allocation followed by a native call that receives the fresh block.
            // success0 becomes true only after that call returns, so if it throws, the finally
            // block frees the raw block with the same size it was allocated with.
            global::SoWinMouse* tmp_SoWinMouse = (global::SoWinMouse*)Module1.@new(72);
            bool success0 = false;
            try
            {
                // A null allocation does not throw here. It leaves the device pointer null and
                // still marks success, so nothing is freed.
                if (tmp_SoWinMouse != null)
                {
                    tmp_mouseDevice = Module1.edcc(tmp_SoWinMouse, 15u);
                    success0 = true;
                }
                else
                {
                    tmp_mouseDevice = null;
                     success0 = true;
                }
            }
            finally
            {
                if (!success0)
                {
                    Module1.delete((void*)tmp_SoWinMouse, 72);
                }
            }
            // Stored without a null check; EventFunction later passes this pointer to native code
            // as it stands.
            this.mouseDevice = tmp_mouseDevice;
            global::SoWinKeyboard* tmp_keyboardDevice;
            // Same allocate, call and free-on-failure pattern as the mouse device, with its own
            // size and flag.
            global::SoWinKeyboard* tmp_SoWinKeyboard = (global::SoWinKeyboard*)Module1.@new(40);
            bool success1 = false;
            try
            {
                if (tmp_SoWinKeyboard != null)
                {
                    tmp_keyboardDevice = Module1.edce(tmp_SoWinKeyboard, 48u);
                    success1 = true;
                }
                else
                {
                    tmp_keyboardDevice = null;
                     success1 = true;
                }
            }
            finally
            {
                if (!success1)
                {
                    Module1.delete((void*)tmp_SoWinKeyboard, 40);
                }
            }
            this.keyboardDevice = tmp_keyboardDevice;
            // No devices are registered yet; RegisterDevice creates the list when it is first
            // given a non-null device.
            this.m_deviceStrongReferences = null;
        }

        /// <summary>
        /// Called from DisposeInternal only while HasDispose is still false, so it runs at most
        /// once through that path.
        /// </summary>
        private void SoWinRenderAreaDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Passes true here, while OnUnmanagedHandleSet passes false.
            this.SetNativeEventCallback(true);
            // Goes through the EventFunction setter. Assigning null there unregisters the built-in
            // mouse and keyboard devices from the native area.
            this.EventFunction = null;

            // Frees every handle still in the list: handles that UnregisterDevice already freed
            // have also been removed, so none is freed twice.
            List<IntPtr> devices = m_deviceStrongReferences;
            if (devices != null)
            {
                foreach (IntPtr intPtr in devices)
                {
                    var h = GCHandle.FromIntPtr(intPtr);
                    h.Free();
                }
            }
        }

        /// <summary>
        /// Initialize C#-generator fields
        /// </summary>
        protected void InitializeManagedFields()
        {
            // Clears the post-render delegate before the base class sets up its own managed
            // fields.
            m_postRenderCallback = null;
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The HasDispose guard makes a repeated call skip the handle release and go straight
            // to the base implementation.
            if (this.HasDispose == false)
            {
                // Each Free is guarded by IsAllocated, because GCHandle.Free on an unallocated
                // handle throws InvalidOperationException.
                if (this.m_setSceneGraph_newScene_StrongReference.IsAllocated)
                {
                    this.m_setSceneGraph_newScene_StrongReference.Free();
                }
                if (this.m_setSceneManager_sm_StrongReference.IsAllocated)
                {
                    this.m_setSceneManager_sm_StrongReference.Free();
                }
                if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated)
                {
                    this.m_setGLRenderAction_ra_StrongReference.Free();
                }
                if (this.m_setOverlaySceneManager_sm_StrongReference.IsAllocated)
                {
                    this.m_setOverlaySceneManager_sm_StrongReference.Free();
                }
                if (this.m_setOverlayGLRenderAction_ra_StrongReference.IsAllocated)
                {
                    this.m_setOverlayGLRenderAction_ra_StrongReference.Free();
                }
                // Reading the property here cannot hit its ObjectDisposedException, because this
                // block runs only while HasDispose is false.
                if (PostRenderCallback != null)
                {
                    m_postRenderCallback = null;
                }
                if (this.m_setMPEGRecorder_recorder_StrongReference.IsAllocated)
                {
                    this.m_setMPEGRecorder_recorder_StrongReference.Free();
                }
                // Event hookup and registered-device handles are released after the setter
                // handles.
                SoWinRenderAreaDispose(disposingManaged);
            }
            // Runs whether or not this object was already disposed, so the base class applies its
            // own guard.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SoWinRenderArea(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, [MarshalAs(UnmanagedType.U1)] bool getMouseInput)
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            // Guards against an instance being built before the static constructor has set the
            // flag.
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");



            // The arguments map to parent, name, buildInsideParent, getMouseInput and buildNow;
            // this overload always builds the window at once.
            this.CommonConstructor(parent, name, buildInsideParent, getMouseInput, true);



            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();

        }

        /// <summary>
        /// Constructor; buildNow false leaves the building of the window to the caller.
        /// </summary>
        public SoWinRenderArea(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, [MarshalAs(UnmanagedType.U1)] bool getMouseInput, [MarshalAs(UnmanagedType.U1)] bool buildNow)
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            // Forwards buildNow as given; with false, building the window is left to the caller.
            this.CommonConstructor(parent, name, buildInsideParent, getMouseInput, buildNow);

            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SoWinRenderArea(Control parent)
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");



            // Defaults are no name, build inside the parent, take mouse input and build now.
            this.CommonConstructor(parent, null, true, true, true);



            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SoWinRenderArea()
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");



            // Same defaults as the parent-only overload, but with no parent control.
            this.CommonConstructor(null, null, true, true, true);



            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SoWinRenderArea(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");



            // Mouse input and immediate building default to true.
            this.CommonConstructor(parent, name, buildInsideParent, true, true);



            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SoWinRenderArea(Control parent, string name)
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");



            // Only parent and name are given; the three flags default to true.
            this.CommonConstructor(parent, name, true, true, true);



            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();

        }

        /// <summary>
        /// C#-SWIG constructor
        /// Before calling this constructor, it allocates an empty C++ instance
        /// which is associated to the created C#. One can use this instance
        /// by calling SoNetBase.GetUnmanagedHandle(System.Object instance).
        /// This instance won't be destroyed. You're responsible to destroy this
        /// or give its C++ adress to another C# object later.
        /// </summary>
        protected internal unsafe SoWinRenderArea(IntPtr obj, SoNetBase.ConstructorCommand c)
            :
            base(SoNetBase.ConstructorCommand.Default)
        {
            // Wraps an existing native instance at obj instead of building one. The command
            // argument c is not used, and the base always receives Default.
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
 IntPtr inst;
                // The cast and the new IntPtr keep the same address. SetUnmanagedHandle then ties
                // that native object to this wrapper.
                global::SoWinRenderArea* tmp0 = (global::SoWinRenderArea*)obj.ToPointer();
                 inst = new global::System.IntPtr(tmp0);
            this.SetUnmanagedHandle(inst);


            // C#-wrapper managed fields initialization
            this.InitializeManagedFields();

            // C#-additional constructions code
            this.ExtraConstructor();
        }


        /// <summary>
        /// C#-SWIG "empty" constructor.
        /// This constructor won't be called by the end-C# user.
        /// For this reason, it won't clear the parentHandle.
        /// </summary>
        protected internal SoWinRenderArea(SoNetBase.ConstructorCommand c)
            :
                        base(c)
        {
            // This constructor passes c to the base and skips both CommonConstructor and
            // InitializeManagedFields; only the native devices are allocated.
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            // C#-additional constructions code
            this.ExtraConstructor();
        }


        /// <summary>
        /// Returns the native value unchanged, with no managed check of the index.
        /// </summary>
        public unsafe int GetBackgroundIndex()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret = Module1.eqkc((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// Sets the native background index; the index is passed through without range checking.
        /// </summary>
        public unsafe void SetBackgroundIndex(int index)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqkb((global::SoWinRenderArea*)tmp_ptr.ToPointer(), index);
        }


        /// <summary>
        /// The single-flag overload always asks for the z-buffer to be cleared as well.
        /// </summary>
        public void SetClearBeforeRender([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            this.SetClearBeforeRender(trueOrFalse, true);
        }


        /// <summary>
        /// Both flags become 0/1 ints before the native call; for example, (true, false) sends 1
        /// and 0.
        /// </summary>
        public unsafe void SetClearBeforeRender([MarshalAs(UnmanagedType.U1)] bool trueOrFalse, [MarshalAs(UnmanagedType.U1)] bool zbTrueOrFalse)
        {
            int tmp_trueOrFalse;
            if (trueOrFalse == false)
            { tmp_trueOrFalse = 0; }
            else
            { tmp_trueOrFalse = 1; }
            int tmp_zbTrueOrFalse;
            if (zbTrueOrFalse == false)
            { tmp_zbTrueOrFalse = 0; }
            else
            { tmp_zbTrueOrFalse = 1; }
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqkh((global::SoWinRenderArea*)tmp_ptr.ToPointer(), tmp_trueOrFalse, tmp_zbTrueOrFalse);
        }


        /// <summary>
        /// Returns the native cache count as an int without conversion.
        /// </summary>
        public unsafe int GetSortedTrianglesNumCaches()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret = Module1.eqlj((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// The cast keeps the native integer, so the managed InvalidateCacheModes values must use
        /// the same numbering as the native enum.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes GetInvalidateCacheMode()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes tmp_ret = (IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes)Module1.eqll((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// Hands the native pointer and a size of 12 to SbUtils.Marshall, which builds the managed
        /// SbColor that is returned.
        /// </summary>
        public unsafe SbColor GetBackgroundColor()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            SbColor tmp_ret = SbUtils.Marshall<SbColor>((IntPtr)(void*)Module1.eqka((global::SoWinRenderArea*)tmp_ptr.ToPointer()), 12);

            return tmp_ret;
        }


        /// <summary>
        /// Same marshalling pattern as GetBackgroundColor, with a size of 64 for the viewport
        /// region.
        /// </summary>
        public unsafe SbViewportRegion GetViewportRegion()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            SbViewportRegion tmp_ret = SbUtils.Marshall<SbViewportRegion>((IntPtr)(void*)Module1.eqke((global::SoWinRenderArea*)tmp_ptr.ToPointer()), 64);

            return tmp_ret;
        }


        /// <summary>
        /// The value named angle is forwarded unchanged as the native sort frequency.
        /// </summary>
        public unsafe void SetSortedTrianglesSortFrequency(int angle)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlg((global::SoWinRenderArea*)tmp_ptr.ToPointer(), angle);
        }


        /// <summary>
        /// Casts the native integer to the managed FastEditSavePolicies enum by value.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies GetFastEditSavePolicy()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies tmp_ret = (IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies)Module1.eqkg((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// Forwards the cache count unchanged; no range is enforced here.
        /// </summary>
        public unsafe void SetSortedTrianglesNumCaches(int numCaches)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqli((global::SoWinRenderArea*)tmp_ptr.ToPointer(), numCaches);
        }


        public unsafe int GetSortedTrianglesSortFrequency()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret = Module1.eqlh((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// Native integer cast straight to the managed TransparencyTypes enum.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes GetTransparencyType()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes tmp_ret = (IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes)Module1.eqkf((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// The managed enum is cast to the native TransparencyType by numeric value.
        /// </summary>
        public unsafe void SetTransparencyType(IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes type)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqle((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoGLRenderAction.TransparencyType)type);
        }

 

        /// <summary>
        /// The policy-only overload defaults fastEditDelayedObjects to false.
        /// </summary>
        public unsafe void SetFastEditSavePolicy(IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies policy)
        {
            this.SetFastEditSavePolicy(policy, false);
        }


        /// <summary>
        /// The delayed-objects flag becomes 0 or 1, and the policy is cast by numeric value to the
        /// native enum.
        /// </summary>
        public unsafe void SetFastEditSavePolicy(IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies policy, [MarshalAs(UnmanagedType.U1)] bool fastEditDelayedObjects)
        {
            int tmp_fastEditDelayedObjects;
            if (fastEditDelayedObjects == false)
            { tmp_fastEditDelayedObjects = 0; }
            else
            { tmp_fastEditDelayedObjects = 1; }
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlf((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoGLRenderAction.FastEditSavePolicy)policy, tmp_fastEditDelayedObjects);
        }


        /// <summary>
        /// Casts the managed cache mode to the native enum by value.
        /// </summary>
        public unsafe void SetInvalidateCacheMode(IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes icm)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlk((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoGLRenderAction.InvalidateCacheMode)icm);
        }


        /// <summary>
        /// enable becomes 0 or 1; the buffer size enum is passed by its numeric value.
        /// </summary>
        public unsafe void SetFloatingColorBuffer([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.Win.SoWinGLWidget.FloatColorBufferSizes size)
        {
            int tmp_enable;
            if (enable == false)
            { tmp_enable = 0; }
            else
            { tmp_enable = 1; }
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlx((global::SoWinRenderArea*)tmp_ptr.ToPointer(), tmp_enable, (global::SoWinGLWidget.FloatColorBufferSize)size);
        }

        /// <summary>
        /// Enabling without a size always requests FLOAT_16_COLOR_BUFFER.
        /// </summary>
        public void SetFloatingColorBuffer([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            this.SetFloatingColorBuffer(enable, global::IXLAVIK.Inventor.Win.SoWinGLWidget.FloatColorBufferSizes.FLOAT_16_COLOR_BUFFER);
        }



        /// <summary>
        /// Sets the flag before anything else. It then forces SoNetBase's static constructor to run
        /// and calls the module's CheckInit before any instance exists.
        /// </summary>
        static SoWinRenderArea()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            InventorWinModulePrivateInitializer.CheckInit();

        }

        #region IDisposable Members

        /// <summary>
        /// Locks on this instance so that concurrent disposals through this path run one after
        /// another.
        /// </summary>
        private void DisposeSynchronized()
        {
            if (null != this)
            {
                lock (this)
                {
                    DisposeInternal(true);
                    GC.SuppressFinalize(this);
                }
            }
        }


        /// <summary>
        /// Sealed, so subclasses customise disposal through Dispose(bool) and DisposeInternal
        /// instead.
        /// </summary>
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion


        /// <summary>
        /// Static call with no instance; it still requires the static constructor to have run.
        /// </summary>
        public static uint GetDefaultRedrawPriority()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            uint tmp_ret = Module1.eqkn();

            return tmp_ret;
        }


        /// <summary>
        /// Converts the flag to 0 or 1 for the native overlay setting.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void SetClearBeforeOverlayRender([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
		{
            int tmp_trueOrFalse;
            if (trueOrFalse == false)
            { tmp_trueOrFalse = 0; }
            else
            { tmp_trueOrFalse = 1; }
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqku((global::SoWinRenderArea*)tmp_ptr.ToPointer(), tmp_trueOrFalse);
        }



        /// <summary>
        /// smoothing becomes 0 or 1; numPasses is forwarded without checks.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void SetAntialiasing([MarshalAs(UnmanagedType.U1)] bool smoothing, int numPasses)
		{
            int tmp_smoothing;
            if (smoothing == false)
            { tmp_smoothing = 0; }
            else
            { tmp_smoothing = 1; }
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqma((global::SoWinRenderArea*)tmp_ptr.ToPointer(), tmp_smoothing, numPasses);
        }



        /// <summary>
        /// Forwards to native with only this area's handle.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void ScheduleOverlayRedraw()
		{
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlu((global::SoWinRenderArea*)tmp_ptr.ToPointer());
        }


        /// <summary>
        /// Only the raw handle of s reaches native code. GC.KeepAlive keeps s reachable until the
        /// call returns, and no GCHandle is stored for it afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
		public unsafe void RedrawOverlayOnSelectionChange(IXLAVIK.Inventor.Nodes.SoSelection s)
		{
           IntPtr tmp_ptr;
           IntPtr tmp_s = SoNetBase.GetUnmanagedHandle(s);
           tmp_ptr = this.UnmanagedHandle;
            Module1.eqlv((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoSelection*)tmp_s.ToPointer());
            GC.KeepAlive(s);
        }



        /// <summary>
        /// Any nonzero native result maps to true and zero maps to false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        [return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsClearBeforeOverlayRender()
		{
            bool terminationStatement;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret;
            if (Module1.eqkv((global::SoWinRenderArea*)tmp_ptr.ToPointer()) == 0)
            { tmp_ret = 0; }
            else
            { tmp_ret = 1; }
            terminationStatement = tmp_ret != 0;
            return terminationStatement;
        }


        /// <summary>
        /// Forwards to native with only this area's handle.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
		public unsafe void RenderOverlay()
		{
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlt((global::SoWinRenderArea*)tmp_ptr.ToPointer());
        }


        /// <summary>
        /// Frees the previous handle before allocating a new one, so this setter holds at most one
        /// handle. A null argument only clears the handle before the native call.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void SetOverlaySceneManager(IXLAVIK.Inventor.SoSceneManager sm)
		{
			if (this.m_setOverlaySceneManager_sm_StrongReference.IsAllocated)
			{
				this.m_setOverlaySceneManager_sm_StrongReference.Free();
			}
			if (sm != null)
			{
				GCHandle h = GCHandle.Alloc(sm, GCHandleType.Normal);
				this.m_setOverlaySceneManager_sm_StrongReference = h;
			}
            IntPtr tmp_ptr;
            IntPtr tmp_sm = SoNetBase.GetUnmanagedHandle(sm);
            tmp_ptr = this.UnmanagedHandle;
            Module1.eqkw((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoSceneManager*)tmp_sm.ToPointer());
        }


        /// <summary>
        /// A null native pointer yields null. Otherwise the pointer and the wanted managed type go
        /// to a helper that returns the managed SoGLRenderAction.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
		public unsafe IXLAVIK.Inventor.Actions.SoGLRenderAction GetOverlayGLRenderAction()
		{
            global::SoGLRenderAction* tmp_SoGLRenderAction = null;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            tmp_SoGLRenderAction = Module1.eqkz((global::SoWinRenderArea*)tmp_ptr.ToPointer());
            if (tmp_SoGLRenderAction == null) return null;
            return (IXLAVIK.Inventor.Actions.SoGLRenderAction)Module1.cloq(tmp_SoGLRenderAction, typeof(IXLAVIK.Inventor.Actions.SoGLRenderAction));
        }


        /// <summary>
        /// Uses the same helper as GetSceneManager to turn a non-null native pointer into a managed
        /// SoSceneManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
		public unsafe global::IXLAVIK.Inventor.SoSceneManager GetOverlaySceneManager()
		{
            global::SoSceneManager* tmp_SoSceneManager = null;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            tmp_SoSceneManager = Module1.eqkx((global::SoWinRenderArea*)tmp_ptr.ToPointer());
            if (tmp_SoSceneManager == null) return null;
            return (global::IXLAVIK.Inventor.SoSceneManager)Module1.cllb(tmp_SoSceneManager, typeof(global::IXLAVIK.Inventor.SoSceneManager));
        }


        /// <summary>
        /// Same replace-then-hold handle pattern as SetOverlaySceneManager, applied to the overlay
        /// render action.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void SetOverlayGLRenderAction(IXLAVIK.Inventor.Actions.SoGLRenderAction ra)
		{
			if (this.m_setOverlayGLRenderAction_ra_StrongReference.IsAllocated)
			{
				this.m_setOverlayGLRenderAction_ra_StrongReference.Free();
			}
			if (ra != null)
			{
				GCHandle h = GCHandle.Alloc(ra, GCHandleType.Normal);
				this.m_setOverlayGLRenderAction_ra_StrongReference = h;
			}
            IntPtr tmp_ptr;
            IntPtr tmp_ra = SoNetBase.GetUnmanagedHandle(ra);
            tmp_ptr = this.UnmanagedHandle;
            Module1.eqky((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoGLRenderAction*)tmp_ra.ToPointer());
        }



        /// <summary>
        /// Static check through native code; a nonzero result means supported.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsFloatingColorBufferSupported()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            bool tmp_ret;
            int tmp_ret0;
            if (Module1.eqlz() == 0) { tmp_ret0 = 0; } else { tmp_ret0 = 1; }
            tmp_ret = tmp_ret0 != 0;
            return tmp_ret;
        }


        /// <summary>
        /// Forwards straight to native code with only this area's handle.
        /// </summary>
        public unsafe void Render()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqko((global::SoWinRenderArea*)tmp_ptr.ToPointer());
        }


        /// <summary>
        /// Returns the native unsigned priority unchanged.
        /// </summary>
        public unsafe uint GetRedrawPriority()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            uint tmp_ret = Module1.eqkm((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// The selection is kept alive only for the duration of the native call; unlike
        /// SetSceneManager, no strong handle is stored.
        /// </summary>
        public unsafe void RedrawOnSelectionChange(IXLAVIK.Inventor.Nodes.SoSelection s)
        {
            IntPtr tmp_ptr;
            IntPtr tmp_s = SoNetBase.GetUnmanagedHandle(s);
            tmp_ptr = this.UnmanagedHandle;
            Module1.eqlo((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoSelection*)tmp_s.ToPointer());
            GC.KeepAlive(s);
        }


        /// <summary>
        /// Forwards with only this area's handle.
        /// </summary>
        public unsafe void ScheduleRedraw()
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqln((global::SoWinRenderArea*)tmp_ptr.ToPointer());
        }


        /// <summary>
        /// The unsigned priority is passed through unchanged.
        /// </summary>
        public unsafe void SetRedrawPriority(uint priority)
        {
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqkl((global::SoWinRenderArea*)tmp_ptr.ToPointer(), priority);
        }


        /// <summary>
        /// Nonzero from native code means true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearZBufferBeforeRender()
        {
            bool tmp_ret;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret0;
            if (Module1.eqkj((global::SoWinRenderArea*)tmp_ptr.ToPointer()) == 0) { tmp_ret0 = 0; } else { tmp_ret0 = 1; }
            tmp_ret = tmp_ret0 != 0;
            return tmp_ret;
        }


        /// <summary>
        /// Nonzero from native code means true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsClearBeforeRender()
        {
            bool tmp_ret;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret0;
            if (Module1.eqki((global::SoWinRenderArea*)tmp_ptr.ToPointer()) == 0) { tmp_ret0 = 0; } else { tmp_ret0 = 1; }
            tmp_ret = tmp_ret0 != 0;
            return tmp_ret;
        }


        /// <summary>
        /// Nonzero from native code means true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAutoRedraw()
        {
            bool tmp_ret;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret0;
            if (Module1.eqkk((global::SoWinRenderArea*)tmp_ptr.ToPointer()) == 0) { tmp_ret0 = 0; } else { tmp_ret0 = 1; }
            tmp_ret = tmp_ret0 != 0;
            return tmp_ret;
        }


        /// <summary>
        /// Converts the flag to 0 or 1 before the native call.
        /// </summary>
        public unsafe void SetAutoRedraw([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int tmp_trueOrFalse;
            if (trueOrFalse == false)
            { tmp_trueOrFalse = 0; }
            else
            { tmp_trueOrFalse = 1; }
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqlm((global::SoWinRenderArea*)tmp_ptr.ToPointer(), tmp_trueOrFalse);
        }


        /// <summary>
        /// Passes the overlay background index through unchanged.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void SetOverlayBackgroundIndex(int index)
		{
            IntPtr tmp_ptr = this.UnmanagedHandle;
            Module1.eqks((global::SoWinRenderArea*)tmp_ptr.ToPointer(), index);
        }


        /// <summary>
        /// A null native node yields null; otherwise a helper returns the managed SoNode for it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
		public unsafe IXLAVIK.Inventor.Nodes.SoNode GetOverlaySceneGraph()
		{
            global::SoNode* tmp_SoNode = null;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            tmp_SoNode = Module1.eqkr((global::SoWinRenderArea*)tmp_ptr.ToPointer());
            if (tmp_SoNode == null) return null;
            return (IXLAVIK.Inventor.Nodes.SoNode)Module1.ckne(tmp_SoNode, typeof(IXLAVIK.Inventor.Nodes.SoNode));
        }


        /// <summary>
        /// Returns the native overlay index unchanged.
        /// </summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe int GetOverlayBackgroundIndex()
		{
            IntPtr tmp_ptr = this.UnmanagedHandle;
            int tmp_ret = Module1.eqkt((global::SoWinRenderArea*)tmp_ptr.ToPointer());

            return tmp_ret;
        }


        /// <summary>
        /// Like RedrawOverlayOnSelectionChange, this keeps newScene alive only until the native
        /// call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
		public unsafe void SetOverlaySceneGraph(IXLAVIK.Inventor.Nodes.SoNode newScene)
		{
           IntPtr tmp_ptr;
           IntPtr tmp_newScene = SoNetBase.GetUnmanagedHandle(newScene);
           tmp_ptr = this.UnmanagedHandle;
            Module1.eqlr((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoNode*)tmp_newScene.ToPointer());
            GC.KeepAlive(newScene);
        }


        /// <summary>
        /// A null native pointer yields null; otherwise the helper returns the managed
        /// SoSceneManager.
        /// </summary>
        public unsafe IXLAVIK.Inventor.SoSceneManager GetSceneManager()
        {
            global::SoSceneManager* tmp_SoSceneManager = null;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            tmp_SoSceneManager = Module1.eqkp((global::SoWinRenderArea*)tmp_ptr.ToPointer());
            if (tmp_SoSceneManager == null) return null;
            return (IXLAVIK.Inventor.SoSceneManager)Module1.cllb(tmp_SoSceneManager, typeof(IXLAVIK.Inventor.SoSceneManager));
        }


        /// <summary>
        /// Releases the previous handle and holds the new manager, so the object reached through
        /// native code stays reachable on the managed side.
        /// </summary>
        public unsafe void SetSceneManager(IXLAVIK.Inventor.SoSceneManager sm)
        {
            if (this.m_setSceneManager_sm_StrongReference.IsAllocated)
            {
                this.m_setSceneManager_sm_StrongReference.Free();
            }
            if (sm != null)
            {
                GCHandle h = GCHandle.Alloc(sm, GCHandleType.Normal);
                this.m_setSceneManager_sm_StrongReference = h;
            }
            IntPtr tmp_ptr;
            IntPtr tmp_sm = SoNetBase.GetUnmanagedHandle(sm);
            tmp_ptr = this.UnmanagedHandle;
            Module1.eqlp((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoSceneManager*)tmp_sm.ToPointer());
        }


        /// <summary>
        /// Returns null when native code has no render action; otherwise the same helper used for
        /// the overlay action builds the wrapper.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Actions.SoGLRenderAction GetGLRenderAction()
        {
            global::SoGLRenderAction* tmp_SoGLRenderAction = null;
            IntPtr tmp_ptr = this.UnmanagedHandle;
            tmp_SoGLRenderAction = Module1.eqkq((global::SoWinRenderArea*)tmp_ptr.ToPointer());
            if (tmp_SoGLRenderAction == null) return null;
            return (IXLAVIK.Inventor.Actions.SoGLRenderAction)Module1.cloq(tmp_SoGLRenderAction, typeof(IXLAVIK.Inventor.Actions.SoGLRenderAction));
        }


        /// <summary>
        /// Same replace-then-hold handle pattern, for the main render action.
        /// </summary>
        public unsafe void SetGLRenderAction(IXLAVIK.Inventor.Actions.SoGLRenderAction ra)
        {
            if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated)
            {
                this.m_setGLRenderAction_ra_StrongReference.Free();
            }
            if (ra != null)
            {
                GCHandle h = GCHandle.Alloc(ra, GCHandleType.Normal);
                this.m_setGLRenderAction_ra_StrongReference = h;
            }
            IntPtr tmp_ptr;
            IntPtr tmp_ra = SoNetBase.GetUnmanagedHandle(ra);
            tmp_ptr = this.UnmanagedHandle;
            Module1.eqlq((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoGLRenderAction*)tmp_ra.ToPointer());
        }

 

        /// <summary>
        /// Stores the callback and its user data, then routes PostRenderCallback through
        /// InvokePostRenderCallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use PostRenderCallback property instead.")]
        public void SetPostRenderCallback(IXLAVIK.Inventor.Win.SoWinRenderArea.RenderUserDataCallback cb, object userData)
        {
            this.renderUserDataCB = cb;
            this.renderUserData = userData;
            this.m_postRenderCallback = InvokePostRenderCallback;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use PostRenderCallback property instead.")]
        public void SetPostRenderCallback(IXLAVIK.Inventor.Win.SoWinRenderArea.RenderCallback cb)
        {
            // Replaces any earlier delegate, including one installed by the user-data overload;
            // the stored user data is left as it is.
            this.m_postRenderCallback = cb;
        }


        /// <summary>
        /// Routes events through InvokeEventCallback by using the EventFunction setter, which also
        /// registers the built-in devices.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use EventFunction property instead.")]
		public void SetEventCallback(SoWinRenderArea.EventUserDataCallback cb, object userData)
		{
			this.eventUserDataCB = cb;
			this.eventUserData = userData;

			this.EventFunction = this.InvokeEventCallback;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use EventFunction property instead.")]
		public  void SetEventCallback(IXLAVIK.Inventor.Win.SoWinRenderArea.EventCallback cb)
		{
			this.EventFunction = cb;
		}

		#region EventFunction

        /// <summary>
        /// The getter has no disposal check. Each non-null assignment calls the native registration
        /// again, and a null assignment unregisters.
        /// </summary>
        public unsafe EventCallback EventFunction
        {
            get
            {
                return this.m_eventFunction;
            }
            set
            {
                this.m_eventFunction = value;
                // The native area pointer is read on every set; the device pointers are those that
                // ExtraConstructor stored.
                global::SoWinRenderArea* tmp_this = (global::SoWinRenderArea*)this.UnmanagedHandle.ToPointer();
                if (null == value)
                {
                    Module1.ecvo(tmp_this, (global::SoWinDevice*)this.mouseDevice);
                    Module1.ecvo(tmp_this, (global::SoWinDevice*)this.keyboardDevice);
                }
                else
                {
                    Module1.ecvn(tmp_this, (global::SoWinDevice*)this.mouseDevice);
                    Module1.ecvn(tmp_this, (global::SoWinDevice*)this.keyboardDevice);
                }
            }
        }
        #endregion


        /// <summary>
        /// Each non-null call allocates a new handle. Registering the same device twice stores two
        /// handles, and UnregisterDevice removes only one per call.
        /// </summary>
        public unsafe void RegisterDevice(global::IXLAVIK.Inventor.Win.Devices.SoWinDevice d)
        {
            if (d != null)
            {
                // Cast to IntPtr to be 64 bit compliant
                if (this.m_deviceStrongReferences == null)
                {
                    this.m_deviceStrongReferences = new List<IntPtr>();
                }
                IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(d, GCHandleType.Normal));
                this.m_deviceStrongReferences.Add(handle);
            }
            // Native registration happens even for a null device, using whatever
            // GetUnmanagedHandle returns for null.
            IntPtr tmp_ptr;
            IntPtr tmp_d = SoNetBase.GetUnmanagedHandle(d);
            tmp_ptr = this.UnmanagedHandle;
            Module1.ecvn((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoWinDevice*)tmp_d.ToPointer());
        }


        /// <summary>
        /// Finds the first stored handle whose Target is d by reference, removes it and frees it,
        /// then unregisters d natively.
        /// </summary>
        public unsafe void UnregisterDevice(global::IXLAVIK.Inventor.Win.Devices.SoWinDevice d)
        {
            if (d != null)
            {
                // Cast to IntPtr to be 64 bit compliant
                if (this.m_deviceStrongReferences != null)
                {
                    IntPtr test = default(IntPtr);
                    foreach (IntPtr m in this.m_deviceStrongReferences)
                    {
                        test = m;
                        GCHandle a = GCHandle.FromIntPtr(test);
                        // Compares by reference through GCHandle.Target, so a different wrapper
                        // object for the same native device does not match.
                        if (a.Target == d)
                        {
                            this.m_deviceStrongReferences.Remove(test);
                            GCHandle b = GCHandle.FromIntPtr(test);
                            b.Free();
                            // Leaves the loop right after Remove, so the enumerator is not
                            // advanced over the changed list.
                            break;
                        }
                    }
                }
            }

            // Native unregistration runs even when d was never recorded in the list.
            IntPtr tmp_ptr;
            IntPtr tmp_d = SoNetBase.GetUnmanagedHandle(d);
            tmp_ptr = this.UnmanagedHandle;
            Module1.ecvo((global::SoWinRenderArea*)tmp_ptr.ToPointer(), (global::SoWinDevice*)tmp_d.ToPointer());
        }



        /// <summary>
        /// Calls the stored user-data callback if there is one, then returns false whatever that
        /// callback returned.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool InvokePostRenderCallback(global::IXLAVIK.Inventor.Win.SoWinRenderArea rendArea)
        {
            if (this.renderUserDataCB != null)
            {
                this.renderUserDataCB(rendArea, this.renderUserData);
            }
            return false;
        }


        /// <summary>
        /// Post-render callback form that also receives the user data given to
        /// SetPostRenderCallback.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete]
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool RenderUserDataCallback(global::IXLAVIK.Inventor.Win.SoWinRenderArea rendArea, object userData);


        /// <summary>
        /// Post-render callback type; a true result means rendering is complete and nothing else
        /// needs to run.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool RenderCallback(global::IXLAVIK.Inventor.Win.SoWinRenderArea rendArea);


		/// <summary>
		/// Event callback form that also receives the user data given to SetEventCallback.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
        [return: MarshalAs(UnmanagedType.U1)]
		public delegate bool EventUserDataCallback(IXLAVIK.Inventor.Events.SoEvent @event, object userData);


        /// <summary>
        /// Event handler type used by EventFunction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public delegate bool EventCallback(IXLAVIK.Inventor.Events.SoEvent @event);



		/// <summary>
		/// Copies the field into a local before the null check, so the delegate that is tested is
		/// the one that is invoked. It returns false when no callback is set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
        internal bool InvokeEventCallback(IXLAVIK.Inventor.Events.SoEvent @event)
		{
			global::IXLAVIK.Inventor.Win.SoWinRenderArea.EventUserDataCallback cb = this.eventUserDataCB;
            if (cb != null)
            {
                return cb(@event, this.eventUserData);
            }
			return false;
		}

		/// <summary>
		/// Matches only an object whose exact runtime type is SoKeyboardEvent, with shift down and
		/// the key equal to SoLibIvTune.Shortcut. It returns false for any other event or when the
		/// tool reports that it is already running.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InvokeIvTuneLauncher(IXLAVIK.Inventor.Events.SoEvent soEvent)
		{
			var keyboardEvent = soEvent.GetType() == typeof(IXLAVIK.Inventor.Events.SoKeyboardEvent) ? soEvent as IXLAVIK.Inventor.Events.SoKeyboardEvent : null;
			if (null != keyboardEvent && keyboardEvent.WasShiftDown() && keyboardEvent.GetKey() == global::IXLAVIK.Inventor.Win.SoLibIvTune.Shortcut)
			{
				System.Reflection.Assembly currentAssembly = System.Reflection.Assembly.GetAssembly(this.GetType());
				// The assembly name includes the version of the assembly that defines this
				// object's type, so the loaded tool must match that version.
				string assemblyName = string.Format("IXLAVIK.IvTune,Version={0},Culture=neutral,PublicKeyToken=cc281c744497d5fd", currentAssembly.GetName().Version);
				try
				{
					System.Type ivTuneType = System.Reflection.Assembly.Load(assemblyName).GetType("IXLAVIK.IvTune.SoIvTune");
					// Looks up and invokes a public static IsRunning method through reflection and
					// converts the result to bool.
					bool isRunning = System.Convert.ToBoolean(ivTuneType.GetMethod("IsRunning", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).Invoke(null, null));
					if (false == isRunning)
					{
						System.Windows.Forms.Form form = new System.Windows.Forms.Form();
						form.Name = "IvTune";
						form.Text = "IvTune";
						// Starts the tool with this area's current scene manager and a new,
						// unshown Form as its host control, then reports the event as handled.
						ivTuneType.GetMethod("Start", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static, null, new System.Type[] { typeof(IXLAVIK.Inventor.SoSceneManager), typeof(System.Windows.Forms.Control) }, null).Invoke(null, new object[] { GetSceneManager(), form });
						return true;
					}
				}
				catch (System.IO.FileNotFoundException)
				{
					// A missing assembly is reported through SoError.Post, and the event still
					// counts as handled.
					IXLAVIK.Inventor.Errors.SoError.Post(string.Format("Failed to load {0}.", assemblyName));
					return true;
				}
				catch (System.BadImageFormatException e)
				{
					IXLAVIK.Inventor.Errors.SoError.Post(string.Format("Error while loading {0}: {1}.", assemblyName, e.ToString()));
					return true;
				}
				catch (System.Reflection.TargetInvocationException e)
				{
					// Failures thrown inside the invoked methods are reported through SoError.Post
					// and also end with true.
					IXLAVIK.Inventor.Errors.SoError.Post(string.Format("Internal error. Please report this bug ({0}).", assemblyName, e.ToString()));
					return true;
				}
			}
			return false;
		}

		#region System.Windows.Forms.Control overrides

        /// <summary>
        /// Runs the base handling first, then calls SetNativeEventCallback with false, the
        /// counterpart of the true call made during disposal.
        /// </summary>
        protected override void OnUnmanagedHandleSet()
		{
			base.OnUnmanagedHandleSet();
			this.SetNativeEventCallback(false);
		}
		#endregion

		#region Disposing

        /// <summary>
        /// When disposing is true, DisposeSynchronized runs first and the finally block still
        /// reaches base.Dispose(true) if it throws. When disposing is false, only
        /// base.Dispose(false) runs, so the handle cleanup in DisposeInternal is not reached from
        /// this method.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeSynchronized();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
		#endregion

    }
}
