/*
 * Concrete data mapping defined by multi-valued native fields of values, colours and
 * transparencies, plus a type field choosing NON_LINEAR_PER_LEVEL or LINEAR_PER_LEVEL. The public
 * constructor creates the native node by class name and adopts it. Adoption binds these four
 * fields and then the inherited threshold fields. Colour lookups are answered by the native
 * mapping through GetNativeColor.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;

	public partial class PoNonLinearDataMapping2 : PoDataMapping
	{
		public enum Types
		{
			NON_LINEAR_PER_LEVEL,
			LINEAR_PER_LEVEL
		}

		/// <summary>
		/// Multi-valued field wrappers, unlike the single-valued ones of PoLinearDataMapping; bound
		/// by name in InitializeManagedFields.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoMFFloat m_transparency;

		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoMFColor m_color;

		/// <summary>
		/// Holds a Types member through the generic enum field wrapper.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2.Types> m_type;

		private IXLAVIK.Inventor.Fields.SoMFFloat m_value;

		public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2.Types> type
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_type;
			}
		}

		/// <summary>
		/// Inside GetColor the float parameter named value hides this property, so the field must
		/// be reached there as this.value.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFFloat value
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_value;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFColor color
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_color;
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFFloat transparency
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_transparency;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.pep();
		}

		protected internal PoNonLinearDataMapping2(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			// flag becomes true only after handle setup and binding; otherwise finally disposes
			// the wrapper.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoNonLinearDataMapping2* ptr = (_PoNonLinearDataMapping2*)(void*)obj;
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
			// Here value is the float parameter, not the multi-valued field.
			return GetNativeColor(value, out transparency);
		}

		public override System.Nullable<IXLAVIK.Inventor.SbColor> GetColor(float value)
		{
			float transparency;
			// The transparency written by the native call is discarded.
			return GetNativeColor(value, out transparency);
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Binds this class's four fields, then PoDataMapping's through the base call.
			m_transparency = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparency")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_color = new IXLAVIK.Inventor.Fields.SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_type = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.MeshViz.Nodes.PoNonLinearDataMapping2.Types>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_value = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Creates the native node by class name and adopts it through the pointer constructor.
		/// </summary>
		public unsafe PoNonLinearDataMapping2() : this(new System.IntPtr(global::Module1.NewNativeObject("PoNonLinearDataMapping2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		protected internal PoNonLinearDataMapping2(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		unsafe static PoNonLinearDataMapping2()
		{
			// Set before the native class-level call, which throws if it is unset.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
