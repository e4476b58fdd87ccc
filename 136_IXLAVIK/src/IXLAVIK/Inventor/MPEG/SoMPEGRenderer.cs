/*
 * Wraps native MPEG movie-recording objects. SoMPEGRenderer carries the shared operations,
 * SoMPEGFrameRenderer adds per-frame recording, and SoMPEGNavRenderer adds a camera plus Record
 * and Stop. Each method casts the wrapper's UnmanagedHandle to the native type, calls a Module1
 * function, and then uses GC.KeepAlive so the wrapper cannot be finalized during the call. The
 * base class owns the native object: DisposeInternal schedules its deletion through DeleteNative
 * and frees the GCHandle that SetGLRenderAction takes on the render action. Public constructors
 * allocate with Module1.NewNativeObject and adopt the result through the pointer constructor.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel; 
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.EngineList;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SoDBLinear;
using IXLAVIK.Inventor.GL;

namespace IXLAVIK.Inventor.MPEG
{
    public class SoMPEGRenderer : SoNetBase
    {
        /// <summary>
        /// Initialised with DeleteNative, so a scheduled delete ends in SoMPEGRenderer_delete on
        /// the stored handle. The derived renderers declare no delegate of their own and rely on
        /// this one.
        /// </summary>
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

        /// <summary>
        /// Deletes the native object the wrapper owns.
        /// </summary>
        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoMPEGRenderer_delete((global::SoMPEGRenderer*)handle.ToPointer());
        }

        /// <summary>
        /// Holds the render action given to SetGLRenderAction so its managed wrapper stays
        /// reachable after that call returns. It stays unallocated until the first call with a
        /// non-null action.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setGLRenderAction_ra_StrongReference;


        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The handle is released whenever HasDispose is false, even if
            // DeleteUnmanagedWhenDisposing is false and the native object is left alive.
            if(!this.HasDispose)
            {
            // IsAllocated guards the call because GCHandle.Free throws on a handle that was never
            // allocated or was already freed.
            if (m_setGLRenderAction_ra_StrongReference.IsAllocated)
            {
                m_setGLRenderAction_ra_StrongReference.Free();

            }
         if(this.DeleteUnmanagedWhenDisposing)
          {  
            if (this.UnmanagedHandleNoThrow!=IntPtr.Zero)
            {
                System.IntPtr tempUnmanagedHandleNoThrow = this.UnmanagedHandleNoThrow; 
                // The native delete is passed to PanObjectManager together with the handle and
                // runtime type instead of being done inline here.
                PanObjectManager.ScheduleDelete(deleteDelegate, tempUnmanagedHandleNoThrow, this.GetType(), disposingManaged);
            }
            else
             { Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));}                                 
          }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Ignores c and always gives the base ConstructorCommand.Set; the pointer is bound before
        /// InitializeManagedFields runs.
        /// </summary>
        protected internal SoMPEGRenderer(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Set)
        {
            unsafe{
                    global::SoMPEGRenderer* objRef = (global::SoMPEGRenderer *)obj.ToPointer();
                    System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                    this.SetUnmanagedHandle(tempUnmanagedHandle);
                    this.InitializeManagedFields();
            }
        }

        protected internal SoMPEGRenderer(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsRecording()
        {
            bool ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Any nonzero result from czfe becomes true.
                ret = (global::Module1.czfe((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer()) == 0) ? false : true;
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        public void SetViewerIsIdle([MarshalAs(UnmanagedType.U1)] bool isIdle)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The bool goes to czff unchanged.
                global::Module1.czff((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (bool)isIdle);
                System.GC.KeepAlive((object)this);


            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenFile(string filename, uint numFrames)
        {
            // A null filename becomes a null pointer. Otherwise the string is copied into
            // unmanaged memory in the system ANSI code page, so characters that code page cannot
            // represent do not survive the conversion.
            System.IntPtr ptr_filename_temp_0;
            if(filename!=null)
            {
            ptr_filename_temp_0 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(filename);
            }
            else
            {
            ptr_filename_temp_0 = IntPtr.Zero;
            }
            
            bool ret;

            unsafe {
                System.IntPtr ptr_filename = ptr_filename_temp_0;
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                ret = (global::Module1.czel((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (sbyte*)((System.IntPtr)ptr_filename).ToPointer(), (uint)numFrames) == 0) ? false : true;
                // The buffer is freed right after czel returns, so the native side must not keep
                // the filename pointer. FreeHGlobal does nothing for IntPtr.Zero, which covers the
                // null case.
                System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)ptr_filename);
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool OpenFile(string filename)
        {
            bool ret;
            // numFrames defaults to 10000.
            ret = this.OpenFile((string)filename, System.Convert.ToUInt32(10000));
            System.GC.KeepAlive((object)this);
            return ret;
        }

        public void SetCompressionRate(float value)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.czew((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (float)value);
                System.GC.KeepAlive((object)this);


            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsViewerIdle()
        {
            bool ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The negation is inverted back, so the result of czej is returned unchanged.
                ret = !global::Module1.czej((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer()) ? false : true;
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        public IXLAVIK.Inventor.MPEG.SoMPEGRenderer.Components GetComponents()
        {
            global::SoMPEGRenderer.Components ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The native Components value is cast back by value; see the Components enum for
                // its numbering.
                ret = global::Module1.czeq((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);

            }
            return (IXLAVIK.Inventor.MPEG.SoMPEGRenderer.Components)ret;
        }

        public IXLAVIK.Inventor.Nodes.SoNode GetSceneGraph()
        {
            unsafe {
                global::SoNode* ret;
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // A null native scene graph returns null. Otherwise bnyk receives the pointer and
                // typeof(SoNode), and its SoNetBase result is cast to SoNode, which throws
                // InvalidCastException if the object is of another type.
                ret = global::Module1.czer((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer());
                if (ret == null){
                    System.GC.KeepAlive((object)this);
                    return null;
                }else{
                IXLAVIK.Inventor.SoNetBase _retObj = global::Module1.bnyk(ret, typeof(IXLAVIK.Inventor.Nodes.SoNode));
                System.GC.KeepAlive((object)this);

            return (IXLAVIK.Inventor.Nodes.SoNode)_retObj;
                }
            }
        }

        public void SetComponents(IXLAVIK.Inventor.MPEG.SoMPEGRenderer.Components components)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Components is cast by value to the native enum.
                global::Module1.czep((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (global::SoMPEGRenderer.Components)components);
                System.GC.KeepAlive((object)this);


            }
        }

        public void SetBitPerSec(float mbps)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The float goes to czey unchanged.
                global::Module1.czey((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (float)mbps);
                System.GC.KeepAlive((object)this);


            }
        }

        public float GetCompressionRate()
        {
            float ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Read straight from czex; there is no managed cache.
                ret = global::Module1.czex((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        public int GetNumFramesPerSecond()
        {
            int ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Read straight from czfa, returned as an int.
                ret = global::Module1.czfa((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        public void SetNumFramesPerSecond(float num)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The float goes to czez unchanged.
                global::Module1.czez((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (float)num);
                System.GC.KeepAlive((object)this);


            }
        }

        /// <summary>
        /// Swaps which render action is held. The previous GCHandle is freed first, then a Normal
        /// handle is taken for a non-null ra, so at most one handle is held at any time and
        /// repeated calls do not pile up handles.
        /// </summary>
        public void SetGLRenderAction(IXLAVIK.Inventor.Actions.SoGLRenderAction ra)
        {
            //Prevent memory leak in case the method is called several times
            if(m_setGLRenderAction_ra_StrongReference.IsAllocated)
            {
                m_setGLRenderAction_ra_StrongReference.Free();
                
            }
            if(ra != null)
            {
                // The CPP method keeps a reference to ra after the call to the method returns 
                // We create a GCHandler to keep a reference dynamically allocated in order to be used by the memory manager
                // This way the C# object won't be destroyed until m_setGLRenderAction_ra_StrongReference is free
                m_setGLRenderAction_ra_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc((object)ra, System.Runtime.InteropServices.GCHandleType.Normal);
                
            }
            unsafe {
                // The action's handle is read after the GCHandle is set up, so the wrapper is
                // already held when its pointer goes to czeu.
                System.IntPtr tempUnmanagedHandle1 = SoNetBase.GetUnmanagedHandle((SoNetBase)ra);
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.czeu((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)tempUnmanagedHandle1.ToPointer());
                System.GC.KeepAlive((object)this);


            }
        }

        public void CloseFile()
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Calls czem on this renderer's native object.
                global::Module1.czem((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);


            }
        }

        public IXLAVIK.Inventor.Actions.SoGLRenderAction GetGLRenderAction()
        {
            unsafe {
                global::SoGLRenderAction* ret;
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // A null result returns null; otherwise bowe receives the pointer and
                // typeof(SoGLRenderAction), and its result is cast to SoGLRenderAction.
                ret = global::Module1.czev((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer());
                if (ret == null){
                    System.GC.KeepAlive((object)this);
                    return null;
                }else{
                IXLAVIK.Inventor.SoNetBase _retObj = global::Module1.bowe(ret, typeof(IXLAVIK.Inventor.Actions.SoGLRenderAction));
                System.GC.KeepAlive((object)this);

            return (IXLAVIK.Inventor.Actions.SoGLRenderAction)_retObj;
                }
            }
        }


        /// <summary>
        /// LUMINANCE starts at 1, so the following members are 2, 3 and 4. SetComponents and
        /// GetComponents cast by value to and from the native enum, so renumbering breaks that
        /// mapping.
        /// </summary>
        public enum Components
        {
            LUMINANCE = 1,
            LUMINANCE_TRANSPARENCY,
            RGB,
            RGB_TRANSPARENCY
        }



        /// <summary>
        /// Sets the scene graph that is rendered into the movie.
        /// </summary>
        public void SetSceneGraph(IXLAVIK.Inventor.Nodes.SoNode node)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
                // The node's handle is read inline, and GC.KeepAlive on node keeps its wrapper
                // reachable until the native setter has returned.
                global::Module1.SoMPEGRenderer_setSceneGraph((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(node).ToPointer());
                System.GC.KeepAlive((object)node);
                System.GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Sets the size of the frames of the movie, in pixels.
        /// </summary>
        public void SetSize(IXLAVIK.Inventor.SbVec2s size)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
                // Passes the address of the size parameter's own copy, so that pointer is valid
                // only for the duration of this call.
                global::Module1.SoMPEGRenderer_setSize((global::SoMPEGRenderer*)tempUnmanagedHandle.ToPointer(), (global::SbVec2s*)&size);
                System.GC.KeepAlive((object)this);
            }
        }
    }

    public class SoMPEGFrameRenderer : SoMPEGRenderer
    {
        /// <summary>
        /// Same pointer-adoption sequence as the base class, typed as the native
        /// SoMPEGFrameRenderer.
        /// </summary>
        protected internal SoMPEGFrameRenderer(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Set)
        {
            unsafe{
                    global::SoMPEGFrameRenderer* objRef = (global::SoMPEGFrameRenderer *)obj.ToPointer();
                    System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                    this.SetUnmanagedHandle(tempUnmanagedHandle);
                    this.InitializeManagedFields();
            }
        }

        protected internal SoMPEGFrameRenderer(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        public void RecordFrame()
        {
            // Duration defaults to 0.
            this.RecordFrame((float)(0.0f));
        }

        public void RecordFrame(float duration)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The duration goes to czed unchanged.
                global::Module1.czed((global::SoMPEGFrameRenderer*)tempUnmanagedHandle.ToPointer(), (float)duration);
                System.GC.KeepAlive((object)this);


            }
        }


        /// <summary>
        /// Allocates by class-name string through Module1.NewNativeObject and adopts the pointer
        /// through the pointer constructor, which stores it under ConstructorCommand.Set.
        /// </summary>
        public unsafe SoMPEGFrameRenderer() : this(new System.IntPtr(global::Module1.NewNativeObject("SoMPEGFrameRenderer")), SoNetBase.ConstructorCommand.CreateInstance) { }
    }

    public class SoMPEGNavRenderer : SoMPEGRenderer
    {
        protected internal SoMPEGNavRenderer(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal SoMPEGNavRenderer(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.Set)
        {
            unsafe{
                    global::SoMPEGNavRenderer* objRef = (global::SoMPEGNavRenderer *)obj.ToPointer();
                    System.IntPtr tempUnmanagedHandle = new System.IntPtr(objRef);

                    this.SetUnmanagedHandle(tempUnmanagedHandle);
                    this.InitializeManagedFields();
            }
        }

        public void SetCamera(IXLAVIK.Inventor.Nodes.SoCamera camera)
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle1 = SoNetBase.GetUnmanagedHandle(camera);
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // The camera handle is taken before the call and passed as a native SoCamera
                // pointer.
                global::Module1.czeh((global::SoMPEGNavRenderer*)tempUnmanagedHandle.ToPointer(), (global::SoCamera*)tempUnmanagedHandle1.ToPointer());
                // Keeps the camera wrapper reachable until czeh returns, in addition to this
                // wrapper.
                System.GC.KeepAlive((object)camera);
                System.GC.KeepAlive((object)this);


            }
        }

        public IXLAVIK.Inventor.Nodes.SoCamera GetCamera()
        {
            unsafe {
                global::SoCamera* ret;
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // A null native camera returns null; otherwise brva receives the pointer and
                // typeof(SoCamera), and its result is cast to SoCamera.
                ret = global::Module1.czei((global::SoMPEGNavRenderer*)tempUnmanagedHandle.ToPointer());
                if (ret == null){
                    System.GC.KeepAlive((object)this);
                    return null;
                }else{
                IXLAVIK.Inventor.SoNetBase _retObj = global::Module1.brva(ret, typeof(IXLAVIK.Inventor.Nodes.SoCamera));
                System.GC.KeepAlive((object)this);

            return (IXLAVIK.Inventor.Nodes.SoCamera)_retObj;
                }
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAdjustedNumFramesPerSecond()
        {
            bool ret;

            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                // Any nonzero result from czeg becomes true.
                ret = (global::Module1.czeg((global::SoMPEGNavRenderer*)tempUnmanagedHandle.ToPointer()) == 0) ? false : true;
                System.GC.KeepAlive((object)this);

            }
            return ret;
        }

        public void AdjustNumFramesPerSecond([MarshalAs(UnmanagedType.U1)] bool flag)
        {
            int cppParamTemp0;
            // The bool is turned into 0 or 1 because czef takes an int.
            if (flag == false) {
                cppParamTemp0 = 0;
            }
            else {
                cppParamTemp0 = 1;
            }
            int flag_1 = cppParamTemp0;
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;

                global::Module1.czef((global::SoMPEGNavRenderer*)tempUnmanagedHandle.ToPointer(), (int)flag_1);
                System.GC.KeepAlive((object)this);


            }
        }


        /// <summary>
        /// A renderer that records the navigation in the scene graph given.
        /// </summary>
        public unsafe SoMPEGNavRenderer(IXLAVIK.Inventor.Nodes.SoNode sceneGraph) : this(new System.IntPtr(global::Module1.NewNativeObject("SoMPEGNavRenderer")), SoNetBase.ConstructorCommand.CreateInstance)
        {
            // Runs after the chained constructor has created and bound the native object, so
            // SetSceneGraph already has a valid handle.
            SetSceneGraph(sceneGraph);
        }

        /// <summary>
        /// Starts recording the frames of the navigation.
        /// </summary>
        public void Record()
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
                // Calls SoMPEGNavRenderer_record on this renderer's native object.
                global::Module1.SoMPEGNavRenderer_record((global::SoMPEGNavRenderer*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);
            }
        }

        /// <summary>
        /// Stops recording.
        /// </summary>
        public void Stop()
        {
            unsafe {
                System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
                // Calls SoMPEGNavRenderer_stop on this renderer's native object.
                global::Module1.SoMPEGNavRenderer_stop((global::SoMPEGNavRenderer*)tempUnmanagedHandle.ToPointer());
                System.GC.KeepAlive((object)this);
            }
        }
    }
}
