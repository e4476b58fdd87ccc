/*
 * Wraps a native walk viewer derived from SoWinConstrainedViewer. It is built through
 * CommonConstructor with Types.BROWSER by five public constructors, which default the build flags
 * to BUILD_ALL and buildInsideParent to true when these are omitted. Every constructor that does
 * any work guards it with a success flag and calls Dispose(true) if a step throws. A single speed
 * value is read through Module1.cfz and written through Module1.cfy.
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

namespace IXLAVIK.Inventor.Win.Viewers
{
	public class SoWinWalkViewer : SoWinConstrainedViewer
	{
		/// <summary>
		/// Builds inside the parent with BUILD_ALL; parent and name are passed on unchanged.
		/// </summary>
		public SoWinWalkViewer(Control parent, string name)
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
		/// flag2 tracks success because flag already names the BuildFlags parameter.
		/// </summary>
		public SoWinWalkViewer(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent, BuildFlags flag)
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

		/// <summary>
		/// Passes null for both parent and name, and true with BUILD_ALL for the rest.
		/// </summary>
		public SoWinWalkViewer()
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

		public SoWinWalkViewer(Control parent, string name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent)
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

		public SoWinWalkViewer(Control parent)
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoWinWalkViewer(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoWinWalkViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// Adopts an existing native pointer; Dispose(true) runs only if setting the handle or
			// initializing the fields throws.
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr((void*)(global::SoWinWalkViewer*)(void*)obj);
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

		public unsafe float GetViewerSpeed()
		{
			// Returns the value from Module1.cfz for this viewer unchanged.
			float result = Module1.cfz((global::SoWinWalkViewer*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The speed goes to Module1.cfy without a check here, and GC.KeepAlive keeps the wrapper
		/// reachable until the call returns.
		/// </summary>
		public unsafe void SetViewerSpeed(float speed)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.cfy((global::SoWinWalkViewer*)(void*)unmanagedHandle, speed);
			GC.KeepAlive(this);
		}
	}
}
