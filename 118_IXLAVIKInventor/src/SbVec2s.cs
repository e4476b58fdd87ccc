//------------------------------ SbVec2s ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec2s 
	{
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly two shorts, X then Y, four bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = sizeof(short) * 2)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Index 0 backs X and index 1 backs Y, and every accessor goes through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed short elements[2];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(2)] fixed short _1[1];
		}		
		private _vecfixed vec;
		public SbVec2s(short[] xy)
		{
			SetValue(xy);
		}
		
		public SbVec2s(short x, short y)
		{
			SetValue(x, y);
		}
		
		public SbVec2s(short val)
		{
			SetValue(val, val);
		}
		
		public short X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec2s* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, not in any copy.
					fixed ( SbVec2s* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		#endregion Fixed elements
		public short[] ToArray () 
		{
			// A new array is built on each call, so changing it does not change the vector.
			short[] array = new short[2];
			array[0] = X;
			array[1] = Y;
			return array;
		}

    /// <summary>
    /// The result is int, not short, because a product such as 300 * 300 = 90000 would not fit in a
    /// short; the argument is a local copy passed by ref.
    /// </summary>
    public int Dot(SbVec2s v) { return Dot(ref v); }
    public void Negate()
    {
      // Negates in place, while unary minus returns a new vector.
      this *= -1;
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
      return string.Format("({0}, {1})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), Y.ToString(CultureInfo.CurrentCulture.NumberFormat));
    }
    public static bool operator ==(SbVec2s o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec2s o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec2s operator -(SbVec2s v1)
    {
      return v1 * -1;
    }
    public static SbVec2s operator *(int d, SbVec2s v1)
    {
      return v1 * d;
    }
    /// <summary>
    /// Scalar-first forms for int and double both reuse the vector-first operator, so the operand
    /// order does not matter.
    /// </summary>
    public static SbVec2s operator *(double d, SbVec2s v1)
    {
      return v1 * d;
    }
		public static SbVec2s ConvertFrom<T>(T toConvert) where T : struct
		{
			// Public X and Y properties are read by reflection; NotSupportedException is thrown if
			// either is missing.
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			if (px is null || py is null)
				throw new NotSupportedException();
			
			// Convert.ToInt16 rounds with ties to even (2.5 gives 2) and throws OverflowException
			// outside -32768..32767, e.g. for 40000.
			return new SbVec2s(Convert.ToInt16(px.GetValue(toConvert, null)), Convert.ToInt16(py.GetValue(toConvert, null)));
		}
		/// <summary>
		/// Extreme vectors with both components at short.MinValue or short.MaxValue, visible only
		/// inside the assembly.
		/// </summary>
		internal static readonly SbVec2s MinValue = new SbVec2s(short.MinValue, short.MinValue);
		internal static readonly SbVec2s MaxValue = new SbVec2s(short.MaxValue, short.MaxValue);
  }
}
