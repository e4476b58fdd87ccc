/*
 * Abstract managed base for native vertex-based shapes: it owns the vertexProperty node field and
 * bridges a set of native rendering helpers. Each protected helper turns its managed arguments
 * into raw pointers with GetUnmanagedHandle and calls the matching native function. It converts
 * nonzero results to true and keeps every wrapper alive until the call returns. Internal Call
 * methods forward to those helpers so other code in the assembly can reach them. DisposeInternal
 * frees two GCHandle fields, when allocated, before passing disposal to the base class.
 * GetNormalCache and GetTangentCache map native cache pointers to managed proxies, or to null.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using System;
	using System.Collections.Concurrent;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using IXLAVIK;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Projectors;
	using IXLAVIK.Inventor.Caches;
	using IXLAVIK.Inventor.Elements;
	using IXLAVIK.Inventor.Clips;
	using IXLAVIK.Inventor.Collect;
	using IXLAVIK.Inventor.Manips;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Draggers;
	using IXLAVIK.Inventor.Sensors;
	using IXLAVIK.Inventor.Lists;
	using IXLAVIK.Inventor.Graphs;
	using IXLAVIK.Inventor.Media;
	using IXLAVIK.Inventor.Sound;
	using IXLAVIK.Inventor.Exceptions;
	using IXLAVIK.Inventor.Xml;
	using IXLAVIK.Inventor.Interfaces;

	public abstract class SoVertexShape : SoShape
	{
		#region Managed ctor

		#region Members

		/// <summary>
		/// Wraps a native single-node field named vertexProperty, bound in InitializeManagedFields.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFNode m_vertexProperty;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoSFNode vertexProperty
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_vertexProperty;
			}
		}

		#endregion

		/// <summary>
		/// DisposeInternal frees these two GCHandle fields only when they are allocated; a default
		/// GCHandle reports IsAllocated as false, so nothing is freed for handles never set.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setupLazyElement_action_StrongReference;

		private static bool classInitialized;

		private System.Runtime.InteropServices.GCHandle m_setupRenderFunctions_state_StrongReference;

		/// <summary>
		/// Runs from the static constructor after the flag is set; reaching it earlier throws
		/// before any native registration.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoVertexShape_DerivedClassInit();
		}

		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// On an explicit Dispose, a proxy that IsDisposable reports as still in use is
			// rejected with IllegalObjectStateException before anything is freed.
			if (disposingManaged)
			{
				if(!IsDisposable)
					throw new IllegalObjectStateException("Object still referenced.");
			}
			// The HasDispose check keeps a second dispose pass from freeing the handles again.
			if (!HasDispose)
			{
				// IsAllocated is tested first because GCHandle.Free throws
				// InvalidOperationException on a handle that holds no allocation.
				if (m_setupRenderFunctions_state_StrongReference.IsAllocated)
				{
					m_setupRenderFunctions_state_StrongReference.Free();
				}
				if (m_setupLazyElement_action_StrongReference.IsAllocated)
				{
					m_setupLazyElement_action_StrongReference.Free();
				}
			}
			// Base disposal runs last, after this class's own handles are released, and it runs
			// whether disposingManaged is true or false.
			base.DisposeInternal(disposingManaged);
		}

		/// <exclude/>
		protected internal SoVertexShape(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// Flag-only constructor for derived classes, which attach the handle themselves.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		/// <exclude/>
		protected internal unsafe SoVertexShape(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// Forwards CREATE_DERIVE_OBJECT to SoShape, then attaches the pointer and binds
			// fields. Until constructorSucceeded is set, any throw leads to Dispose(true) in
			// finally.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoVertexShape* unmanaged_handle_Ptr = (global::SoVertexShape*)obj.ToPointer();
				unmanaged_handle = new System.IntPtr((void*)unmanaged_handle_Ptr);
				SetUnmanagedHandle(unmanaged_handle, true);
				InitializeManagedFields();
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// vertexProperty is looked up by name on the attached handle before base binds the
			// inherited fields.
			m_vertexProperty = new IXLAVIK.Inventor.Fields.SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexProperty")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldGLRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
		{
			// Passes false as the second argument of the two-argument ShouldGLRender overload.
			return ShouldGLRender(action, false);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShapeHintsTest()
		{
			// The null is cast to SoState so the call resolves to the protected overload below
			// rather than to this method.
			return ShapeHintsTest((IXLAVIK.Inventor.Misc.SoState)null);
		}

		/// <summary>
		/// From here on, each internal Call method forwards to the protected helper named without
		/// the leading Call and adds no logic, so assembly code outside the class hierarchy can
		/// invoke it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallHasGeneratePrimitiveCache()
		{
			return HasGeneratePrimitiveCache();
		}

		internal void CallCheckShapeStyle(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			CheckShapeStyle(state, shapeStyle);
		}

		internal void CallSetupLazyElement(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			SetupLazyElement(action, shapeStyle);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShouldGenerateTexture3DCoordinates()
		{
			return ShouldGenerateTexture3DCoordinates();
		}

		internal void CallCheckAutoCaching(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle, [MarshalAs(UnmanagedType.U1)] bool settingVPCache)
		{
			CheckAutoCaching(action, shapeStyle, settingVPCache);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallCheckTex3Coords()
		{
			return CheckTex3Coords();
		}

		internal void CallShouldGenerateTangents(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			ShouldGenerateTangents(action, shapeStyle);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShouldCheckShapeHints()
		{
			return ShouldCheckShapeHints();
		}

		internal void CallCallSetupIndices(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle, uint useTexCoordsAnyway)
		{
			CallSetupIndices(state, shapeStyle, useTexCoordsAnyway);
		}

		internal void CallShouldGenerateNormals(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			ShouldGenerateNormals(action, shapeStyle);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShapeHintsTest()
		{
			// Forwards a null state through the overload below, which passes it on to
			// ShapeHintsTest.
			return CallShapeHintsTest((IXLAVIK.Inventor.Misc.SoState)null);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShapeHintsTest(IXLAVIK.Inventor.Misc.SoState state)
		{
			return ShapeHintsTest(state);
		}

		internal void CallDoRendering(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			DoRendering(action, shapeStyle);
		}

		internal void CallRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			Render(action, isPointsOrLines);
		}

		internal void CallSetupRenderFunctions(IXLAVIK.Inventor.Misc.SoState state, out int stateFlag)
		{
			// The out value is whatever the native call wrote into SetupRenderFunctions' local.
			SetupRenderFunctions(state, out stateFlag);
		}

		// The native halves of the bridges above.
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ShapeHintsTest(IXLAVIK.Inventor.Misc.SoState state)
		{
			// The native result is an integer, so any nonzero value becomes true;
			// GetUnmanagedHandle converts the state wrapper to its native pointer first.
			bool result = global::Module1.SoVertexShape_shapeHintsTest((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()) != 0;
			// state and this must stay reachable until the native call returns, or the GC could
			// collect them while their raw pointers are still in use.
			GC.KeepAlive(state);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool HasGeneratePrimitiveCache()
		{
			// Only this is passed, so only this needs KeepAlive; the result converts nonzero to
			// true, as in ShapeHintsTest.
			bool result = global::Module1.SoVertexShape_hasGeneratePrimitiveCache((global::SoVertexShape*)UnmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		protected unsafe void CheckShapeStyle(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			// Both arguments become native pointers; nothing is returned, and all three wrappers
			// are kept alive past the call.
			global::Module1.SoVertexShape_checkShapeStyle((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer());
			GC.KeepAlive(state);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		protected unsafe void SetupLazyElement(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			global::Module1.SoVertexShape_setupLazyElement((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ShouldGenerateTexture3DCoordinates()
		{
			// Reads a native flag for this shape and returns true for any nonzero value.
			bool result = global::Module1.SoVertexShape_shouldGenerateTexture3DCoordinates((global::SoVertexShape*)UnmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		protected unsafe void CheckAutoCaching(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle, bool settingVPCache)
		{
			// settingVPCache is passed through unchanged as the last native argument.
			global::Module1.SoVertexShape_checkAutoCaching((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer(), settingVPCache);
			GC.KeepAlive(action);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool CheckTex3Coords()
		{
			bool result = global::Module1.SoVertexShape_checkTex3Coords((global::SoVertexShape*)UnmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		protected unsafe void ShouldGenerateTangents(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			global::Module1.SoVertexShape_shouldGenerateTangents((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ShouldCheckShapeHints()
		{
			bool result = global::Module1.SoVertexShape_shouldCheckShapeHints((global::SoVertexShape*)UnmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		protected unsafe void CallSetupIndices(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle, uint useTexCoordsAnyway)
		{
			// useTexCoordsAnyway is a uint passed straight through, with no range check on the
			// managed side.
			global::Module1.SoVertexShape_callSetupIndices((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer(), useTexCoordsAnyway);
			GC.KeepAlive(state);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		protected unsafe void ShouldGenerateNormals(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			global::Module1.SoVertexShape_shouldGenerateNormals((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		protected unsafe void DoRendering(IXLAVIK.Inventor.Actions.SoGLRenderAction action, IXLAVIK.Inventor.Elements.SoShapeStyleElement shapeStyle)
		{
			global::Module1.SoVertexShape_doRendering((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), (global::SoShapeStyleElement*)SoNetBase.GetUnmanagedHandle(shapeStyle).ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(shapeStyle);
			GC.KeepAlive(this);
		}

		protected unsafe void Render(IXLAVIK.Inventor.Actions.SoGLRenderAction action, bool isPointsOrLines)
		{
			// isPointsOrLines goes to native unchanged; only action and this need keeping alive,
			// since no shape style is passed.
			global::Module1.SoVertexShape_render((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), isPointsOrLines);
			GC.KeepAlive(action);
			GC.KeepAlive(this);
		}

		protected unsafe void SetupRenderFunctions(IXLAVIK.Inventor.Misc.SoState state, out int stateFlag)
		{
			int stateFlagValue;
			// The native function writes through the address of a stack local, which is then
			// copied to stateFlag; taking the address of the out parameter itself would need a
			// fixed statement.
			global::Module1.SoVertexShape_setupRenderFunctions((global::SoVertexShape*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), &stateFlagValue);
			stateFlag = stateFlagValue;
			GC.KeepAlive(state);
			GC.KeepAlive(this);
		}
		static SoVertexShape()
		{
			// The flag is set first, then SoNetBase's static setup runs, then native registration,
			// which checks the flag.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		/// <summary>
		/// Returns null when the native shape has no normal cache; otherwise GetProxy supplies a
		/// managed SoNormalCache for the native pointer.
		/// </summary>
		public unsafe IXLAVIK.Inventor.Caches.SoNormalCache GetNormalCache()
		{
			global::SoNormalCache* cacheUnmanaged;
			// this.UnmanagedHandle is read once into a local of the same name, which shadows the
			// property for the rest of the method.
			System.IntPtr UnmanagedHandle = this.UnmanagedHandle;
			cacheUnmanaged = global::Module1.SoVertexShape_GetNormalCache((global::SoVertexShape*)UnmanagedHandle.ToPointer());
			if (cacheUnmanaged == null)
			{
				// KeepAlive runs on the null branch too, so this stays reachable through the
				// native call on both paths.
				System.GC.KeepAlive(this);
				return null;
			}
			IXLAVIK.Inventor.SoNetBase cache;
			// GetProxy returns a SoNetBase for the given type, which is then cast; a result of
			// another type would throw InvalidCastException at the cast.
			cache = global::Module1.GetProxy(cacheUnmanaged, typeof(IXLAVIK.Inventor.Caches.SoNormalCache));
			System.GC.KeepAlive(this);
			return (IXLAVIK.Inventor.Caches.SoNormalCache)cache;
		}

		/// <summary>
		/// Follows the same pattern as GetNormalCache for the tangent cache: a null pointer gives
		/// null, otherwise a SoTangentCache proxy is returned.
		/// </summary>
		public unsafe IXLAVIK.Inventor.Caches.SoTangentCache GetTangentCache()
		{
			global::SoTangentCache* cacheUnmanaged;
			System.IntPtr UnmanagedHandle = this.UnmanagedHandle;
			cacheUnmanaged = global::Module1.SoVertexShape_GetTangentCache((global::SoVertexShape*)UnmanagedHandle.ToPointer());
			if (cacheUnmanaged == null)
			{
				System.GC.KeepAlive(this);
				return null;
			}
			IXLAVIK.Inventor.SoNetBase cache;
			cache = global::Module1.GetProxy(cacheUnmanaged, typeof(IXLAVIK.Inventor.Caches.SoTangentCache));
			System.GC.KeepAlive(this);
			return (IXLAVIK.Inventor.Caches.SoTangentCache)cache;
		}
	}
}
