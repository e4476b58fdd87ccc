/*
 * Wraps a native fly viewer derived from SoWinConstrainedViewer. All five public constructors go
 * through CommonConstructor with Types.BROWSER, using BUILD_ALL and a true buildInsideParent when
 * the caller leaves them out. Each one disposes the partial object if construction throws. The
 * speed settings go straight to Module1 calls on the unmanaged handle, each followed by
 * GC.KeepAlive.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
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
using IXLAVIK.Inventor.Win.Widgets;

namespace IXLAVIK.Inventor.Win.Viewers
{
	public class SoWinFlyViewer : SoWinConstrainedViewer
	{
		/// <summary>
		/// The caller chooses buildInsideParent, and the build flags default to BUILD_ALL.
		/// </summary>
		public SoWinFlyViewer(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			bool flag = false;
			try
			{
				CommonConstructor(parent, name, buildInsideParent, BuildFlags.BUILD_ALL, Types.BROWSER);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public SoWinFlyViewer(Control parent, string name)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			bool flag = false;
			try
			{
				CommonConstructor(parent, name, true, BuildFlags.BUILD_ALL, Types.BROWSER);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// The success marker is named flag2 because flag is already the BuildFlags parameter,
		/// which is passed to CommonConstructor unchanged.
		/// </summary>
		public SoWinFlyViewer(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, BuildFlags flag)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			bool flag2 = false;
			try
			{
				CommonConstructor(parent, name, buildInsideParent, flag, Types.BROWSER);
				InitializeManagedFields();
				flag2 = true;
			}
			finally
			{
				if (!flag2)
				{
					Dispose(true);
				}
			}
		}

		public SoWinFlyViewer(Control parent)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			bool flag = false;
			try
			{
				CommonConstructor(parent, null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// With no parent and no name, null is passed for both, along with true and BUILD_ALL.
		/// </summary>
		public SoWinFlyViewer()
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			bool flag = false;
			try
			{
				CommonConstructor(null, null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoWinFlyViewer(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoWinFlyViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// Adopts an existing native pointer; if that fails, the same success-flag pattern
			// triggers Dispose(true).
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr((void*)(global::SoWinFlyViewer*)(void*)obj);
				SetUnmanagedHandle(unmanagedHandle);
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// The speed is passed to Module1.caq as given, with no check in this method.
		/// </summary>
		public unsafe void SetMinSpeed(float speed)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.caq((global::SoWinFlyViewer*)(void*)unmanagedHandle, speed);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Forwarded unchanged to Module1.cas; GetSpeedMultiplier reads the value through
		/// Module1.cat.
		/// </summary>
		public unsafe void SetSpeedMultiplier(float speedInc)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.cas((global::SoWinFlyViewer*)(void*)unmanagedHandle, speedInc);
			GC.KeepAlive(this);
		}

		public unsafe float GetMinSpeed()
		{
			float result = Module1.car((global::SoWinFlyViewer*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe float GetSpeedMultiplier()
		{
			float result = Module1.cat((global::SoWinFlyViewer*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}
	}
}
