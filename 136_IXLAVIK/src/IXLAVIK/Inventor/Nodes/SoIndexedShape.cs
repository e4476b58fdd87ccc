/*
 * Abstract base for indexed vertex shapes, holding managed wrappers for five native int32
 * multi-fields: coordIndex, materialIndex, normalIndex, tangentIndex and textureCoordIndex. When a
 * derived class attaches a native handle, InitializeManagedFields looks up each field by name on
 * that node and wraps it. It then hands off to SoVertexShape, so vertexProperty and the fields
 * further up are bound too. The static constructor sets the class flag, forces SoNetBase's static
 * setup and registers the native derived class; both constructors refuse to run without the flag.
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

	public abstract class SoIndexedShape : SoVertexShape
	{
		#region Managed ctor

		#region Members

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_tangentIndex;

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_textureCoordIndex;

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_coordIndex;

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_materialIndex;

		private IXLAVIK.Inventor.Fields.SoMFInt32 m_normalIndex;

		#endregion

		#region Properties

		public IXLAVIK.Inventor.Fields.SoMFInt32 coordIndex
		{
			get
			{
				// Reading any of these properties after disposal throws ObjectDisposedException;
				// before that, each returns the wrapper bound in InitializeManagedFields.
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_coordIndex;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFInt32 materialIndex
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_materialIndex;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFInt32 normalIndex
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_normalIndex;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFInt32 tangentIndex
		{
			get
			{
				if (this.HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_tangentIndex;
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

		/// <summary>
		/// Set only by the static constructor; each constructor and NativeDerivedClassInit throws
		/// if it is still false.
		/// </summary>
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			global::Module1.Native_SoIndexedShape_DerivedClassInit();
		}

		/// <exclude/>
		protected internal SoIndexedShape(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			// Used while a derived class is being built: it only checks the flag and leaves
			// attaching the handle to the derived constructor.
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

		/// <exclude/>
		protected internal unsafe SoIndexedShape(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CREATE_DERIVE_OBJECT)
		{
			// Forwards CREATE_DERIVE_OBJECT to SoVertexShape instead of c, then attaches the
			// pointer and binds fields itself. On any throw before the flag is set, finally
			// disposes the proxy.
			bool constructorSucceeded = false;
			try
			{
				if (!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
				System.IntPtr unmanaged_handle;
				global::SoIndexedShape* unmanaged_handle_Ptr = (global::SoIndexedShape*)obj.ToPointer();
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
		/// Declared with new rather than override, so a constructor call binds at compile time to
		/// the nearest declaration, and each level wraps its own fields and calls base explicitly.
		/// For SoIndexedFaceSet the chain runs here, then SoVertexShape, then SoShape's version.
		/// Each string passed to addField must match the native field name, and UnmanagedHandle
		/// must already be set.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_tangentIndex = new IXLAVIK.Inventor.Fields.SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tangentIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_textureCoordIndex = new IXLAVIK.Inventor.Fields.SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "textureCoordIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_coordIndex = new IXLAVIK.Inventor.Fields.SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coordIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_materialIndex = new IXLAVIK.Inventor.Fields.SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "materialIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_normalIndex = new IXLAVIK.Inventor.Fields.SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// Called after this class's own five fields so the chain continues up to
			// vertexProperty and beyond.
			base.InitializeManagedFields();
		}

		static SoIndexedShape()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

	}
}
