/*
 * Wraps a native scene-graph shape object so managed code can drive its rendering, primitive
 * generation, bounding-box computation and shape typing. Each instance member casts the wrapper's
 * unmanaged handle, and the handles of any action, state or detail arguments, to native pointers
 * and calls the matching Module1 entry point, then calls GC.KeepAlive on the managed objects. The
 * static constructor sets classInitialized before any other static member runs, and the static
 * methods and constructors check that flag first. Protected members are reached from inside the
 * assembly through internal Call* forwarders, and short overloads fill in false or null defaults.
 */
using System;

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Nodes
{
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Misc;

	public abstract partial class SoShape : SoNode
	{
		/// <summary>
		/// Set at the start of the static constructor; every constructor and static method here
		/// throws if it is still false, so any path that runs class code before the static
		/// constructor fails right away.
		/// </summary>
		private static bool classInitialized;

		/// <summary>
		/// Managed wrapper around the native field named "boundingBoxIgnoring", created in
		/// InitializeManagedFields; it stays unassigned in the constructor that takes only a
		/// command, which does not call that method.
		/// </summary>
		private SoSFBool m_boundingBoxIgnoring;

		/// <summary>
		/// Values are cast directly to and from the native ShapeType enum by their integer value,
		/// so the member order here must match the native order: POINTS is 0 and TEXT is 3.
		/// </summary>
		public enum ShapeTypes
		{
			POINTS,
			LINES,
			POLYGONS,
			TEXT
		}

		/// <summary>
		/// Cast to the native TriangleShape by integer value in BeginShape, so reordering members
		/// changes which native shape is requested (TRIANGLE_STRIP 0 through POINT_SET 5).
		/// </summary>
		public enum TriangleShapes
		{
			TRIANGLE_STRIP,
			TRIANGLE_FAN,
			TRIANGLES,
			POLYGON,
			SEGMENT_STRIP,
			POINT_SET
		}

		/// <summary>
		/// Throws ObjectDisposedException after disposal rather than handing out a field wrapper
		/// whose native container may be gone.
		/// </summary>
		public SoSFBool boundingBoxIgnoring
		{
			get
			{
				if (base.HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return this.m_boundingBoxIgnoring;
			}
		}

		/// <summary>
		/// Adopts an existing native object: copies the pointer, registers it as the unmanaged
		/// handle, then builds the field wrappers; the flag is set true only after all steps
		/// succeed, so any exception makes the finally block dispose the half-built wrapper.
		/// </summary>
		protected internal unsafe SoShape(IntPtr obj, SoNetBase.ConstructorCommand c)
		: base(ConstructorCommand.Import)
		{
			bool flag = false;
			try
			{
				bool flag2 = !SoShape.classInitialized;
				if (flag2)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				IntPtr intPtr;
				intPtr = new IntPtr(obj.ToPointer());
				base.SetUnmanagedHandle(intPtr, true);
				this.InitializeManagedFields();
				flag = true;
			}
			finally
			{
				bool flag3 = !flag;
				if (flag3)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Hides the base method with new, so it runs only when called through SoShape; it wraps
		/// this shape's field before the base wrappers are created.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// The native addField call is given the name string and returns the field's pointer,
			// which becomes the handle of the new SoSFBool.
			m_boundingBoxIgnoring = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBoxIgnoring")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Only checks static initialization; the handle and field wrappers are left to the base
		/// constructor for the given command, and a failed check disposes the object in the finally
		/// block.
		/// </summary>
		protected internal SoShape(ConstructorCommand c)
		: base(c)
		{
			bool flag = false;
			try
			{
				bool flag2 = !SoShape.classInitialized;
				if (flag2)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				flag = true;
			}
			finally
			{
				bool flag3 = !flag;
				if (flag3)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Defaults isPointsOrLines to false and forwards to the two-argument native overload
		/// below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool HandleInvisibleOrBBox(SoGLRenderAction action)
		{
			return this.HandleInvisibleOrBBox(action, false);
		}

		/// <summary>
		/// Both short overloads fill the missing flags with false, so ShouldGLRenderCore(action) is
		/// the same as ShouldGLRenderCore(action, false, false).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldGLRenderCore(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			return this.ShouldGLRenderCore(action, isPointsOrLines, false);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldGLRenderCore(SoGLRenderAction action)
		{
			return this.ShouldGLRenderCore(action, false, false);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldGLRender(SoGLRenderAction action)
		{
			return this.ShouldGLRender(action, false);
		}

		/// <summary>
		/// Virtual so subclasses can replace the native generation; the KeepAlive calls stop the
		/// finalizer from releasing the action or this shape while the native call is still using
		/// their pointers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected virtual unsafe void GeneratePrimitives(SoAction action)
		{
			global::Module1.SoShape_generatePrimitives((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The native call fills the local box and center through their addresses; these are then
		/// copied to the out parameters, which are assigned even though the values come from native
		/// code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public virtual unsafe void ComputeBBox(SoAction action, out SbBox3f box, out SbVec3f center)
		{
			SbBox3f b;
			SbVec3f c;
			global::Module1.SoShape_computeBBox((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &b, &c);
			box = b;
			center = c;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Passes a null state to CountPrim(SoState).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected void CountPrim()
		{
			this.CountPrim(null);
		}

		/// <summary>
		/// The Call* members are internal forwarders that let other code in the assembly reach
		/// protected members without making them public.
		/// </summary>
		internal void CallCountPrim()
		{
			this.CallCountPrim(null);
		}

		internal void CallCountPrim(SoState state)
		{
			this.CountPrim(state);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallCheckShapeHints(SoGLRenderAction action)
		{
			return this.CheckShapeHints(action);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallCheckTransparency(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			return this.CheckTransparency(action, isPointsOrLines);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallIsRenderingPointsOrLines(SoGLRenderAction action)
		{
			return this.IsRenderingPointsOrLines(action);
		}

		/// <summary>
		/// Same as CallShouldGLRender(action, false).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShouldGLRender(SoGLRenderAction action)
		{
			return this.CallShouldGLRender(action, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShouldGLRender(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			return this.ShouldGLRender(action, isPointsOrLines);
		}

		internal void CallGLRenderBoundingBox(SoGLRenderAction action)
		{
			this.GLRenderBoundingBox(action);
		}

		internal void CallApplyFullSceneAntialiasingFilter(SoState state)
		{
			this.ApplyFullSceneAntialiasingFilter(state);
		}

		/// <summary>
		/// The out flag is the one ShouldRenderNow decodes from the native byte.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallShouldRenderNow(SoGLRenderAction action, out bool isPointsOrLines)
		{
			return this.ShouldRenderNow(action, out isPointsOrLines);
		}

		internal void CallGeneratePrimitives(SoAction action)
		{
			this.GeneratePrimitives(action);
		}

		/// <summary>
		/// Runs from the static constructor after classInitialized is set, so its own check passes
		/// there; called from anywhere earlier it throws.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			bool flag = !SoShape.classInitialized;
			if (flag)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.ckxf();
		}

		/// <summary>
		/// The native call returns an integer; any nonzero value is reported as true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool IsPrimitiveRestartAvailable(SoState state)
		{
			bool flag = !SoShape.classInitialized;
			if (flag)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(state);
			global::SoState* ptr = (global::SoState*)intPtr.ToPointer();
			bool result = global::Module1.dbwb(ptr) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Passes a null state to the state overload above.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsPrimitiveRestartAvailable()
		{
			bool flag = !SoShape.classInitialized;
			if (flag)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return SoShape.IsPrimitiveRestartAvailable(null);
		}

		/// <summary>
		/// The optional face detail is passed through as its unmanaged handle, and all three
		/// managed objects are kept alive until the native call returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void BeginShape(SoAction action, TriangleShapes shapeType, SoFaceDetail faceDetail)
		{
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(action);
			IntPtr intPtr2 = SoNetBase.GetUnmanagedHandle(faceDetail);
			global::SoShape* ptr = (global::SoShape*)base.UnmanagedHandle.ToPointer();
			global::Module1.dbwc(ptr, (global::SoAction*)intPtr.ToPointer(), (global::SoShape.TriangleShape)shapeType, (global::SoFaceDetail*)intPtr2.ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(faceDetail);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Starts the shape without a face detail by passing null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void BeginShape(SoAction action, TriangleShapes shapeType)
		{
			this.BeginShape(action, shapeType, null);
		}

		// The native halves of the overloads above: each passes its arguments to the native shape as is.
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool HandleInvisibleOrBBox(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			bool result = global::Module1.SoShape_handleInvisibleOrBBox((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), isPointsOrLines) != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ShouldGLRenderCore(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines, [MarshalAs(UnmanagedType.U1)] bool extraFlag)
		{
			bool result = global::Module1.SoShape_shouldGLRenderCore((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), isPointsOrLines, extraFlag) != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ShouldGLRender(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			bool result = global::Module1.SoShape_shouldGLRender((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), isPointsOrLines) != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected unsafe void CountPrim(SoState state)
		{
			global::Module1.SoShape_countPrim((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
			GC.KeepAlive(state);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool CheckShapeHints(SoGLRenderAction action)
		{
			bool result = global::Module1.SoShape_checkShapeHints((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool CheckTransparency(SoGLRenderAction action, [MarshalAs(UnmanagedType.U1)] bool isPointsOrLines)
		{
			bool result = global::Module1.SoShape_checkTransparency((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), isPointsOrLines) != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool IsRenderingPointsOrLines(SoGLRenderAction action)
		{
			bool result = global::Module1.SoShape_isRenderingPointsOrLines((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer()) != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		protected unsafe void GLRenderBoundingBox(SoGLRenderAction action)
		{
			global::Module1.SoShape_GLRenderBoundingBox((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer());
			GC.KeepAlive(action);
			GC.KeepAlive(this);
		}

		protected unsafe void ApplyFullSceneAntialiasingFilter(SoState state)
		{
			global::Module1.SoShape_applyFullSceneAntialiasingFilter((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
			GC.KeepAlive(state);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The native call writes a byte through the address of a local; nonzero becomes true, so
		/// isPointsOrLines is set on every return.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ShouldRenderNow(SoGLRenderAction action, out bool isPointsOrLines)
		{
			byte pointsOrLines;
			bool result = global::Module1.SoShape_shouldRenderNow((global::SoShape*)base.UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &pointsOrLines) != 0;
			isPointsOrLines = pointsOrLines != 0;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Order matters: the flag is set first so NativeDerivedClassInit passes its check, and
		/// SoNetBase's static constructor is forced to run before the native class setup.
		/// </summary>
		static SoShape()
		{
			SoShape.classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoShape.NativeDerivedClassInit();
		}

		/// <summary>
		/// Converts the native integer straight to ShapeTypes with no range check, so an unknown
		/// native value comes back as an unnamed enum value.
		/// </summary>
		public unsafe SoShape.ShapeTypes GetShapeType()
		{
			global::SoShape* ptr = (global::SoShape*)base.UnmanagedHandle.ToPointer();
			ShapeTypes result = (ShapeTypes)global::Module1.dbwa(ptr);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Casts st to the native enum by integer value; no validation is done here.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetShapeType(SoShape.ShapeTypes st)
		{
			global::SoShape* ptr = (global::SoShape*)base.UnmanagedHandle.ToPointer();
			global::Module1.dbwm(ptr, (global::SoShape.ShapeType)st);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The complexity value goes through unchanged and the native result is returned as is;
		/// only the state is converted to a handle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static unsafe float GetDecimatedComplexity(SoState state, float complexity)
		{
			bool flag = !SoShape.classInitialized;
			if (flag)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr intPtr = SoNetBase.GetUnmanagedHandle(state);
			global::SoState* ptr = (global::SoState*)intPtr.ToPointer();
			float result = global::Module1.dbwk(ptr, complexity);
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Takes no arguments, so it acts on whatever native shape state is tied to this object's
		/// handle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void EndShape()
		{
			global::SoShape* ptr = (global::SoShape*)base.UnmanagedHandle.ToPointer();
			global::Module1.dbwe(ptr);
			GC.KeepAlive(this);
		}
	}
}
