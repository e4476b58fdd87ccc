using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec2f: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec2f
    {
        public float Y
        {
            get { fixed (SbVec2f* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec2f* p = &this) { (*p).vec.elements[1] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 1; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public float this[int i]
        {
            get
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2f* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2f* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(float x, float y)
        {
            fixed (SbVec2f* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
            }
        }

        /// <summary>
        /// Double values are rounded to the nearest float.
        /// </summary>
        public void SetValue(double x, double y)
        {
            SetValue((float)x, (float)y);
        }

        /// <summary>
        /// The array must hold exactly 2 values.
        /// </summary>
        public void SetValue(float[] v)
        {
            if (v == null || v.Length != 2)
                throw new ArgumentException("Array must be of size 2");
            SetValue(v[0], v[1]);
        }

        public void GetValue(out float x, out float y)
        {
            x = X;
            y = Y;
        }

        public float Dot(ref SbVec2f v)
        {
            return X * v.X + Y * v.Y;
        }

        public float Length()
        {
            return (float)Math.Sqrt(Dot(ref this));
        }

        public static SbVec2f operator -(SbVec2f v1, SbVec2f v2)
        {
            return new SbVec2f(v1.X - v2.X, v1.Y - v2.Y);
        }

        public static SbVec2f operator *(SbVec2f v, float d)
        {
            return new SbVec2f(v.X * d, v.Y * d);
        }

        public static SbVec2f operator /(SbVec2f v, float d)
        {
            return new SbVec2f(v.X / d, v.Y / d);
        }

        /// <summary>
        /// Size in bytes of the vector as the native side copies it.
        /// </summary>
        public static int SizeOf()
        {
            return System.Runtime.InteropServices.Marshal.SizeOf(typeof(SbVec2f));
        }
    }
}
