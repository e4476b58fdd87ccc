/*
 * Wraps a native directional-light editor. Constructors create it through CommonConstructor or
 * adopt an existing pointer, Attach links it to a light reached through an SoPath, and GetLight
 * and SetLight move a SoDirectionalLight between the managed and native sides. Each native call is
 * made on the wrapper's UnmanagedHandle and followed by GC.KeepAlive for every managed object
 * whose handle was passed.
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
using IXLAVIK.Inventor.Win.Exceptions;
using IXLAVIK.Inventor.Win.Widgets;

namespace IXLAVIK.Inventor.Win
{
	public class SoWinDirectionalLightEditor : SoWinComponent
	{
		/// <summary>
		/// Handlers receive the managed SoDirectionalLight wrapper rather than a native pointer.
		/// </summary>
		public delegate void EditorCB(IXLAVIK.Inventor.Nodes.SoDirectionalLight light);

		internal EditorCB lightChanged;

		/// <summary>
		/// Hides the base method with new; it clears lightChanged and then runs the base
		/// initialization, and every constructor except the command-only one calls it as its final
		/// step.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			lightChanged = null;
			base.InitializeManagedFields();
		}

		public SoWinDirectionalLightEditor()
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(null, null, true);
			InitializeManagedFields();
		}

		public SoWinDirectionalLightEditor(Control parent, string name)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(parent, name, true);
			InitializeManagedFields();
		}

		public SoWinDirectionalLightEditor(Control parent)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(parent, null, true);
			InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoWinDirectionalLightEditor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoWinDirectionalLightEditor(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			IntPtr unmanagedHandle = new IntPtr((void*)(global::SoWinDirectionalLightEditor*)(void*)obj);
			SetUnmanagedHandle(unmanagedHandle);
			InitializeManagedFields();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttached()
		{
			// A non-zero native result becomes true and zero becomes false.
			int num = ((Module1.bze((global::SoWinDirectionalLightEditor*)(void*)base.UnmanagedHandle) != 0) ? 1 : 0);
			GC.KeepAlive(this);
			bool result = (byte)((num != 0) ? 1u : 0u) != 0;
			return result;
		}

		public unsafe void Attach(SoPath pathToLight)
		{
			IntPtr unmanagedHandle = GetUnmanagedHandle(pathToLight);
			IntPtr unmanagedHandle2 = base.UnmanagedHandle;
			Module1.bzj((global::SoWinDirectionalLightEditor*)(void*)unmanagedHandle2, (global::SoPath*)(void*)unmanagedHandle);
			GC.KeepAlive(pathToLight);
			GC.KeepAlive(this);
		}

		public unsafe void Detach()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.bzk((global::SoWinDirectionalLightEditor*)(void*)unmanagedHandle);
			GC.KeepAlive(this);
		}

		public unsafe IXLAVIK.Inventor.Nodes.SoDirectionalLight GetLight()
		{
			IXLAVIK.Inventor.Nodes.SoDirectionalLight soDirectionalLight = null;
			IXLAVIK.Inventor.Nodes.SoDirectionalLight result;
			global::SoDirectionalLight* unmanagedHandle;
			// Module1.bzf yields the native light pointer, and Module1.brf maps it to a managed
			// object of the requested SoDirectionalLight type; the null preset on the local is
			// always overwritten by brf's result.
			unmanagedHandle = Module1.bzf((global::SoWinDirectionalLightEditor*)(void*)base.UnmanagedHandle);
			soDirectionalLight = Module1.brf(unmanagedHandle, typeof(IXLAVIK.Inventor.Nodes.SoDirectionalLight));
			GC.KeepAlive(this);
			result = soDirectionalLight;
			return result;
		}

		public unsafe void SetLight(IXLAVIK.Inventor.Nodes.SoDirectionalLight newLight)
		{
			// A null light is rejected before any handle is read or any native call is made.
			if (newLight == null)
			{
				throw new ArgumentNullException();
			}
			IntPtr unmanagedHandle = GetUnmanagedHandle(newLight);
			IntPtr unmanagedHandle2 = base.UnmanagedHandle;
			// Both the light object and this object are kept alive until the native call returns.
			Module1.bzl((global::SoWinDirectionalLightEditor*)(void*)unmanagedHandle2, (global::SoDirectionalLight*)(void*)unmanagedHandle);
			GC.KeepAlive(newLight);
			GC.KeepAlive(this);
		}
	}
}
