//------------------------------ SbVec2f ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec2f 
	{
		
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly two floats, so the struct holds only X and Y
		/// with no padding and can be addressed through a pointer.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size=  sizeof(float) * 2)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Component storage: index 0 backs X and index 1 backs Y, and the accessors read and
			/// write through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed float elements[2];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(4)] fixed float _1[1];
		}
		
		/// <summary>
		/// All of the vector's state lives in this one field, so copying an SbVec2f copies both
		/// components.
		/// </summary>
		private _vecfixed vec;
		public SbVec2f(float[] xy)
		{
			SetValue(xy);
		}
		
		public SbVec2f(float x, float y)
		{
			SetValue(x, y);
		}
		
		public SbVec2f(float val)
		{
			SetValue(val, val);
		}
		
		public float X
		{
			get{
				unsafe {
					// The struct's own storage can move, so this is pinned before the fixed buffer
					// is indexed through a pointer.
					fixed (SbVec2f* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write goes through the pinned pointer into the variable the setter was
					// called on, so setting X on a copy leaves the original unchanged.
					fixed ( SbVec2f* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		#endregion Fixed elements
		public float[] ToArray () 
		{
			// A new array is built on each call, so changing it does not change the vector.
			float[] array = new float[2];
			array[0] = X;
			array[1] = Y;
			return array;
		}

    public float Dot(SbVec2f v) { return Dot(ref v); }
    public float Normalize()
    {
      // The length before scaling is kept and returned, e.g. (3,4) becomes (0.6,0.8) and 5 is
      // returned.
      float val = Length();
      // A zero-length vector cannot be scaled to unit length, so it is set to (0,0) and 0 is
      // returned instead of dividing by zero.
      if (val != 0.0)
        this *= Convert.ToSingle(1.0f / val);
      else
        SetValue(0.0, 0.0);

      return val;
    }
    public void Negate()
    {
      this *= -1.0f;
    }
    public void SetValue(ref SbVec2d vec2d) { SetValue(vec2d[0], vec2d[1]); }
    /// <summary>
    /// This by-value overload converts through reflection in ConvertFrom, while the ref overload
    /// above reads the components by index.
    /// </summary>
    public void SetValue(SbVec2d vec2d) { this = ConvertFrom(vec2d); }


    public bool Equals(object obj, float tolerance)
    {
      // Should return true if the two objects are considered to be
      // identical.

      if (obj is SbVec2f)
      {
        SbVec2f v = (SbVec2f)obj;
        SbVec2f diff = this - v;

        // Squared distance is compared, not distance: (1,0) against (1.1,0) gives 0.01, so it
        // matches with tolerance 0.01 but not with 0.005; any object that is not a boxed SbVec2f
        // gives false.
        return diff.Dot(ref diff) <= tolerance;
      }
      return false;
    }
    public override int GetHashCode()
    {
      // Returns a code for this object.
      return base.GetHashCode();
    }
    public override string ToString()
    {
      // Uses the current culture, so 1.5 prints as "1,5" where the decimal separator is a comma,
      // and the text depends on the locale.
      return string.Format("({0}, {1})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), Y.ToString(CultureInfo.CurrentCulture.NumberFormat));
    }
    public static bool operator ==(SbVec2f o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      // The right operand is typed object, so any value can be compared, and the result is
      // whatever Equals(object) reports for it.
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec2f o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec2f operator -(SbVec2f v1)
    {
      return v1 * -1.0f;
    }
    /// <summary>
    /// Scalar-first multiply reuses the vector-first operator, so 2f * v and v * 2f give the same
    /// result.
    /// </summary>
    public static SbVec2f operator *(float d, SbVec2f v1)
    {
      return v1 * d;
    }
		public static SbVec2f ConvertFrom<T>(T toConvert) where T : struct
		{
			// Public X and Y properties are read by reflection, so any struct that exposes them
			// can be converted; GetType and GetValue work on a boxed copy.
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			// If either property is missing, NotSupportedException is thrown instead of defaulting
			// to zero.
			if (px is null || py is null)
				throw new NotSupportedException();
			
			// Convert.ToSingle accepts any IConvertible value; a property whose type cannot be
			// converted throws InvalidCastException.
			return new SbVec2f(Convert.ToSingle(px.GetValue(toConvert, null)), Convert.ToSingle(py.GetValue(toConvert, null)));
		}
		/// <summary>
		/// Extreme vectors with both components at float.MinValue or float.MaxValue, visible only
		/// inside the assembly.
		/// </summary>
		internal static readonly SbVec2f MinValue = new SbVec2f(float.MinValue, float.MinValue);
		internal static readonly SbVec2f MaxValue = new SbVec2f(float.MaxValue, float.MaxValue);
  }
}
