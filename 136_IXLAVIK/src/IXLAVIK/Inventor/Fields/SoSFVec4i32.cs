namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 4-dimensional vector of int32_t.
	/// </summary>
	public partial class SoSFVec4i32 : SoSField, ISoSField<SbVec4i32>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec4i32 Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec4i32; four 4-byte ints come
				// to 4 * 4 = 16 bytes, the same size as SbVec4f, and that size must match the
				// struct.
				SbVec4i32 result = SbUtils.Marshall<SbVec4i32>(SoSFVec4i32.getValue(base.UnmanagedHandle), 16);
				// Keeps this object reachable until the native read returns, so the handle cannot
				// be freed during the call.
				GC.KeepAlive(this);
				return result;
			}
		}
		protected internal SoSFVec4i32(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base.
		/// </summary>
		protected internal unsafe SoSFVec4i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle must be in place before the managed fields are initialized, because that
			// step relies on it.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>Sets X, Y, Z  and W values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		/// <param name="z">Z value.</param>
		/// <param name="w">W value.</param>
		public unsafe void SetValue(int x, int y, int z, int w)
		{
			SoSFVec4i32.setValue(base.UnmanagedHandle, x, y, z, w);
			GC.KeepAlive(this);
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec4i32 f)
		{
			if (f == null)
			{
				// A null source is rejected so that no null handle ever reaches native copyFrom.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec4i32.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec4i32 o1, SoSFVec4i32 o2)
		{
			// Forces the SoNetBase static setup to run before any comparison, including a plain
			// null check.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// Two null references compare equal; null against an instance never does.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec4i32 o1, SoSFVec4i32 o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec4i32</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// Only an exact runtime type match is compared natively; any other object gives false.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// Any nonzero native comparison result counts as equal.
				bool result = SoSFVec4i32.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec4i32 GetValue()
		{
			SbVec4i32 result = SbUtils.Marshall<SbVec4i32>(SoSFVec4i32.getValue(base.UnmanagedHandle), 16);
			GC.KeepAlive(this);
			return result;
		}
	}
}
