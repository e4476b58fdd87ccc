using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public unsafe partial struct SbVec4b
    {
        /// <summary>
        /// -128 in every component; it has no positive sbyte counterpart.
        /// </summary>
        internal static readonly SbVec4b MinValue = new SbVec4b(SByte.MinValue, SByte.MinValue, SByte.MinValue, SByte.MinValue);
        /// <summary>
        /// 127 in every component.
        /// </summary>
        internal static readonly SbVec4b MaxValue = new SbVec4b(SByte.MaxValue, SByte.MaxValue, SByte.MaxValue, SByte.MaxValue);

        /// <summary>
        ///  The array containing the four sbytes
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed sbyte vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4b(sbyte[] xyzw)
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
        public SbVec4b(sbyte x, sbyte y, sbyte z, sbyte w)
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
        public SbVec4b(sbyte val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public sbyte X
        {
            get
            {
                // The struct is pinned so that the fixed sbyte buffer can be reached through a
                // pointer.
                fixed (SbVec4b* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The value is written into this instance through the pinned pointer.
                fixed (SbVec4b* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public sbyte[] ToArray()
        {
            // The returned array is a copy.
            sbyte[] array = new sbyte[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public int Dot(SbVec4b v)
        {
            // The products are summed in int, which fits: at most 4 × 128² = 65536.
            return Dot(ref v);
        }

        /// <summary>
        ///  Negate this vector.
        /// </summary>
        public void Negate()
        {
            // A component of -128 cannot be negated within sbyte range.
            this *= -1;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // The current culture can change the minus sign, so this text is for display.
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// Equals decides the result; the right operand is boxed.
        /// </summary>
        public static bool operator ==(SbVec4b o1, object o2)
        {
            // A boxed struct is never null, so Equals always runs.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4b o1, object o2)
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
        public static SbVec4b operator -(SbVec4b v1)
        {
            // -128 has no positive sbyte; the result depends on the right-hand multiply.
            return v1 * -1;
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4b operator *(int d, SbVec4b v1)
        {
            return v1 * d;
        }
        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4b operator *(double d, SbVec4b v1)
        {
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4b
        /// </summary>
        public static SbVec4b ConvertFrom<T>(T toConvert) where T : struct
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

            // Convert.ToSByte throws outside -128..127 and rounds halves to even.
            return new SbVec4b(
                System.Convert.ToSByte(x.GetValue(toConvert, null)),
                System.Convert.ToSByte(y.GetValue(toConvert, null)),
                System.Convert.ToSByte(z.GetValue(toConvert, null)),
                System.Convert.ToSByte(w.GetValue(toConvert, null)));
        }
    }
}
