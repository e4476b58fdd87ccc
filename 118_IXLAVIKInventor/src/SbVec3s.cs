//------------------------------ SbVec3s ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec3s 
	{
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly three shorts, six bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = sizeof(short) * 3)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Indices 0, 1 and 2 back X, Y and Z, and every accessor goes through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed short elements[3];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(2)] fixed short _1[1]; [FieldOffset(4)] fixed short _2[1];
		}
		
		private _vecfixed vec;
		public SbVec3s(short[] xyz)
		{
			SetValue(xyz);
		}
		
		public SbVec3s(short x, short y, short z)
		{
			SetValue(x, y, z);
		}
		
		public SbVec3s(short val)
		{
			SetValue(val, val, val);
		}
		#endregion Fixed elements		
    public SbVec3s(ref SbVec3i32 vec)
    {
      SetValue(ref vec);
    }
    /// <summary>
    /// Both constructors narrow through SetValue(ref SbVec3i32), so an int component outside short
    /// range throws during construction.
    /// </summary>
    public SbVec3s(SbVec3i32 vec)
    {
      SetValue(ref vec);
    }
		public short X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec3s* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, not in any copy.
					fixed ( SbVec3s* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		public short[] ToArray () 
		{
			// A new array is built on each call and is not linked to the vector.
			short[] array = new short[3];
			array[0] = X;
			array[1] = Y;
			array[2] = Z;
			return array;
		}
    /// <summary>
    /// The result is int, not short, because products of shorts such as 300 * 300 = 90000 exceed
    /// short range.
    /// </summary>
    public int Dot(SbVec3s v) { return Dot(ref v); }
    public void Negate()
    {
      this *= -1;
    }
    public void SetValue(ref SbVec3i32 vec3i32)
    {
      // All three conversions run before SetValue is called, so a component such as 40000 throws
      // OverflowException and the vector keeps its old value.
      SetValue(Convert.ToInt16(vec3i32[0]), Convert.ToInt16(vec3i32[1]), Convert.ToInt16(vec3i32[2]));
    }
    public void SetValue (SbVec3i32 vec3i32)
    {
      // The by-value overload converts through reflection, with the same Convert.ToInt16 range
      // rule.
      this = ConvertFrom(vec3i32);
    }
    public short GetMaxComponent()
    {
      // Returns the largest signed component, not the largest magnitude: (3,-7,5) gives 5.
      return Math.Max(this[0], Math.Max(this[1], this[2]));
    }

    public override int GetHashCode()
    {
      // Returns a code for this object.
      return base.GetHashCode();
    }
    public override string ToString()
    {
      // Formatting uses the current culture's NumberFormat, so the negative sign follows the
      // locale.
      return string.Format("({0}, {1}, {2})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), Y.ToString(CultureInfo.CurrentCulture.NumberFormat), Z.ToString(CultureInfo.CurrentCulture.NumberFormat));
    }
    public static bool operator ==(SbVec3s o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec3s o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec3s operator -(SbVec3s v1)
    {
      return v1 * -1;
    }
    public static SbVec3s operator *(int d, SbVec3s v1)
    {
      return v1 * d;
    }
    /// <summary>
    /// Scalar-first forms for int and double reuse the vector-first operator, so the operand order
    /// does not matter.
    /// </summary>
    public static SbVec3s operator *(double d, SbVec3s v1)
    {
      return v1 * d;
    }
		public static SbVec3s ConvertFrom<T>(T toConvert) where T : struct
		{
			// Public X, Y and Z properties are read by reflection; NotSupportedException is thrown
			// if any is missing.
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			PropertyInfo pz = toConvert.GetType().GetProperty("Z");
			if (px is null || py is null || pz is null)
				throw new NotSupportedException();
			
			// Convert.ToInt16 rounds with ties to even (2.5 gives 2) and throws OverflowException
			// outside -32768..32767.
			return new SbVec3s(Convert.ToInt16(px.GetValue(toConvert, null)), Convert.ToInt16(py.GetValue(toConvert, null)), Convert.ToInt16(pz.GetValue(toConvert, null)));
	    }
		/// <summary>
		/// Extreme vectors with all components at short.MinValue or short.MaxValue, visible only
		/// inside the assembly.
		/// </summary>
		internal static readonly SbVec3s MinValue = new SbVec3s(short.MinValue, short.MinValue, short.MinValue);
		internal static readonly SbVec3s MaxValue = new SbVec3s(short.MaxValue, short.MaxValue, short.MaxValue);
  }
}
