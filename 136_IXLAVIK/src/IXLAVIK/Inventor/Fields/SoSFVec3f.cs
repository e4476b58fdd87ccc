namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 3-dimensional vector of float.
	/// </summary>
	public partial class SoSFVec3f : SoSField, ISoSField<SbVec3f>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec3f Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec3f; three 4-byte floats
				// come to 3 * 4 = 12 bytes, and that size must match the struct.
				SbVec3f result = SbUtils.Marshall<SbVec3f>(SoSFVec3f.getValue(base.UnmanagedHandle), 12);
				// Keeps this object alive until the native read returns, so the handle cannot be
				// freed partway through.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				setValue(this.UnmanagedHandle, value);
				GC.KeepAlive(this);
			}
		}
		protected internal SoSFVec3f(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
		/// </summary>
		public SoSFVec3f(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbVec3f defaultValue) : base(SoNetBase.ConstructorCommand.Internal)
		{
			CommonConstructor(fieldContainer, fieldName, fieldType);
			Value = defaultValue;
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base.
		/// </summary>
		protected internal unsafe SoSFVec3f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle is set before the managed fields are initialized, since that step depends
			// on it.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>Sets the vector.</summary>
		public void SetValue(SbVec3f newValue)
		{
			Value = newValue;
		}

		/// <summary>Sets X, Y and Z values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		/// <param name="z">Z value.</param>
		public unsafe void SetValue(float x, float y, float z)
		{
			SoSFVec3f.setValue(base.UnmanagedHandle, x, y, z);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec3f</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// Requires exactly the same runtime type; subclasses and other types compare unequal.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// Any nonzero native result counts as equal, so float equality is whatever the
				// native comparison decides.
				bool result = SoSFVec3f.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec3f f)
		{
			if (f == null)
			{
				// A null source is rejected before any handle lookup or native call.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec3f.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec3f o1, SoSFVec3f o2)
		{
			// Makes sure the SoNetBase static setup has run before the comparison.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// null == null is true; a null on one side only gives false.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec3f o1, SoSFVec3f o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec3f GetValue()
		{
			SbVec3f result = SbUtils.Marshall<SbVec3f>(SoSFVec3f.getValue(base.UnmanagedHandle), 12);
			GC.KeepAlive(this);
			return result;
		}
	}
}
