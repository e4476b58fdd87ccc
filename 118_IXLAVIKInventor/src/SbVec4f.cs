//------------------------------ SbVec4f ------------------------------------
using System;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor
{
	public partial struct SbVec4f 
	{
		#region Fixed elements
		/// <summary>
		/// Explicit layout pins the size to exactly four floats, X, Y, Z, W, with no padding.
		/// </summary>
		[StructLayout(LayoutKind.Explicit, Size = sizeof(float) * 4)]
		internal unsafe struct _vecfixed
		{
			/// <summary>
			/// Indices 0 to 3 back X, Y, Z and W, and every accessor goes through this buffer.
			/// </summary>
			[FieldOffset(0)] internal fixed float elements[4];
			// Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			[FieldOffset(4)] fixed float _1[1]; [FieldOffset(8)] fixed float _2[1]; [FieldOffset(12)] fixed float _3[1];
		}
		
		private _vecfixed vec;
		public SbVec4f(float[] xyzw)
		{
			SetValue(xyzw);
		}
		
		public SbVec4f(float x, float y, float z, float w)
		{
			SetValue(x, y, z, w);
		}
		
		public SbVec4f(float val)
		{
			SetValue(val, val, val, val);
		}
		
		public float X
		{
			get{
				unsafe {
					// The struct's storage can move, so this is pinned before the fixed buffer is
					// read through a pointer.
					fixed (SbVec4f* pThis = &this) { return (*pThis).vec.elements[0]; }
				}
			}
			set{
				unsafe {
					// The write lands in the variable the setter was called on, so setting X on a
					// copy does not reach the original.
					fixed ( SbVec4f* pThis = &this) { (*pThis).vec.elements[0] = value ; }
				}
			}
		}
		#endregion Fixed elements
		public float[] ToArray () 
		{
			// A new array is built on each call and is not linked to the vector.
			float[] array = new float[4];
			array[0] = X;
			array[1] = Y;
			array[2] = Z;
			array[3] = W;
			return array;
		}

    /// <summary>
    /// The argument is a local copy passed by ref, so the caller's vector is left unchanged.
    /// </summary>
    public float Dot(SbVec4f v) { return Dot(ref v); }
    public float Normalize()
    {
      // The length before scaling is returned, e.g. (0,0,3,4) becomes (0,0,0.6,0.8) and 5 is
      // returned.
      float val = Length();
      // A zero-length vector is set to all zeros and 0 is returned instead of dividing by zero.
      if (val != 0.0)
        this *= Convert.ToSingle(1.0f / val);
      else
        SetValue(0.0, 0.0, 0.0, 0.0);

      return val;
    }
    public void Negate()
    {
      // Negates all four components in place, W included; unary minus returns a new vector
      // instead.
      this *= -1.0f;
    }
    public void SetValue(ref SbVec4d vec4d) { SetValue(vec4d[0], vec4d[1], vec4d[2], vec4d[3]); }
    /// <summary>
    /// The by-value overload converts through reflection, while the ref overload reads the four
    /// components by index.
    /// </summary>
    public void SetValue(SbVec4d vec4d) { this = ConvertFrom(vec4d); }

    public bool Equals(object obj, float tolerance)
    {
      // Should return true if the two objects are considered to be
      // identical.

						if (obj is SbVec4f)
						{
							SbVec4f v = (SbVec4f)obj;
							SbVec4f diff = this - v;

							// Squared distance over all four components is compared with
							// tolerance, so a tolerance of 0.01 allows a distance of 0.1; anything
							// that is not a boxed SbVec4f gives false.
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
      return string.Format("({0}, {1}, {2}, {3})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), Y.ToString(CultureInfo.CurrentCulture.NumberFormat), Z.ToString(CultureInfo.CurrentCulture.NumberFormat), W.ToString(CultureInfo.CurrentCulture.NumberFormat)); 
    }
    public static bool operator ==(SbVec4f o1, object o2)
    {
      if ((object)o1 is null) return o2 is null;
      return o1.Equals(o2);
    }
    public static bool operator !=(SbVec4f o1, object o2)
    {
      return !(o1 == o2);
    }
    public static SbVec4f operator -(SbVec4f v1)
    {
      return v1 * -1.0f;
    }
    public static SbVec4f operator *(float d, SbVec4f v1)
    {
      // Scalar-first multiply reuses the vector-first operator, so the operand order does not
      // matter.
      return v1 * d;
    }
		public static SbVec4f ConvertFrom<T>(T toConvert) where T : struct
		{
			PropertyInfo px = toConvert.GetType().GetProperty("X");
			PropertyInfo py = toConvert.GetType().GetProperty("Y");
			PropertyInfo pz = toConvert.GetType().GetProperty("Z");
			PropertyInfo pw = toConvert.GetType().GetProperty("W");
			// All four properties X, Y, Z and W are required; if any is missing,
			// NotSupportedException is thrown, so a three-component struct cannot be converted.
			if (px is null || py is null || pz is null || pw is null)
				throw new NotSupportedException();
			
			// Convert.ToSingle accepts any IConvertible value; other property types throw
			// InvalidCastException.
			return new SbVec4f(Convert.ToSingle(px.GetValue(toConvert, null)), Convert.ToSingle(py.GetValue(toConvert, null)), Convert.ToSingle(pz.GetValue(toConvert, null)), Convert.ToSingle(pw.GetValue(toConvert, null)));
    }
		/// <summary>
		/// Extreme vectors with all four components at float.MinValue or float.MaxValue, visible
		/// only inside the assembly.
		/// </summary>
		internal static readonly SbVec4f MinValue = new SbVec4f(float.MinValue, float.MinValue, float.MinValue, float.MinValue);
		internal static readonly SbVec4f MaxValue = new SbVec4f(float.MaxValue, float.MaxValue, float.MaxValue, float.MaxValue);
  }
}
