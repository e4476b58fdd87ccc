namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 3-dimensional vector of int32_t.
	/// </summary>
	public partial class SoSFVec3i32 : SoSField, ISoSField<SbVec3i32>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec3i32 Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec3i32; three 4-byte ints
				// come to 3 * 4 = 12 bytes, the same size as SbVec3f.
				SbVec3i32 result = SbUtils.Marshall<SbVec3i32>(SoSFVec3i32.getValue(base.UnmanagedHandle), 12);
				// Keeps this object reachable until the native call finishes, so its handle stays
				// valid.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				setValue(this.UnmanagedHandle, value);
				GC.KeepAlive(this);
			}
		}
		protected internal SoSFVec3i32(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base.
		/// </summary>
		protected internal unsafe SoSFVec3i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle must be set before the managed fields are initialized, because that step
			// uses it.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>Sets X, Y and Z values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		/// <param name="z">Z value.</param>
		public unsafe void SetValue(int x, int y, int z)
		{
			SoSFVec3i32.setValue(base.UnmanagedHandle, x, y, z);
			GC.KeepAlive(this);
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec3i32 f)
		{
			if (f == null)
			{
				// A null source throws here rather than passing a null handle to native copyFrom.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec3i32.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec3i32 o1, SoSFVec3i32 o2)
		{
			// Forces the SoNetBase class constructor to run before any comparison, even a null
			// check.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// Two null references are equal; a null and an instance are not.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec3i32 o1, SoSFVec3i32 o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec3i32</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// Compares natively only when the runtime types match exactly; otherwise the result is
			// false.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// Any nonzero native result means the values are equal.
				bool result = SoSFVec3i32.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec3i32 GetValue()
		{
			SbVec3i32 result = SbUtils.Marshall<SbVec3i32>(SoSFVec3i32.getValue(base.UnmanagedHandle), 12);
			GC.KeepAlive(this);
			return result;
		}
	}
}
