/*
 * Root managed wrapper for the native screen drawers: it owns the sceneGraph field and forwards
 * six kinds of input to native code through protected virtual handlers. Code elsewhere in the
 * assembly reaches a handler through the internal CallOn methods, and because these dispatch
 * virtually, a managed override runs in place of the native forwarding. Each default handler
 * passes this object's handle and the action's handle to the matching Module1.SoScreenDrawer
 * function and keeps both managed objects alive until it returns. Unlike its poly-line subclasses,
 * the IntPtr constructor here does not set CandidateForStrongReference.
 */
namespace IXLAVIK.Inventor.Drawers
{
using System;
using System.Windows;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;


	public partial class SoScreenDrawer : SoNode
	{
		/// <summary>
		/// These are internal bridges to the protected handlers. Because the handlers are virtual,
		/// an override in a derived class runs instead of the default native forwarding.
		/// </summary>
		internal void CallOnMouseDblClick(SoHandleEventAction  action){ OnMouseDblClick(action); }
		internal void CallOnMouseDragging(SoHandleEventAction  action){ OnMouseDragging(action); }
		internal void CallOnMouseUp(SoHandleEventAction  action){ OnMouseUp(action); }
		internal void CallOnMouseDown(SoHandleEventAction  action){ OnMouseDown(action); }
		internal void CallOnKeyDown(SoHandleEventAction  action){ OnKeyDown(action); }
		internal void CallOnMouseMove(SoHandleEventAction  action){ OnMouseMove(action); }
		/// <summary>
		/// The getter throws after disposal; otherwise it returns the wrapper created in
		/// InitializeManagedFields.
		/// </summary>
		private         SoSFNode          m_sceneGraph         ;  public SoSFNode          sceneGraph         { get { if (HasDispose) { throw new ObjectDisposedException("Object already disposed."); } return m_sceneGraph         ; } }
		private         static  bool      classInitialized                                                                        ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.ckas() ;
		}
		#pragma warning disable 
		/// <summary>
		/// The native handle is attached before InitializeManagedFields, since the field lookup
		/// reads UnmanagedHandle. throwIt is set only after both steps succeed, so a failure
		/// disposes this wrapper in the finally block.
		/// </summary>
		protected internal unsafe SoScreenDrawer(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoScreenDrawer* native_obj = (global::SoScreenDrawer*)obj.ToPointer() ;
				base.SetUnmanagedHandle(new global::System.IntPtr(native_obj), true) ;
				InitializeManagedFields() ;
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
		/// SoPolyLineScreenDrawer's ConstructorCommand constructor reaches this one through
		/// base(c). It checks the static flag and passes c to SoNode without touching the handle.
		/// </summary>
		protected internal SoScreenDrawer(SoNetBase.ConstructorCommand c):base(c)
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
		/// The steps run in a fixed order: first the flag, then SoNetBase's class constructor, then
		/// Module1.ckas through NativeDerivedClassInit.
		/// </summary>
		static SoScreenDrawer()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}


		/// <summary>
		/// This wraps sceneGraph and then hands over to the base InitializeManagedFields.
		/// SoPolyLineScreenDrawer's version reaches it through its own base call, after wrapping
		/// its fields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_sceneGraph = new SoSFNode(new global::System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sceneGraph")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Called when a mouse button is pressed during the drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual unsafe void OnMouseDown(SoHandleEventAction action)
		{
			global::Module1.SoScreenDrawer_onMouseDown((global::SoScreenDrawer*)UnmanagedHandle.ToPointer(), (global::SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) ;
			// KeepAlive on action and on this stops either wrapper from being collected while
			// native code still uses the pointers taken from them; every handler below ends the
			// same way.
			global::System.GC.KeepAlive(action) ;
			global::System.GC.KeepAlive(this) ;
		}

		/// <summary>
		/// Called when a mouse button is released during the drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual unsafe void OnMouseUp(SoHandleEventAction action)
		{
			global::Module1.SoScreenDrawer_onMouseUp((global::SoScreenDrawer*)UnmanagedHandle.ToPointer(), (global::SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) ;
			global::System.GC.KeepAlive(action) ;
			global::System.GC.KeepAlive(this) ;
		}

		/// <summary>
		/// Called when a mouse button is double-clicked during the drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual unsafe void OnMouseDblClick(SoHandleEventAction action)
		{
			global::Module1.SoScreenDrawer_onMouseDblClick((global::SoScreenDrawer*)UnmanagedHandle.ToPointer(), (global::SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) ;
			global::System.GC.KeepAlive(action) ;
			global::System.GC.KeepAlive(this) ;
		}

		/// <summary>
		/// Called when the mouse moves during the drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual unsafe void OnMouseMove(SoHandleEventAction action)
		{
			global::Module1.SoScreenDrawer_onMouseMove((global::SoScreenDrawer*)UnmanagedHandle.ToPointer(), (global::SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) ;
			global::System.GC.KeepAlive(action) ;
			global::System.GC.KeepAlive(this) ;
		}

		/// <summary>
		/// Called when the mouse moves with a button pressed during the drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual unsafe void OnMouseDragging(SoHandleEventAction action)
		{
			global::Module1.SoScreenDrawer_onMouseDragging((global::SoScreenDrawer*)UnmanagedHandle.ToPointer(), (global::SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) ;
			global::System.GC.KeepAlive(action) ;
			global::System.GC.KeepAlive(this) ;
		}

		/// <summary>
		/// Called when a key is pressed during the drawing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected virtual unsafe void OnKeyDown(SoHandleEventAction action)
		{
			global::Module1.SoScreenDrawer_onKeyDown((global::SoScreenDrawer*)UnmanagedHandle.ToPointer(), (global::SoHandleEventAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) ;
			global::System.GC.KeepAlive(action) ;
			global::System.GC.KeepAlive(this) ;
		}
	}
}
