/*
 * Drives a native colour editor component from managed code. Constructors create or adopt the
 * native object, and setters and getters forward enum, bool and colour values to Module1 entry
 * points on the unmanaged handle. Three Attach overloads link the editor to a node's single colour
 * field or to one element of a multi-value field, and Detach undoes the link. Every method that
 * calls Module1 reads UnmanagedHandle, makes one native call and then calls GC.KeepAlive, so the
 * wrapper stays reachable until that call has returned.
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
	public class SoWinColorEditor : SoWinComponent
	{
		/// <summary>
		/// Takes the colour by reference, so a handler can both read and change the SbColor it is
		/// given.
		/// </summary>
		public delegate void EditorCB([In][Out] ref SbColor color);

		/// <summary>
		/// Values cross to the native UpdateFrequency enum by integer cast, so CONTINUOUS travels
		/// as 0 and AFTER_ACCEPT as 1; reordering members would change what the native side
		/// receives.
		/// </summary>
		public enum UpdateFrequencies
		{
			CONTINUOUS,
			AFTER_ACCEPT
		}

		/// <summary>
		/// Cast by underlying value to the native Sliders enum, from NONE as 0 to RGB_HSV as 5;
		/// inserting or reordering members shifts every later value.
		/// </summary>
		public enum SlidersType
		{
			NONE,
			INTENSITY,
			RGB,
			HSV,
			RGB_V,
			RGB_HSV
		}

		/// <summary>
		/// Reset to null whenever this class's InitializeManagedFields runs.
		/// </summary>
		internal EditorCB colorChanged;

		/// <summary>
		/// Declared new, so it hides rather than overrides the base method and runs only when
		/// called through this type, as the constructors here do after CommonConstructor or
		/// SetUnmanagedHandle; it clears colorChanged and then chains to the base.
		/// </summary>
		protected new void InitializeManagedFields()
		{
			colorChanged = null;
			base.InitializeManagedFields();
		}

		public SoWinColorEditor()
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(null, null, true);
			InitializeManagedFields();
		}

		public SoWinColorEditor(Control parent)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(parent, null, true);
			InitializeManagedFields();
		}

		public SoWinColorEditor(Control parent, string name)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			CommonConstructor(parent, name, true);
			InitializeManagedFields();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal SoWinColorEditor(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected internal unsafe SoWinColorEditor(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.DISABLE)
		{
			IntPtr unmanagedHandle = new IntPtr((void*)(global::SoWinColorEditor*)(void*)obj);
			SetUnmanagedHandle(unmanagedHandle);
			InitializeManagedFields();
		}

		public unsafe void SetUpdateFrequency(UpdateFrequencies freq)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.byg((global::SoWinColorEditor*)(void*)unmanagedHandle, (global::SoWinColorEditor.UpdateFrequency)freq);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsWYSIWYG()
		{
			// Any non-zero int from Module1.bxv maps to true: a native 2 becomes num 1 and then
			// true, while 0 stays false.
			int num = ((Module1.bxv((global::SoWinColorEditor*)(void*)base.UnmanagedHandle) != 0) ? 1 : 0);
			GC.KeepAlive(this);
			bool result = (byte)((num != 0) ? 1u : 0u) != 0;
			return result;
		}

		public unsafe UpdateFrequencies GetUpdateFrequency()
		{
			// The native int is cast straight to UpdateFrequencies with no range check, so a value
			// other than 0 or 1 yields an unnamed enum value rather than an exception.
			UpdateFrequencies result = (UpdateFrequencies)Module1.bxx((global::SoWinColorEditor*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe SlidersType GetCurrentSliders()
		{
			SlidersType result = (SlidersType)Module1.bxw((global::SoWinColorEditor*)(void*)base.UnmanagedHandle);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe SbColor GetColor()
		{
			// The managed SbColor is built from the pointer returned by Module1.bxu before
			// GC.KeepAlive, while the wrapper is still reachable.
			SbColor result = SbUtils.Marshall<SbColor>((IntPtr)(void*)Module1.bxu((global::SoWinColorEditor*)(void*)base.UnmanagedHandle), 12);
			GC.KeepAlive(this);
			return result;
		}

		public unsafe void SetCurrentSliders(SlidersType whichSliders)
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.byf((global::SoWinColorEditor*)(void*)unmanagedHandle, (global::SoWinColorEditor.Sliders)whichSliders);
			GC.KeepAlive(this);
		}

		public unsafe void SetWYSIWYG([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
		{
			// The bool crosses as an int, 1 for true and 0 for false.
			int value = (trueOrFalse ? 1 : 0);
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.bye((global::SoWinColorEditor*)(void*)unmanagedHandle, value);
			GC.KeepAlive(this);
		}

		public unsafe void Attach(IXLAVIK.Inventor.Fields.SoMFUInt32 color, int index, IXLAVIK.Inventor.Misc.SoBase node)
		{
			// Handles for the field and the node are looked up before the call, and all three
			// objects are kept alive after it; index is passed on without a bounds check here.
			IntPtr unmanagedHandle = GetUnmanagedHandle(color);
			IntPtr unmanagedHandle2 = GetUnmanagedHandle(node);
			IntPtr unmanagedHandle3 = base.UnmanagedHandle;
			Module1.byb((global::SoWinColorEditor*)(void*)unmanagedHandle3, (global::SoMFUInt32*)(void*)unmanagedHandle, index, (global::SoBase*)(void*)unmanagedHandle2);
			GC.KeepAlive(color);
			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}

		public unsafe void Attach(IXLAVIK.Inventor.Fields.SoSFColor color, IXLAVIK.Inventor.Misc.SoBase node)
		{
			// Single-value overload: it takes no index, but the handle lookups and KeepAlive calls
			// follow the same order.
			IntPtr unmanagedHandle = GetUnmanagedHandle(color);
			IntPtr unmanagedHandle2 = GetUnmanagedHandle(node);
			IntPtr unmanagedHandle3 = base.UnmanagedHandle;
			Module1.byb((global::SoWinColorEditor*)(void*)unmanagedHandle3, (global::SoSFColor*)(void*)unmanagedHandle, (global::SoBase*)(void*)unmanagedHandle2);
			GC.KeepAlive(color);
			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}

		public unsafe void Attach(IXLAVIK.Inventor.Fields.SoMFColor color, int index, IXLAVIK.Inventor.Misc.SoBase node)
		{
			IntPtr unmanagedHandle = GetUnmanagedHandle(color);
			IntPtr unmanagedHandle2 = GetUnmanagedHandle(node);
			IntPtr unmanagedHandle3 = base.UnmanagedHandle;
			Module1.byb((global::SoWinColorEditor*)(void*)unmanagedHandle3, (global::SoMFColor*)(void*)unmanagedHandle, index, (global::SoBase*)(void*)unmanagedHandle2);
			GC.KeepAlive(color);
			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttached()
		{
			int num = ((Module1.bxt((global::SoWinColorEditor*)(void*)base.UnmanagedHandle) != 0) ? 1 : 0);
			GC.KeepAlive(this);
			bool result = (byte)((num != 0) ? 1u : 0u) != 0;
			return result;
		}

		public unsafe void Detach()
		{
			IntPtr unmanagedHandle = base.UnmanagedHandle;
			Module1.byc((global::SoWinColorEditor*)(void*)unmanagedHandle);
			GC.KeepAlive(this);
		}
	}
}
