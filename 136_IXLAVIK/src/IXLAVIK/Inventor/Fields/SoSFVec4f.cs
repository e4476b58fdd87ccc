namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 4-dimensional vector of float.
	/// </summary>
	public partial class SoSFVec4f : SoSField, ISoSField<SbVec4f>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec4f Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec4f; four 4-byte floats come
				// to 4 * 4 = 16 bytes, and that size must match the struct.
				SbVec4f result = SbUtils.Marshall<SbVec4f>(SoSFVec4f.getValue(base.UnmanagedHandle), 16);
				// Keeps this object alive across the native read so its handle is not released too
				// early.
				GC.KeepAlive(this);
				return result;
			}
		}
		protected internal SoSFVec4f(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base.
		/// </summary>
		protected internal unsafe SoSFVec4f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle is set first because initializing the managed fields reads through it.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>Sets X, Y, Z  and W values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		/// <param name="z">Z value.</param>
		/// <param name="w">W value.</param>
		public unsafe void SetValue(float x, float y, float z, float w)
		{
			SoSFVec4f.setValue(base.UnmanagedHandle, x, y, z, w);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec4f</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// Requires an exact runtime type match, so subclass instances and other field types
			// are never equal.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// Any nonzero native result means equal; the float comparison itself happens in
				// native code.
				bool result = SoSFVec4f.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec4f f)
		{
			if (f == null)
			{
				// A null source throws before any native call is made.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec4f.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec4f o1, SoSFVec4f o2)
		{
			// Makes sure the SoNetBase static constructor has run before the comparison proceeds.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// Both null gives true; exactly one null gives false.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec4f o1, SoSFVec4f o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec4f GetValue()
		{
			SbVec4f result = SbUtils.Marshall<SbVec4f>(SoSFVec4f.getValue(base.UnmanagedHandle), 16);
			GC.KeepAlive(this);
			return result;
		}
	}
}
