using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  Double-precision 4D vector class.
    /// </summary>
    public unsafe partial struct SbVec4d
    {
        /// <summary>
        /// Filled with the lowest finite double in every component, so any real coordinate compares
        /// greater or equal.
        /// </summary>
        internal static readonly SbVec4d MinValue = new SbVec4d(Double.MinValue, Double.MinValue, Double.MinValue, Double.MinValue);
        /// <summary>
        /// Filled with the highest finite double in every component, so any real coordinate
        /// compares less or equal.
        /// </summary>
        internal static readonly SbVec4d MaxValue = new SbVec4d(Double.MaxValue, Double.MaxValue, Double.MaxValue, Double.MaxValue);

        /// <summary>
        ///  The array containing the four doubles
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed double vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4d(double[] xyzw)
            : this()
        {
            // The array goes through SetValue, so its length and null handling follow that
            // overload's rules.
            SetValue(xyzw);
        }

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        /// <param name="x">
        ///  value to set x to.
        /// </param>
        /// <param name="y">
        ///  value to set y to.
        /// </param>
        /// <param name="z">
        ///  value to set z to.
        /// </param>
        /// <param name="w">
        ///  value to set w to.
        /// </param>
        public SbVec4d(double x, double y, double z, double w)
            : this()
        {
            SetValue(x, y, z, w);
        }

        /// <summary>
        ///  Constructor with single value.
        /// </summary>
        /// <param name="val">
        ///  value to set x, y, z, and w to.
        /// </param>
        public SbVec4d(double val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public double X
        {
            get
            {
                // A struct cannot take the address of its own fixed buffer directly, so the struct
                // is pinned first and the buffer is read through the pointer.
                fixed (SbVec4d* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The write goes through the pinned pointer into this instance's own storage, so
                // it changes the receiver and not a copy.
                fixed (SbVec4d* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public double[] ToArray()
        {
            // A fresh array is allocated on every call, so changing it never changes the vector.
            double[] array = new double[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public double Dot(SbVec4d v)
        {
            // Passing by ref avoids a second copy of the struct, since this overload already
            // received a copy.
            return Dot(ref v);
        }

        /// <summary>
        ///  Normalizes this vector, and return the vector's original length.
        /// </summary>
        /// <returns>
        ///  Vector's original length.
        /// </returns>
        public double Normalize()
        {
            // Length is taken before scaling, so the value returned is the length before
            // normalizing. For (3, 0, 4, 0) it returns 5 and leaves (0.6, 0, 0.8, 0).
            double length = Length();

            // A zero-length vector is not divided; it is set to all zeros, which avoids NaN
            // components.
            if (length != 0.0f)
                this *= System.Convert.ToDouble(1.0f / length);
            else
                SetValue(0.0f, 0.0f, 0.0f, 0.0f);

            return length;
        }

        /// <summary>
        ///  Negate this vector.
        /// </summary>
        public void Negate()
        {
            // Every component is multiplied by -1, so positive and negative zero swap and NaN
            // stays NaN.
            this *= -1.0f;
        }

        /// <summary>
        ///  Sets the value based on an SbVec4f
        /// </summary>
        /// <param name="vec4f">
        ///  SbVec4f to get the values from
        /// </param>
        public void SetValue(ref SbVec4f vec4f)
        {
            // Each float widens to double with no rounding, so this overload keeps every value
            // exactly.
            SetValue((double) vec4f[0], (double) vec4f[1], (double) vec4f[2], (double) vec4f[3]);
        }

        /// <summary>
        ///  Sets the value based on an SbVec4f
        /// </summary>
        /// <param name="vec4f">
        ///  SbVec4f to get the values from
        /// </param>
        public void SetValue(SbVec4f vec4f)
        {
            // This overload goes through the reflection-based ConvertFrom instead of direct
            // indexing, so it is slower than the ref overload.
            this = ConvertFrom(vec4f);
        }

        /// <summary>
        /// The tolerance is compared with the squared distance, not the distance. With a tolerance
        /// of 0.01, vectors up to 0.1 apart count as equal.
        /// </summary>
        public bool Equals(object obj, double tolerance)
        {
            if (obj is SbVec4d)
            {
                // Unboxing copies the value, so the subtraction below cannot change the caller's
                // vector.
                SbVec4d other = (SbVec4d) obj;
                SbVec4d difference = this - other;
                return difference.Dot(difference) <= tolerance;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Current-culture formatting can put a comma in the decimals (for example "1,5"),
            // which clashes with the ", " separator, so this text is not meant to be parsed back.
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// The right operand is an object, so comparing with another SbVec4d boxes it. Equals
        /// decides the result.
        /// </summary>
        public static bool operator ==(SbVec4d o1, object o2)
        {
            // A boxed struct is never null, so this branch is not taken and execution falls
            // through to Equals.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4d o1, object o2)
        {
            return !(o1 == o2);
        }

        /// <summary>
        ///  Negate vector.
        /// </summary>
        /// <param name="v1">
        ///  vector to negate
        /// </param>
        /// <returns>
        ///  negated vector
        /// </returns>
        public static SbVec4d operator -(SbVec4d v1)
        {
            // This multiplies by -1; a component of 0 becomes -0.
            return v1 * -1.0f;
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4d operator *(double d, SbVec4d v1)
        {
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4d
        /// </summary>
        public static SbVec4d ConvertFrom<T>(T toConvert) where T : struct
        {
            // Any struct with public X, Y, Z and W properties is accepted, not just the SbVec4
            // types. The lookups use the runtime type.
            System.Reflection.PropertyInfo x = toConvert.GetType().GetProperty("X");
            System.Reflection.PropertyInfo y = toConvert.GetType().GetProperty("Y");
            System.Reflection.PropertyInfo z = toConvert.GetType().GetProperty("Z");
            System.Reflection.PropertyInfo w = toConvert.GetType().GetProperty("W");

            // vec3* and smaller aren't being supported at this time

            if (x == null || y == null || z == null || w == null)
                throw new System.NotSupportedException();

            return new SbVec4d(
                System.Convert.ToDouble(x.GetValue(toConvert, null)),
                System.Convert.ToDouble(y.GetValue(toConvert, null)),
                System.Convert.ToDouble(z.GetValue(toConvert, null)),
                System.Convert.ToDouble(w.GetValue(toConvert, null)));
        }
    }
}
