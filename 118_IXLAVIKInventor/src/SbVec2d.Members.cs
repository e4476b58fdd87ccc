using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec2d: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec2d
    {
        public double Y
        {
            get { fixed (SbVec2d* p = &this) { return (&(*p).vec.FixedElementField)[1]; } }
            set { fixed (SbVec2d* p = &this) { (&(*p).vec.FixedElementField)[1] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 1; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public double this[int i]
        {
            get
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2d* p = &this) { return (&(*p).vec.FixedElementField)[i]; }
            }
            set
            {
                if ((uint)i >= 2) throw new IndexOutOfRangeException();
                fixed (SbVec2d* p = &this) { (&(*p).vec.FixedElementField)[i] = value; }
            }
        }

        public void SetValue(double x, double y)
        {
            fixed (SbVec2d* p = &this)
            {
                (&(*p).vec.FixedElementField)[0] = x;
                (&(*p).vec.FixedElementField)[1] = y;
            }
        }

        /// <summary>
        /// The array must hold exactly 2 values.
        /// </summary>
        public void SetValue(double[] v)
        {
            if (v == null || v.Length != 2)
                throw new ArgumentException("Array must be of size 2");
            SetValue(v[0], v[1]);
        }

        public double Dot(ref SbVec2d v)
        {
            return X * v.X + Y * v.Y;
        }

        public double Length()
        {
            return Math.Sqrt(Dot(ref this));
        }

        public static SbVec2d operator -(SbVec2d v1, SbVec2d v2)
        {
            return new SbVec2d(v1.X - v2.X, v1.Y - v2.Y);
        }

        public static SbVec2d operator *(SbVec2d v, double d)
        {
            return new SbVec2d(v.X * d, v.Y * d);
        }
    }
}
