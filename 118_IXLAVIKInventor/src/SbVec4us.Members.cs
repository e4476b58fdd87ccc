using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec4us: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public unsafe partial struct SbVec4us
    {
        // Mono copies and compares only the elements its fields cover when the vector is passed
        // by value or tested with Equals; these overlap the rest of the fixed buffer.
        [System.Runtime.InteropServices.FieldOffset(2)] fixed ushort _1[1];
        [System.Runtime.InteropServices.FieldOffset(4)] fixed ushort _2[1];
        [System.Runtime.InteropServices.FieldOffset(6)] fixed ushort _3[1];

        public ushort Y
        {
            get { fixed (SbVec4us* p = &this) { return p->vec[1]; } }
            set { fixed (SbVec4us* p = &this) { p->vec[1] = value; } }
        }

        public ushort Z
        {
            get { fixed (SbVec4us* p = &this) { return p->vec[2]; } }
            set { fixed (SbVec4us* p = &this) { p->vec[2] = value; } }
        }

        public ushort W
        {
            get { fixed (SbVec4us* p = &this) { return p->vec[3]; } }
            set { fixed (SbVec4us* p = &this) { p->vec[3] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 3; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public ushort this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4us* p = &this) { return p->vec[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4us* p = &this) { p->vec[i] = value; }
            }
        }

        public void SetValue(ushort x, ushort y, ushort z, ushort w)
        {
            fixed (SbVec4us* p = &this)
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
        public void SetValue(ushort[] v)
        {
            if (v == null || v.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            SetValue(v[0], v[1], v[2], v[3]);
        }

        public long Dot(ref SbVec4us v)
        {
            return (long)X * (long)v.X + (long)Y * (long)v.Y + (long)Z * (long)v.Z + (long)W * (long)v.W;
        }

        /// <summary>
        /// Products that leave the ushort range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec4us operator *(SbVec4us v, int d)
        {
            return new SbVec4us((ushort)(v.X * d), (ushort)(v.Y * d), (ushort)(v.Z * d), (ushort)(v.W * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to ushort.
        /// </summary>
        public static SbVec4us operator *(SbVec4us v, double d)
        {
            return new SbVec4us((ushort)(v.X * d), (ushort)(v.Y * d), (ushort)(v.Z * d), (ushort)(v.W * d));
        }
    }
}
