namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 2-dimensional vector of int32_t.
	/// </summary>
	public partial class SoSFVec2i32 : SoSField, ISoSField<SbVec2i32>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec2i32 Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec2i32; the size passed is
				// two 4-byte ints, 2 * 4 = 8 bytes, and must match the struct.
				SbVec2i32 result = SbUtils.Marshall<SbVec2i32>(SoSFVec2i32.getValue(base.UnmanagedHandle), 8);
				// Keeps this object reachable until the native call has returned, so a finalizer
				// cannot release the handle while the value is being read.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				setValue(this.UnmanagedHandle, value);
				GC.KeepAlive(this);
			}
		}
		protected internal SoSFVec2i32(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
		/// </summary>
		public SoSFVec2i32(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbVec2i32 defaultValue)
			: base(SoNetBase.ConstructorCommand.Internal)
		{
			CommonConstructor(fieldContainer, fieldName, fieldType);
			Value = defaultValue;
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base instead.
		/// </summary>
		protected internal unsafe SoSFVec2i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle must be set before the managed fields are initialized, since that step
			// reads through the native object.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>Sets X and Y values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		public unsafe void SetValue(int x, int y)
		{
			SoSFVec2i32.setValue(base.UnmanagedHandle, x, y);
			GC.KeepAlive(this);
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec2i32 f)
		{
			if (f == null)
			{
				// A null source is rejected here rather than passing a null handle into native
				// code.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec2i32.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec2i32 o1, SoSFVec2i32 o2)
		{
			// Forces the static setup of SoNetBase to run before any comparison, even one that
			// only checks for null.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// Two null references compare equal; a null and a non-null reference never do.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec2i32 o1, SoSFVec2i32 o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec2i32</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// Only an object of exactly the same runtime type is compared; a subclass instance or
			// any other field type yields false without a native call.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// The native comparison returns an integer, and any nonzero value means the two
				// values are equal.
				bool result = SoSFVec2i32.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec2i32 GetValue()
		{
			SbVec2i32 result = SbUtils.Marshall<SbVec2i32>(SoSFVec2i32.getValue(base.UnmanagedHandle), 8);
			GC.KeepAlive(this);
			return result;
		}
	}
}
