#define TRACE
namespace IXLAVIK.Inventor
{
using System;
using System.ComponentModel;
using IXLAVIK.PanBase;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Annex;
using IXLAVIK.Inventor.Antialiasing;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Managers;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.SensorClasses;
    unsafe public partial class SoSceneManager : SoNetBase
    {
        //Native global delete delegate. Make sure the delegate don't get garbage collected.
        private static DeleteDelegate deleteDelegate = new DeleteDelegate(DeleteUnmanaged);
        #region Fields
        /// <summary>
        /// Each GCHandle below pins the managed object last passed to the matching setter, so the
        /// wrapper stays alive while native code holds its pointer. A setter frees the old handle
        /// before it allocates a new one.
        /// </summary>
        private GCHandle m_setGLRenderAction_ra_StrongReference;
        private System.Collections.Generic.Dictionary<System.Int32, GCHandle> m_setGLRenderAction_ra_indexStrongReferences = new System.Collections.Generic.Dictionary<System.Int32, GCHandle>();
        private GCHandle m_setAntialiasingEventListener_listener_StrongReference;
        private GCHandle m_setHandleEventAction_hea_StrongReference;
        private GCHandle m_setAntialiasing_advancedParameters_StrongReference;
        /// <summary>
        /// Backing store for RenderCallback. The setter also calls EnableRenderCallback, so assign
        /// through the property rather than this field.
        /// </summary>
        internal SoSceneManager.RenderCB m_renderCallback;

        /// <summary>
        /// Assigning this property always calls EnableRenderCallback, even when the value is null.
        /// Dispose relies on that when it clears the callback.
        /// </summary>
        public SoSceneManager.RenderCB RenderCallback
        {
            set
            {
                m_renderCallback = value;
                EnableRenderCallback();
            }
            get { return m_renderCallback; }
        }

        /// <summary>
        /// Backing store for AbortRenderCallback. Assign through the property so
        /// EnableAbortRenderCallback runs.
        /// </summary>
        internal SoSceneManager.AbortRenderCallbacks m_abortRenderCallback;

        /// <summary>
        /// Assigning this property always calls EnableAbortRenderCallback, even when the value is
        /// null. Dispose relies on that when it clears the callback.
        /// </summary>
        public SoSceneManager.AbortRenderCallbacks AbortRenderCallback
        {
            set
            {
                m_abortRenderCallback = value;
                EnableAbortRenderCallback();
            }
            get { return m_abortRenderCallback; }
        }

        #endregion Fields

        #region Types
        /// <summary>
        /// The native side reads the result as a single byte, so the bool is marshalled as U1 and
        /// not as a 4-byte BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool AbortRenderCallbacks(SoAction action);

        public delegate void RenderCB(SoSceneManager mgr);

        /// <summary>
        /// The numeric values are passed to native code as int and must match the native
        /// enumeration. Value 5 is not defined here.
        /// </summary>
        public enum AntialiasingModes : int
        {
            AUTO = 0,
            FXAA = 1,
            SMAA = 2,
            FSAA = 3,
            SUPERSAMPLING = 4,
            /// <summary>
            /// This has the same value, 4, as SUPERSAMPLING. A mode read back as 4 therefore maps
            /// to SUPERSAMPLING, and a switch cannot use both labels.
            /// </summary>
            [System.Obsolete("Obsolete since Open Inventor 9.5.0.0. It corresponds to the SUPERSAMPLING antialiasing type.")]
            [EditorBrowsable(EditorBrowsableState.Never)]
            ACCUM_BUFFERS = 4,
            NO_ANTIALIASING = 6,
        }
        #endregion Types

        #region Other
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // The HasDispose guard makes the cleanup run only once. Repeated Dispose calls only
            // reach the base implementation.
            if (!HasDispose)
            {
                PanReferenceManager.RemoveWeakReference(this);
                // Setting the property to null, and not the field, also runs EnableRenderCallback.
                // This gives the native side a chance to detach before the object goes away.
                if (RenderCallback != null)
                {
                    RenderCallback = null;
                }

                // These pins are released before the native object is scheduled for deletion. The
                // pinned wrappers may then be collected even if native code still holds their
                // pointers until the delete runs.
                if (m_setAntialiasing_advancedParameters_StrongReference.IsAllocated) m_setAntialiasing_advancedParameters_StrongReference.Free();
                if (m_setAntialiasingEventListener_listener_StrongReference.IsAllocated) m_setAntialiasingEventListener_listener_StrongReference.Free();
                if (m_setHandleEventAction_hea_StrongReference.IsAllocated) m_setHandleEventAction_hea_StrongReference.Free();
                if (m_setGLRenderAction_ra_StrongReference.IsAllocated) m_setGLRenderAction_ra_StrongReference.Free();
                foreach (GCHandle indexHandle in m_setGLRenderAction_ra_indexStrongReferences.Values) if (indexHandle.IsAllocated) indexHandle.Free();
                m_setGLRenderAction_ra_indexStrongReferences.Clear();

                if (AbortRenderCallback != null)
                {
                    AbortRenderCallback = null;
                }

                // When DeleteUnmanagedWhenDisposing is false, this wrapper does not own the native
                // object and leaves it alive.
                if (DeleteUnmanagedWhenDisposing)
                {
                    if (UnmanagedHandleNoThrow != System.IntPtr.Zero)
                    {
                        // The c++ code will call the Destructor of the native object.
                        IntPtr unmanagedHandle = UnmanagedHandleNoThrow;
                        // Deletion is queued through PanObjectManager and not called inline,
                        // because disposingManaged may be false and this may then run on the
                        // finalizer thread. The static deleteDelegate field keeps the delegate
                        // reachable for that deferred call.
                        PanObjectManager.ScheduleDelete(deleteDelegate, unmanagedHandle, this.GetType(), disposingManaged);
                    }
                    else
                    {
                        // A zero handle here means a wrapper was set to own a native object it
                        // never received. This is reported through Trace, which is enabled by the
                        // TRACE define at the top of the file.
                        Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                    }
                }
            }

            base.DisposeInternal(disposingManaged);

        }

        /// <summary>
        /// This clears both callback fields directly, without the property setters, so no Enable
        /// call reaches native code during construction.
        /// </summary>
        protected void InitializeManagedFields()
        {
            m_renderCallback = null;
            m_abortRenderCallback = null;
        }

        //Initialize managed object when no native object exist.
        protected internal SoSceneManager(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            // This constructor does not call InitializeManagedFields. The callback fields keep
            // their default null values.
            PanReferenceManager.AllocWeakReference(this);
        }

        //Initialize managed object when native object already exist.
        protected internal SoSceneManager(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE)
        {
            // The handle must be set before anything touches native state.
            // PanReferenceManager.AllocWeakReference registers this wrapper so the same native
            // pointer can be mapped back to it.
            SetUnmanagedHandle(obj);
            InitializeManagedFields();
            PanReferenceManager.AllocWeakReference(this);
        }
        #endregion Other


        /// <summary>
        /// Set antialiasing type and a quality value.
        /// </summary>
        /// <param name="quality">The quality as a normalized floating point value.</param>
        /// <param name="mode">The antialiasing mode to use.</param>
        /// <seealso cref="GetAntialiasingParameters" />
        public void SetAntialiasing(System.Single quality, SoSceneManager.AntialiasingModes mode)
        {
            NativeIvSoSceneManager.setAntialiasing((SoSceneManager*)this.UnmanagedHandle.ToPointer(), quality, (int)mode);
            // KeepAlive stops the GC from finalizing this wrapper, and so deleting the native
            // object, while the native call is still using the raw pointer. The same pattern
            // follows every native call below.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Set antialiasing with advanced parameters.
        /// </summary>
        /// <param name="advancedParameters">The antialiasing parameters to use.</param>
        /// <seealso cref="GetAntialiasingParameters" />
        public void SetAntialiasing(IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters advancedParameters)
        {
            // The old pin is freed first. With a null argument nothing is pinned and a null
            // pointer is passed to native code.
            if (m_setAntialiasing_advancedParameters_StrongReference.IsAllocated) m_setAntialiasing_advancedParameters_StrongReference.Free();
            if (advancedParameters != null) m_setAntialiasing_advancedParameters_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(advancedParameters, System.Runtime.InteropServices.GCHandleType.Normal);
            // GetUnmanagedHandle is given advancedParameters even when it is null. The pin above
            // is what keeps a non-null object from being collected while native code holds its
            // pointer.
            NativeIvSoSceneManager.setAntialiasing((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (SoAntialiasingParameters*)SoNetBase.GetUnmanagedHandle(advancedParameters).ToPointer());
            System.GC.KeepAlive(this);
        }

        public void SetAntialiasing(System.Single quality)
        {
            // The quality alone selects AUTO, which is mode 0.
            SetAntialiasing(quality, SoSceneManager.AntialiasingModes.AUTO);
        }

        /// <summary>
        /// Turn on smoothing for rendering and set the number of passes used for anti-aliasing.
        /// </summary>
        /// <param name="smoothing">true to turn smoothing on, false to turn smoothing off (and ignore numPasses value)</param>
        /// <param name="numPasses">Number of passes used for anti-aliasing. This parameter is ignored if smoothing is equal to false.
        /// You can use values of 4 or 6 for good quality, but you should expect higher values (more passes) to take longer to render.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 9.1.0.0. To enable smoothing and/or multi-pass antialiasing for rendering use the setAntialiasing(float,AntialiasingMode) method with mode SUPERSAMPLING or use the setAntialiasing(SoAntialiasingParameters*) method with an SoAccumulationAntialiasingParameters object.")]
        public void SetAntialiasing([MarshalAs(UnmanagedType.U1)]bool smoothing, int numPasses)
        {
            // The flag goes to native code as the int 0 or 1. numPasses is passed through
            // unchanged, and the documentation above says native code ignores it when smoothing is
            // false.
            NativeIvSoSceneManager.setAntialiasing((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (smoothing ? 1 : 0), (int)numPasses);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the default redraw priority.
        /// </summary>
        /// <returns>The default redraw priority.</returns>
        public static uint GetDefaultRedrawPriority()
        {
            // Running the SoNetBase class constructor first makes sure the native library is
            // initialized before a static native call that has no instance.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return (uint)NativeIvSoSceneManager.getDefaultRedrawPriority();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void UpdateRealTimeSensor()
        {
            NativeIvSoSceneManager.updateRealTimeSensor((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the user defined render action.
        /// You can use this method to add a user defined render action to the scene manager. If the scene manager uses a callback for rendering (obtained with getRenderCallback), it is not called but instead ra->apply is called.
        /// </summary>
        /// <param name="ra">User defined SoGLRenderAction.</param>
        /// <seealso cref="GetGLRenderAction" />
        /// <seealso cref="SetRenderCallback" />
        /// <seealso cref="GetRenderCallback" />
        public void SetGLRenderAction(SoGLRenderAction ra)
        {
            // This overload has its own pin slot. The indexed overload keeps one pin per index.
            if (m_setGLRenderAction_ra_StrongReference.IsAllocated) m_setGLRenderAction_ra_StrongReference.Free();
            if (ra != null) m_setGLRenderAction_ra_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(ra, System.Runtime.InteropServices.GCHandleType.Normal);
            NativeIvSoSceneManager.setGLRenderAction((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(ra).ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the user defined render action.
        /// You can use this method to add a user defined render action to the scene manager. If the scene manager uses a callback for rendering (obtained with getRenderCallback), it is not called but instead ra->apply is called.
        /// </summary>
        /// <param name="ra">User defined SoGLRenderAction.</param>
        /// <param name="i">Index of the render action. The index correspond to a part of the scene that is rendered during one call to render.</param>
        /// <seealso cref="GetGLRenderAction" />
        /// <seealso cref="SetRenderCallback" />
        /// <seealso cref="GetRenderCallback" />
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void SetGLRenderAction(SoGLRenderAction ra, System.Int32 i)
        {
            GCHandle oldHandle;
            if (m_setGLRenderAction_ra_indexStrongReferences.TryGetValue(i, out oldHandle))
            {
                if (oldHandle.IsAllocated) oldHandle.Free();
                m_setGLRenderAction_ra_indexStrongReferences.Remove(i);
            }
            if (ra != null) m_setGLRenderAction_ra_indexStrongReferences[i] = System.Runtime.InteropServices.GCHandle.Alloc(ra, System.Runtime.InteropServices.GCHandleType.Normal);
            NativeIvSoSceneManager.setGLRenderAction((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(ra).ToPointer(), i);
            System.GC.KeepAlive(this);
        }

        public static void EnableRealTimeUpdate([MarshalAs(UnmanagedType.U1)]System.Boolean flag)
        {
            // SoNetBase static initialization must happen before the static native call.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            {
                // The bool is converted to 0 or 1 because the native function takes an int.
                var temp1 = flag ? 1 : 0;
                NativeIvSoSceneManager.enableRealTimeUpdate((Int32)temp1);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static System.Boolean IsRealTimeUpdateEnabled()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Any nonzero native result maps to true.
            return ((System.Boolean)(NativeIvSoSceneManager.isRealTimeUpdateEnabled() == 0 ? false : true));
        }


        ///<param name="i">Index of the render action.</param>
        ///<returns>Pointer to the SoGLRenderAction.</returns>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SoGLRenderAction GetGLRenderAction(System.Int32 i)
        {
            SoGLRenderAction* native_CBRetVal = NativeIvSoSceneManager.getGLRenderAction((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (Int32)i);
            if (native_CBRetVal == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            // GetInstance maps the native pointer to its managed wrapper, with SoGLRenderAction as
            // the wrapper type.
            SoNetBase CILRetVal_returnValue = (SoNetBase)SoNetBase.GetInstance((IntPtr)native_CBRetVal, typeof(SoGLRenderAction));
            System.GC.KeepAlive(this);
            return (SoGLRenderAction)CILRetVal_returnValue;
        }

        ///<returns>Pointer to the SoGLRenderAction.</returns>
        public SoGLRenderAction GetGLRenderAction()
        {
            SoGLRenderAction* native_CBRetVal = NativeIvSoSceneManager.getGLRenderAction((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            if (native_CBRetVal == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            SoNetBase CILRetVal_returnValue = (SoNetBase)SoNetBase.GetInstance((IntPtr)native_CBRetVal, typeof(SoGLRenderAction));
            System.GC.KeepAlive(this);
            return (SoGLRenderAction)CILRetVal_returnValue;
        }

        /// <summary>
        /// Sets the antialiasing event listener.
        /// The antialiasing behavior can be controlled by attaching an antialiasing event listener onto the scene manager.
        /// </summary>
        /// <param name="listener">The listener to use.</param>
        /// <seealso cref="GetAntialiasingEventListener" />
        /// <seealso cref="SiAntialiasingEventListener" />
        public void SetAntialiasingEventListener(SiAntialiasingEventListener listener)
        {
            if (m_setAntialiasingEventListener_listener_StrongReference.IsAllocated) m_setAntialiasingEventListener_listener_StrongReference.Free();
            // The listener is pinned for as long as it stays set. It is released by the next call
            // to this setter or by Dispose.
            if (listener != null) m_setAntialiasingEventListener_listener_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(listener, System.Runtime.InteropServices.GCHandleType.Normal);
            NativeIvSoSceneManager.setAntialiasingEventListener((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (SiAntialiasingEventListener*)SoNetBase.GetUnmanagedHandle(listener).ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the antialiasing mode.
        /// </summary>
        /// <returns>The antialiasing mode. </returns>
        /// <seealso cref="SetAntialiasing(float,SoSceneManager.AntialiasingModes)" />
        /// <seealso cref="SetAntialiasing(SoAntialiasingParameters)" />
        public SoSceneManager.AntialiasingModes GetAntialiasingMode()
        {
            int native_CBRetVal = NativeIvSoSceneManager.getAntialiasingMode((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            // The native int is cast straight to the enum with no check, so a value such as 5
            // produces an undefined enum member.
            return ((SoSceneManager.AntialiasingModes)native_CBRetVal);
        }

        /// <summary>
        /// Return the antialiasing parameters
        /// </summary>
        /// <returns>The antialiasing parameters</returns>
        /// <seealso cref="SetAntialiasing(SoAntialiasingParameters)" />
        /// <seealso cref="SoAntialiasingParameters" />
        public IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters GetAntialiasingParameters()
        {
            SoAntialiasingParameters* native_CBRetVal = NativeIvSoSceneManager.getAntialiasingParameters((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            if (native_CBRetVal == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            SoNetBase CILRetVal_returnValue = (SoNetBase)SoNetBase.GetInstance((IntPtr)native_CBRetVal, typeof(IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters));
            System.GC.KeepAlive(this);
            return (IXLAVIK.Inventor.Antialiasing.SoAntialiasingParameters)CILRetVal_returnValue;
        }

        /// <summary>
        /// Returns the antialiasing event listener.
        /// </summary>
        /// <returns>The antialiasing event listener.</returns>
        /// <seealso cref="SetAntialiasingEventListener" />
        /// <seealso cref="SiAntialiasingEventListener" />
        public IXLAVIK.Inventor.Antialiasing.SiAntialiasingEventListener GetAntialiasingEventListener()
        {
            SiAntialiasingEventListener* native_CBRetVal = NativeIvSoSceneManager.getAntialiasingEventListener((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            if (native_CBRetVal == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            SoNetBase CILRetVal_returnValue = (SoNetBase)SoNetBase.GetInstance((IntPtr)native_CBRetVal, typeof(IXLAVIK.Inventor.Antialiasing.SiAntialiasingEventListener));
            System.GC.KeepAlive(this);
            return (IXLAVIK.Inventor.Antialiasing.SiAntialiasingEventListener)CILRetVal_returnValue;
        }

        public SoHandleEventAction GetHandleEventAction()
        {
            SoHandleEventAction* native_CBRetVal = NativeIvSoSceneManager.getHandleEventAction((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            if (native_CBRetVal == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            SoNetBase CILRetVal_returnValue = (SoNetBase)SoNetBase.GetInstance((IntPtr)native_CBRetVal, typeof(SoHandleEventAction));
            System.GC.KeepAlive(this);
            return (SoHandleEventAction)CILRetVal_returnValue;
        }

        /// <summary>
        /// Sets a custom SoHandleEventAction.
        /// </summary>
        /// <param name="hea">The action to set.</param>
        public void SetHandleEventAction(SoHandleEventAction hea)
        {
            // The same pin pattern as the other setters: free the previous action, then pin the
            // new one if it is not null.
            if (m_setHandleEventAction_hea_StrongReference.IsAllocated) m_setHandleEventAction_hea_StrongReference.Free();
            if (hea != null) m_setHandleEventAction_hea_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(hea, System.Runtime.InteropServices.GCHandleType.Normal);
            NativeIvSoSceneManager.setHandleEventAction((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(hea).ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the size/position of the window (assuming top left corner origin).
        /// </summary>
        /// <param name="newSize">New size of window.</param>
        public void SetWindowSize(SbVec2s newSize)
        {
            // Scale 1.0 is passed explicitly so the behaviour does not depend on the native
            // default value.
            SetWindowSize(newSize, 1.0f);
        }

        ///<param name="clearWindow">Whether or not to clear the window before rendering.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 10.1.0.0. No longer used and the parameters are ignored. Use render() instead.")]
        public void Render([MarshalAs(UnmanagedType.U1)]System.Boolean clearWindow)
        {
            // The second argument is fixed to true. The obsolete notice says native code ignores
            // both arguments.
            Render(clearWindow, true);
        }

        /// <summary>
        /// Sets the size/position of the scene manager (assuming top left corner origin).
        /// </summary>
        /// <param name="newSize">New size of mgr.</param>
        public void SetSize(SbVec2s newSize)
        {
            SetSize(newSize, 1.0f);//Do not use default value, it has changed between version. Need to be have a fixed value.
        }

        ///<returns>The redraw priority.</returns>
        public System.UInt32 GetRedrawPriority()
        {
            System.UInt32 native_CBRetVal = NativeIvSoSceneManager.getRedrawPriority((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return ((System.UInt32)native_CBRetVal);
        }

        ///<param name="sc">The primary context to make shared with.</param>
        public void SetShareContext(SbGLShareContext sc)
        {
            // This forwards true as the second argument of the two-argument overload.
            SetShareContext(sc, true);
        }

        public void Reinitialize()
        {
            NativeIvSoSceneManager.reinitialize((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Tells the manager to rerender itself.
        /// </summary>
        public void ScheduleRedraw()
        {
            NativeIvSoSceneManager.scheduleRedraw((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        ///<param name="index">Background index.</param>
        public void SetBackgroundIndex(System.Int32 index)
        {
            NativeIvSoSceneManager.setBackgroundIndex((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (Int32)index);
            System.GC.KeepAlive(this);
        }

        ///<returns>true if rendering in RGB mode.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public System.Boolean IsRGBMode()
        {
            // A nonzero native int means true.
            System.Boolean CILRetVal_returnValue = ((System.Boolean)(NativeIvSoSceneManager.isRGBMode((SoSceneManager*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true));
            System.GC.KeepAlive(this);
            return (System.Boolean)CILRetVal_returnValue;
        }

        ///<param name="depth">New depth 0.0 to 1.0.</param>
        public void SetClearDepth(System.Single depth)
        {
            NativeIvSoSceneManager.setClearDepth((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (Single)depth);
            System.GC.KeepAlive(this);
        }

        ///<returns>index.</returns>
        public System.Int32 GetBackgroundIndex()
        {
            System.Int32 native_CBRetVal = NativeIvSoSceneManager.getBackgroundIndex((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return ((System.Int32)native_CBRetVal);
        }

        ///<param name="onOrOff">true if RGB mode is desired.</param>
        public void SetRGBMode([MarshalAs(UnmanagedType.U1)]System.Boolean onOrOff)
        {
            NativeIvSoSceneManager.setRGBMode((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (int)(onOrOff ? 1 : 0));
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the size.
        /// </summary>
        public SbVec2s GetSize()
        {
            // The 4 is the byte size copied for SbVec2s, two 16-bit shorts. It must match the
            // native layout.
            SbVec2s CILRetVal_returnValue = SbUtils.Marshall<SbVec2s>((System.IntPtr)(NativeIvSoSceneManager.getSize((SoSceneManager*)this.UnmanagedHandle.ToPointer())), 4);
            System.GC.KeepAlive(this);
            return (SbVec2s)CILRetVal_returnValue;
        }

        ///<returns>A vector containing the size of the window.</returns>
        public SbVec2s GetWindowSize()
        {
            SbVec2s CILRetVal_returnValue = SbUtils.Marshall<SbVec2s>((System.IntPtr)(NativeIvSoSceneManager.getWindowSize((SoSceneManager*)this.UnmanagedHandle.ToPointer())), 4);
            System.GC.KeepAlive(this);
            return (SbVec2s)CILRetVal_returnValue;
        }

        ///<returns>Current viewport region.</returns>
        public SbViewportRegion GetViewportRegion()
        {
            // 64 bytes are copied from the native SbViewportRegion. This size must match the
            // native struct, or the copy reads past it or truncates it.
            SbViewportRegion CILRetVal_returnValue = SbUtils.Marshall<SbViewportRegion>((System.IntPtr)(NativeIvSoSceneManager.getViewportRegion((SoSceneManager*)this.UnmanagedHandle.ToPointer())), 64);
            System.GC.KeepAlive(this);
            return (SbViewportRegion)CILRetVal_returnValue;
        }

        ///<returns>The current origin.</returns>
        public SbVec2s GetOrigin()
        {
            SbVec2s CILRetVal_returnValue = SbUtils.Marshall<SbVec2s>((System.IntPtr)(NativeIvSoSceneManager.getOrigin((SoSceneManager*)this.UnmanagedHandle.ToPointer())), 4);
            System.GC.KeepAlive(this);
            return (SbVec2s)CILRetVal_returnValue;
        }

        /// <summary>
        /// Returns the depth used to clear the z-buffer.
        ///</summary>
        /// <returns> the depth used to clear the z-buffer.</returns>
        public System.Single GetClearDepth()
        {
            System.Single native_CBRetVal = NativeIvSoSceneManager.getClearDepth((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return ((System.Single)native_CBRetVal);
        }

        /// <summary>
        /// Enable still scene super sampling.
        /// </summary>
        /// <param name="quality">The antialiasing quality.</param>
        /// <param name="delay">The delay in seconds after which the still scene rendering with the specified antialiasing is performed. If a new rendering is requested before this delay, no still scene rendering is done</param>
        public void SetStillSuperSampling(System.Single quality, System.Single delay)
        {
            NativeIvSoSceneManager.setStillSuperSampling((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (Single)(quality), (Single)(delay));
            System.GC.KeepAlive(this);
        }


        /// <summary>
        /// Returns the super-sampling quality, in range [0,1], to be used with a still scene.
        /// This is the quality provided to the last call to setStillSuperSampling.
        /// </summary>
        /// <returns>The super-sampling quality.</returns>
        public System.Single GetStillSuperSamplingQuality()
        {
            System.Single native_CBRetVal = NativeIvSoSceneManager.getStillSuperSamplingQuality((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return ((System.Single)native_CBRetVal);
        }


        /// <summary>
        /// Returns the antialiasing quality.
        /// </summary>
        /// <returns>The antialiasing quality.</returns>
        public System.Single GetAntialiasingQuality()
        {
            System.Single native_CBRetVal = NativeIvSoSceneManager.getAntialiasingQuality((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return ((System.Single)native_CBRetVal);
        }

        /// <summary>
        /// Returns the delay after which the scene rendering with super-sampling will be rendered, to be used with a still scene.
        /// This is the delay provided to the last call to setStillSuperSampling.
        /// </summary>
        /// <returns>The delay.</returns>
        public System.Single GetStillSuperSamplingDelay()
        {
            System.Single native_CBRetVal = NativeIvSoSceneManager.getStillSuperSamplingDelay((SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            return ((System.Single)native_CBRetVal);
        }

        /// <summary>
        /// Turns "automatic interactive mode" on and off.
        /// When in automatic interactive mode, SoSceneManager automatically detects interactive events.
        /// </summary>
        /// <param name="flag">On/Off.</param>
        public void SetAutoInteractiveMode([MarshalAs(UnmanagedType.U1)]System.Boolean flag)
        {
            NativeIvSoSceneManager.setAutoInteractiveMode((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (int)(flag ? 1 : 0));
            System.GC.KeepAlive(this);
        }

        ///<returns>On/Off.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public System.Boolean IsAutoInteractiveMode()
        {
            System.Boolean CILRetVal_returnValue = ((System.Boolean)(NativeIvSoSceneManager.isAutoInteractiveMode((SoSceneManager*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true));
            System.GC.KeepAlive(this);
            return (System.Boolean)CILRetVal_returnValue;
        }

        ///<returns>Is auto redraw enabled.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public System.Boolean IsAutoRedraw()
        {
            System.Boolean CILRetVal_returnValue = ((System.Boolean)(NativeIvSoSceneManager.isAutoRedraw((SoSceneManager*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true));
            System.GC.KeepAlive(this);
            return (System.Boolean)CILRetVal_returnValue;
        }

        ///<param name="priority">Redraw priority.</param>
        public void SetRedrawPriority(System.UInt32 priority)
        {
            NativeIvSoSceneManager.setRedrawPriority((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (UInt32)priority);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Set the "interactive/still" flag.
        /// Sets the flag telling if the scene is changing all the time (interactive) or is still.
        /// </summary>
        /// <param name="flag">true if the scene is interactive</param>
        /// <seealso cref="SetAntialiasing(float,AntialiasingModes)" />
        /// <seealso cref="SoAntialiasingParameters" />
        /// <seealso cref="SoInteractiveComplexity" />
        /// <seealso cref="SetStillSuperSampling" />
        public void SetInteractive([MarshalAs(UnmanagedType.U1)]System.Boolean flag)
        {
            NativeIvSoSceneManager.setInteractive((SoSceneManager*)this.UnmanagedHandle.ToPointer(), (int)(flag ? 1 : 0));
            System.GC.KeepAlive(this);
        }

        public SoSceneManager() : this(new System.IntPtr(global::Module1.NewNativeObject("SoSceneManager")), SoNetBase.ConstructorCommand.CreateInstance) { }

        private static void DeleteUnmanaged(System.IntPtr handle)
        {
            NativeIvSoSceneManager.SoSceneManager_delete((global::SoSceneManager*)handle.ToPointer());
        }

        /// <summary>
        /// The native manager calls back (render callback) only while one is set.
        /// </summary>
        private void EnableRenderCallback()
        {
            NativeIvSoSceneManager.SoSceneManager_enableRenderCallback((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), m_renderCallback != null ? 1 : 0);
            System.GC.KeepAlive(this);
        }

        private void EnableAbortRenderCallback()
        {
            NativeIvSoSceneManager.SoSceneManager_enableAbortRenderCallback((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), m_abortRenderCallback != null ? 1 : 0);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the scene graph managed here.
        /// </summary>
        public void SetSceneGraph(SoNode newScene)
        {
            NativeIvSoSceneManager.SoSceneManager_setSceneGraph((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(newScene).ToPointer());
            System.GC.KeepAlive(newScene);
            System.GC.KeepAlive(this);
        }

        public SoNode GetSceneGraph()
        {
            global::SoNode* native_CBRetVal = NativeIvSoSceneManager.SoSceneManager_getSceneGraph((global::SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
            if (native_CBRetVal == null) return null;
            return (SoNode)global::Module1.bnyk(native_CBRetVal, typeof(SoNode));
        }

        /// <summary>
        /// Processes the event with the handle event action over the scene graph; returns true when a
        /// node handled it.
        /// </summary>
        public System.Boolean ProcessEvent(IXLAVIK.Inventor.Events.SoEvent anEvent)
        {
            System.Boolean CILRetVal_returnValue = NativeIvSoSceneManager.SoSceneManager_processEvent((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), (global::SoEvent*)SoNetBase.GetUnmanagedHandle(anEvent).ToPointer()) != 0;
            System.GC.KeepAlive(anEvent);
            System.GC.KeepAlive(this);
            return CILRetVal_returnValue;
        }

        /// <summary>
        /// Activates the scene manager: it starts scheduling redraws when the scene changes.
        /// </summary>
        public void Activate()
        {
            NativeIvSoSceneManager.SoSceneManager_activate((global::SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Deactivates the scene manager.
        /// </summary>
        public void Deactivate()
        {
            NativeIvSoSceneManager.SoSceneManager_deactivate((global::SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Renders the scene graph.
        /// </summary>
        public void Render()
        {
            NativeIvSoSceneManager.SoSceneManager_render((global::SoSceneManager*)this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 10.1.0.0. No longer used and the parameters are ignored. Use render() instead.")]
        public void Render([MarshalAs(UnmanagedType.U1)]System.Boolean clearWindow, [MarshalAs(UnmanagedType.U1)]System.Boolean clearZbuffer)
        {
            Render();
        }

        /// <summary>
        /// Sets the size of the window, with the scale of the pixels.
        /// </summary>
        public void SetWindowSize(SbVec2s newSize, System.Single newScale)
        {
            NativeIvSoSceneManager.SoSceneManager_setWindowSize((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), (global::SbVec2s*)&newSize, newScale);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the size of the scene manager, with the scale of the pixels.
        /// </summary>
        public void SetSize(SbVec2s newSize, System.Single newScale)
        {
            NativeIvSoSceneManager.SoSceneManager_setSize((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), (global::SbVec2s*)&newSize, newScale);
            System.GC.KeepAlive(this);
        }

        public void SetShareContext(SbGLShareContext sc, [MarshalAs(UnmanagedType.U1)]System.Boolean issueDestroyContext)
        {
            NativeIvSoSceneManager.SoSceneManager_setShareContext((global::SoSceneManager*)this.UnmanagedHandle.ToPointer(), (global::SbGLShareContext*)&sc, issueDestroyContext ? 1 : 0);
            System.GC.KeepAlive(this);
        }
    }
}
