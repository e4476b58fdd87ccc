/*
 * Managed proxy for a native text node, exposing its strings, spacing and justification as field
 * wrappers. The public constructor creates the native object by name and hands it to the handle
 * constructor. That constructor attaches the pointer and binds the three fields before calling
 * SoShape's InitializeManagedFields. TestRayPick forwards a ray pick action and a node to the
 * native node. Static setup marks the class ready, runs SoNetBase's static constructor and
 * registers the native derived class.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using System;
	using System.Collections.Concurrent;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using IXLAVIK;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Actions;
	using IXLAVIK.Inventor.Details;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Fields;
	using IXLAVIK.Inventor.Projectors;
	using IXLAVIK.Inventor.Caches;
	using IXLAVIK.Inventor.Elements;
	using IXLAVIK.Inventor.Clips;
	using IXLAVIK.Inventor.Collect;
	using IXLAVIK.Inventor.Manips;
	using IXLAVIK.Inventor.Engines;
	using IXLAVIK.Inventor.Draggers;
	using IXLAVIK.Inventor.Sensors;
	using IXLAVIK.Inventor.Lists;
	using IXLAVIK.Inventor.Graphs;
	using IXLAVIK.Inventor.Media;
	using IXLAVIK.Inventor.Sound;
	using IXLAVIK.Inventor.Exceptions;
	using IXLAVIK.Inventor.Xml;
	using IXLAVIK.Inventor.Interfaces;

	public class SoText2 : SoShape
	{
		#region Managed ctor

		#region Members

		private IXLAVIK.Inventor.Fields.SoMFString m_string;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_spacing;

		/// <summary>
		/// Typed with this class's own Justifications enum, declared further down.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoText2.Justifications> m_justification;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoMFString stringField
		{
			// Exposes m_string under the name stringField; like the other getters, it throws
			// ObjectDisposedException after disposal.
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_string;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat spacing
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_spacing;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFEnum<SoText2.Justifications> justification
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_justification;
			}
		}

		#endregion

		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoText2_DerivedClassInit();
		}

		/// <exclude/>
		protected internal unsafe SoText2(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// Any exception before the success flag is set sends the proxy through Dispose(true)
			// in finally.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoText2* unmanaged_handle_Ptr = (global::SoText2*)obj.ToPointer();
				unmanaged_handle = new System.IntPtr((void*)unmanaged_handle_Ptr);
				SetUnmanagedHandle(unmanaged_handle, true);
				InitializeManagedFields();
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// The native field is looked up under the name stringField, the same name the property
			// uses.
			m_string = new IXLAVIK.Inventor.Fields.SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stringField")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_spacing = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "spacing")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_justification = new IXLAVIK.Inventor.Fields.SoSFEnum<SoText2.Justifications>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "justification")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Creates the native node by class name; the handle constructor adopts the pointer and
		/// does all further setup.
		/// </summary>
		public unsafe SoText2() : this(new IntPtr(global::Module1.NewNativeObject("SoText2")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <exclude/>
		protected internal SoText2(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// Flag check only, for derived classes that attach the handle themselves.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
					Dispose(true);
			}
		}

		static SoText2()
		{
			// Set first so NativeDerivedClassInit's guard passes.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		#region Enums
		/// <summary>
		/// Numeric values do not follow declaration order: CENTER is 3 and RIGHT is 2, so code must
		/// use the members or these exact numbers, not positions.
		/// </summary>
		public enum Justifications
		{
			LEFT = 1,
			CENTER = 3,
			RIGHT = 2,
			INHERITED = 4,
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void TestRayPick(IXLAVIK.Inventor.Actions.SoRayPickAction action, IXLAVIK.Inventor.Nodes.SoNode node)
		{
			System.IntPtr node_unmanaged;
			// Both arguments are turned into native pointers through GetUnmanagedHandle before the
			// call, and this.UnmanagedHandle is copied into a local of the same name.
			System.IntPtr action_unmanaged_ptr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action);
			node_unmanaged = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
			System.IntPtr UnmanagedHandle = this.UnmanagedHandle;
			{
				global::Module1.SoText2_TestRayPick((global::SoText2*)UnmanagedHandle.ToPointer(), (global::SoRayPickAction*)action_unmanaged_ptr.ToPointer(), (global::SoNode*)node_unmanaged.ToPointer());
			}
			// Keeps action, node and this reachable until the native call has returned, so the GC
			// cannot collect them while their raw pointers are in use.
			System.GC.KeepAlive(action);
			System.GC.KeepAlive(node);
			System.GC.KeepAlive(this);
		}
	}
}
