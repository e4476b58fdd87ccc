//------------------------------ SbVec3i32 ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec3i32 
	{
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly three ints, X, Y, Z.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size =  sizeof(int) * 3)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Indices 0, 1 and 2 back X, Y and Z, and every accessor goes through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed int elements[3];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(4)] fixed int _1[1]; [FieldOffset(8)] fixed int _2[1];
		}
		
		private _vecfixed vec;
		public SbVec3i32(int[] xyz)
		{
			SetValue(xyz);
		}
		
		public SbVec3i32(int x, int y, int z)
		{
			SetValue(x, y, z);
		}
		
		public SbVec3i32(int val)
		{
			SetValue(val, val, val);
		}
		#endregion Fixed elements		
    public SbVec3i32(ref SbVec3s vec)
    {
      SetValue(ref vec);
    }
    /// <summary>
    /// Both constructors go through SetValue(ref SbVec3s), which widens each short to int, so no
    /// value is lost.
    /// </summary>
    public SbVec3i32(SbVec3s vec)
    {
      SetValue(ref vec);
    }
		public int X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec3i32* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, not in any copy.
					fixed ( SbVec3i32* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		public int[] ToArray () 
		{
			// A new array is built on each call and is not linked to the vector.
			int[] array = new int[3];
			array[0] = X;
			array[1] = Y;
			array[2] = Z;
			return array;
		}
    /// <summary>
    /// The argument is a local copy passed by ref, so the caller's vector is left unchanged.
    /// </summary>
    public int Dot(SbVec3i32 v) { return Dot(ref v); }
    public void Negate()
    {
      this *= -1;
    }
    public void SetValue(ref SbVec3s vec3s)
    {
      // A short-to-int cast always keeps the value, e.g. -32768 stays -32768.
      SetValue((int) vec3s[0], (int) vec3s[1], (int) vec3s[2]);
    }
    public void SetValue(SbVec3s vec3s)
    {
      // The by-value overload converts through reflection in ConvertFrom instead of by index.
      this = ConvertFrom(vec3s);
    }
    public int GetMaxComponent()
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
    public static bool operator ==(SbVec3i32 o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec3i32 o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec3i32 operator -(SbVec3i32 v1)
    {
      return v1 * -1;
    }
    public static SbVec3i32 operator *(int d, SbVec3i32 v1)
    {
      return v1 * d;
    }
    /// <summary>
    /// Scalar-first forms for int and double reuse the vector-first operator, so the operand order
    /// does not matter.
    /// </summary>
    public static SbVec3i32 operator *(double d, SbVec3i32 v1)
    {
      return v1 * d;
    }
		public static SbVec3i32 ConvertFrom<T>(T toConvert) where T : struct
		{
			// Public X, Y and Z properties are read by reflection; NotSupportedException is thrown
			// if any is missing.
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			PropertyInfo pz = toConvert.GetType().GetProperty("Z");
			if (px is null || py is null || pz is null)
				throw new NotSupportedException();
			
			// Convert.ToInt32 rounds with ties to even (2.5 gives 2, 3.5 gives 4) and throws
			// OverflowException outside int range.
			return new SbVec3i32(Convert.ToInt32(px.GetValue(toConvert, null)), Convert.ToInt32(py.GetValue(toConvert, null)), Convert.ToInt32(pz.GetValue(toConvert, null)));
	    }
		/// <summary>
		/// Extreme vectors with all components at int.MinValue or int.MaxValue, visible only inside
		/// the assembly.
		/// </summary>
		internal static readonly SbVec3i32 MinValue = new SbVec3i32(int.MinValue, int.MinValue, int.MinValue);
		internal static readonly SbVec3i32 MaxValue = new SbVec3i32(int.MaxValue, int.MaxValue, int.MaxValue);
  }
}
