/*
 * Wraps a native collision viewer as a plain SoNetBase object. Collision detection, distance, step
 * count and Z-buffer settings are forwarded one to one to Module1 calls on the unmanaged handle,
 * and GetViewer returns the SoWinViewer wrapper for the pointer that Module1.bxi gives, or null.
 * Both constructors register the instance through PanReferenceManager.AllocWeakReference. The
 * convenience overloads supply true for an omitted main flag and false for useZBufferOnly.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Callbacks;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Module;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Sets;
using IXLAVIK.Inventor.Tools;
using IXLAVIK.Inventor.Utilities;
using IXLAVIK.Inventor.ZENDAVIK;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Exceptions;

namespace IXLAVIK.Inventor.Win.Viewers
{
	public class SoWinCollisionViewer : SoNetBase
	{
		public delegate void CollisionCB(SoWinCollisionViewer collisionViewer);

		private static DeleteDelegate deleteDelegate;

		internal CollisionCB collision;

		/// <summary>
		/// Neither virtual nor new: it only clears collision and does not chain to any base
		/// initializer.
		/// </summary>
		protected void InitializeManagedFields()
		{
			collision = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoWinCollisionViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			IntPtr unmanagedHandle = new IntPtr((void*)(global::SoWinCollisionViewer*)(void*)obj);
			SetUnmanagedHandle(unmanagedHandle);
			InitializeManagedFields();
			// Registration comes last, after the native pointer is set and the managed fields are
			// cleared.
			PanReferenceManager.AllocWeakReference(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoWinCollisionViewer(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// The command-only constructor registers as well, even though it sets no handle.
			PanReferenceManager.AllocWeakReference(this);
		}

		/// <summary>
		/// Equivalent to SetZBufferOptimization(true, false).
		/// </summary>
		public void SetZBufferOptimization()
		{
			SetZBufferOptimization(value: true, useZBufferOnly: false);
		}

		public void SetZBufferOptimization([MarshalAs(UnmanagedType.U1)] bool value)
		{
			SetZBufferOptimization(value, useZBufferOnly: false);
		}

		public unsafe void SetZBufferOptimization([MarshalAs(UnmanagedType.U1)] bool value, [MarshalAs(UnmanagedType.U1)] bool useZBufferOnly)
		{
			// Both flags cross as ints, so a call of (true, false) reaches Module1.bxp as 1 and 0.
			int num = (value ? 1 : 0);
			int num2 = (useZBufferOnly ? 1 : 0);
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.bxp((global::SoWinCollisionViewer*)(void*)unmanagedHandle, num, num2);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetZBufferOptimistation()
		{
			// Any non-zero native value maps to true.
			int num = ((Module1.bxq((global::SoWinCollisionViewer*)(void*)base.UnmanagedHandle) != 0) ? 1 : 0);
			GC.KeepAlive(this);
			bool result = (byte)((num != 0) ? 1u : 0u) != 0;
			return result;
		}

		public unsafe int GetNumSteps()
		{
			// Returned unchanged from Module1.bxm; SetNumSteps passes its argument through with no
			// range check.
			int result = Module1.bxm((global::SoWinCollisionViewer*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetCollisionDetection([MarshalAs(UnmanagedType.U1)] bool value)
		{
			int value2 = (value ? 1 : 0);
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.bxn((global::SoWinCollisionViewer*)(void*)unmanagedHandle, value2);
			GC.KeepAlive(this);
		}

		public void SetCollisionDetection()
		{
			// Equivalent to SetCollisionDetection(true).
			SetCollisionDetection(value: true);
		}

		public unsafe void SetDistance(float distance)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			// The distance is passed as given, with no sign or range check here.
			Module1.bxj((global::SoWinCollisionViewer*)(void*)unmanagedHandle, distance);
			GC.KeepAlive(this);
		}

		public unsafe float GetDistance()
		{
			float result = Module1.bxk((global::SoWinCollisionViewer*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe SoWinViewer GetViewer()
		{
			SoWinViewer result;
			// A null native pointer gives null. Otherwise Module1.bqy maps the pointer to a
			// managed object, and the type test returns null instead of throwing if that object is
			// not a SoWinViewer; GC.KeepAlive runs in both branches.
			global::SoWinViewer* viewer = Module1.bxi((global::SoWinCollisionViewer*)(void*)base.UnmanagedHandle);
			if (viewer == null)
			{
				GC.KeepAlive(this);
				result = null;
			}
			else
			{
				SoNetBase soNetBase = Module1.bqy(viewer, typeof(SoWinViewer));
				GC.KeepAlive(this);
				result = ((soNetBase is SoWinViewer) ? ((SoWinViewer)soNetBase) : null);
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetCollisionDetection()
		{
			int num = ((Module1.bxo((global::SoWinCollisionViewer*)(void*)base.UnmanagedHandle) != 0) ? 1 : 0);
			GC.KeepAlive(this);
			bool result = (byte)((num != 0) ? 1u : 0u) != 0;
			return result;
		}

		public unsafe void SetNumSteps(int num_steps)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.bxl((global::SoWinCollisionViewer*)(void*)unmanagedHandle, num_steps);
			GC.KeepAlive(this);
		}
	}
}
