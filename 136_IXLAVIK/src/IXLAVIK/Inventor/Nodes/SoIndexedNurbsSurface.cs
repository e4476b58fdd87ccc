/*
 * Managed proxy for a native indexed NURBS surface node, extending SoNurbsSurface with coordIndex
 * and textureCoordIndex int32 multi-field accessors. The static constructor marks the class
 * initialized, forces SoNetBase's static constructor and then registers the native derived class.
 * The handle constructor wraps a native pointer: it attaches the handle and calls
 * InitializeManagedFields, which here binds to the version declared in SoNurbsSurface, before the
 * success flag is set.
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

	public class SoIndexedNurbsSurface : SoNurbsSurface
	{
		#region Managed ctor

		#region Members

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_textureCoordIndex;

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_coordIndex;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoMFInt32 coordIndex
		{
			// Checks HasDispose on each read and throws ObjectDisposedException after disposal;
			// textureCoordIndex below follows the same rule.
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_coordIndex;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFInt32 textureCoordIndex
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_textureCoordIndex;
			}
		}

		#endregion

		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoIndexedNurbsSurface_DerivedClassInit();
		}

		/// <exclude/>
		protected internal unsafe SoIndexedNurbsSurface(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// constructorSucceeded stays false until the last step, so any exception from the
			// cast, SetUnmanagedHandle or field setup makes finally call Dispose(true) before it
			// propagates.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoIndexedNurbsSurface* unmanaged_handle_Ptr = (global::SoIndexedNurbsSurface*)obj.ToPointer();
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
		protected internal SoIndexedNurbsSurface(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// This constructor only checks the static-initialization flag, letting a further
			// derived class build on this one without attaching a handle here.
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

		static SoIndexedNurbsSurface()
		{
			// RunClassConstructor makes SoNetBase's static setup happen before the native
			// registration call, and does nothing if that setup has already run.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

	}
}
