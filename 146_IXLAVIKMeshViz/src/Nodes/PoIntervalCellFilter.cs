/*
 * Cell filter that keeps or rejects cells depending on whether their value lies in a closed
 * interval set by the min and max fields. The in field chooses which side is kept. AcceptCell
 * reads the three native fields on every call, so a field change applies to the next call with no
 * rebuild step. Construction follows the guarded pattern of the other node wrappers.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;

	public partial class PoIntervalCellFilter : PoCellFilter
	{
		/// <summary>
		/// Bound by name in InitializeManagedFields, together with min and max.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFBool m_in;

		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_min;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_max;

		public IXLAVIK.Inventor.Fields.SoSFFloat min
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_min;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat max
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_max;
			}
		}

		/// <summary>
		/// The @ prefix lets the C# keyword in serve as the property name that matches the native
		/// field "in".
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool @in
		{
			get
			{
				if (HasDispose)
				{
					throw new System.ObjectDisposedException("Object already disposed.");
				}
				return m_in;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.nzo();
		}

		protected internal PoIntervalCellFilter(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			// flag stays false if the guard, handle setup or binding throws, and finally then
			// disposes the wrapper.
			bool flag = false;
			try
			{
				if (!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				unsafe
				{
					_PoIntervalCellFilter* ptr = (_PoIntervalCellFilter*)(void*)obj;
					System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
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

		/// <summary>
		/// Accepts the cells whose value lies in [min, max] when in is true, and the others when it is
		/// false.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public override bool AcceptCell(int cell_index, float cell_value)
		{
			// Both ends are inclusive. With min 2 and max 5, 5 is inside while 5.1 and NaN are
			// not. When min exceeds max, no value is inside.
			bool inside = min.Value <= cell_value && cell_value <= max.Value;
			// A false in flips the test: with min 2 and max 5 it accepts 1 and 6 and rejects 3,
			// and with min above max it accepts every value.
			return @in.Value ? inside : !inside;
		}

		protected new unsafe void InitializeManagedFields()
		{
			// Binds in, min and max to their native fields, then the base's fields.
			m_in = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "in")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_min = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "min")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_max = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "max")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoIntervalCellFilter(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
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

		unsafe static PoIntervalCellFilter()
		{
			// Set before the native class-level call, which throws if it is unset.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
