/*
 * Concrete data mapping holding two triples of value, colour and transparency as native fields.
 * The public constructor creates a native object and passes the pointer to the adopting
 * constructor. That constructor sets the handle and binds both this class's fields and the
 * inherited threshold fields. Colour lookups go to the native mapping through GetNativeColor; no
 * colour is computed in managed code.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;

	public partial class PoLinearDataMapping : PoDataMapping
	{
		/// <summary>
		/// The six wrappers are assigned only in InitializeManagedFields.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFColor m_color2;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_transparency2;

		/// <summary>
		/// Guard flag set by the static constructor and checked by both instance constructors.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_value2;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_value1;

		private IXLAVIK.Inventor.Fields.SoSFColor m_color1;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_transparency1;

		public IXLAVIK.Inventor.Fields.SoSFFloat value1
		{
			get
			{
				// Accessors throw once disposed.
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_value1;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFColor color1
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_color1;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat transparency1
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_transparency1;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat value2
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_value2;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFColor color2
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_color2;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat transparency2
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_transparency2;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.okl();
		}

		protected internal PoLinearDataMapping(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoLinearDataMapping* ptr = (_PoLinearDataMapping*)(void*)obj;
					System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
					// The node wrapper is adopted with deleteWrapper: true.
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

		public override System.Nullable<IXLAVIK.Inventor.SbColor> GetColor(float value, out float transparency)
		{
			// A null result means the native side reported no colour for value.
			return GetNativeColor(value, out transparency);
		}

		public override System.Nullable<IXLAVIK.Inventor.SbColor> GetColor(float value)
		{
			float transparency;
			// The transparency the native call writes is discarded.
			return GetNativeColor(value, out transparency);
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Binds this class's six fields, then PoDataMapping's ten through
			// base.InitializeManagedFields.
			m_color2 = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transparency2 = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparency2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_value2 = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_value1 = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_color1 = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transparency1 = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparency1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Creates the native node by class name and then adopts it through the pointer
		/// constructor, so handle setup and field binding run as for any adopted node.
		/// </summary>
		public unsafe PoLinearDataMapping() : this(new System.IntPtr(global::Module1.NewNativeObject("PoLinearDataMapping")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		protected internal PoLinearDataMapping(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// The command-only path binds no fields.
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

		unsafe static PoLinearDataMapping()
		{
			classInitialized = true;
			// Forces SoNetBase's static setup to finish before the native class-level call.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
