namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

	/// <summary>
	/// A 2-dimensional vector of int16_t.
	/// </summary>
	public partial class SoSFVec2s : SoSField, ISoSField<SbVec2s>
	{
		/// <summary>The current field value.</summary>
		public virtual SbVec2s Value
		{
			get
			{
				// Marshall copies the native value into a managed SbVec2s; the size passed is two
				// 2-byte shorts, 2 * 2 = 4 bytes, and must match the struct.
				SbVec2s result = SbUtils.Marshall<SbVec2s>(SoSFVec2s.getValue(base.UnmanagedHandle), 4);
				// Keeps this object reachable until the native read is done, so its handle cannot
				// be released partway through.
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				setValue(this.UnmanagedHandle, value);
				GC.KeepAlive(this);
			}
		}
		protected internal SoSFVec2s(SoNetBase.ConstructorCommand c) : base(c)
		{
		}
		/// <summary>
		/// Wraps an existing native field; the command argument is ignored and valueOnly is passed
		/// to the base instead.
		/// </summary>
		protected internal unsafe SoSFVec2s(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.valueOnly)
		{
			// The handle is set first because initializing the managed fields works through the
			// native object.
			base.SetUnmanagedHandle(obj);
			base.InitializeManagedFields();
		}
		/// <summary>Sets X and Y values.</summary>
		/// <param name="x">X value.</param>
		/// <param name="y">Y value.</param>
		public unsafe void SetValue(short x, short y)
		{
			SoSFVec2s.setValue(base.UnmanagedHandle, x, y);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Test the equality of two fields.
		/// <para>Both fields must be SoSFVec2s</para>
		/// </summary>
		/// <param name="obj">The field to compare with.</param>
		/// <returns>True if the fields have the same value.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe override bool Equals(object obj)
		{
			// An exact runtime type match is required, so subclasses and other field types compare
			// unequal.
			if (obj != null && obj.GetType().Equals(base.GetType()))
			{
				// Any nonzero native result counts as equal.
				bool result = SoSFVec2s.equals(base.UnmanagedHandle, ((SoNetBase)obj).UnmanagedHandle) != 0;
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return false;
		}
		/// <summary>Copy the value from an existing field.</summary>
		/// <param name="f">The field to be copied.</param>
		public unsafe void CopyFrom(SoSFVec2s f)
		{
			if (f == null)
			{
				// A null source throws before any native code sees a null handle.
				throw new ArgumentNullException();
			}
			IntPtr handle = SoNetBase.GetUnmanagedHandle(f);
			SoSFVec2s.copyFrom(base.UnmanagedHandle, handle);
			GC.KeepAlive(this);
		}
		/// <summary>Test the equality of two fields.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are equals.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SoSFVec2s o1, SoSFVec2s o2)
		{
			// Makes sure the SoNetBase static constructor has run before any comparison takes
			// place.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			if (object.ReferenceEquals(o1, null))
			{
				// null == null is true; null against an instance is false.
				return object.ReferenceEquals(o2, null);
			}
			return o1.Equals(o2);
		}
		/// <summary>Object inequality test.</summary>
		/// <param name="o1">Left operand.</param>
		/// <param name="o2">Right operand.</param>
		/// <returns>True if the fields are not equal.</returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SoSFVec2s o1, SoSFVec2s o2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return !(o1 == o2);
		}
		/// <summary>The current field value.</summary>
		[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.", false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public SbVec2s GetValue()
		{
			SbVec2s result = SbUtils.Marshall<SbVec2s>(SoSFVec2s.getValue(base.UnmanagedHandle), 4);
			GC.KeepAlive(this);
			return result;
		}
	}
}
