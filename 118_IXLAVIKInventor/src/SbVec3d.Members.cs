using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec3d: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec3d
    {
        public double Y
        {
            get { fixed (SbVec3d* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec3d* p = &this) { (*p).vec.elements[1] = value; } }
        }

        public double Z
        {
            get { fixed (SbVec3d* p = &this) { return (*p).vec.elements[2]; } }
            set { fixed (SbVec3d* p = &this) { (*p).vec.elements[2] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 2; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public double this[int i]
        {
            get
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3d* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3d* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(double x, double y, double z)
        {
            fixed (SbVec3d* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
                (*p).vec.elements[2] = z;
            }
        }

        /// <summary>
        /// The array must hold exactly 3 values.
        /// </summary>
        public void SetValue(double[] v)
        {
            if (v == null || v.Length != 3)
                throw new ArgumentException("Array must be of size 3");
            SetValue(v[0], v[1], v[2]);
        }

        public void GetValue(out double x, out double y, out double z)
        {
            x = X;
            y = Y;
            z = Z;
        }

        public double Dot(ref SbVec3d v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        public double Length()
        {
            return Math.Sqrt(Dot(ref this));
        }

        /// <summary>
        /// Right-handed: X cross Y gives Z.
        /// </summary>
        public SbVec3d Cross(ref SbVec3d v)
        {
            return new SbVec3d(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
        }

        public static SbVec3d operator +(SbVec3d v1, SbVec3d v2)
        {
            return new SbVec3d(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
        }

        public static SbVec3d operator -(SbVec3d v1, SbVec3d v2)
        {
            return new SbVec3d(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);
        }

        public static SbVec3d operator *(SbVec3d v, double d)
        {
            return new SbVec3d(v.X * d, v.Y * d, v.Z * d);
        }

        public static SbVec3d operator /(SbVec3d v, double d)
        {
            return new SbVec3d(v.X / d, v.Y / d, v.Z / d);
        }

        /// <summary>
        /// The point common to the three planes, computed as in SbVec3f but in double precision.
        /// Planes that share no single point leave the vector at zero and post a debug error.
        /// </summary>
        void CommonConstructor(ref SbPlane p0, ref SbPlane p1, ref SbPlane p2)
        {
            SbVec3d n0 = new SbVec3d(), n1 = new SbVec3d(), n2 = new SbVec3d();
            n0.SetValue(p0.Normal);
            n1.SetValue(p1.Normal);
            n2.SetValue(p2.Normal);
            SbVec3d c12 = n1.Cross(n2), c20 = n2.Cross(n0), c01 = n0.Cross(n1);
            double det = n0.Dot(c12);
            if (det == 0.0)
            {
                this = new SbVec3d(0.0, 0.0, 0.0);
                ErrorHandler.PostDebugError("SbVec3d( SbPlane, SbPlane, SbPlane )", "The planes do not meet in a single point");
                return;
            }
            this = (c12 * p0.DistanceFromOrigin + c20 * p1.DistanceFromOrigin + c01 * p2.DistanceFromOrigin) / det;
        }
    }
}
