using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec4f: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec4f
    {
        public float Y
        {
            get { fixed (SbVec4f* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec4f* p = &this) { (*p).vec.elements[1] = value; } }
        }

        public float Z
        {
            get { fixed (SbVec4f* p = &this) { return (*p).vec.elements[2]; } }
            set { fixed (SbVec4f* p = &this) { (*p).vec.elements[2] = value; } }
        }

        public float W
        {
            get { fixed (SbVec4f* p = &this) { return (*p).vec.elements[3]; } }
            set { fixed (SbVec4f* p = &this) { (*p).vec.elements[3] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 3; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public float this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4f* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4f* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(float x, float y, float z, float w)
        {
            fixed (SbVec4f* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
                (*p).vec.elements[2] = z;
                (*p).vec.elements[3] = w;
            }
        }

        /// <summary>
        /// Double values are rounded to the nearest float.
        /// </summary>
        public void SetValue(double x, double y, double z, double w)
        {
            SetValue((float)x, (float)y, (float)z, (float)w);
        }

        /// <summary>
        /// The array must hold exactly 4 values.
        /// </summary>
        public void SetValue(float[] v)
        {
            if (v == null || v.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            SetValue(v[0], v[1], v[2], v[3]);
        }

        public float Dot(ref SbVec4f v)
        {
            return X * v.X + Y * v.Y + Z * v.Z + W * v.W;
        }

        public float Length()
        {
            return (float)Math.Sqrt(Dot(ref this));
        }

        public static SbVec4f operator -(SbVec4f v1, SbVec4f v2)
        {
            return new SbVec4f(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z, v1.W - v2.W);
        }

        public static SbVec4f operator *(SbVec4f v, float d)
        {
            return new SbVec4f(v.X * d, v.Y * d, v.Z * d, v.W * d);
        }
    }
}
