/*
 * Managed proxy for a native indexed NURBS curve node, adding a coordIndex int32 multi-field
 * accessor to what SoNurbsCurve exposes. Static setup sets classInitialized, runs SoNetBase's
 * static constructor and registers the native derived class before any instance exists. No public
 * constructor is declared, so instances are built only through the two protected internal
 * constructors: one wraps an existing native pointer, the other serves as a base step for a
 * further derived class.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using System;
	using System.Collections.Concurrent;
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

	public class SoIndexedNurbsCurve : SoNurbsCurve
	{
		#region Managed ctor

		#region Members

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_coordIndex;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoMFInt32 coordIndex
		{
			// Every access is checked against HasDispose, so reading coordIndex after disposal
			// throws ObjectDisposedException instead of handing out a field tied to a released
			// node.
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_coordIndex;
			}
		}

		#endregion

		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoIndexedNurbsCurve_DerivedClassInit();
		}

		/// <exclude/>
		protected internal unsafe SoIndexedNurbsCurve(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// The constructor passes CREATE_DERIVE_OBJECT up the chain whatever command the caller
			// gave, then attaches the native pointer here. A failure before the flag is set
			// disposes the proxy in finally.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoIndexedNurbsCurve* unmanaged_handle_Ptr = (global::SoIndexedNurbsCurve*)obj.ToPointer();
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

		/// <exclude/>
		protected internal SoIndexedNurbsCurve(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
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

		static SoIndexedNurbsCurve()
		{
			// The flag is set first because NativeDerivedClassInit throws unless it is already
			// true.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

	}
}
