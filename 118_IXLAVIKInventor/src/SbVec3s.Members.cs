using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec3s: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec3s
    {
        public short Y
        {
            get { fixed (SbVec3s* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec3s* p = &this) { (*p).vec.elements[1] = value; } }
        }

        public short Z
        {
            get { fixed (SbVec3s* p = &this) { return (*p).vec.elements[2]; } }
            set { fixed (SbVec3s* p = &this) { (*p).vec.elements[2] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 2; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public short this[int i]
        {
            get
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3s* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3s* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(short x, short y, short z)
        {
            fixed (SbVec3s* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
                (*p).vec.elements[2] = z;
            }
        }

        /// <summary>
        /// The array must hold exactly 3 values.
        /// </summary>
        public void SetValue(short[] v)
        {
            if (v == null || v.Length != 3)
                throw new ArgumentException("Array must be of size 3");
            SetValue(v[0], v[1], v[2]);
        }

        public void GetValue(out short x, out short y, out short z)
        {
            x = X;
            y = Y;
            z = Z;
        }

        public int Dot(ref SbVec3s v)
        {
            return (int)X * (int)v.X + (int)Y * (int)v.Y + (int)Z * (int)v.Z;
        }

        public static SbVec3s operator -(SbVec3s v1, SbVec3s v2)
        {
            return new SbVec3s((short)(v1.X - v2.X), (short)(v1.Y - v2.Y), (short)(v1.Z - v2.Z));
        }

        /// <summary>
        /// Products that leave the short range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec3s operator *(SbVec3s v, int d)
        {
            return new SbVec3s((short)(v.X * d), (short)(v.Y * d), (short)(v.Z * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to short.
        /// </summary>
        public static SbVec3s operator *(SbVec3s v, double d)
        {
            return new SbVec3s((short)(v.X * d), (short)(v.Y * d), (short)(v.Z * d));
        }

        /// <summary>
        /// Each quotient is truncated toward zero to short.
        /// </summary>
        public static SbVec3s operator /(SbVec3s v, double d)
        {
            return new SbVec3s((short)(v.X / d), (short)(v.Y / d), (short)(v.Z / d));
        }
    }
}
