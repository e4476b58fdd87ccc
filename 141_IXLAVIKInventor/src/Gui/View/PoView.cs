/*
 * Wraps a native PoView behind an unmanaged handle and exposes a static nodekit catalog read from
 * Module1.bvm. The pointer-adopting constructor cleans up after itself on failure, and the
 * command-only constructor leaves all setup to the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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
using IXLAVIK.Inventor.Win.Viewers;

namespace IXLAVIK.Inventor.Gui.View
{
	public class PoView : PoBaseView
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe PoView(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// flag stays false if SetUnmanagedHandle or InitializeManagedFields throws, and the
			// finally block then calls base.Dispose(true) so no partly built wrapper escapes.
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr((void*)(global::PoView*)(void*)obj);
				SetUnmanagedHandle(unmanagedHandle, true);
				InitializeManagedFields();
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

		protected internal PoView(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Runs SoNetBase's static constructor before touching Module1, since this static
			// method may be called before any wrapper has been created.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			IXLAVIK.Inventor.Nodekits.SoNodekitCatalog result;
			global::SoNodekitCatalog* catalog = Module1.bvm();
			// A null native catalog gives null; any other pointer is turned into a managed
			// SoNodekitCatalog by SoNetBase.GetInstance.
			if (catalog == null)
			{
				result = null;
			}
			else
			{
				IXLAVIK.Inventor.Nodekits.SoNodekitCatalog instance = SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(new IntPtr(catalog));
				result = instance;
			}
			return result;
		}
	}
}
