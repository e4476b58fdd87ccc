/*
 * Wraps a native offscreen renderer in a managed object that holds its unmanaged handle, and
 * forwards each instance call to a native entry point on Module1, turning bools into 0/1 ints and
 * nonzero results back into true. Returned structs are copied out with SbUtils.Marshall using
 * fixed byte sizes, and returned native objects are wrapped as managed types, with null passed
 * through as null. Three setters keep the managed object they hand to native code rooted in a
 * normal GCHandle. Disposal frees those handles, removes the weak reference registered at
 * construction and schedules native deletion through a static delete delegate. The abort callback
 * can be set directly, or through a user-data callback that an adapter method forwards to.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;
    using global::System;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Components;
    using IXLAVIK.Inventor.Generic;

    public unsafe partial class SoOffscreenRenderer : SoNetBase, IDisposable
    {
        /// <summary>
        /// Result type of an abort callback; InvokeAbortCallback falls back to CONTINUE when no
        /// user-data callback is stored.
        /// </summary>
        public enum AbortCodes : int
        {
            CONTINUE = 0,
            ABORT = 1,
        }

        /// <summary>
        /// Managed abort callback: it takes a subimage number and a subimage count and returns an
        /// AbortCodes value.
        /// </summary>
        public delegate SoOffscreenRenderer.AbortCodes AbortCB(int numSubimage, int subimageCount);

        /// <summary>
        /// Both accessors throw ObjectDisposedException once HasDispose is true, so DisposeInternal
        /// can clear the callback only because it does so inside its own !HasDispose check.
        /// </summary>
        public SoOffscreenRenderer.AbortCB AbortCallback
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_abortCallback;
            }
            set
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                m_abortCallback = value;
            }
        }

        /// <summary>
        /// Roots the template last passed to SetGraphicConfigTemplate; it stays unallocated until
        /// that call, and is freed when replaced or disposed.
        /// </summary>
        private GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference;
        /// <summary>
        /// Set only by the static constructor; every constructor and GetScreenPixelsPerInch throw
        /// if it is still false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// One shared delegate handed to PanObjectManager.ScheduleDelete for every instance of this
        /// type.
        /// </summary>
        private static DeleteDelegate deleteDelegate;

        /// <summary>
        /// Static constructor: the flag the constructors check, and the native delete.
        /// </summary>
        static SoOffscreenRenderer()
        {
            classInitialized = true;
            deleteDelegate = new SoNetBase.DeleteDelegate(DeleteNative);
            // Forces the SoNetBase static constructor to run as well, before any instance of this
            // type is built.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        /// <summary>
        /// Receives the handle that DisposeInternal passes to ScheduleDelete along with
        /// deleteDelegate, and hands it to the native delete.
        /// </summary>
        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoOffscreenRenderer_delete((global::SoOffscreenRenderer*)handle.ToPointer());
        }
        /// <summary>
        /// Roots the observer last passed to SetTileObserver, on the same replace-then-free pattern
        /// as the other two handles.
        /// </summary>
        private GCHandle m_setTileObserver_tileObserver_StrongReference;
        /// <summary>
        /// Roots the render action last passed to SetGLRenderAction.
        /// </summary>
        private GCHandle m_setGLRenderAction_ra_StrongReference;

        /// <summary>
        /// On the true path, base.Dispose(true) sits in a finally, so it still runs if
        /// DisposeUnderLock throws. On the false path the lock and DisposeUnderLock are skipped
        /// entirely.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.DisposeUnderLock();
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

        /// <summary>
        /// The cleanup steps run only while HasDispose is false, so a second call skips them.
        /// base.DisposeInternal is called on both paths.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!this.HasDispose)
            {
                // Undoes the AllocWeakReference made by each constructor.
                PanReferenceManager.RemoveWeakReference(this);
                if (this.AbortCallback != null)
                {
                    this.AbortCallback = null;
                }
                // Freeing these handles lets the garbage collector reclaim the action, observer
                // and template that the setters rooted.
                if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated)
                {
                    this.m_setGLRenderAction_ra_StrongReference.Free();
                }
                if (this.m_setTileObserver_tileObserver_StrongReference.IsAllocated)
                {
                    this.m_setTileObserver_tileObserver_StrongReference.Free();
                }
                if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
                {
                    this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
                }
                // When DeleteUnmanagedWhenDisposing is false, the native object is left untouched.
                if (this.DeleteUnmanagedWhenDisposing)
                {
                    if (this.UnmanagedHandleNoThrow != IntPtr.Zero)
                    {
                        IntPtr intPtr = this.UnmanagedHandleNoThrow;
                        // Deletion is scheduled here rather than run directly. The object type and
                        // the disposingManaged flag travel with the handle.
                        PanObjectManager.ScheduleDelete(deleteDelegate, intPtr, base.GetType(), disposingManaged);
                    }
                    else
                    {
                        // A zero handle means no native object was ever attached, so the failure
                        // is reported through Trace.Fail and nothing is scheduled.
                        System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                    }
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Called by the constructors that attach a handle, after SetUnmanagedHandle.
        /// </summary>
        protected void InitializeManagedFields()
        {
            m_abortCallback = null;
        }

        /// <summary>
        /// Backing field of AbortCallback; DisposeInternal clears it through the property.
        /// </summary>
        internal SoOffscreenRenderer.AbortCB m_abortCallback;

        /// <summary>
        /// An offscreen renderer for the given viewport region.
        /// </summary>
        public unsafe SoOffscreenRenderer(SbViewportRegion viewportRegion)
            : this(new IntPtr(global::Module1.SoOffscreenRenderer_new((global::SbViewportRegion*)&viewportRegion)), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// An offscreen renderer that renders with the given action (and its viewport region).
        /// </summary>
        public unsafe SoOffscreenRenderer(SoGLRenderAction ra)
            : this(new IntPtr(global::Module1.SoOffscreenRenderer_newWithAction((global::SoGLRenderAction*)(void*)SoNetBase.GetUnmanagedHandle(ra))), SoNetBase.ConstructorCommand.CreateInstance)
        {
            // Keeps ra reachable until the native constructor has used its handle. Unlike
            // SetGLRenderAction, no GCHandle roots it afterwards.
            GC.KeepAlive(ra);
        }

        /// <summary>
        /// Adopts an existing native pointer. The base is built with Dummy, and the command
        /// argument c is not used in the body.
        /// </summary>
        protected internal SoOffscreenRenderer(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.Dummy)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr unmanagedHandle = new IntPtr((void*)obj.ToPointer());
            this.SetUnmanagedHandle(unmanagedHandle);
            this.InitializeManagedFields();
            // Matched by RemoveWeakReference in DisposeInternal.
            PanReferenceManager.AllocWeakReference(this);
            this.ExtraConstructor();
        }

        /// <summary>
        /// This path sets no handle here and skips InitializeManagedFields; it registers the weak
        /// reference and clears the user-data fields only.
        /// </summary>
        protected internal SoOffscreenRenderer(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            PanReferenceManager.AllocWeakReference(this);
            this.ExtraConstructor();
        }

        internal SoOffscreenRenderer(global::SoOffscreenRenderer* copyFrom)
            : base(SoNetBase.ConstructorCommand.Dummy)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Copy construction: 368 bytes are allocated, then ekvx is called with that memory and
            // the source pointer.
            global::SoOffscreenRenderer* ptr = (global::SoOffscreenRenderer*)Module1.@new((ulong)368);
            // flag stays false only if ekvx throws. In that case the finally returns the 368 bytes
            // with delete before the exception propagates, and no handle is set.
            bool flag = false;
            global::SoOffscreenRenderer* ptr2;
            try
            {
                if (ptr != null)
                {
                    ptr2 = Module1.ekvx(ptr, copyFrom);
                    flag = true;
                }
                else
                {
                    // If the allocation yields null, the handle becomes zero, and a later
                    // DisposeInternal reports it through Trace.Fail instead of scheduling a
                    // delete.
                    ptr2 = null;
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    global::Module1.delete((void*)ptr, (ulong)368);
                }
            }
            IntPtr unmanagedHandle = new IntPtr((void*)ptr2);
            this.SetUnmanagedHandle(unmanagedHandle);
            this.InitializeManagedFields();
            PanReferenceManager.AllocWeakReference(this);
            this.ExtraConstructor();
        }

        public int GetNumEdgePixels()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            return Module1.ekvr((global::SoOffscreenRenderer*)(void*)unmanagedPointer);
        }

        public void SetNumEdgePixels(int nb)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekwd((global::SoOffscreenRenderer*)(void*)unmanagedPointer, nb);
        }

        public SbViewportRegion GetViewportRegion()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            // Copies 64 bytes from the returned native pointer into a managed SbViewportRegion
            // value.
            return SbUtils.Marshall<SbViewportRegion>((IntPtr)(void*)global::Module1.ekwf((global::SoOffscreenRenderer*)(void*)unmanagedPointer), (int)64);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Render(SoPath scene)
        {

            // A nonzero native result becomes true. KeepAlive keeps scene from being collected
            // before the native call has finished with its handle.
            var result = Module1.ekwl((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (global::SoPath*)(void*)SoNetBase.GetUnmanagedHandle((SoNetBase)scene)) == 0 ? false : true;
            GC.KeepAlive(scene);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Render(IXLAVIK.Inventor.Nodes.SoNode scene)
        {

            // Same as the SoPath overload, but passes the node handle.
            var result = Module1.ekwl((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle, (global::SoNode*)(void*)SoNetBase.GetUnmanagedHandle((SoNetBase)scene)) == 0 ? false : true;
            GC.KeepAlive(scene);
            return result;
        }

        public SoGLRenderAction GetGLRenderAction()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;

            // A null native pointer returns null; otherwise cloq wraps it as an SoGLRenderAction.
            var result = Module1.ekwk((global::SoOffscreenRenderer*)(void*)unmanagedPointer);
            if (result == null)
            {
                return null;
            }
            else
            {
                return Module1.cloq(result, typeof(SoGLRenderAction));
            }
        }

        /// <summary>
        /// The previous handle is freed first, so only the latest action stays rooted. Passing null
        /// frees the old root without allocating a new one.
        /// </summary>
        public void SetGLRenderAction(SoGLRenderAction ra)
        {
            if (this.m_setGLRenderAction_ra_StrongReference.IsAllocated)
            {
                this.m_setGLRenderAction_ra_StrongReference.Free();
            }
            if (ra != null)
            {
                GCHandle value = GCHandle.Alloc(ra, GCHandleType.Normal);
                this.m_setGLRenderAction_ra_StrongReference = value;
            }
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekwj((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoGLRenderAction*)(void*)SoNetBase.GetUnmanagedHandle((SoNetBase)ra));
        }

        public SbColorRGBA GetBackgroundColorRGBA()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            // Copies 16 bytes into an SbColorRGBA.
            return SbUtils.Marshall<SbColorRGBA>((IntPtr)(void*)global::Module1.ekvs((global::SoOffscreenRenderer*)(void*)unmanagedPointer), (int)16);
        }

        public SbColor GetBackgroundColor()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            // Copies 12 bytes into an SbColor.
            return SbUtils.Marshall<SbColor>((IntPtr)(void*)global::Module1.ekvt((global::SoOffscreenRenderer*)(void*)unmanagedPointer), (int)12);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToJPEG(string filename)
        {
            // Delegates to the two-argument overload with quality 1.
            return this.WriteToJPEG(filename, 1f);
        }

        public void SetFullSceneAntialiasing([MarshalAs(UnmanagedType.U1)] bool enable, float quality, int filterMask)
        {
            // The native side takes an int flag: true becomes 1 and false becomes 0.
            int enable_ = !enable ? 0 : 1;
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekxc((global::SoOffscreenRenderer*)(void*)unmanagedPointer, enable_, quality, filterMask);
        }

        public void SetFullSceneAntialiasing(SoGraphicConfigTemplate.Preferences pref, int minFsaaBits, int maxFsaaBits)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            // The managed Preferences value is cast straight to the native preference enum, so the
            // two must share numeric values.
            Module1.ekxc((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoGraphicConfigTemplate.Preference)pref, minFsaaBits, maxFsaaBits);
        }

        public void SetFullSceneAntialiasing([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            // Fills in quality -1 and filter mask 15.
            this.SetFullSceneAntialiasing(enable, -1f, 15);
        }

        public void SetFullSceneAntialiasing(SoGraphicConfigTemplate.Preferences pref, int minFsaaBits)
        {
            // Leaves the upper bound open with int.MaxValue.
            this.SetFullSceneAntialiasing(pref, minFsaaBits, int.MaxValue);
        }

        public void SetFullSceneAntialiasing([MarshalAs(UnmanagedType.U1)] bool enable, float quality)
        {
            // Keeps filter mask 15, the same as the one-argument bool overload.
            this.SetFullSceneAntialiasing(enable, quality, 15);
        }

        public void SetFullSceneAntialiasing(SoGraphicConfigTemplate.Preferences pref)
        {
            // Uses 0 and int.MaxValue, so no bound is applied from this side.
            this.SetFullSceneAntialiasing(pref, 0, int.MaxValue);
        }

        /// <summary>
        /// Calls the same native function as GetBufferSize(BufferTypes), so both return the same
        /// value.
        /// </summary>
        [Obsolete("Use GetBufferSize() instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public ulong GetLongBufferSize(SoOffscreenRenderer.BufferTypes buffType)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            return Module1.ekwp((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoOffscreenRenderer.BufferType)buffType);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToTIFF(string filename)
        {
            // Defaults to PACKBITS_COMPRESSION.
            return this.WriteToTIFF(filename, SoOffscreenRenderer.TIFFCompressionModes.PACKBITS_COMPRESSION);
        }

        public SoGLGraphicConfigTemplate GetGraphicConfigTemplate()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;

            // Null returns null; otherwise cvyo wraps the pointer as an SoGLGraphicConfigTemplate.
            var result = Module1.ekxa((global::SoOffscreenRenderer*)(void*)unmanagedPointer);
            if (result == null)
            {
                return null;
            }
            else
            {
                return Module1.cvyo(result, typeof(SoGLGraphicConfigTemplate));
            }
        }

        public ulong GetBufferSize(SoOffscreenRenderer.BufferTypes buffType)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            return Module1.ekwp((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoOffscreenRenderer.BufferType)buffType);
        }

        public ulong GetBufferSize()
        {
            // Defaults to RGB_BUFFER.
            return this.GetBufferSize(SoOffscreenRenderer.BufferTypes.RGB_BUFFER);
        }

        /// <summary>
        /// The lock on this serializes concurrent Dispose(true) calls, so the HasDispose check in
        /// DisposeInternal and the frees that follow it don't interleave.
        /// </summary>
        private void DisposeUnderLock()
        {
            if (null != this)
            {
                lock (this)
                {
                    this.DisposeInternal(true);
                    GC.SuppressFinalize(this);
                }
            }
        }

        public SoOffscreenRenderer.Components GetComponents()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            return (SoOffscreenRenderer.Components)Module1.ekvo((global::SoOffscreenRenderer*)(void*)unmanagedPointer);
        }

        public void SetComponents(SoOffscreenRenderer.Components components)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekwa((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoOffscreenRenderer.Components)components);
        }

        public SbNativeArray<byte> GetBuffer(SoOffscreenRenderer.BufferTypes buffType)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            // The pointer and the length come from two separate native calls, ekwo and
            // GetBufferSize, both for the same buffType. For example, GetBuffer() asks for the
            // RGB_BUFFER pointer and the RGB_BUFFER size.
            return SbNativeArrayFactory<byte>.CreateInstance(Module1.ekwo((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoOffscreenRenderer.BufferType)buffType), (long)this.GetBufferSize(buffType), true);
        }

        public SbNativeArray<byte> GetBuffer()
        {
            return this.GetBuffer(SoOffscreenRenderer.BufferTypes.RGB_BUFFER);
        }

        /// <summary>
        /// Same rooting pattern as SetGLRenderAction: the old handle is freed, then the new
        /// non-null observer is rooted before its handle goes to native code.
        /// </summary>
        public void SetTileObserver(SoOffscreenTileObserver tileObserver)
        {
            if (this.m_setTileObserver_tileObserver_StrongReference.IsAllocated)
            {
                this.m_setTileObserver_tileObserver_StrongReference.Free();
            }
            if (tileObserver != null)
            {
                GCHandle value = GCHandle.Alloc(tileObserver, GCHandleType.Normal);
                this.m_setTileObserver_tileObserver_StrongReference = value;
            }
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekww((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoOffscreenTileObserver*)(void*)SoNetBase.GetUnmanagedHandle((SoNetBase)tileObserver));
        }

        public int GetColorDepth()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            return Module1.ekvu((global::SoOffscreenRenderer*)(void*)unmanagedPointer);
        }

        public void SetPbufferEnable([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            // true becomes 1, false becomes 0.
            int enable_ = !enable ? 0 : 1;
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekwz((global::SoOffscreenRenderer*)(void*)unmanagedPointer, enable_);
        }

        public SbDeviceContext GetDC()
        {
            SbDeviceContext result;
            // The returned pointer is dereferenced without a null check.
            global::HDC__** value = Module1.ekwx((global::SoOffscreenRenderer*)(void*)this.UnmanagedHandle);
            // The native call returns a pointer to the handle.
            result = new SbDeviceContext(*value);
            return result;
        }

        public void SetColorDepth(int nbits)
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekwy((global::SoOffscreenRenderer*)(void*)unmanagedPointer, nbits);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SetupPixmap()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;

            // A nonzero native result becomes true.
            var result = Module1.ekxh((global::SoOffscreenRenderer*)(void*)unmanagedPointer) == 0 ? false : true;

            return result;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SoPBuffer GetPBuffer()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            // Null returns null; otherwise fdev wraps the pointer as an SoPBuffer.
            global::SoPBuffer* ret = Module1.ekvw((global::SoOffscreenRenderer*)(void*)unmanagedPointer);
            if (ret == null)
            {
                return null;
            }
            Type type = typeof(SoPBuffer);
            return Module1.fdev(ret, type);
        }

        /// <summary>
        /// Static, so it reads no handle, but it still checks classInitialized like the
        /// constructors do.
        /// </summary>
        public static float GetScreenPixelsPerInch()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            var result = Module1.ekvz();

            return result;
        }

        /// <summary>
        /// Same rooting pattern: the previous template is released, and a non-null gTemplate stays
        /// rooted until it is replaced or the renderer is disposed.
        /// </summary>
        public void SetGraphicConfigTemplate(SoGLGraphicConfigTemplate gTemplate)
        {
            if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
            {
                this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
            }
            if (gTemplate != null)
            {
                GCHandle value = GCHandle.Alloc(gTemplate, GCHandleType.Normal);
                this.m_setGraphicConfigTemplate_gTemplate_StrongReference = value;
            }
            IntPtr unmanagedPointer = this.UnmanagedHandle;
            Module1.ekxb((global::SoOffscreenRenderer*)(void*)unmanagedPointer, (global::SoGLGraphicConfigTemplate*)(void*)SoNetBase.GetUnmanagedHandle((SoNetBase)gTemplate));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetPbufferEnable()
        {
            IntPtr unmanagedPointer = this.UnmanagedHandle;

            // A nonzero native result becomes true.
            var result = Module1.ekvv((global::SoOffscreenRenderer*)(void*)unmanagedPointer) == 0 ? false : true;

            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WriteToJPEGBuffer(float quality)
        {
            // Accepts 0 through 1 inclusive. For example, 1.5 or -0.1 throws ArgumentException
            // before any native call, while 0 and 1 pass through.
            if (quality < 0f || quality > 1f)
            {
                throw new System.ArgumentException("Bad quality parameter");
            }
            IntPtr unmanagedPointer = this.UnmanagedHandle;

            var result = Module1.eczh((global::SoOffscreenRenderer*)(void*)unmanagedPointer, 0L, quality) == 0 ? false : true;

            return result;
        }

        /// <summary>
        /// Adapts the three-argument user-data callback to the AbortCB shape by supplying the
        /// stored abortUserData.
        /// </summary>
        private SoOffscreenRenderer.AbortCodes InvokeAbortCallback(int numSubimage, int subimageCount)
        {

            if (this.abortUserDataCB != null)
            {
                return this.abortUserDataCB(numSubimage, subimageCount, this.abortUserData);
            }
            else
            {
                return SoOffscreenRenderer.AbortCodes.CONTINUE;
            }

        }

        [Obsolete("Use AbortCallback property instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void SetAbortCallback(SoOffscreenRenderer.AbortUserDataCB cb, object userData)
        {
            // The fields are stored before the adapter is installed, so the adapter finds them set
            // when it runs. The AbortCallback setter throws after disposal.
            this.abortUserDataCB = cb;
            this.abortUserData = userData;
            this.AbortCallback = new SoOffscreenRenderer.AbortCB(this.InvokeAbortCallback);
        }

        [Obsolete("Use AbortCallback property instead.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private void SetAbortCallback(SoOffscreenRenderer.AbortCB cb)
        {
            // Replaces the adapter. Any stored user-data callback stays in its fields but is no
            // longer reached through AbortCallback.
            this.AbortCallback = cb;
        }

        /// <summary>
        /// Run last by every constructor; it resets both user-data fields.
        /// </summary>
        private void ExtraConstructor()
        {
            this.abortUserDataCB = null;
            this.abortUserData = null;
        }

        /// <summary>
        /// Sealed so that every caller takes the Dispose(true) path. GC.SuppressFinalize runs here
        /// and again inside DisposeUnderLock.
        /// </summary>
        public sealed override void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Passed to WriteToTIFF; the single-argument overload uses PACKBITS_COMPRESSION.
        /// </summary>
        public enum TIFFCompressionModes : int
        {
            NO_COMPRESSION = 0x0,
            PACKBITS_COMPRESSION = 0x1,
        }

        /// <summary>
        /// Selects which buffer GetBuffer and GetBufferSize address; their parameterless overloads
        /// use RGB_BUFFER.
        /// </summary>
        public enum BufferTypes : int
        {
            RGB_BUFFER = 0x0,
            JPEG_BUFFER = 0x1,
        }

        public enum Components : int
        {
            LUMINANCE = 0x1,
            LUMINANCE_TRANSPARENCY = 0x2,
            RGB = 0x3,
            RGBA = 0x4,
            /// <summary>
            /// Shares the value 4 with RGBA, so the two compare equal, and GetComponents cannot
            /// tell them apart.
            /// </summary>
            RGB_TRANSPARENCY = 0x4,
        }

        /// <summary>
        /// Same arguments as AbortCB, plus the caller's userData object, which InvokeAbortCallback
        /// passes back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete]
        public delegate SoOffscreenRenderer.AbortCodes AbortUserDataCB(int numSubimage, int subimageCount, object userData);

        /// <summary>
        /// Set by the two-argument SetAbortCallback and read by InvokeAbortCallback;
        /// ExtraConstructor clears it.
        /// </summary>
        protected AbortUserDataCB abortUserDataCB;

        /// <summary>
        /// Handed back unchanged to abortUserDataCB on every call through InvokeAbortCallback.
        /// </summary>
        protected object abortUserData;
    }
}
#pragma warning restore 1591
