using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public unsafe partial struct SbVec4ub
    {
        /// <summary>
        /// 0 in every component.
        /// </summary>
        internal static readonly SbVec4ub MinValue = new SbVec4ub(Byte.MinValue, Byte.MinValue, Byte.MinValue, Byte.MinValue);
        /// <summary>
        /// 255 in every component.
        /// </summary>
        internal static readonly SbVec4ub MaxValue = new SbVec4ub(Byte.MaxValue, Byte.MaxValue, Byte.MaxValue, Byte.MaxValue);

        /// <summary>
        ///  The array containing the four bytes
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed byte vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4ub(byte[] xyzw)
            : this()
        {
            // SetValue sets how the array's length and null are handled.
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
        public SbVec4ub(byte x, byte y, byte z, byte w)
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
        public SbVec4ub(byte val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public byte X
        {
            get
            {
                // The struct is pinned so that the fixed byte buffer can be reached through a
                // pointer.
                fixed (SbVec4ub* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The value is written into the receiver through the pinned pointer.
                fixed (SbVec4ub* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public byte[] ToArray()
        {
            // The returned array is a detached copy.
            byte[] array = new byte[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public int Dot(SbVec4ub v)
        {
            // The sum is an int; four products of 255 × 255 add up to 260100, which fits.
            return Dot(ref v);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Bytes have no sign or decimals, so current-culture formatting changes little here.
        /// </summary>
        public override string ToString()
        {
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// Equals decides the result; the right operand is boxed.
        /// </summary>
        public static bool operator ==(SbVec4ub o1, object o2)
        {
            // A boxed struct is never null, so this always goes on to Equals.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4ub o1, object o2)
        {
            return !(o1 == o2);
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4ub operator *(int d, SbVec4ub v1)
        {
            // A negative scalar leaves byte range; the result depends on the right-hand operator.
            return v1 * d;
        }
        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4ub operator *(double d, SbVec4ub v1)
        {
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4ub
        /// </summary>
        public static SbVec4ub ConvertFrom<T>(T toConvert) where T : struct
        {
            // Any struct with X, Y, Z and W properties is accepted, looked up on the runtime type.
            System.Reflection.PropertyInfo x = toConvert.GetType().GetProperty("X");
            System.Reflection.PropertyInfo y = toConvert.GetType().GetProperty("Y");
            System.Reflection.PropertyInfo z = toConvert.GetType().GetProperty("Z");
            System.Reflection.PropertyInfo w = toConvert.GetType().GetProperty("W");

            // vec3* and smaller aren't being supported at this time

            if (x == null || y == null || z == null || w == null)
                throw new System.NotSupportedException();

            // Convert.ToByte throws OverflowException below 0 or above 255 and rounds halves to
            // even.
            return new SbVec4ub(
                System.Convert.ToByte(x.GetValue(toConvert, null)),
                System.Convert.ToByte(y.GetValue(toConvert, null)),
                System.Convert.ToByte(z.GetValue(toConvert, null)),
                System.Convert.ToByte(w.GetValue(toConvert, null)));
        }
    }
}
