/*
 * Wraps a native numeric display format object. The public constructors create the native object
 * through CommonConstructor and push the chosen format into it. The protected internal
 * constructors either leave the handle to the base or adopt an existing native pointer. Every
 * SetFormat overload ends in the three-argument one, filling a missing tenPower or numDecimal with
 * 0. CopyFrom hands both native handles to a single native call.
 */
namespace IXLAVIK.MeshViz.Graph
{
	public partial class PbNumericDisplayFormat : PbBase
	{
		public enum FormatTypes
		{
			AUTO_FORMAT,
			FLOAT_FORMAT,
			INTEGER_FORMAT
		}

		public PbNumericDisplayFormat()
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			CommonConstructor(PbNumericDisplayFormat.FormatTypes.AUTO_FORMAT, 0, 0);
			// Runs only after the native handle has been set by CommonConstructor.
			InitializeManagedFields();
		}

		public PbNumericDisplayFormat(PbNumericDisplayFormat.FormatTypes type, int tenPower)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			CommonConstructor(type, tenPower, 0);
			InitializeManagedFields();
		}

		public PbNumericDisplayFormat(PbNumericDisplayFormat.FormatTypes type)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			CommonConstructor(type, 0, 0);
			InitializeManagedFields();
		}

		protected internal PbNumericDisplayFormat(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		protected internal PbNumericDisplayFormat(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			unsafe
			{
				// The incoming pointer becomes the handle as is; no new native object is created
				// on this path.
				_PbNumericDisplayFormat* ptr = (_PbNumericDisplayFormat*)(void*)obj;
				System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
				SetUnmanagedHandle(unmanagedHandle);
			}
			InitializeManagedFields();
		}

		/// <summary>
		/// Makes the native format object and gives it the format.
		/// </summary>
		private unsafe void CommonConstructor(PbNumericDisplayFormat.FormatTypes type, int tenPower, int numDecimal)
		{
			SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PbNumericDisplayFormat")), true);
			SetFormat(type, tenPower, numDecimal);
		}

		public unsafe void SetFormat(PbNumericDisplayFormat.FormatTypes type, int tenPower, int numDecimal)
		{
			System.IntPtr unmanagedHandle = UnmanagedHandle;
			// The managed enum is cast straight to the native enum, so the cast holds only while
			// both list their members in the same order.
			Module1.rcw((_PbNumericDisplayFormat*)(void*)unmanagedHandle, (global::PbNumericDisplayFormat.FormatType)type, tenPower, numDecimal);
			// Keeps this wrapper reachable until the native call returns, so it cannot be
			// collected while its handle is in use.
			System.GC.KeepAlive(this);
		}

		public void SetFormat()
		{
			SetFormat(PbNumericDisplayFormat.FormatTypes.AUTO_FORMAT, 0, 0);
		}

		public void SetFormat(PbNumericDisplayFormat.FormatTypes type)
		{
			SetFormat(type, 0, 0);
		}

		public void SetFormat(PbNumericDisplayFormat.FormatTypes type, int tenPower)
		{
			SetFormat(type, tenPower, 0);
		}

		public unsafe void CopyFrom(PbNumericDisplayFormat format)
		{
			// A null source is rejected before its handle is read.
			if (format == null)
			{
				throw new System.ArgumentNullException();
			}
			System.IntPtr unmanagedHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(format);
			System.IntPtr unmanagedHandle2 = UnmanagedHandle;
			// This object's handle goes first and the source's handle second.
			Module1.rcx((_PbNumericDisplayFormat*)(void*)unmanagedHandle2, (_PbNumericDisplayFormat*)(void*)unmanagedHandle);
			System.GC.KeepAlive(this);
		}
	}
}
