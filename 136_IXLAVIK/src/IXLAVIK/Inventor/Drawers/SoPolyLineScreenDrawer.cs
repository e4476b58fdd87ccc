/*
 * Base wrapper for native screen drawers whose points are held in the multi-value 2D vector field
 * point, next to fields for closing, direction, simplification and line style. When an IntPtr
 * constructor attaches the native handle, InitializeManagedFields asks the native container for
 * each named field, wraps it, and then defers to SoScreenDrawer for that class's own field. The
 * three events only store delegates in onStart, onMove and onFinish. Disposal releases any native
 * callback object held in nativeOnStartCallback, nativeOnMoveCallback or nativeOnFinishCallback
 * before the base disposal runs. Every field property throws once the object is disposed.
 */
namespace IXLAVIK.Inventor.Drawers
{
using System;
using System.Windows;
using Microsoft.VisualC;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


	public partial class SoPolyLineScreenDrawer : SoScreenDrawer
	{
		public partial struct EventArg
		{
			/// <summary>
			/// These are raw native pointers, and zero means no object. Each property below maps a
			/// non-zero pointer back to its managed wrapper through SoNetBase.GetManagedObject.
			/// </summary>
			private global::System.IntPtr m_action ;
			private global::System.IntPtr m_drawer ;


			/// <summary>
			/// The drawer that raised the event.
			/// </summary>
			public SoPolyLineScreenDrawer Source
			{
				// A default EventArg holds two zero pointers, so both Source and Action return
				// null without any lookup.
				get { return m_drawer == global::System.IntPtr.Zero ? null : (SoPolyLineScreenDrawer)SoNetBase.GetManagedObject(m_drawer, typeof(SoPolyLineScreenDrawer)) ; }
			}

			/// <summary>
			/// The event handling action during which the event was raised.
			/// </summary>
			public SoHandleEventAction Action
			{
				get { return m_action == global::System.IntPtr.Zero ? null : (SoHandleEventAction)SoNetBase.GetManagedObject(m_action, typeof(SoHandleEventAction)) ; }
			}
		}
		/// <summary>
		/// These delegate fields sit behind the custom event accessors; null means no handler is
		/// attached.
		/// </summary>
		internal EventHandler<EventArg> onMove   ;
		internal EventHandler<EventArg> onStart  ;
		internal EventHandler<EventArg> onFinish ;
		/// <summary>
		/// These are pointers to native callback objects. DisposeInternal releases any that are
		/// non-zero and resets them to zero.
		/// </summary>
		private         global::System.IntPtr   nativeOnStartCallback       ;
		private         global::System.IntPtr   nativeOnFinishCallback      ;
		private         global::System.IntPtr   nativeOnMoveCallback        ;
		/// <summary>
		/// Each of these properties throws ObjectDisposedException after disposal. Before that it
		/// returns the wrapper assigned in InitializeManagedFields, and the backing field stays
		/// null until that method has run.
		/// </summary>
		private         SoSFUInt32              m_simplificationThreshold   ;  public SoSFUInt32              simplificationThreshold   { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_simplificationThreshold   ; } }
		private         SoSFBool                m_doCCW                     ;  public SoSFBool                doCCW                     { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_doCCW                     ; } }
		private         SoSFColor               m_color                     ;  public SoSFColor               color                     { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_color                     ; } }
		private         SoMFVec2f               m_point                     ;  public SoMFVec2f               point                     { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_point                     ; } }
		private         SoSFBool                m_isClosed                  ;  public SoSFBool                isClosed                  { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_isClosed                  ; } }
		private         SoSFUShort              m_linePattern               ;  public SoSFUShort              linePattern               { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_linePattern               ; } }
		private         SoSFInt32               m_linePatternScaleFactor    ;  public SoSFInt32               linePatternScaleFactor    { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_linePatternScaleFactor    ; } }
		private         SoSFFloat               m_lineWidth                 ;  public SoSFFloat               lineWidth                 { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_lineWidth                 ; } }
		private         static  bool            classInitialized                                                                                                                                                        ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.chqg() ;
		}
		#pragma warning disable 
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override unsafe void DisposeInternal([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
		{
			// Managed disposal of an object that IsDisposable reports as not disposable is refused
			// with an exception. A call with disposingManaged false skips this check.
			if (disposingManaged && !IsDisposable) { throw new IllegalObjectStateException("Object still referenced.") ; }
			// Native callbacks are released only while HasDispose is false; otherwise control goes
			// straight to the base.
			if (!HasDispose)
			{
				// The three blocks share one pattern. A null pointer is skipped; otherwise the
				// code calls Module1.chop and then Module1.delete with 32. The field is then
				// zeroed, so a repeated pass finds nothing to release.
				global::ftt* nativeOnStartCalbackrPtr  = (global::ftt*)nativeOnStartCallback.ToPointer()  ;
				if (nativeOnStartCalbackrPtr != null)
				{
					global::Module1.chop(nativeOnStartCalbackrPtr ) ;
					global::Module1.delete(nativeOnStartCalbackrPtr , 32) ;
				}
				nativeOnStartCallback  = global::System.IntPtr.Zero ;
				
				global::ftt* nativeOnMovedCalbackrPtr  = (global::ftt*)nativeOnMoveCallback.ToPointer()   ;
				if (nativeOnMovedCalbackrPtr != null)
				{
					global::Module1.chop(nativeOnMovedCalbackrPtr  ) ;
					global::Module1.delete(nativeOnMovedCalbackrPtr  , 32) ;
				}
				nativeOnMoveCallback   = global::System.IntPtr.Zero ;
				
				global::ftt* nativeOnFinishCalbackrPtr = (global::ftt*)nativeOnFinishCallback.ToPointer() ;
				if (nativeOnFinishCalbackrPtr != null)
				{
					global::Module1.chop(nativeOnFinishCalbackrPtr) ;
					global::Module1.delete(nativeOnFinishCalbackrPtr , 32) ;
				}
				nativeOnFinishCallback = global::System.IntPtr.Zero ;
			}
			// The base disposal runs after the callbacks are released, on every call, including
			// calls where HasDispose was already set.
			base.DisposeInternal(disposingManaged) ;
		}
		#pragma warning restore 
		#pragma warning disable 
		/// <summary>
		/// This constructor passes BEFORE to the base instead of c, so the base's
		/// ConstructorCommand constructor runs rather than its IntPtr one. The handle is set here
		/// before InitializeManagedFields because that method reads UnmanagedHandle to look up each
		/// field.
		/// </summary>
		protected internal unsafe SoPolyLineScreenDrawer(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoPolyLineScreenDrawer* native_obj = (global::SoPolyLineScreenDrawer*)obj.ToPointer() ;
				base.SetUnmanagedHandle(new global::System.IntPtr(native_obj), true) ;
				CandidateForStrongReference = true ;
				InitializeManagedFields() ;
				// This line is reached only when every step above has succeeded; otherwise the
				// finally block disposes the partly built wrapper and the exception continues.
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}
		#pragma warning restore 
		#pragma warning disable 
		/// <summary>
		/// Subclass IntPtr constructors arrive here with BEFORE. This constructor only checks the
		/// static flag and passes c on, leaving the handle and fields to the caller.
		/// </summary>
		protected internal SoPolyLineScreenDrawer(SoNetBase.ConstructorCommand c):base(c)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}
		#pragma warning restore 
		/// <summary>
		/// The runtime runs this once before the type is first used. The flag is raised before
		/// NativeDerivedClassInit, which throws while the flag is false.
		/// </summary>
		static SoPolyLineScreenDrawer()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}


		/// <summary>
		/// The method is declared new rather than override, so a call binds by compile-time type.
		/// It wraps this class's eight fields and then calls SoScreenDrawer's version, which adds
		/// sceneGraph and calls its own base in turn. Each lookup uses UnmanagedHandle, so this
		/// must run after SetUnmanagedHandle.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// The string names the field to look up on the native container.
			// SoFieldContainer_addField returns the pointer from which the wrapper is built with
			// CreateFromInstance.
			m_simplificationThreshold = new SoSFUInt32(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "simplificationThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_doCCW = new SoSFBool(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "doCCW")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_color = new SoSFColor(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_point = new SoMFVec2f(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_isClosed = new SoSFBool(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isClosed")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_linePattern = new SoSFUShort(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "linePattern")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_linePatternScaleFactor = new SoSFInt32(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "linePatternScaleFactor")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			m_lineWidth = new SoSFFloat(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineWidth")), SoNetBase.ConstructorCommand.CreateFromInstance) ;
			base.InitializeManagedFields() ;
		}

		/// <summary>
		/// Raised when the first point of a line is drawn.
		/// </summary>
		public event EventHandler<EventArg> OnStart
		{
			// Delegate.Combine appends to the invocation list and treats a null list as empty.
			// Delegate.Remove drops the last matching entry and yields null once the list is
			// empty. For example, adding A, adding B and then removing A leaves only B; removing a
			// handler that was never added changes nothing.
			add { onStart = (EventHandler<EventArg>)Delegate.Combine(onStart, value) ; }
			remove { onStart = (EventHandler<EventArg>)Delegate.Remove(onStart, value) ; }
		}

		/// <summary>
		/// Raised when a point is added to the line.
		/// </summary>
		public event EventHandler<EventArg> OnMove
		{
			add { onMove = (EventHandler<EventArg>)Delegate.Combine(onMove, value) ; }
			remove { onMove = (EventHandler<EventArg>)Delegate.Remove(onMove, value) ; }
		}

		/// <summary>
		/// Raised when the line is finished.
		/// </summary>
		public event EventHandler<EventArg> OnFinish
		{
			add { onFinish = (EventHandler<EventArg>)Delegate.Combine(onFinish, value) ; }
			remove { onFinish = (EventHandler<EventArg>)Delegate.Remove(onFinish, value) ; }
		}


		/// <summary>
		/// Removes the points drawn so far.
		/// </summary>
		public unsafe void Clear()
		{
			// GC.KeepAlive keeps this wrapper reachable until the native call has returned, so the
			// wrapper cannot be collected while its handle is in use.
			global::Module1.SoPolyLineScreenDrawer_clear((global::SoPolyLineScreenDrawer*)UnmanagedHandle.ToPointer()) ;
			global::System.GC.KeepAlive(this) ;
		}
	}
}
