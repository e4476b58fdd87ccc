using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec3i32: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec3i32
    {
        public int Y
        {
            get { fixed (SbVec3i32* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec3i32* p = &this) { (*p).vec.elements[1] = value; } }
        }

        public int Z
        {
            get { fixed (SbVec3i32* p = &this) { return (*p).vec.elements[2]; } }
            set { fixed (SbVec3i32* p = &this) { (*p).vec.elements[2] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 2; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public int this[int i]
        {
            get
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3i32* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3i32* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(int x, int y, int z)
        {
            fixed (SbVec3i32* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
                (*p).vec.elements[2] = z;
            }
        }

        /// <summary>
        /// The array must hold exactly 3 values.
        /// </summary>
        public void SetValue(int[] v)
        {
            if (v == null || v.Length != 3)
                throw new ArgumentException("Array must be of size 3");
            SetValue(v[0], v[1], v[2]);
        }

        public void GetValue(out int x, out int y, out int z)
        {
            x = X;
            y = Y;
            z = Z;
        }

        public int Dot(ref SbVec3i32 v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        public static SbVec3i32 operator +(SbVec3i32 v1, SbVec3i32 v2)
        {
            return new SbVec3i32(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
        }

        public static SbVec3i32 operator -(SbVec3i32 v1, SbVec3i32 v2)
        {
            return new SbVec3i32(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);
        }

        /// <summary>
        /// Products that leave the int range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec3i32 operator *(SbVec3i32 v, int d)
        {
            return new SbVec3i32((int)(v.X * d), (int)(v.Y * d), (int)(v.Z * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to int.
        /// </summary>
        public static SbVec3i32 operator *(SbVec3i32 v, double d)
        {
            return new SbVec3i32((int)(v.X * d), (int)(v.Y * d), (int)(v.Z * d));
        }

        /// <summary>
        /// Each quotient is truncated toward zero to int.
        /// </summary>
        public static SbVec3i32 operator /(SbVec3i32 v, double d)
        {
            return new SbVec3i32((int)(v.X / d), (int)(v.Y / d), (int)(v.Z / d));
        }
    }
}
