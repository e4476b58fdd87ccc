using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec4d: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public unsafe partial struct SbVec4d
    {
        // Mono copies and compares only the elements its fields cover when the vector is passed
        // by value or tested with Equals; these overlap the rest of the fixed buffer.
        [System.Runtime.InteropServices.FieldOffset(8)] fixed double _1[1];
        [System.Runtime.InteropServices.FieldOffset(16)] fixed double _2[1];
        [System.Runtime.InteropServices.FieldOffset(24)] fixed double _3[1];

        public double Y
        {
            get { fixed (SbVec4d* p = &this) { return p->vec[1]; } }
            set { fixed (SbVec4d* p = &this) { p->vec[1] = value; } }
        }

        public double Z
        {
            get { fixed (SbVec4d* p = &this) { return p->vec[2]; } }
            set { fixed (SbVec4d* p = &this) { p->vec[2] = value; } }
        }

        public double W
        {
            get { fixed (SbVec4d* p = &this) { return p->vec[3]; } }
            set { fixed (SbVec4d* p = &this) { p->vec[3] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 3; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public double this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4d* p = &this) { return p->vec[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbVec4d* p = &this) { p->vec[i] = value; }
            }
        }

        public void SetValue(double x, double y, double z, double w)
        {
            fixed (SbVec4d* p = &this)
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
        public void SetValue(double[] v)
        {
            if (v == null || v.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            SetValue(v[0], v[1], v[2], v[3]);
        }

        public double Dot(ref SbVec4d v)
        {
            return X * v.X + Y * v.Y + Z * v.Z + W * v.W;
        }

        public double Length()
        {
            return Math.Sqrt(Dot(ref this));
        }

        public static SbVec4d operator -(SbVec4d v1, SbVec4d v2)
        {
            return new SbVec4d(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z, v1.W - v2.W);
        }

        public static SbVec4d operator *(SbVec4d v, double d)
        {
            return new SbVec4d(v.X * d, v.Y * d, v.Z * d, v.W * d);
        }
    }
}
