using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public unsafe partial struct SbVec4ui32
    {
        /// <summary>
        /// 0 in every component.
        /// </summary>
        internal static readonly SbVec4ui32 MinValue = new SbVec4ui32(UInt32.MinValue, UInt32.MinValue, UInt32.MinValue, UInt32.MinValue);
        /// <summary>
        /// UInt32.MaxValue in every component.
        /// </summary>
        internal static readonly SbVec4ui32 MaxValue = new SbVec4ui32(UInt32.MaxValue, UInt32.MaxValue, UInt32.MaxValue, UInt32.MaxValue);

        /// <summary>
        ///  The array containing the four unsigned ints
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed uint vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4ui32(uint[] xyzw)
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
        public SbVec4ui32(uint x, uint y, uint z, uint w)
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
        public SbVec4ui32(uint val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public uint X
        {
            get
            {
                // The struct is pinned so that the fixed uint buffer can be reached through a
                // pointer.
                fixed (SbVec4ui32* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The value is written into this instance's buffer through the pinned pointer.
                fixed (SbVec4ui32* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public uint[] ToArray()
        {
            // The array is a copy and does not alias the vector.
            uint[] array = new uint[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public long Dot(SbVec4ui32 v)
        {
            // The result is a long: it holds four products of components up to about 1.5e9;
            // larger components still overflow.
            return Dot(ref v);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Current-culture formatting is meant for display, not for round trips.
        /// </summary>
        public override string ToString()
        {
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// Equals decides the result; vector operands are boxed.
        /// </summary>
        public static bool operator ==(SbVec4ui32 o1, object o2)
        {
            // A boxed struct is never null, so this always goes on to Equals.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4ui32 o1, object o2)
        {
            return !(o1 == o2);
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4ui32 operator *(int d, SbVec4ui32 v1)
        {
            // Negative int scalars have no uint result; how that is handled depends on the
            // right-hand operator.
            return v1 * d;
        }
        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4ui32 operator *(double d, SbVec4ui32 v1)
        {
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4ui32
        /// </summary>
        public static SbVec4ui32 ConvertFrom<T>(T toConvert) where T : struct
        {
            // The runtime type is looked up for X, Y, Z and W properties.
            System.Reflection.PropertyInfo x = toConvert.GetType().GetProperty("X");
            System.Reflection.PropertyInfo y = toConvert.GetType().GetProperty("Y");
            System.Reflection.PropertyInfo z = toConvert.GetType().GetProperty("Z");
            System.Reflection.PropertyInfo w = toConvert.GetType().GetProperty("W");

            // vec3* and smaller aren't being supported at this time

            if (x == null || y == null || z == null || w == null)
                throw new System.NotSupportedException();

            // Convert.ToUInt32 throws on negative or too-large values and rounds halves to even.
            return new SbVec4ui32(
                System.Convert.ToUInt32(x.GetValue(toConvert, null)),
                System.Convert.ToUInt32(y.GetValue(toConvert, null)),
                System.Convert.ToUInt32(z.GetValue(toConvert, null)),
                System.Convert.ToUInt32(w.GetValue(toConvert, null)));
        }
    }
}
