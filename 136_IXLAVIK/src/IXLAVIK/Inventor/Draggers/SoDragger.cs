/*
 * Provides the managed base wrapper for native draggers. It wraps the enableCallbacks and isActive
 * fields, forwards the native dragger's settings, matrices, paths and events, and maps four native
 * callbacks to .NET events. Each event accessor updates its delegate and then calls
 * SetNativeCallback, which passes a weak reference for this wrapper while handlers remain and null
 * once none do. SetHandleEventAction holds the action it hands over with a GCHandle, releasing the
 * previous one first. Instance calls end with GC.KeepAlive so the wrapper outlives each native
 * call.
 */
namespace IXLAVIK.Inventor.Draggers
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

    public partial class SoDragger : SoInteractionKit
    {
        /// <summary>
        /// Passed to native code as int, so NONE through DEFAULT map to 0 through 4.
        /// GetTrackerDirectMode casts the native int back, so the member order must match the
        /// native values.
        /// </summary>
        public enum TrackerDirectModes
        {
            NONE,
            MOVE,
            ROTATE,
            FREE,
            DEFAULT
        }

        public delegate void DraggerCallback(SoDragger dragger);
        /// <summary>
        /// Holds the action last given to SetHandleEventAction so the garbage collector cannot
        /// reclaim it while the native dragger points at it. It stays unallocated until the first
        /// non-null action.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setHandleEventAction_newAction_StrongReference;

        private SoSFBool m_enableCallbacks;

        private SoSFBool m_isActive;

        /// <summary>
        /// Handler lists for the four public events. Whether each one is null decides whether its
        /// native callback is registered.
        /// </summary>
        internal DraggerCallback valueChanged;

        internal DraggerCallback mouseMove;

        internal DraggerCallback startDragging;

        internal DraggerCallback finishDragging;

        /// <summary>
        /// Raised each time the dragger's value changes.
        /// </summary>
        public event DraggerCallback ValueChanged
        {
            // Adding the first handler turns the native valueChanged callback on. Removing the
            // last one leaves the delegate null and turns it off.
            add { valueChanged += value; SetNativeCallback("valueChanged", valueChanged != null); }
            // Removing a handler that was never added leaves the delegate as it was, but the
            // native callback state is still sent again.
            remove { valueChanged -= value; SetNativeCallback("valueChanged", valueChanged != null); }
        }

        /// <summary>
        /// Raised each time the mouse moves while the dragger is dragged.
        /// </summary>
        public event DraggerCallback MouseMove
        {
            // Registered with the native callback named motion.
            add { mouseMove += value; SetNativeCallback("motion", mouseMove != null); }
            remove { mouseMove -= value; SetNativeCallback("motion", mouseMove != null); }
        }

        /// <summary>
        /// Raised when dragging starts.
        /// </summary>
        public event DraggerCallback StartDragging
        {
            // Registered with the native callback named start. As with the other events, its
            // native state follows whether the delegate is null.
            add { startDragging += value; SetNativeCallback("start", startDragging != null); }
            remove { startDragging -= value; SetNativeCallback("start", startDragging != null); }
        }

        /// <summary>
        /// Raised when dragging finishes.
        /// </summary>
        public event DraggerCallback FinishDragging
        {
            add { finishDragging += value; SetNativeCallback("finish", finishDragging != null); }
            remove { finishDragging -= value; SetNativeCallback("finish", finishDragging != null); }
        }

        /// <summary>
        /// Tells the native dragger whether to call back (through this dragger's weak reference) for
        /// the named callback.
        /// </summary>
        private unsafe void SetNativeCallback(string callback, bool on)
        {
            // The weak reference is allocated before it is read, so GetWeakReference has something
            // to return. When on is false, a null pointer is passed instead of the reference.
            PanReferenceManager.AllocWeakReference(this);
            global::Module1.SoDragger_setCallback((global::SoDragger*)UnmanagedHandle.ToPointer(), callback, on ? PanReferenceManager.GetWeakReference(this).ToPointer() : null);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Throws ObjectDisposedException once disposed. Otherwise it returns the wrapper made in
        /// InitializeManagedFields, bound to the native isActive field.
        /// </summary>
        public SoSFBool isActive
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_isActive; 
            } 
        }

        public SoSFBool enableCallbacks
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_enableCallbacks; 
            } 
        }
        protected internal unsafe SoDragger(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            bool isComplete = false;
            try
            {
				void* objHandle = obj.ToPointer();
            	System.IntPtr unmngdHandle = new System.IntPtr(objHandle);
            	// The handle is attached before field wrapping, because InitializeManagedFields
            	// looks each field up on UnmanagedHandle.
            	this.SetUnmanagedHandle(unmngdHandle, true);
            	this.CandidateForStrongReference = true;               
                InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                // Any exception before isComplete is set disposes the wrapper, so a half-built
                // object does not keep the native handle.
                if (!isComplete)
                    Dispose(true);
            }	
        }

        protected new unsafe void InitializeManagedFields()
        {
            // This class's fields are wrapped first, then base.InitializeManagedFields wraps the
            // interaction kit's fields. The method hides the base one with new rather than
            // overriding it.
            m_enableCallbacks = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableCallbacks")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isActive = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isActive")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoDragger(ConstructorCommand c) : base(c)
        {}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public SbMatrix GetWorldToLocalMatrix()
		{ return GetWorldToLocalMatrix((SoAction)null); }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SbMatrix GetWorldToLocalMatrix(SoAction action)
		{
			SbMatrix matrix;
			// The native function writes the matrix into the stack local through its address. Both
			// the action and this wrapper are kept alive until it has done so.
			global::Module1.SoDragger_getWorldToLocalMatrix((global::SoDragger*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &matrix);
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return matrix;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetHandleEventAction(SoHandleEventAction newAction)
		{ 
			// A previously held action is released before the new one is set, so each call leaves
			// at most one GCHandle. CandidateForStrongReference is cleared along with it.
			if (m_setHandleEventAction_newAction_StrongReference.IsAllocated) {
			  m_setHandleEventAction_newAction_StrongReference.Free();
			  CandidateForStrongReference = false;
			  }
			System.IntPtr ptrnewAction = SoNetBase.GetUnmanagedHandle(newAction);
		
			NativeMethods.SoDragger_setHandleEventAction_1(UnmanagedHandle.ToPointer(), ptrnewAction.ToPointer());
			// Only a non-null action gets a Normal GCHandle and sets CandidateForStrongReference
			// again. After a null action, the field stays unallocated.
			if (newAction != null) {
			  GCHandle gch3 = GCHandle.Alloc(newAction, GCHandleType.Normal);
			  m_setHandleEventAction_newAction_StrongReference = gch3;
			  CandidateForStrongReference = true;
			  }
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetTempPathToThis(SoPath somethingClose)
        { 
			System.IntPtr ptrsomethingClose = SoNetBase.GetUnmanagedHandle(somethingClose);
		
			NativeMethods.SoDragger_setTempPathToThis_1(UnmanagedHandle.ToPointer(), ptrsomethingClose.ToPointer());
			GC.KeepAlive(this);
        }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsTrackerDirectMode()
		{
			bool ___retVal;
			
			int ret = NativeMethods.SoDragger_isTrackerDirectMode_1(UnmanagedHandle.ToPointer());
			
			// Any nonzero native result counts as true, so 2 or -1 give true just as 1 does.
			if (ret == 0)
			  ___retVal = false;
			else
			  ___retVal = true;
			
			GC.KeepAlive(this);return ___retVal;
		}

		public unsafe void SetTrackerDirectMode(TrackerDirectModes mode)
		{
			NativeMethods.SoDragger_setTrackerDirectMode_1(UnmanagedHandle.ToPointer(), (int)mode);
			GC.KeepAlive(this);
		}

		public void SetTrackerDirectMode()
		{
            // Uses DEFAULT, which goes to native code as 4.
            SetTrackerDirectMode(TrackerDirectModes.DEFAULT);
		}

		public static void SetInitialTrackerDirectMode(TrackerDirectModes mode)
		{
			// A static call builds no instance that would have run SoNetBase's static constructor,
			// so it is forced first. No dragger handle is passed, so the mode is not tied to any
			// instance.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			NativeMethods.SoDragger_setInitialTrackerDirectMode_1((int)mode);
		}

		public static void SetInitialTrackerDirectMode()
		{
            SetInitialTrackerDirectMode(TrackerDirectModes.DEFAULT);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public SbMatrix GetLocalToWorldMatrix()
		{ return GetLocalToWorldMatrix((SoAction)null); }

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SbMatrix GetLocalToWorldMatrix(SoAction action)
		{
			SbMatrix matrix;
			// As in GetWorldToLocalMatrix, native code fills the local matrix through its address,
			// with the action's handle passed alongside.
			global::Module1.SoDragger_getLocalToWorldMatrix((global::SoDragger*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &matrix);
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return matrix;
		}

		public unsafe TrackerDirectModes GetTrackerDirectMode()
		{
			// The native int is cast straight to the enum with no range check, so a value outside
			// 0 to 4 yields an unnamed TrackerDirectModes value.
			TrackerDirectModes ret = ((TrackerDirectModes)(NativeMethods.SoDragger_getTrackerDirectMode_1(UnmanagedHandle.ToPointer())));
			GC.KeepAlive(this);
			return ret;
		}

		public unsafe int GetMinGesture()
		{
			int ret = NativeMethods.SoDragger_getMinGesture_1(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		/// Get min gesture in float. 
		/// </summary>
		
		public unsafe float GetMinGestureFloat()
		{
			float ret = NativeMethods.SoDragger_getMinGestureFloat_1(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return ret;
		}

		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool EnableValueChangedEvent([MarshalAs(UnmanagedType.U1)] bool newVal)
		{
			bool ___retVal;
			// The flag goes to native code as 0 or 1, and the native int result is read back as
			// false only when it is 0.
			int tempnewVal = (newVal == false) ? 0 : 1;
		
			int ret = NativeMethods.SoDragger_enableValueChangedEvent_1(UnmanagedHandle.ToPointer(), tempnewVal);
			
			bool _retVal;
			if (ret == 0)
			  _retVal = false;
			else
			  _retVal = true;
		
			___retVal = _retVal;
			GC.KeepAlive(this);return ___retVal;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void UnregisterChildDragger(SoDragger child)
		{
			System.IntPtr ptrchild = SoNetBase.GetUnmanagedHandle(child);
		
			// Both this dragger and the child are kept alive past the native call, since native
			// code receives both handles.
			NativeMethods.SoDragger_unregisterChildDragger_1(UnmanagedHandle.ToPointer(), ptrchild.ToPointer());
			GC.KeepAlive(this);
			GC.KeepAlive(child);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void RegisterChildDraggerMovingIndependently(SoDragger child)
		{
			System.IntPtr ptrchild = SoNetBase.GetUnmanagedHandle(child);
		
			NativeMethods.SoDragger_registerChildDraggerMovingIndependently_1(UnmanagedHandle.ToPointer(), ptrchild.ToPointer());
			GC.KeepAlive(this);
			GC.KeepAlive(child);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void UnregisterChildDraggerMovingIndependently(SoDragger child)
		{
			System.IntPtr ptrchild = SoNetBase.GetUnmanagedHandle(child);
		
			// Undoes RegisterChildDraggerMovingIndependently through its own native function, with
			// both wrappers kept alive across the call.
			NativeMethods.SoDragger_unregisterChildDraggerMovingIndependently_1(UnmanagedHandle.ToPointer(), ptrchild.ToPointer());
			GC.KeepAlive(this);
			GC.KeepAlive(child);
		}

		public unsafe SbMatrix GetMotionMatrix()
		{
			// SbUtils.Marshall builds the managed SbMatrix from the returned native pointer, given
			// 64 as the size.
			SbMatrix ret = SbUtils.Marshall<SbMatrix>((System.IntPtr)NativeMethods.SoDragger_getMotionMatrix_1(UnmanagedHandle.ToPointer()), 64);
			GC.KeepAlive(this);
			return ret;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void ClearOtherEventCallbacks()
		{
			NativeMethods.SoDragger_clearOtherEventCallbacks_1(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void RegisterChildDragger(SoDragger child)
		{
			System.IntPtr ptrchild = SoNetBase.GetUnmanagedHandle(child);
		
			NativeMethods.SoDragger_registerChildDragger_1(UnmanagedHandle.ToPointer(), ptrchild.ToPointer());
			GC.KeepAlive(this);
			GC.KeepAlive(child);
		}

		/// <summary>
		/// Sets the default minScale for non-uniformly scaling tracker. 
		/// </summary>
		
		public static void SetMinScale(float newMinScale)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			// Forwards the value unchanged. No range check happens here and no instance is
			// involved.
			NativeMethods.SoDragger_setMinScale_1(newMinScale);
		}

		/// <summary>
		/// Gets the default minScale for non-uniformly scaling tracker. 
		/// </summary>
		
		public static float GetMinScale()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			float ret = NativeMethods.SoDragger_getMinScale_1();
			return ret;
		}

		/// <summary>
		/// Gets the catalog for a particular class of nodekit. 
		/// </summary>
		/// <remarks>
		/// Will get the correct catalog for a particular class of nodekit.
		/// This is basically a convenience function which will cause the catalog 
		/// based on the nodekit's type to get built.
		/// </remarks>
		
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Returns null when the native catalog pointer is null. Otherwise GetInstance supplies
			// the managed wrapper for that pointer.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			void* ret = NativeMethods.SoDragger_getClassNodekitCatalog_1();
			if (ret == null)
				return null;
			System.IntPtr ptrRet = new System.IntPtr(ret);return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptrRet);
		}

		/// <summary>
		/// Sets the min gesture in float. 
		/// </summary>
		
		public unsafe void SetMinGesture(float pixels)
		{
			NativeMethods.SoDragger_setMinGesture_1(UnmanagedHandle.ToPointer(), pixels);
			GC.KeepAlive(this);
		}

		public unsafe void SetMinGesture(int pixels)
		{
			// Calls the same native function as the float overload, with the int pixel count as
			// argument.
			NativeMethods.SoDragger_setMinGesture_1(UnmanagedHandle.ToPointer(), pixels);
			GC.KeepAlive(this);
		}

		public static TrackerDirectModes GetInitialTrackerDirectMode()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			// Casts the native int to the enum without validation, as GetTrackerDirectMode does.
			TrackerDirectModes ret = ((TrackerDirectModes)NativeMethods.SoDragger_getInitialTrackerDirectMode_1());
			return ret;
			}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe string GetSurrogatePartPickedName()
		{
			// Native code returns a name, SbName_getWideString_1 turns it into a wide-character
			// pointer, and new string copies characters up to the terminating null into a managed
			// string.
			string ret = new string(NativeMethods.SbName_getWideString_1(NativeMethods.SoDragger_getSurrogatePartPickedName_1(UnmanagedHandle.ToPointer())));
			GC.KeepAlive(this);
			return ret;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoPath GetSurrogatePartPickedPath()
		{
			void* ret = NativeMethods.SoDragger_getSurrogatePartPickedPath_1(UnmanagedHandle.ToPointer());
			// A null native path gives null, and this wrapper is still kept alive across the call.
			if (ret == null){GC.KeepAlive(this); return null;}
			System.Type returnType = (typeof(SoPath));
			// GetSoPathInstance produces the managed object for the native path, requested as
			// SoPath, and the result is cast to SoPath.
			SoNetBase obj = NativeMethods.GetSoPathInstance(ret, returnType);
			GC.KeepAlive(this);
			return (SoPath)obj;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetStartingPoint(SoPickedPoint newPoint)
		{
			System.IntPtr ptrnewPoint = SoNetBase.GetUnmanagedHandle(newPoint);
		
			NativeMethods.SoDragger_setStartingPoint_1(UnmanagedHandle.ToPointer(), ptrnewPoint.ToPointer());
			GC.KeepAlive(this);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoEvent GetEvent()
		{
			void* ret = NativeMethods.SoDragger_getEvent_1(UnmanagedHandle.ToPointer());
			if (ret == null){GC.KeepAlive(this); return null;}
			System.Type returnType = (typeof(SoEvent));
			// Follows the same null-then-wrap pattern as the path getters, with GetSoEventInstance
			// producing an SoEvent.
			SoNetBase obj = NativeMethods.GetSoEventInstance(ret, returnType);
			GC.KeepAlive(this);
			return (SoEvent)obj;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoPath CreatePathToThis()
		{
			// Returns the path native code produces, wrapped as SoPath, or null when it produces
			// none.
			void* ret = NativeMethods.SoDragger_createPathToThis_1(UnmanagedHandle.ToPointer());
			if (ret == null){GC.KeepAlive(this); return null;}
			System.Type returnType = (typeof(SoPath));
			SoNetBase obj = NativeMethods.GetSoPathInstance(ret, returnType);
			GC.KeepAlive(this);
			return (SoPath)obj;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoPath GetSurrogatePartPickedOwner()
		{
			void* ret = NativeMethods.SoDragger_getSurrogatePartPickedOwner_1(UnmanagedHandle.ToPointer());
			if (ret == null){GC.KeepAlive(this); return null;}
			System.Type returnType = (typeof(SoPath));
			SoNetBase obj = NativeMethods.GetSoPathInstance(ret, returnType);
			GC.KeepAlive(this);
			return (SoPath)obj;
		}

		/// <summary>
		/// Returns contained viewport region 
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 9.3.0.0. No more used.")]
		public unsafe SbViewportRegion GetViewportRegion()
		{
			// Converts the native viewport region with 64 as the size passed to SbUtils.Marshall.
			SbViewportRegion ret = SbUtils.Marshall<SbViewportRegion>((System.IntPtr)NativeMethods.SoDragger_getViewportRegion_1(UnmanagedHandle.ToPointer()), 64);
			GC.KeepAlive(this);
			return ret;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoHandleEventAction GetHandleEventAction()
		{
			void* ret = NativeMethods.SoDragger_getHandleEventAction_1(UnmanagedHandle.ToPointer());
			if (ret == null){GC.KeepAlive(this); return null;}
			System.Type returnType = (typeof(SoHandleEventAction));
			// Wraps the native action as SoHandleEventAction, or returns null when native code
			// returns none.
			SoNetBase obj = NativeMethods.GetSoHandleEventActionInstance(ret, returnType);
			GC.KeepAlive(this);
			return (SoHandleEventAction)obj;
		}

		/// <summary>
		/// Returns contained view volume 
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 9.3.0.0. No more used.")]
		public unsafe SbViewVolume GetViewVolume()
		{
			// Converted the same way as the viewport region, with 168 as the size.
			SbViewVolume ret = SbUtils.Marshall<SbViewVolume>((System.IntPtr)NativeMethods.SoDragger_getViewVolume_1(UnmanagedHandle.ToPointer()), 168);
			GC.KeepAlive(this);
			return ret;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SbMatrix GetStartMotionMatrix()
		{
			// Converted like GetMotionMatrix, from the native start motion matrix.
			SbMatrix ret = SbUtils.Marshall<SbMatrix>((System.IntPtr)NativeMethods.SoDragger_getStartMotionMatrix_1(UnmanagedHandle.ToPointer()), 64);
			GC.KeepAlive(this);
			return ret;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SoPath GetPickPath()
		{
			void* ret = NativeMethods.SoDragger_getPickPath_1(UnmanagedHandle.ToPointer());
			if (ret == null){GC.KeepAlive(this); return null;}
			System.Type returnType = (typeof(SoPath));
			SoNetBase obj = NativeMethods.GetSoPathInstance(ret, returnType);
			GC.KeepAlive(this);
			return (SoPath)obj;
		}

		/// <summary>
		/// For invoking on nodes detached from the scene graph, like catalog
		/// parts: does some of the stuff enableValueChangedCallbacks() would've done 
		/// </summary>
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void InvokeValueChanged()
		{
			NativeMethods.SoDragger_invokeValueChanged_1(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

    }
}
