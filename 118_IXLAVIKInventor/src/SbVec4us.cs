using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public unsafe partial struct SbVec4us
    {
        /// <summary>
        /// 0 in every component.
        /// </summary>
        internal static readonly SbVec4us MinValue = new SbVec4us(UInt16.MinValue, UInt16.MinValue, UInt16.MinValue, UInt16.MinValue);
        /// <summary>
        /// 65535 in every component.
        /// </summary>
        internal static readonly SbVec4us MaxValue = new SbVec4us(UInt16.MaxValue, UInt16.MaxValue, UInt16.MaxValue, UInt16.MaxValue);

        /// <summary>
        ///  The array containing the four unsigned shorts
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed ushort vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4us(ushort[] xyzw)
            : this()
        {
            // SetValue sets the array's length and null rules.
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
        public SbVec4us(ushort x, ushort y, ushort z, ushort w)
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
        public SbVec4us(ushort val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public ushort X
        {
            get
            {
                // The struct is pinned so that the fixed ushort buffer can be reached through a
                // pointer.
                fixed (SbVec4us* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The value is written into the receiver's storage through the pinned pointer.
                fixed (SbVec4us* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public ushort[] ToArray()
        {
            // The returned array is independent of the vector.
            ushort[] array = new ushort[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public long Dot(SbVec4us v)
        {
            // The sum is a long: 65535² is already above 2^31, and four such products reach about
            // 1.7e10.
            return Dot(ref v);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The output uses the current culture and is meant for display only.
        /// </summary>
        public override string ToString()
        {
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// Equals decides the result; the right operand is boxed.
        /// </summary>
        public static bool operator ==(SbVec4us o1, object o2)
        {
            // A boxed struct is never null, so Equals always runs.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4us o1, object o2)
        {
            return !(o1 == o2);
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4us operator *(int d, SbVec4us v1)
        {
            // The result for a negative scalar depends on how the right-hand operator narrows to
            // ushort.
            return v1 * d;
        }
        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4us operator *(double d, SbVec4us v1)
        {
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4us
        /// </summary>
        public static SbVec4us ConvertFrom<T>(T toConvert) where T : struct
        {
            // Any struct exposing X, Y, Z and W properties, found on its runtime type, is
            // accepted.
            System.Reflection.PropertyInfo x = toConvert.GetType().GetProperty("X");
            System.Reflection.PropertyInfo y = toConvert.GetType().GetProperty("Y");
            System.Reflection.PropertyInfo z = toConvert.GetType().GetProperty("Z");
            System.Reflection.PropertyInfo w = toConvert.GetType().GetProperty("W");

            // vec3* and smaller aren't being supported at this time

            if (x == null || y == null || z == null || w == null)
                throw new System.NotSupportedException();

            // Convert.ToUInt16 throws outside 0..65535 and rounds halves to even.
            return new SbVec4us(
                System.Convert.ToUInt16(x.GetValue(toConvert, null)),
                System.Convert.ToUInt16(y.GetValue(toConvert, null)),
                System.Convert.ToUInt16(z.GetValue(toConvert, null)),
                System.Convert.ToUInt16(w.GetValue(toConvert, null)));
        }
    }
}
