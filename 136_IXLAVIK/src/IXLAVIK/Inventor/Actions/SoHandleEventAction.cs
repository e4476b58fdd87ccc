namespace IXLAVIK.Inventor.Actions 
{
	using IXLAVIK.Base.SbLinear;
	using IXLAVIK.Inventor.Events;
	using IXLAVIK.Inventor.Nodes;
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// This class is used to handle events.
	/// </summary>
	/// <remarks>
	/// <para>
	/// The action is given an event and applied to a scene graph. The first
	/// node that handles the event marks it as handled. A node may also grab
	/// events so that it receives all following events until the grab is released.
	/// </para>
	/// </remarks>
	/// <seealso cref="SoAction"/>
	/// <seealso cref="SoEvent"/>
	
	public  class SoHandleEventAction : SoAction
	{		
		private static bool classInitialized;
		/// <summary>
		/// Holds the last point passed to SetPickedPoint so the managed object stays alive while
		/// the native action refers to it. Each call frees the previous handle before taking a new
		/// one, so at most one point is held at a time.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setPickedPoint_point_StrongReference;

		
		/// <summary>
		/// Runs once from the static constructor, after the flag is set and the base wrapper type
		/// is initialized. The flag check turns a call made before that into an exception rather
		/// than a native call on an uninitialized class.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!SoHandleEventAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.byvg();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void DisposeInternal([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
		{
			// The held picked point is released only while the base has not already disposed, so
			// the handle is freed at most once.
			if (!base.HasDispose)
			{
				if (m_setPickedPoint_point_StrongReference.IsAllocated)
				{
					m_setPickedPoint_point_StrongReference.Free();
				}
			}
			// The base call comes last so the base disposal runs after the held point is released.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Builds the wrapper through the base chain using the given command. The flag check fails
		/// fast if the static constructor has not run.
		/// </summary>
		protected internal SoHandleEventAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!SoHandleEventAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}

		/// <summary>
		/// Wraps an existing native object. The base is built with ConstructorCommand.None so that
		/// no second native instance is created, and the handle is attached before the managed
		/// fields are initialized.
		/// </summary>
		protected internal unsafe SoHandleEventAction(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.None)
		{
			if (!SoHandleEventAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			global::System.IntPtr intPtr;
			global::SoHandleEventAction* ptr = (global::SoHandleEventAction*)((global::System.IntPtr)obj).ToPointer();
			intPtr = new global::System.IntPtr((void*)ptr);
			// The handle must be set before InitializeManagedFields, which runs on this wrapper
			// after it.
			base.SetUnmanagedHandle(intPtr);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// An event handling action for the given viewport region.
		/// </summary>
		public unsafe SoHandleEventAction(SbViewportRegion viewportRegion) : this(new global::System.IntPtr(global::Module1.SoHandleEventAction_new((global::SbViewportRegion*)&viewportRegion)), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>
		/// Returns the picked point for the event action, or null if there is none.
		/// </summary>
		/// <returns> Picked point. </returns>
		/// <seealso cref="SetPickedPoint(SoPickedPoint)"/>
		public unsafe SoPickedPoint GetPickedPoint()
		{
			global::SoPickedPoint* returnValue;
			global::System.IntPtr returnObj;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = Module1.cxnf((global::SoHandleEventAction*)thisObj.ToPointer());
			// A native null maps to a managed null. KeepAlive is called on both paths so this
			// wrapper outlives the native call.
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			returnObj = new global::System.IntPtr((void*) returnValue);
			SoPickedPoint nativeToManagedRetObj;
			// Looks up or creates the managed wrapper for the native picked point.
			nativeToManagedRetObj = SoNetBase.GetInstance<SoPickedPoint>(returnObj);
			GC.KeepAlive(this);
			return (SoPickedPoint) nativeToManagedRetObj;
		}

		/// <summary>
		/// Enables or disables the use of the pick radius for triangles.
		/// </summary>
		/// <param name="flag">TRUE to enable, FALSE to disable</param>
		public unsafe void EnableRadiusForTriangles([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
		{
			int nativeflag;
			// The native side takes an int, so the bool is passed as 0 or 1.
			if (!flag)
				nativeflag = 0;
			else
				nativeflag = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.cxne((global::SoHandleEventAction*)thisObj.ToPointer(), nativeflag);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns a copy of the picked point list for the event action.
		/// </summary>
		/// <returns> Picked point list. </returns>
		public unsafe SoPickedPointList GetPickedPointList()
		{
			// The list is copied into a new managed list, so later changes to the action do not
			// alter the returned list.
			SoPickedPointList returnValue = new SoPickedPointList();
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue.CopyFrom(Module1.cxng((global::SoHandleEventAction*)thisObj.ToPointer()));
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Clears the picked point.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public void SetPickedPoint()
		{
			// Passing null releases any held point and clears the native picked point.
			SetPickedPoint((SoPickedPoint)null);
			return;
		}

		/// <summary>
		/// Sets the picked point, as if a pick had been done on that point.
		/// </summary>
		/// <seealso cref="GetPickedPoint"/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe void SetPickedPoint(SoPickedPoint point)
		{
			// The handle from an earlier call is freed first so that replacing or clearing the
			// point does not keep the old object alive.
			if (m_setPickedPoint_point_StrongReference.IsAllocated)
			{
				m_setPickedPoint_point_StrongReference.Free();
			}
			// A handle is taken only for a non-null point. After a null call nothing is held.
			if ((object)point != null)
			{
				global::System.Runtime.InteropServices.GCHandle tempGCHandle;
				// A Normal handle keeps the point reachable for as long as the native action may
				// use it, until the next call or disposal.
				tempGCHandle = global::System.Runtime.InteropServices.GCHandle.Alloc(point, GCHandleType.Normal);
				m_setPickedPoint_point_StrongReference = tempGCHandle;
			}
			#pragma warning disable 219
			global::System.IntPtr point_native = SoNetBase.GetUnmanagedHandle((SoNetBase) point);
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.cxnh((global::SoHandleEventAction*)thisObj.ToPointer(), (global::SoPickedPoint*)point_native.ToPointer());
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// The flag is set before NativeDerivedClassInit, which checks it. SoNetBase's static
		/// constructor is forced to run first so the base wrapper machinery is ready before native
		/// class init.
		/// </summary>
		static SoHandleEventAction()
		{
			SoHandleEventAction.classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoHandleEventAction.NativeDerivedClassInit();
		}
		
		/// <summary>
		/// Sets the event to be handled.
		/// </summary>
		public unsafe void SetEvent(IXLAVIK.Inventor.Events.SoEvent ev)
		{
			#pragma warning disable 219
			global::System.IntPtr ev_native = SoNetBase.GetUnmanagedHandle((SoNetBase) ev);
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// Only this wrapper is kept alive here; the event object gets no handle or KeepAlive.
			global::Module1.cxmo((global::SoHandleEventAction*)thisObj.ToPointer(), (global::SoEvent*)ev_native.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the handled flag for the current event.
		/// </summary>
		public unsafe void SetHandled()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			global::Module1.cxmq((global::SoHandleEventAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the event being handled, or null if there is none.
		/// </summary>
		/// <returns> the event </returns>
		public unsafe IXLAVIK.Inventor.Events.SoEvent GetEvent()
		{
			global::SoEvent* returnValue;
			System.Type typeToCast;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = global::Module1.cxmp((global::SoHandleEventAction*)thisObj.ToPointer());
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			typeToCast = typeof(IXLAVIK.Inventor.Events.SoEvent);
			SoNetBase nativeToManagedRetObj;
			// The native event is wrapped by runtime type, with SoEvent as the expected base type,
			// so the result can be a derived event wrapper.
			nativeToManagedRetObj = Module1.dnvd(returnValue, typeToCast);
			GC.KeepAlive(this);
			return (IXLAVIK.Inventor.Events.SoEvent) nativeToManagedRetObj;
		}

		/// <summary>
		/// Returns the viewport region of the event action.
		/// </summary>
		/// <returns> viewport region </returns>
		public unsafe SbViewportRegion GetViewportRegion()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			SbViewportRegion returnValue;
			// The native viewport region is copied into a managed value of
			// SbViewportRegion.SizeOf() bytes. The result is a snapshot and does not track later
			// changes.
			returnValue = SbUtils.Marshall<SbViewportRegion>((global::System.IntPtr) global::Module1.cxmn((global::SoHandleEventAction*)thisObj.ToPointer()), SbViewportRegion.SizeOf());
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Returns the root used for pick paths, or null if there is none.
		/// </summary>
		/// <returns> pick root </returns>
		#pragma warning disable 108
		public unsafe SoNode GetPickRoot()
		{
			global::SoNode* returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = Module1.cxmu((global::SoHandleEventAction*)thisObj.ToPointer());
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase nativeToManagedRetObj;
			// Wraps the native node with SoNode as the expected base type.
			nativeToManagedRetObj = Module1.bnyk(returnValue, typeof(IXLAVIK.Inventor.Nodes.SoNode));
			GC.KeepAlive(this);
			return (SoNode) nativeToManagedRetObj;
		}
		#pragma warning restore 108

		/// <summary>
		/// Sets the root for pick paths.
		/// </summary>
		/// <param name="node">the pick root</param>
		public unsafe void SetPickRoot(IXLAVIK.Inventor.Nodes.SoNode node)
		{
			#pragma warning disable 219
			global::System.IntPtr node_native = SoNetBase.GetUnmanagedHandle((SoNetBase) node);
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// The node is kept alive until the native call returns, but no handle is held after
			// that.
			Module1.cxnd((global::SoHandleEventAction*)thisObj.ToPointer(), (global::SoNode*)node_native.ToPointer());
			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns the pick radius.
		/// </summary>
		/// <returns> current pick radius </returns>
		/// <seealso cref="SetPickRadius"/>
		public unsafe float GetPickRadius()
		{
			float returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = Module1.cxmw((global::SoHandleEventAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Sets the pick radius in pixels.
		/// </summary>
		/// <param name="radiusInPixels">the pick radius in pixels</param>
		/// <seealso cref="GetPickRadius"/>
		public unsafe void SetPickRadius(float radiusInPixels)
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.cxmv((global::SoHandleEventAction*)thisObj.ToPointer(), radiusInPixels);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Lets a node grab all events until the grab is released.
		/// </summary>
		/// <param name="node">node that grabs the events</param>
		/// <seealso cref="ReleaseGrabber"/>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public unsafe void SetGrabber(IXLAVIK.Inventor.Nodes.SoNode node)
		{
			#pragma warning disable 219
			global::System.IntPtr node_native = SoNetBase.GetUnmanagedHandle((SoNetBase) node);
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// As in SetPickRoot, the node is kept alive only for the duration of the call.
			global::Module1.cxnc((global::SoHandleEventAction*)thisObj.ToPointer(), (global::SoNode*)node_native.ToPointer());
			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns TRUE if the event has been handled.
		/// </summary>
		/// <seealso cref="SetHandled"/>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsHandled()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// Any nonzero native value counts as handled.
			returnValue = (global::Module1.cxmr((global::SoHandleEventAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}
		
		/// <summary>
		/// Returns the node grabbing events.
		/// </summary>
		/// <returns> null if none </returns>
		public unsafe IXLAVIK.Inventor.Nodes.SoNode GetGrabber()
		{
			global::SoNode* returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			returnValue = global::Module1.cxmt((global::SoHandleEventAction*)thisObj.ToPointer());
			if (returnValue == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase nativeToManagedRetObj;
			nativeToManagedRetObj = Module1.bnyk(returnValue, typeof(IXLAVIK.Inventor.Nodes.SoNode));
			GC.KeepAlive(this);
			return (SoNode) nativeToManagedRetObj;
		}
		/// <summary>
		/// Releases an event grab.
		/// </summary>
		public unsafe void ReleaseGrabber()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// Clears the grab so that GetGrabber returns null afterwards, if the native side
			// resets it.
			global::Module1.cxms((global::SoHandleEventAction*)thisObj.ToPointer());
			GC.KeepAlive(this);
		}
	}

}
