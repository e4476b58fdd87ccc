/*
 * Gives a double-precision 2D vector its two-slot storage, an X accessor, normalization, negation,
 * a tolerance comparison, formatting and conversion from other vector types. The components sit in
 * an explicit 16-byte layout, and X reaches the first slot through a pinned pointer. Normalize,
 * Negate and the unary minus are all expressed as scalar multiplication. Conversion from any
 * struct with X and Y properties goes through reflection.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Reflection;

namespace IXLAVIK.Inventor
{
    public partial struct SbVec2d
        {
            /// <summary>
            /// Sentinels with both components at the most negative or most positive double.
            /// </summary>
            internal static readonly SbVec2d MinValue = new SbVec2d(Double.MinValue, Double.MinValue);
            internal static readonly SbVec2d MaxValue = new SbVec2d(Double.MaxValue, Double.MaxValue);

		    /// <summary>
		    /// Two doubles in 16 bytes: FixedElementField at offset 0 is X, and the one-element
		    /// buffer at offset 8 holds the second component.
		    /// </summary>
		    [StructLayout(LayoutKind.Explicit, Size=2 * 8)]
		    [System.Runtime.CompilerServices.UnsafeValueType]
		    public unsafe struct ae
		    {
			    [FieldOffset(0)] public double FixedElementField;
			    // Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
			    [FieldOffset(8)] fixed double _1[1];
		    }

            private ae vec;

            public SbVec2d(double[] xy)
            {
                SetValue(xy);
            }

            public SbVec2d(double x, double y)
            {
                SetValue(x, y);
            }

            public SbVec2d(double val)
            {
                SetValue(val, val);
            }

            /// <summary>
            /// Pins this to reach the first slot of vec; the setter writes through the same
            /// pointer, so it changes this value in place.
            /// </summary>
            public unsafe double X
            {
                get
                {
                    fixed (SbVec2d* s = &this)
                        return (*s).vec.FixedElementField;
                }

                set
                {
                    fixed (SbVec2d* s = &this)
                        (*s).vec.FixedElementField = value;
                }
            }

	        public double[] ToArray() 
	        {
		        double []arr = new double[2];
		        arr[0] = X; arr[1] = Y;
		        return arr;
	        }

            public double Dot(SbVec2d v)
            {
                return Dot(ref v);
            }

            /// <summary>
            /// Returns the length measured before scaling. A zero vector stays (0, 0) and returns 0
            /// instead of dividing by zero.
            /// </summary>
            public double Normalize()
            {
                double l = Length();
                if (l != 0.0)
                    this = this * Convert.ToSingle(1.0 / l);
                else
                    SetValue(0.0, 0.0);
                return l;
            }

            public void Negate()
            {
                this = this * -1.0;
            }

	        public void SetValue(ref SbVec2f vec2f)
	        {
		        SetValue(vec2f[0], vec2f[1]);
	        }

	        public void SetValue(SbVec2f vec2f)
	        {
                // Converts through ConvertFrom, which reads X and Y by reflection, whereas the ref
                // overload above reads them by index.
                this = ConvertFrom(vec2f);
	        }

	        /// <summary>
	        /// Compares the squared distance diff·diff with tolerance, so tolerance is in squared
	        /// units: (0,0) and (0.1,0) differ by 0.01 and match for any tolerance of 0.01 or more.
	        /// Objects that are not SbVec2d never match.
	        /// </summary>
	        public bool Equals(Object obj, double tolerance)
	        {
                if (obj is SbVec2d)
		        {
			        SbVec2d v = (SbVec2d)obj;
                    SbVec2d diff = this - v;
                    return diff.Dot(ref diff) <= tolerance;
		        }
		        return false;
	        }

	        public override int GetHashCode()
	        {
		        return base.GetHashCode();
	        }

	        public override string ToString()
	        {
		        return string.Format("({0}, {1})", X.ToString(CultureInfo.CurrentCulture.NumberFormat), 
			                        Y.ToString(CultureInfo.CurrentCulture.NumberFormat));
	        }

	        public static bool operator==(SbVec2d o1, object o2)
	        {
		        if (Object.ReferenceEquals(o1, null))
			        return Object.ReferenceEquals(o2, null);
		        return o1.Equals(o2);
	        }

	        public static bool operator!=(SbVec2d o1, object o2)
	        {
		        return !(o1 == o2);
	        }

            public static SbVec2d operator -(SbVec2d v1)
            {
                return v1 * -1.0;
            }

            public static SbVec2d operator *(double d, SbVec2d v1)
            {
                return v1 * d;
            }

            public static SbVec2d ConvertFrom<T>(T toConvert) where T : struct
            {
                PropertyInfo xProp = toConvert.GetType().GetProperty("X");
                PropertyInfo yProp = toConvert.GetType().GetProperty("Y");

                if(xProp == null || yProp == null) 
                    throw new NotSupportedException();

                return new SbVec2d(Convert.ToDouble(xProp.GetValue(toConvert,null)), 
                                   Convert.ToDouble(yProp.GetValue(toConvert,null)));
            }
        }

}
