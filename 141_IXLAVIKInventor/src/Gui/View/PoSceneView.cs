/*
 * Gives managed access to a native PoSceneView object held through an unmanaged handle, and
 * exposes two SoSFBool fields as read-only properties that refuse access after disposal. The
 * pointer-adopting constructor disposes the half-built wrapper if setup throws. The static
 * GetClassNodekitCatalog gets its catalog pointer from Module1.bvk and wraps it.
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
	public class PoSceneView : PoBaseView
	{
		private IXLAVIK.Inventor.Fields.SoSFBool m_isBorderVisible;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isBackgroundVisible;

		public IXLAVIK.Inventor.Fields.SoSFBool isBackgroundVisible
		{
			get
			{
				// Both properties check HasDispose first, so once the wrapper is disposed, reading
				// either one throws ObjectDisposedException instead of returning the stored field.
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				IXLAVIK.Inventor.Fields.SoSFBool result = m_isBackgroundVisible;
				return result;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFBool isBorderVisible
		{
			get
			{
				if (HasDispose)
				{
					throw new ObjectDisposedException("Object already disposed.");
				}
				IXLAVIK.Inventor.Fields.SoSFBool result = m_isBorderVisible;
				return result;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe PoSceneView(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			// flag becomes true only after the handle is set and the managed fields are
			// initialized; if either step throws, the finally block sees false and calls
			// base.Dispose(true) before the exception leaves the constructor.
			bool flag = false;
			try
			{
				IntPtr unmanagedHandle = new IntPtr((void*)(global::PoSceneView*)(void*)obj);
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

		/// <summary>
		/// Sets no handle here; the command goes unchanged to PoBaseView.
		/// </summary>
		protected internal PoSceneView(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Forces SoNetBase's static constructor to run first, so its static initialization is
			// complete before the native call even if no wrapper instance exists yet.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			IXLAVIK.Inventor.Nodekits.SoNodekitCatalog result;
			global::SoNodekitCatalog* catalog = Module1.bvk();
			// A null catalog pointer yields null; otherwise SoNetBase.GetInstance produces the
			// managed SoNodekitCatalog for that pointer.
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
