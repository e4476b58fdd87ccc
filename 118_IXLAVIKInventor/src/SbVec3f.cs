//------------------------------ SbVec3f ------------------------------------
using System;

using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec3f 
	{
    public SbVec3f(ref SbPlane p0, ref SbPlane p1, ref SbPlane p2)
    {
      CommonConstructor(ref p0, ref p1, ref p2);
    }
    /// <summary>
    /// The by-value overload passes its own copies by ref, so both forms share one construction
    /// path.
    /// </summary>
    public SbVec3f(SbPlane p0, SbPlane p1, SbPlane p2)
    {
        CommonConstructor(ref p0, ref p1, ref p2);
    }
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly three floats, X, Y, Z.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = sizeof(float) * 3)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Indices 0, 1 and 2 back X, Y and Z, and every accessor goes through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed float elements[3];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(4)] fixed float _1[1]; [FieldOffset(8)] fixed float _2[1];
		}
		
		private _vecfixed vec;
		public SbVec3f(float[] xyz)
		{
			SetValue(xyz);
		}
		
		public SbVec3f(float x, float y, float z)
		{
			SetValue(x, y, z);
		}
		
		public SbVec3f(float val)
		{
			SetValue(val, val, val);
		}
		
		public float X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec3f* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, not in any copy.
					fixed ( SbVec3f* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		#endregion Fixed elements
		public float[] ToArray () 
		{
			// A new array is built on each call and is not linked to the vector.
			float[] array = new float[3];
			array[0] = X;
			array[1] = Y;
			array[2] = Z;
			return array;
		}
    /// <summary>
    /// Each wrapper passes a local copy by ref, so the caller's argument is left unchanged.
    /// </summary>
    public SbVec3f Cross(SbVec3f v) { return Cross(ref v); }
    public float Dot(SbVec3f v) { return Dot(ref v); }
    public float Normalize()
    {
      // The length before scaling is returned, e.g. (0,3,4) becomes (0,0.6,0.8) and 5 is returned.
      float val = Length();
      // A zero-length vector is set to (0,0,0) and 0 is returned instead of dividing by zero.
      if (val != 0.0)
        this *= Convert.ToSingle(1.0f / val);
      else
        SetValue(0.0, 0.0, 0.0);

      return val;
    }
    public void Negate()
    {
      this *= -1.0f;
    }
    public SbVec3f SetValue(ref SbVec3f barycentic,
                             ref SbVec3f v0, ref SbVec3f v1, ref SbVec3f v2)
    {
      // Weighted sum of the three points: weights (0.5,0.25,0.25) with v0=(0,0,0), v1=(4,0,0),
      // v2=(0,4,0) give (1,1,0); the result is both stored and returned.
      this = v0 * barycentic[0] + v1 * barycentic[1] + v2 * barycentic[2];

      return this;
    }
    public SbVec3f SetValue(SbVec3f barycentic,
                             SbVec3f v0, SbVec3f v1, SbVec3f v2)
    {
      return SetValue(ref barycentic, ref v0, ref v1, ref v2);
    }
    public void SetValue(ref SbVec3d vec3d) { SetValue(vec3d[0], vec3d[1], vec3d[2]); }
    /// <summary>
    /// The by-value overload converts through reflection, while the ref overload reads the
    /// components by index.
    /// </summary>
    public void SetValue(SbVec3d vec3d) { this = ConvertFrom(vec3d); }

    public SbVec3f GetClosestAxis()
    {
      int i, j;
      // axis is a struct, so min_axis = axis takes a copy that later edits of axis do not change.
      SbVec3f min_axis = new SbVec3f(0.0f, 0.0f, 0.0f), axis = new SbVec3f(0.0f, 0.0f, 0.0f);

      int[] sign_table = {-1, 1};
      // The search starts far below any ordinary dot product, so the first candidate is taken and
      // later ones must be strictly larger.
      float min_angle = -1.234f*1e10f, angle;

      for (i = 0; i < 3; i++)
      {
        for (j = 0; j < 2; j++)
        {
          // Tries -1 and then +1 on axis i; for (0.2,-0.9,0.3) the best dot product is 0.9, from
          // (0,-1,0), and on a tie the earlier candidate is kept.
          axis[i] = sign_table[j];
          angle = this.Dot(ref axis);

          if (angle > min_angle)
          {
            min_angle = angle;
            min_axis = axis;
          }
        }
        // axis i is cleared before the next axis is tried, so each candidate has exactly one
        // nonzero component.
        axis[i] = 0;
      }

      return min_axis;
    }

    public bool Equals(object obj, float tolerance)
    {
      // Should return true if the two objects are considered to be
      // identical.

					if (obj is SbVec3f)
					{
						SbVec3f v = (SbVec3f)obj;
						SbVec3f diff = this - v;

						// Squared distance is compared with tolerance, so a tolerance of 0.01
						// allows a distance of 0.1; anything that is not a boxed SbVec3f gives
						// false.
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
      // The current culture decides the decimal separator, so 1.5 may print as "1,5".
      return string.Format("({0}, {1}, {2})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), Y.ToString(CultureInfo.CurrentCulture.NumberFormat), Z.ToString(CultureInfo.CurrentCulture.NumberFormat));
    }
    public static bool operator ==(SbVec3f o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec3f o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec3f operator -(SbVec3f v1)
    {
      return v1 * -1.0f;
    }
    public static SbVec3f operator *(float d, SbVec3f v1)
    {
      return v1 * d;
    }
		public static SbVec3f ConvertFrom<T>(T toConvert) where T : struct
		{
			// The generic entry boxes the struct and passes it to the object-based reader, which
			// internal callers can also use directly.
			return CreateFrom(toConvert);
		}
		internal static SbVec3f CreateFrom(object toConvert)
		{
			// A null reference throws NotSupportedException before any reflection is attempted.
			if (toConvert is null)
				throw new NotSupportedException("Object to convert must be a non null reference");
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			PropertyInfo pz = toConvert.GetType().GetProperty("Z");
			// If the X, Y or Z property is missing, NotSupportedException is thrown instead of
			// defaulting to zero.
			if (px is null || py is null || pz is null)
				throw new NotSupportedException();
			
			// Convert.ToSingle accepts any IConvertible value; other property types throw
			// InvalidCastException.
			return new SbVec3f(Convert.ToSingle(px.GetValue(toConvert, null)), Convert.ToSingle(py.GetValue(toConvert, null)), Convert.ToSingle(pz.GetValue(toConvert, null)));
	    }
		/// <summary>
		/// Extreme vectors with all components at float.MinValue or float.MaxValue, visible only
		/// inside the assembly.
		/// </summary>
		internal static readonly SbVec3f MinValue = new SbVec3f(float.MinValue, float.MinValue, float.MinValue);
		internal static readonly SbVec3f MaxValue = new SbVec3f(float.MaxValue, float.MaxValue, float.MaxValue);
  }
}
