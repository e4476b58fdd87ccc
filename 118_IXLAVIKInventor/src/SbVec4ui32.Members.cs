using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec4ui32: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public unsafe partial struct SbVec4ui32
    {
        // Mono copies and compares only the elements its fields cover when the vector is passed
        // by value or tested with Equals; these overlap the rest of the fixed buffer.
        [System.Runtime.InteropServices.FieldOffset(4)] fixed uint _1[1];
        [System.Runtime.InteropServices.FieldOffset(8)] fixed uint _2[1];
        [System.Runtime.InteropServices.FieldOffset(12)] fixed uint _3[1];

        public uint Y
        {
            get { fixed (SbVec4ui32* p = &this) { return p->vec[1]; } }
            set { fixed (SbVec4ui32* p = &this) { p->vec[1] = value; } }
        }

        public uint Z
        {
            get { fixed (SbVec4ui32* p = &this) { return p->vec[2]; } }
            set { fixed (SbVec4ui32* p = &this) { p->vec[2] = value; } }
        }

        public uint W
        {
            get { fixed (SbVec4ui32* p = &this) { return p->vec[3]; } }
            set { fixed (SbVec4ui32* p = &this) { p->vec[3] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 3; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public uint this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4ui32* p = &this) { return p->vec[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4ui32* p = &this) { p->vec[i] = value; }
            }
        }

        public void SetValue(uint x, uint y, uint z, uint w)
        {
            fixed (SbVec4ui32* p = &this)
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
        public void SetValue(uint[] v)
        {
            if (v == null || v.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            SetValue(v[0], v[1], v[2], v[3]);
        }

        public long Dot(ref SbVec4ui32 v)
        {
            return (long)X * (long)v.X + (long)Y * (long)v.Y + (long)Z * (long)v.Z + (long)W * (long)v.W;
        }

        /// <summary>
        /// Products that leave the uint range wrap, as in unchecked C# arithmetic.
        /// </summary>
        public static SbVec4ui32 operator *(SbVec4ui32 v, int d)
        {
            return new SbVec4ui32((uint)(v.X * d), (uint)(v.Y * d), (uint)(v.Z * d), (uint)(v.W * d));
        }

        /// <summary>
        /// Each product is truncated toward zero to uint.
        /// </summary>
        public static SbVec4ui32 operator *(SbVec4ui32 v, double d)
        {
            return new SbVec4ui32((uint)(v.X * d), (uint)(v.Y * d), (uint)(v.Z * d), (uint)(v.W * d));
        }
    }
}
