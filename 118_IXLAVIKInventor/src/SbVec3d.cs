//------------------------------ SbVec3d ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec3d 
	{
    public SbVec3d(ref SbPlane p0, ref SbPlane p1, ref SbPlane p2)
    {
        CommonConstructor(ref p0, ref p1, ref p2);
    }
    /// <summary>
    /// The by-value overload passes its own copies by ref, so both forms share one construction
    /// path and the caller's planes are not touched.
    /// </summary>
    public SbVec3d(SbPlane p0, SbPlane p1, SbPlane p2)
    {
        CommonConstructor(ref p0, ref p1, ref p2);
    }
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly three doubles, X, Y, Z, with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = sizeof(double) * 3)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Indices 0, 1 and 2 back X, Y and Z, and every accessor goes through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed double elements[3];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(8)] fixed double _1[1]; [FieldOffset(16)] fixed double _2[1];
		}
		
		private _vecfixed vec;
		public SbVec3d(double[] xyz)
		{
			SetValue(xyz);
		}
		
		public SbVec3d(double x, double y, double z)
		{
			SetValue(x, y, z);
		}
		
		public SbVec3d(double val)
		{
			SetValue(val, val, val);
		}
		
		public double X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec3d* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, so setting X on a
					// copy does not reach the original.
					fixed ( SbVec3d* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		#endregion Fixed elements
		public double[] ToArray () 
		{
			// A new array is built on each call and is not linked to the vector.
			double[] array = new double[3];
			array[0] = X;
			array[1] = Y;
			array[2] = Z;
			return array;
		}
    /// <summary>
    /// Each wrapper passes a local copy by ref, so the ref overloads cannot change the caller's
    /// argument.
    /// </summary>
    public SbVec3d Cross(SbVec3d v) { return Cross(ref v); }
    public double Dot(SbVec3d v) { return Dot(ref v); }
    public double Normalize()
    {
      // The length before scaling is returned, e.g. (0,3,4) becomes (0,0.6,0.8) and 5 is returned.
      double val = Length();
      // A zero-length vector is set to (0,0,0) and 0 is returned instead of dividing by zero.
      if (val != 0.0)
        this *= 1.0 / val;
      else
        SetValue(0.0, 0.0, 0.0);

      return val;
    }
    public void Negate()
    {
      this *= -1.0;
    }
    public SbVec3d SetValue(ref SbVec3d barycentic,
                             ref SbVec3d v0, ref SbVec3d v1, ref SbVec3d v2)
    {
      // Weighted sum of the three points: weights (0.5,0.25,0.25) with v0=(0,0,0), v1=(4,0,0),
      // v2=(0,4,0) give (1,1,0); the result is both stored and returned.
      this = v0 * barycentic[0] + v1 * barycentic[1] + v2 * barycentic[2];

      return this;
    }
    public SbVec3d SetValue(SbVec3d barycentic,
                             SbVec3d v0, SbVec3d v1, SbVec3d v2)
    {
      return SetValue(ref barycentic, ref v0, ref v1, ref v2);
    }
    public void SetValue(ref SbVec3f vec3f) { SetValue(vec3f[0], vec3f[1], vec3f[2]); }
    /// <summary>
    /// The by-value overload converts through reflection, while the ref overload reads the
    /// components by index.
    /// </summary>
    public void SetValue(SbVec3f vec3f) { this = ConvertFrom(vec3f); }

    public SbVec3d GetClosestAxis()
    {
      int i, j;
      // axis is a struct, so assigning it to min_axis takes a copy that later edits of axis do not
      // change.
      SbVec3d min_axis = new SbVec3d(0.0, 0.0, 0.0), axis = new SbVec3d(0.0, 0.0, 0.0);

      int[] sign_table = {-1, 1};
      // The search starts far below any ordinary dot product, so the first candidate is taken and
      // later ones must be strictly larger.
      double min_angle = -1.234*1e10, angle;

      for (i = 0; i < 3; i++)
      {
        for (j = 0; j < 2; j++)
        {
          // Tries -1 and then +1 on axis i; for (0.2,-0.9,0.3) the dot products are -0.2, 0.2,
          // 0.9, -0.9, -0.3, 0.3, so (0,-1,0) wins, and on a tie the earlier candidate is kept.
          axis[i] = sign_table[j];
          angle = this.Dot(ref axis);

          if (angle > min_angle)
          {
            min_angle = angle;
            min_axis = axis;
          }
        }
      // axis i is cleared before the next axis is tried, so each candidate has exactly one nonzero
      // component.
      axis[i] = 0;
      }
     return min_axis;
    }

    public bool Equals(object obj, double tolerance)
    {
      // Should return true if the two objects are considered to be
      // identical.

					if (obj is SbVec3d)
					{
						SbVec3d v = (SbVec3d)obj;
						SbVec3d diff = this - v;

						// Squared distance is compared with tolerance, so a tolerance of 0.01
						// allows a distance of 0.1; anything that is not a boxed SbVec3d gives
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
    public static bool operator ==(SbVec3d o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec3d o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec3d operator -(SbVec3d v1)
    {
      return v1 * -1.0d;
    }
    /// <summary>
    /// Scalar-first multiply reuses the vector-first operator, so the operand order does not
    /// matter.
    /// </summary>
    public static SbVec3d operator *(double d, SbVec3d v1)
    {
      return v1 * d;
    }
		public static SbVec3d ConvertFrom<T>(T toConvert) where T : struct
		{
			// Public X, Y and Z properties are read by reflection; NotSupportedException is thrown
			// if any is missing.
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			PropertyInfo pz = toConvert.GetType().GetProperty("Z");
			if (px is null || py is null || pz is null)
				throw new NotSupportedException();
			return new SbVec3d(Convert.ToDouble(px.GetValue(toConvert, null)), Convert.ToDouble(py.GetValue(toConvert, null)), Convert.ToDouble(pz.GetValue(toConvert, null)));
    }
		/// <summary>
		/// Extreme vectors with all components at double.MinValue or double.MaxValue, visible only
		/// inside the assembly.
		/// </summary>
		internal static readonly SbVec3d MinValue = new SbVec3d(double.MinValue, double.MinValue, double.MinValue);
		internal static readonly SbVec3d MaxValue = new SbVec3d(double.MaxValue, double.MaxValue, double.MaxValue);
  }
}
