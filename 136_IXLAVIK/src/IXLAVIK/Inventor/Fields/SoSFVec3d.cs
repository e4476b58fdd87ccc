namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 3-dimensional vector of double.
	/// </summary>
	public partial class SoSFVec3d : SoSField, ISoSField<SbVec3d>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec3d Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec3d; three 8-byte doubles
				// come to 3 * 8 = 24 bytes, and that size must match the struct.
				SbVec3d result = SbUtils.Marshall<SbVec3d>(SoSFVec3d.getValue(base.UnmanagedHandle), 24);
				// Keeps this object alive across the native read so its handle stays valid.
				GC.KeepAlive(this);
				return result;
			}
		}
		protected internal SoSFVec3d(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base.
		/// </summary>
		protected internal unsafe SoSFVec3d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle must exist before the managed fields are initialized from it.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec3d</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// Only an exact runtime type match is compared natively; anything else returns false.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// Any nonzero native result means the values are equal.
				bool result = SoSFVec3d.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec3d f)
		{
			if (f == null)
			{
				// A null source throws instead of handing a null handle to native copyFrom.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec3d.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Sets X, Y and Z values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		/// <param name="z">Z value.</param>
		public unsafe void SetValue(double x, double y, double z)
		{
			SoSFVec3d.setValue(base.UnmanagedHandle, x, y, z);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec3d o1, SoSFVec3d o2)
		{
			// Forces the SoNetBase static constructor to run before the comparison.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// Two nulls are equal; one null is never equal to an instance.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec3d o1, SoSFVec3d o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec3d GetValue()
		{
			SbVec3d result = SbUtils.Marshall<SbVec3d>(SoSFVec3d.getValue(base.UnmanagedHandle), 24);
			GC.KeepAlive(this);
			return result;
		}
	}
}
