using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec4i32: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public unsafe partial struct SbVec4i32
    {
        // Mono copies and compares only the elements its fields cover when the vector is passed
        // by value or tested with Equals; these overlap the rest of the fixed buffer.
        [System.Runtime.InteropServices.FieldOffset(4)] fixed int _1[1];
        [System.Runtime.InteropServices.FieldOffset(8)] fixed int _2[1];
        [System.Runtime.InteropServices.FieldOffset(12)] fixed int _3[1];

        public int Y
        {
            get { fixed (SbVec4i32* p = &this) { return p->vec[1]; } }
            set { fixed (SbVec4i32* p = &this) { p->vec[1] = value; } }
        }

        public int Z
        {
            get { fixed (SbVec4i32* p = &this) { return p->vec[2]; } }
            set { fixed (SbVec4i32* p = &this) { p->vec[2] = value; } }
        }

        public int W
        {
            get { fixed (SbVec4i32* p = &this) { return p->vec[3]; } }
            set { fixed (SbVec4i32* p = &this) { p->vec[3] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 3; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public int this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4i32* p = &this) { return p->vec[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4i32* p = &this) { p->vec[i] = value; }
            }
        }

        public void SetValue(int x, int y, int z, int w)
        {
            fixed (SbVec4i32* p = &this)
            {
                p->vec[0] = x;
                p->vec[1] = y;
                p->vec[2] = z;
                p->vec[3] = w;
            }
        }

        /// <summary>
        /// The array must hold exactly 4 values.
        /// </summary>
        public void SetValue(int[] v)
        {
            if (v == null || v.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            SetValue(v[0], v[1], v[2], v[3]);
        }

        public int Dot(ref SbVec4i32 v)
        {
            return X * v.X + Y * v.Y + Z * v.Z + W * v.W;
        }

        /// <summary>
        /// Products that leave the int range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec4i32 operator *(SbVec4i32 v, int d)
        {
            return new SbVec4i32((int)(v.X * d), (int)(v.Y * d), (int)(v.Z * d), (int)(v.W * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to int.
        /// </summary>
        public static SbVec4i32 operator *(SbVec4i32 v, double d)
        {
            return new SbVec4i32((int)(v.X * d), (int)(v.Y * d), (int)(v.Z * d), (int)(v.W * d));
        }
    }
}
