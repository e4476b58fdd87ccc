using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec2i32: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec2i32
    {
        public int Y
        {
            get { fixed (SbVec2i32* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec2i32* p = &this) { (*p).vec.elements[1] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 1; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public int this[int i]
        {
            get
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2i32* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2i32* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(int x, int y)
        {
            fixed (SbVec2i32* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
            }
        }

        /// <summary>
        /// The array must hold exactly 2 values.
        /// </summary>
        public void SetValue(int[] v)
        {
            if (v == null || v.Length != 2)
                throw new ArgumentException("Array must be of size 2");
            SetValue(v[0], v[1]);
        }

        public int Dot(ref SbVec2i32 v)
        {
            return X * v.X + Y * v.Y;
        }

        public static SbVec2i32 operator +(SbVec2i32 v1, SbVec2i32 v2)
        {
            return new SbVec2i32(v1.X + v2.X, v1.Y + v2.Y);
        }

        /// <summary>
        /// Products that leave the int range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec2i32 operator *(SbVec2i32 v, int d)
        {
            return new SbVec2i32((int)(v.X * d), (int)(v.Y * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to int.
        /// </summary>
        public static SbVec2i32 operator *(SbVec2i32 v, double d)
        {
            return new SbVec2i32((int)(v.X * d), (int)(v.Y * d));
        }
    }
}
