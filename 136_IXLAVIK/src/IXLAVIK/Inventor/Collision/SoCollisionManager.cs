/*
 * Wraps a native collision manager for .NET. Each native accessor reads the handle held by
 * SoNetBase and passes it, with any argument's native handle, to a Module1 function, turning bools
 * into 1 or 0 and nonzero results back into true; it then calls GC.KeepAlive so the wrapper
 * outlives the call. Collision results reach managed code through raise_Collision, which runs the
 * subscribed CollisionCB handlers one by one. Both constructors end in ExtraConstructor, which
 * roots the wrapper with a normal GCHandle. The members that test HasDispose throw
 * ObjectDisposedException once the wrapper is disposed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Collision
{
	public class SoCollisionManager : SoNetBase, IDisposable
	{
		/// <summary>
		/// Each value is a distinct bit (1, 2, 4), so axes OR together without overlap; for example
		/// X_AXIS | Z_AXIS is 5.
		/// </summary>
		public enum Axis
		{
			X_AXIS = 1,
			Y_AXIS = 2,
			Z_AXIS = 4
		}

		public enum Positions
		{
			BEGIN,
			END
		}

		/// <summary>
		/// The value a CollisionCB handler returns; InvokeCollisionEventDelegates stops calling
		/// further handlers only when one returns ABORT.
		/// </summary>
		public enum Resps
		{
			NEXT_PRIMITIVE,
			NEXT_SHAPE,
			ABORT
		}

		public enum TransformChangeTypes
		{
			NONE,
			TRANSLATION,
			SCALE,
			ROTATION,
			ORIENTATION,
			CENTER
		}

		public delegate void BBoxCollisionCB(SoPath p1, SoPath p2);

		/// <summary>
		/// Both primitives are passed by reference, and every handler in the invocation list gets
		/// the same two variables, so a change one handler makes is seen by the next.
		/// </summary>
		public delegate Resps CollisionCB([In][Out] ref SoCollidingPrimitive @object, [In][Out] ref SoCollidingPrimitive scene);

		/// <summary>
		/// The bool result is marshalled as a one-byte value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool FilterCollisionCB(SoPath p1, SoPath p2);

		private static DeleteDelegate deleteDelegate;

		/// <summary>
		/// Returned by FilterCallback, which has no setter, so only code inside the assembly
		/// assigns it; InitializeManagedFields resets it to null.
		/// </summary>
		internal FilterCollisionCB m_filterCallback;

		/// <summary>
		/// A multicast delegate that is walked handler by handler in InvokeCollisionEventDelegates
		/// rather than invoked as one call, so an ABORT can end the walk early.
		/// </summary>
		internal CollisionCB collision;

		internal BBoxCollisionCB bBoxCollision;

		/// <summary>
		/// A normal GCHandle to this wrapper, taken in ExtraConstructor; while it is allocated, the
		/// wrapper stays reachable even when no managed reference to it is left.
		/// </summary>
		protected GCHandle m_strongReference;

		/// <summary>
		/// Throws once the wrapper is disposed, so no handler runs after disposal; otherwise it
		/// returns the combined handler result from InvokeCollisionEventDelegates.
		/// </summary>
		[SpecialName]
		public Resps raise_Collision([In][Out] ref SoCollidingPrimitive @object, [In][Out] ref SoCollidingPrimitive scene)
		{
			if (HasDispose)
			{
				throw new ObjectDisposedException("Object already disposed.");
			}
			return InvokeCollisionEventDelegates(ref @object, ref scene);
		}

		/// <summary>
		/// Frees the strong handle only when managed state is being disposed; GC.KeepAlive keeps
		/// this reachable to the end of the method.
		/// </summary>
		private void SoCollisionManagerDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (disposingManaged)
			{
				m_strongReference.Free();
			}
			GC.KeepAlive(this);
		}

		private void ExtraConstructor()
		{
			m_strongReference = GCHandle.Alloc(this, GCHandleType.Normal);
		}

		/// <summary>
		/// Handlers run in subscription order and the last result wins unless one aborts. If the
		/// handlers return NEXT_SHAPE then NEXT_PRIMITIVE, the result is NEXT_PRIMITIVE. If they
		/// return NEXT_SHAPE, ABORT, NEXT_PRIMITIVE, the result is ABORT and the third handler is
		/// never called.
		/// </summary>
		private Resps InvokeCollisionEventDelegates([In][Out] ref SoCollidingPrimitive @object, [In][Out] ref SoCollidingPrimitive scene)
		{
			Resps resps = Resps.NEXT_PRIMITIVE;
			// With no subscribers this field is null and NEXT_PRIMITIVE is returned at once.
			if (collision == null)
			{
				return resps;
			}
			Delegate[] invocationList = collision.GetInvocationList();
			for (int num = 0; num < invocationList.Length; num++)
			{
				resps = ((CollisionCB)invocationList[num])(ref @object, ref scene);
				if (resps == Resps.ABORT)
				{
					GC.KeepAlive(this);
					return Resps.ABORT;
				}
			}
			return resps;
		}

		public FilterCollisionCB FilterCallback
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_filterCallback;
			}
		}

		/// <summary>
		/// Clears all three callback fields; the pointer-wrapping constructor calls it after
		/// storing the native handle.
		/// </summary>
		protected void InitializeManagedFields()
		{
			m_filterCallback = null;
			bBoxCollision = null;
			collision = null;
		}

		/// <summary>
		/// Wraps an existing native pointer, in this order: store the handle, reset the managed
		/// fields, register the weak reference, then root the wrapper through ExtraConstructor.
		/// </summary>
		protected internal unsafe SoCollisionManager(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.SearchForWrapper)
		{
			IntPtr val = new IntPtr((void*)obj.ToPointer());
			SetUnmanagedHandle(val);
			InitializeManagedFields();
			PanReferenceManager.AllocWeakReference(this);
			ExtraConstructor();
		}

		/// <summary>
		/// The base constructor handles c; this constructor only registers the weak reference and
		/// takes the strong handle.
		/// </summary>
		protected internal SoCollisionManager(ConstructorCommand c)
			: base(c)
		{
			PanReferenceManager.AllocWeakReference(this);
			ExtraConstructor();
		}

		/// <summary>
		/// The path's native handle is read first, and both wrappers are kept alive until the
		/// native call returns, since only their raw pointers reach it.
		/// </summary>
		public unsafe void SetObject(SoPath @object)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(@object);
			IntPtr unmanagedHandle2 = UnmanagedHandle;
			Module1.cvlf((global::SoCollisionManager*)unmanagedHandle2.ToPointer(), (global::SoPath*)unmanagedHandle.ToPointer());
			GC.KeepAlive(@object);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsActivated()
		{
			bool result = false;
			IntPtr unmanagedHandle = UnmanagedHandle;
			result = Module1.cvlu((global::SoCollisionManager*)unmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The flag crosses to native code as an int, 1 for true and 0 for false; the parameterless
		/// overload passes true.
		/// </summary>
		public unsafe void Activate([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num = (flag ? 1 : 0);
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cvlt((global::SoCollisionManager*)unmanagedHandle.ToPointer(), num);
			GC.KeepAlive(this);
		}

		public void Activate()
		{
			Activate(flag: true);
		}

		/// <summary>
		/// Runs disposal under a lock on this, so two threads disposing at once cannot run
		/// DisposeInternal at the same time; SuppressFinalize then keeps the finalizer from
		/// disposing again.
		/// </summary>
		private void DisposeLocked()
		{
			if (this == null)
			{
				return;
			}
			Monitor.Enter(this);
			try
			{
				DisposeInternal(true);
				GC.SuppressFinalize(this);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// With disposing true, the locked managed disposal runs first, and the finally makes sure
		/// base.Dispose(true) runs even if that throws; the finalizer path runs only
		/// base.Dispose(false).
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					DisposeLocked();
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
		/// Sealed, so every public disposal goes through Dispose(true); calling GC.SuppressFinalize
		/// again after DisposeLocked has no further effect.
		/// </summary>
		public sealed override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}

		public unsafe uint GetGluingLevel()
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			uint result = Module1.cvlm((global::SoCollisionManager*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Same 1-or-0 conversion as Activate; SetSceneBBoxOnly and SetGluing below follow the same
		/// pattern, each with a parameterless overload that passes true.
		/// </summary>
		public unsafe void SetObjectBBoxOnly([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num = (flag ? 1 : 0);
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cvln((global::SoCollisionManager*)unmanagedHandle.ToPointer(), num);
			GC.KeepAlive(this);
		}

		public void SetObjectBBoxOnly()
		{
			SetObjectBBoxOnly(flag: true);
		}

		public unsafe void SetSceneBBoxOnly([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num = (flag ? 1 : 0);
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cvlp((global::SoCollisionManager*)unmanagedHandle.ToPointer(), num);
			GC.KeepAlive(this);
		}

		public void SetSceneBBoxOnly()
		{
			SetSceneBBoxOnly(flag: true);
		}

		public unsafe void SetGluing([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num = (flag ? 1 : 0);
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cvlr((global::SoCollisionManager*)unmanagedHandle.ToPointer(), num);
			GC.KeepAlive(this);
		}

		public void SetGluing()
		{
			SetGluing(flag: true);
		}

		/// <summary>
		/// A null native pointer yields null rather than a wrapper; otherwise Module1.bogk receives
		/// the pointer and typeof(SoPath), and its SoNetBase result is cast back to SoPath.
		/// </summary>
		public unsafe SoPath GetObject()
		{
			global::SoPath* ptr = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			ptr = Module1.cvlg((global::SoCollisionManager*)unmanagedHandle.ToPointer());
			if (ptr == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase result = Module1.bogk(ptr, typeof(SoPath));
			GC.KeepAlive(this);
			return (SoPath)result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsObjectBBoxOnly()
		{
			bool result = false;
			IntPtr unmanagedHandle = UnmanagedHandle;
			result = Module1.cvlo((global::SoCollisionManager*)unmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsGluing()
		{
			bool result = false;
			IntPtr unmanagedHandle = UnmanagedHandle;
			result = Module1.cvls((global::SoCollisionManager*)unmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsSceneBBoxOnly()
		{
			bool result = false;
			IntPtr unmanagedHandle = UnmanagedHandle;
			result = Module1.cvlq((global::SoCollisionManager*)unmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Passes the transform's native handle; the transform wrapper is kept alive until the
		/// native call has returned.
		/// </summary>
		public unsafe void SetTransform(IXLAVIK.Inventor.Nodes.SoTransform transform)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(transform);
			IntPtr unmanagedHandle2 = UnmanagedHandle;
			Module1.cvlj((global::SoCollisionManager*)unmanagedHandle2.ToPointer(), (global::SoTransform*)unmanagedHandle.ToPointer());
			GC.KeepAlive(transform);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns null when the native side gives no group; otherwise Module1.bqrm wraps the
		/// pointer as an SoGroup.
		/// </summary>
		public unsafe IXLAVIK.Inventor.Nodes.SoGroup GetScene()
		{
			global::SoGroup* ptr = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			ptr = Module1.cvli((global::SoCollisionManager*)unmanagedHandle.ToPointer());
			if (ptr == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase result = Module1.bqrm(ptr, typeof(IXLAVIK.Inventor.Nodes.SoGroup));
			GC.KeepAlive(this);
			return (IXLAVIK.Inventor.Nodes.SoGroup)result;
		}

		public unsafe void SetScene(IXLAVIK.Inventor.Nodes.SoGroup scene)
		{
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(scene);
			IntPtr unmanagedHandle2 = UnmanagedHandle;
			Module1.cvlh((global::SoCollisionManager*)unmanagedHandle2.ToPointer(), (global::SoGroup*)unmanagedHandle.ToPointer());
			GC.KeepAlive(scene);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// The level is passed through unchanged as a uint.
		/// </summary>
		public unsafe void SetGluingLevel(uint level)
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cvll((global::SoCollisionManager*)unmanagedHandle.ToPointer(), level);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Returns null when the native side gives no transform; otherwise Module1.bsgc wraps the
		/// pointer as an SoTransform.
		/// </summary>
		public unsafe IXLAVIK.Inventor.Nodes.SoTransform GetTransform()
		{
			global::SoTransform* ptr = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			ptr = Module1.cvlk((global::SoCollisionManager*)unmanagedHandle.ToPointer());
			if (ptr == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase result = Module1.bsgc(ptr, typeof(IXLAVIK.Inventor.Nodes.SoTransform));
			GC.KeepAlive(this);
			return (IXLAVIK.Inventor.Nodes.SoTransform)result;
		}
	}
}
