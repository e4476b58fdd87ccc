using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec2s: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec2s
    {
        public short Y
        {
            get { fixed (SbVec2s* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec2s* p = &this) { (*p).vec.elements[1] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 1; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public short this[int i]
        {
            get
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2s* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2s* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(short x, short y)
        {
            fixed (SbVec2s* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
            }
        }

        /// <summary>
        /// The array must hold exactly 2 values.
        /// </summary>
        public void SetValue(short[] v)
        {
            if (v == null || v.Length != 2)
                throw new ArgumentException("Array must be of size 2");
            SetValue(v[0], v[1]);
        }

        public int Dot(ref SbVec2s v)
        {
            return (int)X * (int)v.X + (int)Y * (int)v.Y;
        }

        /// <summary>
        /// Products that leave the short range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec2s operator *(SbVec2s v, int d)
        {
            return new SbVec2s((short)(v.X * d), (short)(v.Y * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to short.
        /// </summary>
        public static SbVec2s operator *(SbVec2s v, double d)
        {
            return new SbVec2s((short)(v.X * d), (short)(v.Y * d));
        }

        /// <summary>
        /// Size in bytes of the vector as the native side copies it.
        /// </summary>
        public static int SizeOf()
        {
            return System.Runtime.InteropServices.Marshal.SizeOf(typeof(SbVec2s));
        }
    }
}
