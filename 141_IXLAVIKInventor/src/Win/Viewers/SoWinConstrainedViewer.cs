/*
 * Adds nothing to SoWinFullViewer except two hidden constructors: one adopts an existing native
 * pointer and disposes itself if setup fails, and the other only forwards a construction command
 * to the base.
 */
using System;
using System.ComponentModel;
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
	public class SoWinConstrainedViewer : SoWinFullViewer
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoWinConstrainedViewer(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// If adopting the pointer or initializing the fields throws, flag stays false and
			// Dispose(true) runs before the exception propagates.
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr((void*)(global::SoWinConstrainedViewer*)(void*)obj);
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoWinConstrainedViewer(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}
	}
}
