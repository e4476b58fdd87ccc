/*
 * Wraps a native Windows viewer object in a managed class. Nearly every method casts
 * UnmanagedHandle to a native SoWinViewer pointer and forwards the call, turning bools into 0/1
 * ints and enums into their native counterparts by integer value. Native camera, light and node
 * pointers become managed wrappers through NativeInterop, and a null pointer gives null. Callbacks
 * come in two styles: plain delegates kept in fields behind properties, and obsolete user-data
 * variants kept in hashtables or fields and called by the internal Invoke methods. Instances need
 * the static constructor to have run, and disposal goes through Destroy and then the base class.
 */
namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Components.Stereo;
using IXLAVIK.Inventor.Nodes;

	public partial class SoWinViewer : SoWinRenderArea, SoStereoViewer
	{
		/// <summary>
		/// Obsolete user-data form: the userData given at registration is handed back unchanged on
		/// every call.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public delegate void ViewerUserDataCB(SoWinViewer viewer, object userData);

		public delegate void ViewerCB(SoWinViewer viewer);

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public delegate void FramePerSecondUserDataCB(float fps, SoWinViewer viewer, object userData);

		public delegate void FramePerSecondCB(float fps, SoWinViewer viewer);

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public delegate void DecimationPercentageUserDataCB(float percentage, SoWinViewer viewer, object userData);

		public delegate void DecimationPercentageCB(float percentage, SoWinViewer viewer);

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public delegate void CameraTypeChangeUserDataCB(SoCamera camera, SoWinViewer viewer, object userData);

		public delegate void CameraTypeChangeCB(SoCamera camera, SoWinViewer viewer);

		public enum Types
		{
			BROWSER,
			EDITOR
		}

		/// <summary>
		/// Cast straight to and from the native BufferType by integer value, so the members must
		/// keep their order.
		/// </summary>
		public enum BufferTypes
		{
			BUFFER_SINGLE,
			BUFFER_DOUBLE,
			BUFFER_INTERACTIVE
		}

		/// <summary>
		/// Cast to and from the native DrawStyle by integer value, so adding or reordering members
		/// shifts which native style is chosen.
		/// </summary>
		public enum DrawStyles
		{
			VIEW_AS_IS,
			VIEW_HIDDEN_LINE,
			VIEW_NO_TEXTURE,
			VIEW_LOW_COMPLEXITY,
			VIEW_LINE,
			VIEW_POINT,
			VIEW_BBOX,
			VIEW_LOW_RES_LINE,
			VIEW_LOW_RES_POINT,
			VIEW_SAME_AS_STILL
		}

		public enum DrawTypes
		{
			STILL,
			INTERACTIVE
		}

		/// <summary>
		/// Cast to and from the native DecimationStrategy by integer value, so the member order
		/// must match it.
		/// </summary>
		public enum DecimationStrategies
		{
			NORMAL,
			FIXED_NUM_TRIANGLES,
			FRAMES_PER_SECOND,
			FIXED_PERCENTAGE
		}

		/// <summary>
		/// Converted from the native cursor style by integer value only.
		/// </summary>
		public enum CursorStyles
		{
			CLASSIC,
			XOR,
			SHADOW
		}

		/// <summary>
		/// Pairs an obsolete user-data callback with its userData. Instances are the values of the
		/// start and finish hashtables, whose keys are the same delegate.
		/// </summary>
		protected class ViewerUserDataCBData
		{
			public ViewerUserDataCB cb;

			public object userData;
		}

		private GCHandle m_setStereoViewType_stereo_StrongReference;

		/// <summary>
		/// Set at the start of the static constructor; both instance constructors throw while it is
		/// still false.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Backing field of DecimationPercentageCallback. The user-data overload of
		/// SetDecimationPercentageCallback stores InvokeDPCallback here.
		/// </summary>
		internal DecimationPercentageCB m_decimationPercentageCallback;

		internal CameraTypeChangeCB m_cameraTypeChangeCallback;

		internal ViewerCB startViewing;

		internal ViewerCB finishViewing;

		internal FramePerSecondCB m_framesPerSecondCallback;

		protected FramePerSecondCB fpsCB;

		/// <summary>
		/// Set together with fpsUserData by the user-data overload of SetFramesPerSecondCallback
		/// and read by InvokeFPSCallback; null means nothing is forwarded.
		/// </summary>
		protected FramePerSecondUserDataCB fpsUserDataCB;

		protected object fpsUserData;

		protected DecimationPercentageCB dpCB;

		/// <summary>
		/// Set with dpUserData by the user-data overload of SetDecimationPercentageCallback and
		/// read by InvokeDPCallback.
		/// </summary>
		protected DecimationPercentageUserDataCB dpUserDataCB;

		protected object dpUserData;

		protected CameraTypeChangeCB camCB;

		/// <summary>
		/// Set with camUserData by the user-data overload of SetCameraTypeChangeCallback and read
		/// by InvokeCameraChangeCallback.
		/// </summary>
		protected CameraTypeChangeUserDataCB camUserDataCB;

		protected object camUserData;

		/// <summary>
		/// Keyed by the ViewerUserDataCB delegate itself, so a given delegate can be registered
		/// once per table. Both tables are created in ExtraConstructor.
		/// </summary>
		protected Hashtable m_startCallbacksWithUserData;

		protected Hashtable m_finishCallbacksWithUserData;

		/// <summary>
		/// Both accessors throw ObjectDisposedException once HasDispose is set. Setting null clears
		/// the callback. The user-data overload of SetCameraTypeChangeCallback stores
		/// InvokeCameraChangeCallback here.
		/// </summary>
		public CameraTypeChangeCB CameraTypeChangeCallback
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_cameraTypeChangeCallback;
			}
			set
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				m_cameraTypeChangeCallback = value;
			}
		}

		/// <summary>
		/// Turns the native int flag into a bool by comparing it with zero, and throws if the
		/// viewer is disposed.
		/// </summary>
		public unsafe bool SeekMode
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isSeekMode() != 0;
			}
		}

		/// <summary>
		/// Same native query as the obsolete IsCursorEnabled, but with the disposed check that the
		/// method lacks.
		/// </summary>
		public unsafe bool CursorEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isCursorEnabled() != 0;
			}
		}

		public FramePerSecondCB FramesPerSecondCallback
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_framesPerSecondCallback;
			}
			set
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				m_framesPerSecondCallback = value;
			}
		}

		public DecimationPercentageCB DecimationPercentageCallback
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_decimationPercentageCallback;
			}
			set
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				m_decimationPercentageCallback = value;
			}
		}

		/// <summary>
		/// Creates the two hashtables and clears the user-data callback state. Both constructors
		/// call it; without it, the Add, Remove and Invoke methods for start and finish callbacks
		/// would hit null tables.
		/// </summary>
		private void ExtraConstructor()
		{
			m_startCallbacksWithUserData = new Hashtable();
			m_finishCallbacksWithUserData = new Hashtable();
			fpsUserDataCB = null;
			fpsUserData = null;
			dpUserDataCB = null;
			dpUserData = null;
			camUserDataCB = null;
			camUserData = null;
		}

		/// <summary>
		/// Hides the base method with new rather than overriding it, so it runs only where called
		/// explicitly, here from the handle-wrapping constructor. It clears this class's callback
		/// fields before the base class clears its own.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			m_cameraTypeChangeCallback = null;
			startViewing = null;
			finishViewing = null;
			m_framesPerSecondCallback = null;
			m_decimationPercentageCallback = null;
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Wraps an existing native object. The base constructor is called with INHERITANCE, then
		/// the handle is stored, the managed fields are reset and the hashtables are created, in
		/// that order.
		/// </summary>
		protected internal unsafe SoWinViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.INHERITANCE)
		{
			// The flag becomes true only after every step succeeds. On any exception the finally
			// block disposes the partly built object, and the exception still propagates.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				SetUnmanagedHandle((IntPtr)(void*)obj);
				InitializeManagedFields();
				ExtraConstructor();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Passes the command to the base constructor and then sets up only the hashtables and
		/// user-data state. Unlike the IntPtr constructor, it stores no handle and does not call
		/// InitializeManagedFields.
		/// </summary>
		protected internal SoWinViewer(SoNetBase.ConstructorCommand c) : base(c)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				ExtraConstructor();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Marks the class as initialized, forces SoNetBase's static constructor to run, then calls
		/// the module's CheckInit. The runtime runs all this before any instance constructor of
		/// this class.
		/// </summary>
		static SoWinViewer()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			InventorWinModulePrivateInitializer.CheckInit();
		}

		/// <summary>
		/// Unlike the properties, the wrapper methods from here on do no HasDispose check and
		/// dereference UnmanagedHandle directly, so they must not be called after disposal.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsViewing()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isViewing() != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDirectVizEnabled()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isDirectVizEnabled() != 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use CursorEnabled property instead.")]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsCursorEnabled()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isCursorEnabled() != 0;
		}

		/// <summary>
		/// True becomes 1 and false becomes 0, the int form the native setter takes; the other bool
		/// setters below do the same.
		/// </summary>
		public unsafe void SetAutoClipping([MarshalAs(UnmanagedType.U1)] bool onOrOff)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setAutoClipping((!onOrOff) ? 0 : 1);
		}

		public unsafe BufferTypes GetBufferingType()
		{
			return (BufferTypes)((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getBufferingType();
		}

		public unsafe void SetBufferingType(BufferTypes type)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setBufferingType((global::SoWinViewer.BufferType)type);
		}

		public unsafe void SetSeekTime(float seconds)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setSeekTime(seconds);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsDetailSeek()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isDetailSeek() != 0;
		}

		public unsafe float GetSeekTime()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getSeekTime();
		}

		/// <summary>
		/// GetValue splits eventTime into two longs, and only the first, hi, is passed to the
		/// native pasteView; CopyView below does the same.
		/// </summary>
		public unsafe void PasteView(SbTime eventTime)
		{
			long hi;
			long lo;
			eventTime.GetValue(out hi, out lo);
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->pasteView(hi);
		}

		public unsafe void CopyView(SbTime eventTime)
		{
			long hi;
			long lo;
			eventTime.GetValue(out hi, out lo);
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->copyView(hi);
		}

		public unsafe void SetDetailSeek([MarshalAs(UnmanagedType.U1)] bool onOrOff)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setDetailSeek((!onOrOff) ? 0 : 1);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAutoClipping()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isAutoClipping() != 0;
		}

		/// <summary>
		/// The draw type is cast to the native DrawType, and the result back to DrawStyles, both by
		/// integer value.
		/// </summary>
		public unsafe DrawStyles GetDrawStyle(DrawTypes type)
		{
			return (DrawStyles)((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getDrawStyle((global::SoWinViewer.DrawType)type);
		}

		/// <summary>
		/// Returns null when the native viewer reports no camera; otherwise NativeInterop converts
		/// the pointer into a managed SoCamera. GetHeadlight and GetCameraSceneGraph follow the
		/// same pattern.
		/// </summary>
		public unsafe SoCamera GetCamera()
		{
			global::SoCamera* ptr = ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getCamera();
			if (ptr == null)
			{
				return null;
			}
			return NativeInterop.ToManagedSoCamera(ptr, typeof(SoCamera));
		}

		/// <summary>
		/// A null fileName reaches native code as a null pointer. Otherwise the name is passed as a
		/// NUL-terminated UTF-8 copy in unmanaged memory, freed right after the call. FreeHGlobal
		/// does nothing for IntPtr.Zero, so the null case needs no separate branch.
		/// </summary>
		public unsafe void SaveSceneGraph(string fileName)
		{
			IntPtr intPtr = (fileName != null) ? StringToHGlobalUTF8(fileName) : IntPtr.Zero;
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->saveSceneGraphUTF8((sbyte*)(void*)intPtr);
			Marshal.FreeHGlobal(intPtr);
		}

		/// <summary>
		/// Appends a NUL before encoding so the buffer ends with a terminator. For example, "abc"
		/// gives 4 bytes and "é" gives 3 (two for the character, one for the terminator). The
		/// caller owns the block and must release it with Marshal.FreeHGlobal.
		/// </summary>
		private static IntPtr StringToHGlobalUTF8(string s)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(s + "\0");
			IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
			Marshal.Copy(bytes, 0, ptr, bytes.Length);
			return ptr;
		}

		/// <summary>
		/// Passes false as the second argument of the two-argument overload.
		/// </summary>
		public void SetStereoBalance(float balance)
		{
			SetStereoBalance(balance, false);
		}

		public unsafe void SetHeadlight([MarshalAs(UnmanagedType.U1)] bool onOrOff)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setHeadlight((!onOrOff) ? 0 : 1);
		}

		/// <summary>
		/// Runs DisposeInternal under a lock on this instance, then calls GC.SuppressFinalize so
		/// the finalizer is not run for this object.
		/// </summary>
		private void Destroy()
		{
			lock (this)
			{
				DisposeInternal(true);
				GC.SuppressFinalize(this);
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsHeadlight()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isHeadlight() != 0;
		}

		/// <summary>
		/// Both arguments are cast to the native enums by integer value, so DrawTypes and
		/// DrawStyles must line up with them.
		/// </summary>
		public unsafe void SetDrawStyle(DrawTypes type, DrawStyles style)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setDrawStyle((global::SoWinViewer.DrawType)type, (global::SoWinViewer.DrawStyle)style);
		}

		public unsafe SoDirectionalLight GetHeadlight()
		{
			global::SoDirectionalLight* ptr = ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getHeadlight();
			if (ptr == null)
			{
				return null;
			}
			return NativeInterop.ToManagedSoDirectionalLight(ptr, typeof(SoDirectionalLight));
		}

		public unsafe void SetPickRadius(float radius)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setPickRadius(radius);
		}

		public unsafe float GetPickRadius()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getPickRadius();
		}

		public unsafe void SetGoalNumberOfTriangles(int goal)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setGoalNumberOfTriangles(goal);
		}

		public unsafe void EnableMouseWheelDolly([MarshalAs(UnmanagedType.U1)] bool onOff)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->enableMouseWheelDolly((!onOff) ? 0 : 1);
		}

		public unsafe void SetFixedPercentage(float percent)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setFixedPercentage(percent);
		}

		public unsafe float GetFixedPercentage()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getFixedPercentage();
		}

		public unsafe float GetGoalFramesPerSecond()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getGoalFramesPerSecond();
		}

		public unsafe int GetGoalNumberOfTriangles()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getGoalNumberOfTriangles();
		}

		public unsafe void SetGoalFramesPerSecond(float goal)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setGoalFramesPerSecond(goal);
		}

		public unsafe void EnableFullRenderingWhenStill([MarshalAs(UnmanagedType.U1)] bool onOff)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->enableFullRenderingWhenStill((!onOff) ? 0 : 1);
		}

		public unsafe int GetNumSamples()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getNumSamples();
		}

		public unsafe float GetCurrentDecimationPercentage()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getCurrentDecimationPercentage();
		}

		public unsafe void SetNumSamples(int numFrames)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setNumSamples(numFrames);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsFullRenderingWhenStill()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isFullRenderingWhenStill() != 0;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsStillNow()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->isStillNow() != 0;
		}

		public unsafe SoNode GetCameraSceneGraph()
		{
			global::SoNode* ptr = ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getCameraSceneGraph();
			if (ptr == null)
			{
				return null;
			}
			return NativeInterop.ToManagedSoNode(ptr, typeof(SoNode));
		}

		public unsafe float GetAutoClipTolerance()
		{
			return ((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getAutoClipTolerance();
		}

		/// <summary>
		/// Cast by integer value to the native DecimationStrategy.
		/// </summary>
		public unsafe void SetDecimationStrategy(DecimationStrategies strategy)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setDecimationStrategy((global::SoWinViewer.DecimationStrategy)strategy);
		}

		public unsafe DecimationStrategies GetDecimationStrategy()
		{
			return (DecimationStrategies)((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getDecimationStrategy();
		}

		public unsafe void SetAutoClipTolerance(float tolerance)
		{
			((global::SoWinViewer*)UnmanagedHandle.ToPointer())->setAutoClipTolerance(tolerance);
		}

		public unsafe CursorStyles GetCursorStyle()
		{
			return (CursorStyles)((global::SoWinViewer*)UnmanagedHandle.ToPointer())->getCursorStyle();
		}

		/// <summary>
		/// Calls each registered user-data start callback with this viewer and its stored userData.
		/// Hashtable order is not defined, so callbacks run in no fixed order. A callback that adds
		/// or removes entries during the loop makes the enumerator throw InvalidOperationException.
		/// An empty table calls nothing.
		/// </summary>
		internal void InvokeStartCallbacks()
		{
			IEnumerator enumerator = m_startCallbacksWithUserData.Values.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					ViewerUserDataCBData viewerUserDataCBData = (ViewerUserDataCBData)enumerator.Current;
					viewerUserDataCBData.cb(this, viewerUserDataCBData.userData);
				}
				while (enumerator.MoveNext());
			}
		}

		/// <summary>
		/// Same as InvokeStartCallbacks, but over the finish table.
		/// </summary>
		internal void InvokeFinishCallbacks()
		{
			IEnumerator enumerator = m_finishCallbacksWithUserData.Values.GetEnumerator();
			if (enumerator.MoveNext())
			{
				do
				{
					ViewerUserDataCBData viewerUserDataCBData = (ViewerUserDataCBData)enumerator.Current;
					viewerUserDataCBData.cb(this, viewerUserDataCBData.userData);
				}
				while (enumerator.MoveNext());
			}
		}

		/// <summary>
		/// The user-data overload of SetFramesPerSecondCallback installs this method as
		/// FramesPerSecondCallback. It forwards fps with this viewer and fpsUserData, and does
		/// nothing if no user-data callback is stored.
		/// </summary>
		internal void InvokeFPSCallback(float fps, SoWinViewer viewer)
		{
			if (fpsUserDataCB != null)
			{
				fpsUserDataCB(fps, this, fpsUserData);
			}
		}

		/// <summary>
		/// Installed as DecimationPercentageCallback by the user-data overload. It forwards the
		/// percentage with dpUserData, or does nothing when dpUserDataCB is null.
		/// </summary>
		internal void InvokeDPCallback(float percentage, SoWinViewer viewer)
		{
			if (dpUserDataCB != null)
			{
				dpUserDataCB(percentage, this, dpUserData);
			}
		}

		/// <summary>
		/// Installed as CameraTypeChangeCallback by the user-data overload. It forwards the camera
		/// with camUserData, or does nothing when camUserDataCB is null.
		/// </summary>
		internal void InvokeCameraChangeCallback(SoCamera camera, SoWinViewer viewer)
		{
			if (camUserDataCB != null)
			{
				camUserDataCB(camera, this, camUserData);
			}
		}

		/// <summary>
		/// The returned Assembly is not kept; the call only makes the runtime load the module.
		/// </summary>
		internal void LoadDirectVizModule()
		{
			// The version string and the framework public key token must match an installed
			// IXLAVIK.DirectViz assembly. Otherwise Assembly.Load throws FileNotFoundException or
			// FileLoadException.
			Assembly.Load(string.Format("IXLAVIK.DirectViz, Version={0}, Culture=neutral, PublicKeyToken={1}", "9.9.39._IXLAVIK_BUILD_NUMBER", AssemblyUtils.IxlavikFrameworkPublicKeyToken));
		}

		/// <summary>
		/// Adding or removing a handler just forwards it to the StartViewing event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FinishViewing event instead.")]
		public event ViewerCB startCB
		{
			add
			{
				StartViewing += value;
			}
			remove
			{
				StartViewing -= value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FinishViewing event instead.")]
		public event ViewerCB finishCB
		{
			add
			{
				FinishViewing += value;
			}
			remove
			{
				FinishViewing -= value;
			}
		}

		/// <summary>
		/// Wraps cb and userData and stores them under cb as key. Hashtable.Add throws
		/// ArgumentException if an equal delegate (same target and method) is already present, and
		/// ArgumentNullException for a null cb.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use StartViewing event instead.")]
		public void AddStartCallback(ViewerUserDataCB cb, object userData)
		{
			ViewerUserDataCBData viewerUserDataCBData = new ViewerUserDataCBData();
			viewerUserDataCBData.cb = cb;
			viewerUserDataCBData.userData = userData;
			m_startCallbacksWithUserData.Add(cb, viewerUserDataCBData);
		}

		/// <summary>
		/// This overload goes to the StartViewing event, not the hashtable, so each form must be
		/// removed with its matching RemoveStartCallback overload.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use StartViewing event instead.")]
		public void AddStartCallback(ViewerCB cb)
		{
			StartViewing += cb;
		}

		/// <summary>
		/// Removes by delegate key. An unregistered delegate is ignored, and a null one makes
		/// Hashtable.Remove throw ArgumentNullException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use StartViewing event instead.")]
		public void RemoveStartCallback(ViewerUserDataCB cb)
		{
			m_startCallbacksWithUserData.Remove(cb);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use StartViewing event instead.")]
		public void RemoveStartCallback(ViewerCB cb)
		{
			StartViewing -= cb;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FinishViewing event instead.")]
		public void AddFinishCallback(ViewerUserDataCB cb, object userData)
		{
			ViewerUserDataCBData viewerUserDataCBData = new ViewerUserDataCBData();
			viewerUserDataCBData.cb = cb;
			viewerUserDataCBData.userData = userData;
			m_finishCallbacksWithUserData.Add(cb, viewerUserDataCBData);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FinishViewing event instead.")]
		public void AddFinishCallback(ViewerCB cb)
		{
			FinishViewing += cb;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FinishViewing event instead.")]
		public void RemoveFinishCallback(ViewerUserDataCB cb)
		{
			m_finishCallbacksWithUserData.Remove(cb);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FinishViewing event instead.")]
		public void RemoveFinishCallback(ViewerCB cb)
		{
			FinishViewing -= cb;
		}

		/// <summary>
		/// Stores cb and userData, then installs InvokeFPSCallback as the property value so that it
		/// forwards them. A later plain overload or property set replaces InvokeFPSCallback, and
		/// the stored user-data callback is no longer reached.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FramesPerSecondCallback property instead.")]
		public void SetFramesPerSecondCallback(FramePerSecondUserDataCB cb, object userData)
		{
			fpsUserDataCB = cb;
			fpsUserData = userData;
			FramesPerSecondCallback = InvokeFPSCallback;
		}

		/// <summary>
		/// Same as setting the property, including its disposed check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use FramesPerSecondCallback property instead.")]
		public void SetFramesPerSecondCallback(FramePerSecondCB cb)
		{
			FramesPerSecondCallback = cb;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use DecimationPercentageCallback property instead.")]
		public void SetDecimationPercentageCallback(DecimationPercentageUserDataCB cb, object userData)
		{
			dpUserDataCB = cb;
			dpUserData = userData;
			DecimationPercentageCallback = InvokeDPCallback;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use DecimationPercentageCallback property instead.")]
		public void SetDecimationPercentageCallback(DecimationPercentageCB cb)
		{
			DecimationPercentageCallback = cb;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use CameraTypeChangeCallback property instead.")]
		public void SetCameraTypeChangeCallback(CameraTypeChangeUserDataCB cb, object userData)
		{
			camUserDataCB = cb;
			camUserData = userData;
			CameraTypeChangeCallback = InvokeCameraChangeCallback;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use CameraTypeChangeCallback property instead.")]
		public void SetCameraTypeChangeCallback(CameraTypeChangeCB cb)
		{
			CameraTypeChangeCallback = cb;
		}

		/// <summary>
		/// With A_0 true, Destroy runs DisposeInternal and suppresses finalization, then the
		/// finally block calls base.Dispose(true) even if Destroy throws. The return skips
		/// base.Dispose(false). With A_0 false, only base.Dispose(false) runs.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					Destroy();
					return;
				}
				finally
				{
					base.Dispose(true);
				}
			}
			base.Dispose(false);
		}
	}
}
