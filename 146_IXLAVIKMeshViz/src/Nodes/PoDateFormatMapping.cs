/*
 * Wraps a native node holding two date strings, two float coordinates and a format string, each
 * exposed through an accessor that checks for disposal. It has no public constructor; instances
 * come from the protected internal constructors. One of these adopts an existing native pointer
 * and binds the five fields by name. Class-level setup runs once in the static constructor, and
 * the instance constructors refuse to run before it has finished.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;

	public partial class PoDateFormatMapping : PoNode
	{
		/// <summary>
		/// Field wrappers are filled only by InitializeManagedFields, on the pointer-adopting path.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_coord2;

		private IXLAVIK.Inventor.Fields.SoSFString m_format;

		/// <summary>
		/// Guard flag set by the static constructor; every constructor throws while it is false.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFString m_date1;

		private IXLAVIK.Inventor.Fields.SoSFString m_date2;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_coord1;

		public IXLAVIK.Inventor.Fields.SoSFString date1
		{
			get
			{
				// Accessors throw once disposed instead of returning a wrapper over a released
				// node.
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_date1;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFString date2
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_date2;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat coord1
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_coord1;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat coord2
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_coord2;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFString format
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_format;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				// Reached only from the static constructor, after classInitialized has been set.
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.nin();
		}

		protected internal PoDateFormatMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			// flag turns true only after the handle is set and the fields are bound; otherwise the
			// wrapper is disposed in finally.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoDateFormatMapping* ptr = (_PoDateFormatMapping*)(void*)obj;
					System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
					// deleteWrapper: true is passed when adopting the native pointer.
					SetUnmanagedHandle(unmanagedHandle, deleteWrapper: true);
				}
				InitializeManagedFields();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Each string names the native field whose pointer backs the wrapper; base fields are
			// bound last.
			m_coord2 = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coord2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_format = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "format")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_date1 = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "date1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_date2 = new IXLAVIK.Inventor.Fields.SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "date2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_coord1 = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coord1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoDateFormatMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// The command-only path binds no fields, so the m_ wrappers stay null here.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(disposing: true);
				}
			}
		}

		unsafe static PoDateFormatMapping()
		{
			classInitialized = true;
			// Forces SoNetBase's static setup to finish before the native class-level call.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
