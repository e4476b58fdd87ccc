/*
 * Wraps a native SoConsole as an SoWinComponent. The public constructors build it through
 * CommonConstructor with an optional parent control and name, and the hidden one adopts an
 * existing native pointer. A static method forwards an integer to Module1.bvw.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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
using IXLAVIK.Inventor.Win.Exceptions;
using IXLAVIK.Inventor.Win.Widgets;

namespace IXLAVIK.Inventor.Win
{
	public class SoConsole : SoWinComponent
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoConsole(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoConsole(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// This adopting constructor has no success flag or try/finally, so nothing here
			// disposes the wrapper if a step throws.
			IntPtr unmanagedHandle = new IntPtr((void*)(global::SoConsole*)(void*)obj);
			SetUnmanagedHandle(unmanagedHandle);
			InitializeManagedFields();
		}

		public SoConsole(Control parent)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// Each public constructor passes true as the third CommonConstructor argument and then
			// initializes managed fields; a missing parent or name is passed as null.
			CommonConstructor(parent, null, true);
			InitializeManagedFields();
		}

		public SoConsole(Control parent, string name)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(parent, name, true);
			InitializeManagedFields();
		}

		public SoConsole()
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(null, null, true);
			InitializeManagedFields();
		}

		public static void SetMaxNumMessages(int name_9553)
		{
			// Runs SoNetBase's static constructor first because this static method needs no
			// instance; the value reaches Module1.bvw unchanged, with no range check here.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			Module1.bvw(name_9553);
		}
	}
}
