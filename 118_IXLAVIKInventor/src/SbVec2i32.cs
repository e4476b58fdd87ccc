//------------------------------ SbVec2i32 ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec2i32 
	{
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly two ints, X then Y, with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = sizeof(int) * 2)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Index 0 backs X and index 1 backs Y, and every accessor reads or writes through this
			/// buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed int elements[2];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(4)] fixed int _1[1];
		}

		private _vecfixed vec;
		public SbVec2i32(int[] xy)
		{
			SetValue(xy);
		}
		
		public SbVec2i32(int x, int y)
		{
			SetValue(x, y);
		}
		
		public SbVec2i32(int val)
		{
			SetValue(val, val);
		}
		
		public int X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec2i32* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, so a copy's change
					// does not reach the original.
					fixed ( SbVec2i32* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		#endregion Fixed elements
		public int[] ToArray () 
		{
			// A new array is built on each call, and later edits to it do not change the vector.
			int[] array = new int[2];
			array[0] = X;
			array[1] = Y;
			return array;
		}

    /// <summary>
    /// The argument is a local copy passed by ref, so the ref overload cannot change the caller's
    /// vector.
    /// </summary>
    public int Dot(SbVec2i32 v) { return Dot(ref v); }
    public void Negate()
    {
      // Negates in place, while unary minus below returns a new vector.
      this *= -1;
    }
    public override int GetHashCode()
    {
      // Returns a code for this object.
      return base.GetHashCode();
    }
    public override string ToString()
    {
      // Formatting uses the current culture's NumberFormat, so symbols such as the negative sign
      // follow the locale.
      return string.Format("({0}, {1})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), Y.ToString(CultureInfo.CurrentCulture.NumberFormat));
    }
    public static bool operator ==(SbVec2i32 o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec2i32 o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec2i32 operator -(SbVec2i32 v1)
    {
      return v1 * -1;
    }
    public static SbVec2i32 operator *(int d, SbVec2i32 v1)
    {
      return v1 * d;
    }
    /// <summary>
    /// Scalar-first forms for int and double both reuse the vector-first operator, so either order
    /// gives the same vector.
    /// </summary>
    public static SbVec2i32 operator *(double d, SbVec2i32 v1)
    {
      return v1 * d;
    }
		public static SbVec2i32 ConvertFrom<T>(T toConvert) where T : struct
		{
			// Public X and Y properties are read by reflection; NotSupportedException is thrown if
			// either is missing.
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			if (px is null || py is null)
				throw new NotSupportedException();
			
			// Convert.ToInt32 rounds floating values to the nearest integer with ties to even (2.5
			// gives 2, 3.5 gives 4) and throws OverflowException outside int range.
			return new SbVec2i32(Convert.ToInt32(px.GetValue(toConvert, null)), Convert.ToInt32(py.GetValue(toConvert, null)));
		}
		/// <summary>
		/// Extreme vectors with both components at int.MinValue or int.MaxValue, visible only
		/// inside the assembly.
		/// </summary>
		internal static readonly SbVec2i32 MinValue = new SbVec2i32(int.MinValue, int.MinValue);
		internal static readonly SbVec2i32 MaxValue = new SbVec2i32(int.MaxValue, int.MaxValue);
	}
}
