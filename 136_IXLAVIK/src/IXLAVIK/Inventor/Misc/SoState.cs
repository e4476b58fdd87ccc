using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;

namespace IXLAVIK.Inventor.Misc
{
    /// <summary>
    ///  State class.  This is a state object that is passed around during traversal/operation
    ///  to hold a state stack of the various elements of the state.
    /// </summary>
    public class SoState : SoNetBase
    {
#region Dispose logic

         
        /// <summary>
        /// Static so the delete delegate outlives every instance that schedules a deferred delete.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative  ;

        /// <summary>
        /// Deletes the native state.
        /// </summary>
        private static unsafe void DeleteNative(IntPtr unmanagedHandle)
        {
            global::Module1.SoState_delete((global::SoState*)unmanagedHandle.ToPointer());
        }

         
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Deletes only when this wrapper owns the native state and has not been disposed
            // before.
            if ( !HasDispose && DeleteUnmanagedWhenDisposing ) 
            {
                if ( UnmanagedHandleNoThrow != IntPtr.Zero ) 
                {
                    var unmanaged = UnmanagedHandleNoThrow;
                    // The native delete is deferred through the object manager and not run on the
                    // calling thread.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged, GetType(), disposingManaged);
                }
                else
                {
                    // Owning a null handle is reported through a debug failure rather than
                    // deleted.
                    Trace.Fail(string.Format(@"Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

         
        /// <summary>
        /// Adopts an existing native state pointer as the handle; the command argument is not used.
        /// </summary>
        protected internal unsafe SoState(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoState* par_internalObject = (global::SoState*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }

         
        /// <summary>
        /// Forwards the command without initialising managed fields.
        /// </summary>
        protected internal SoState(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
            
#endregion Dispose logic
#region Public methods

        /// <summary>
        /// Returns the current action of the state
        ///</summary>

        public unsafe Actions.SoAction GetAction()
        {
            // Returns null when the state has no current action.
            global::SoAction* value = Module1.soStateGetAction(( global::SoState *)this.UnmanagedHandle.ToPointer());
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Actions.SoAction)SoNetBase.UpCast(value, typeof(Actions.SoAction));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        ///  Variant element access methods.  WARNING: these methods should be used
        /// VERY CAREFULLY!  If these are used recklessly, without sufficient
        /// knowledge of the code, it is VERY EASY to do the wrong thing.
        /// 
        /// In particular, if you modify the contents of an element you should
        /// call nodeChange() on it.
        /// 
        /// These methods are primarily used by element creation and access
        /// methods, which provide suitable encapsulation of the code.
        /// </summary>
        /// <param name="stackIndex">
        /// element index.
        ///</param>

        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use the templated version instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Elements.SoElement GetElement(int stackIndex)
        {
            // Out-of-range indices can yield null, which is returned as null.
            global::SoElement* value = Module1.getElement_0(( global::SoState *)this.UnmanagedHandle.ToPointer(), stackIndex);
            if (value == null) { GC.KeepAlive(this); return null;}
            var __ret = (Elements.SoElement)SoNetBase.UpCast(value, typeof(Elements.SoElement));
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        /// Enables or disables sending primitives and normals to GL during scene graph
        /// traversals. Sending to GL is enabled by default. You may want to use this
        /// method to disable sending to GL when you want to traverse a scene graph
        /// and you are not interested in sending geometry to GL. For example, you may
        /// want to compute a bounding box, and you don't care about GL, or you know
        /// that no structural changes (even to the camera) will occur within the state
        /// push-pop, which is all that is needed to avoid going through GL during the
        /// traversal.
        ///
        /// 
        /// This method is typically useful when rendering complex scenes to Inventor
        /// 3D images.
        ///</summary>
        /// <param name="enable">
        /// Enable or disable sending to GL.
        ///</param>

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void EnableSendToGL([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            // The flag is passed straight to the native call; a change stays in effect until it is
            // set again.
            global::Module1.soStateEnableSendToGL(( global::SoState *)this.UnmanagedHandle.ToPointer(), enable);
            GC.KeepAlive(this);
        }
    
        /// <summary>
        /// Pops a previously pushed state.
        ///</summary>

        public unsafe void Pop()
        {
            // Every Pop must match an earlier Push on the same state, since it restores what that
            // push saved.
            global::Module1.soStatePop(( global::SoState *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }
    
        /// <summary>
        /// Push a new state to store changes to the environment
        ///</summary>

        public unsafe void Push()
        {
            // Changes made after this call are undone by the next Pop.
            global::Module1.soStatePush(( global::SoState *)this.UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Get a constant pointer to the top element of the stack of the type specified by stackIndex.
        /// The return ptr can be null if the element type is out of range.
        ///</summary>
        /// <param name="stackIndex">
        /// element of type stackIndex to retrieve.
        ///</param>

        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use the type safe templated version instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Elements.SoElement GetConstElement(int stackIndex)
        {
            // Null when the element type is out of range; the element is wrapped as the base
            // SoElement type.
            global::SoElement *value = Module1.soStateGetConstElement__(( global::SoState *)this.UnmanagedHandle.ToPointer(), stackIndex);
            if (value == null) { GC.KeepAlive(this); return null;}
            Type type = typeof(Elements.SoElement);
            var __ret = (Elements.SoElement)SoNetBase.UpCast(value, type);
            GC.KeepAlive(this);
            return __ret;
        }
    
        /// <summary>
        /// Retrieves whether the immediate-mode execution is enabled  (see EnableSendToGL).
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSendToGLEnabled()
        {
            // Returns the value set by EnableSendToGL; by default it is enabled.
            bool __ret = Module1.soStateIsSendToGLEnabled(( global::SoState *)this.UnmanagedHandle.ToPointer()) ? true : false;
            GC.KeepAlive(this);
            return __ret;
        }
#endregion  Methods
    }
}
