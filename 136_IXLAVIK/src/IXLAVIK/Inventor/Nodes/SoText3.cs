/*
 * Managed proxy for a native text node with four fields: strings, spacing, justification and a
 * parts bit mask. The handle constructor attaches the native pointer, then InitializeManagedFields
 * binds each field by name and chains to SoShape. The public constructor reaches it after creating
 * the native object by class name. ShouldGLRender with one argument forwards to the two-argument
 * overload with false. Static setup sets the class flag, runs SoNetBase's static constructor and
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
	using System.Runtime.InteropServices;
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

	public class SoText3 : SoShape
	{
		#region Managed ctor

		#region Members

		private IXLAVIK.Inventor.Fields.SoMFString m_string;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_spacing;

		private IXLAVIK.Inventor.Fields.SoSFEnum<SoText3.Justifications> m_justification;

		/// <summary>
		/// A bit-mask field over PartType, so several parts can be set at once, unlike the
		/// single-value justification field.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFBitMask<SoText3.PartType> m_parts;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoMFString stringField
		{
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

		public IXLAVIK.Inventor.Fields.SoSFBitMask<SoText3.PartType> parts
		{
			// Throws ObjectDisposedException after disposal; the other getters follow the same
			// rule.
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_parts;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFEnum<SoText3.Justifications> justification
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
			global::Module1.Native_SoText3_DerivedClassInit();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool ShouldGLRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
		{
			// Supplies false for the second argument of the overload that takes a bool.
			return ShouldGLRender(action, false);
		}

		/// <exclude/>
		protected internal unsafe SoText3(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// If attaching the handle or binding fields throws, finally calls Dispose(true), since
			// the success flag is still false.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoText3* unmanaged_handle_Ptr = (global::SoText3*)obj.ToPointer();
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

		/// <summary>
		/// Uses four field names that the native node must expose; the handle is already attached
		/// when the constructor calls this.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_string = new IXLAVIK.Inventor.Fields.SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stringField")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_spacing = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "spacing")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_justification = new IXLAVIK.Inventor.Fields.SoSFEnum<SoText3.Justifications>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "justification")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_parts = new IXLAVIK.Inventor.Fields.SoSFBitMask<SoText3.PartType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parts")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Chains up after this class's fields so inherited fields bind on the same handle.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// NewNativeObject builds the native node named SoText3; the handle constructor then takes
		/// over.
		/// </summary>
		public unsafe SoText3() : this(new IntPtr(global::Module1.NewNativeObject("SoText3")), SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <exclude/>
		protected internal SoText3(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// Flag check only; a derived constructor attaches the handle.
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

		static SoText3()
		{
			// The flag is set before NativeDerivedClassInit, which throws if it is not.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		#region Enums
		/// <summary>
		/// Values are not in declaration order: RIGHT is 2 and CENTER is 3.
		/// </summary>
		public enum Justifications
		{
			LEFT = 1,
			CENTER = 3,
			RIGHT = 2,
			INHERITED = 4,
		}

		/// <summary>
		/// Flags enum: FRONT 1, SIDES 2 and BACK 4 are single bits, and ALL is 7, the result of 1 |
		/// 2 | 4, so ALL &amp; SIDES is nonzero.
		/// </summary>
		[Flags]
		public enum PartType
		{
			FRONT = 1, SIDES = 2, BACK = 4, ALL = 7,
		}
		#endregion

	}
}
