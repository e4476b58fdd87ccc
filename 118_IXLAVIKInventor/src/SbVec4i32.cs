using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public unsafe partial struct SbVec4i32
    {
        /// <summary>
        /// The lowest value in every component. Negating it overflows, because Int32 has no
        /// positive match for its minimum.
        /// </summary>
        internal static readonly SbVec4i32 MinValue = new SbVec4i32(Int32.MinValue, Int32.MinValue, Int32.MinValue, Int32.MinValue);
        /// <summary>
        /// The highest value in every component; adding to or scaling it wraps in unchecked
        /// arithmetic.
        /// </summary>
        internal static readonly SbVec4i32 MaxValue = new SbVec4i32(Int32.MaxValue, Int32.MaxValue, Int32.MaxValue, Int32.MaxValue);

        /// <summary>
        ///  The array containing the four integers
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)] fixed int vec[4];

        /// <summary>
        ///  Constructor with values.
        /// </summary>
        public SbVec4i32(int[] xyzw)
            : this()
        {
            // The array is passed to SetValue, which sets its length and null rules.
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
        public SbVec4i32(int x, int y, int z, int w)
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
        public SbVec4i32(int val)
            : this()
        {
            SetValue(val, val, val, val);
        }

        /// <summary>
        ///  Access to first value.
        /// </summary>
        public int X
        {
            get
            {
                // The struct is pinned so that the fixed buffer can be reached through a pointer.
                fixed (SbVec4i32* fthis = &this)
                {
                    return fthis->vec[0];
                }
            }

            set
            {
                // The value is written into the receiver's own storage through the pinned pointer.
                fixed (SbVec4i32* fthis = &this)
                {
                    fthis->vec[0] = value;
                }
            }
        }

        /// <returns>
        ///  A copy of the array
        /// </returns>
        public int[] ToArray()
        {
            // The array is a copy; edits to it do not flow back into the vector.
            int[] array = new int[4];
            array[0] = X;
            array[1] = Y;
            array[2] = Z;
            array[3] = W;
            return array;
        }

        /// <summary>
        ///  Counts the dot product with the given vector.
        /// </summary>
        public int Dot(SbVec4i32 v)
        {
            // Forwards by ref to the ref overload. The int result can overflow when components are
            // large.
            return Dot(ref v);
        }

        /// <summary>
        ///  Negate this vector.
        /// </summary>
        public void Negate()
        {
            // For Int32.MinValue components, multiplying by -1 gives the same value back in
            // unchecked arithmetic.
            this *= -1;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Current-culture number formatting can add group separators or a different minus
            // sign.
            return "(" + X.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Y.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + Z.ToString(CultureInfo.CurrentCulture.NumberFormat) + ", " + W.ToString(CultureInfo.CurrentCulture.NumberFormat) + ")";
        }

        /// <summary>
        /// Comparing with another SbVec4i32 boxes it, and Equals decides the result.
        /// </summary>
        public static bool operator ==(SbVec4i32 o1, object o2)
        {
            // A boxed struct is never null, so this always goes on to Equals.
            if (((object)o1) == null)
                return (null == o2);
            else
                return o1.Equals(o2);
        }

        public static bool operator !=(SbVec4i32 o1, object o2)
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
        public static SbVec4i32 operator -(SbVec4i32 v1)
        {
            // Int32.MinValue maps to itself, because its negation does not fit in an int.
            return v1 * -1;
        }

        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4i32 operator *(int d, SbVec4i32 v1)
        {
            return v1 * d;
        }
        ///<summary>
        /// Multiplication by a scalar on the left.
        /// Does component-wise multiplication by the given scalar.
        ///
        ///</summary>
        public static SbVec4i32 operator *(double d, SbVec4i32 v1)
        {
            // The scalar is a double, so the result depends on how the right-hand operator rounds
            // back to int.
            return v1 * d;
        }

        /// <summary>
        ///  Converts an SbVec4* into an SbVec4i32
        /// </summary>
        public static SbVec4i32 ConvertFrom<T>(T toConvert) where T : struct
        {
            // The property lookups use the runtime type, so any struct exposing X, Y, Z and W is
            // accepted.
            System.Reflection.PropertyInfo x = toConvert.GetType().GetProperty("X");
            System.Reflection.PropertyInfo y = toConvert.GetType().GetProperty("Y");
            System.Reflection.PropertyInfo z = toConvert.GetType().GetProperty("Z");
            System.Reflection.PropertyInfo w = toConvert.GetType().GetProperty("W");

            // vec3* and smaller aren't being supported at this time

            if (x == null || y == null || z == null || w == null)
                throw new System.NotSupportedException();

            // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4. Values
            // outside the Int32 range throw OverflowException.
            return new SbVec4i32(
                System.Convert.ToInt32(x.GetValue(toConvert, null)),
                System.Convert.ToInt32(y.GetValue(toConvert, null)),
                System.Convert.ToInt32(z.GetValue(toConvert, null)),
                System.Convert.ToInt32(w.GetValue(toConvert, null)));
        }
    }
}
