using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public unsafe partial struct SbVec4s
    {
        /// <summary>
        /// Int16.MinValue in every component; it has no positive counterpart in a short.
        /// </summary>
        internal static readonly SbVec4s MinValue = new SbVec4s(Int16.MinValue, Int16.MinValue, Int16.MinValue, Int16.MinValue);
        /// <summary>
        /// Int16.MaxValue in every component.
        /// </summary>
        internal static readonly SbVec4s MaxValue = new SbVec4s(Int16.MaxValue, Int16.MaxValue, Int16.MaxValue, Int16.MaxValue);

        /// <summary>
        ///  The array containing the four shorts
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed short vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4s(short[] xyzw)
            : this()
        {
            // Length and null rules for the array are set by SetValue.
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
        public SbVec4s(short x, short y, short z, short w)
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
        public SbVec4s(short val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public short X
        {
            get
            {
                // The struct is pinned so that the fixed short buffer can be reached through a
                // pointer.
                fixed (SbVec4s* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The value is written into this instance's buffer through the pinned pointer.
                fixed (SbVec4s* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public short[] ToArray()
        {
            // The returned array is detached from the vector.
            short[] array = new short[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public int Dot(SbVec4s v)
        {
            // The products are summed in int. Short-range components cannot exceed int: 4 × 32768²
            // is 2^32 / 1, well past 2^31 only at the extremes, so large inputs still overflow.
            return Dot(ref v);
        }

        /// <summary>
        ///  Negate this vector.
        /// </summary>
        public void Negate()
        {
            // A component of -32768 cannot be negated within a short range.
            this *= -1;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // The output is formatted with the current culture, so it is for display only.
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// Equals decides the result; the right-hand side is boxed when it is a vector.
        /// </summary>
        public static bool operator ==(SbVec4s o1, object o2)
        {
            // A boxed struct is never null, so Equals always runs.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4s o1, object o2)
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
        public static SbVec4s operator -(SbVec4s v1)
        {
            // This depends on the right-hand multiply narrowing back to short; -32768 has no
            // positive short.
            return v1 * -1;
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4s operator *(int d, SbVec4s v1)
        {
            return v1 * d;
        }
        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4s operator *(double d, SbVec4s v1)
        {
            // The double scalar makes rounding back to short the right-hand operator's job.
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4s
        /// </summary>
        public static SbVec4s ConvertFrom<T>(T toConvert) where T : struct
        {
            // The lookups use the runtime type; any struct with X, Y, Z and W properties is
            // accepted.
            System.Reflection.PropertyInfo x = toConvert.GetType().GetProperty("X");
            System.Reflection.PropertyInfo y = toConvert.GetType().GetProperty("Y");
            System.Reflection.PropertyInfo z = toConvert.GetType().GetProperty("Z");
            System.Reflection.PropertyInfo w = toConvert.GetType().GetProperty("W");

            // vec3* and smaller aren't being supported at this time

            if (x == null || y == null || z == null || w == null)
                throw new System.NotSupportedException();

            // Convert.ToInt16 rounds halves to even, and values outside -32768..32767 throw
            // OverflowException.
            return new SbVec4s(
                System.Convert.ToInt16(x.GetValue(toConvert, null)),
                System.Convert.ToInt16(y.GetValue(toConvert, null)),
                System.Convert.ToInt16(z.GetValue(toConvert, null)),
                System.Convert.ToInt16(w.GetValue(toConvert, null)));
        }
    }
}
