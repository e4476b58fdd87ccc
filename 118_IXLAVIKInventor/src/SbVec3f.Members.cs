using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    /// The rest of SbVec3f: the components after X, indexed access, the value setters and the operators
    /// its callers use. Components live in the same fixed buffer as X.
    /// </summary>
    public unsafe partial struct SbVec3f
    {
        public float Y
        {
            get { fixed (SbVec3f* p = &this) { return (*p).vec.elements[1]; } }
            set { fixed (SbVec3f* p = &this) { (*p).vec.elements[1] = value; } }
        }

        public float Z
        {
            get { fixed (SbVec3f* p = &this) { return (*p).vec.elements[2]; } }
            set { fixed (SbVec3f* p = &this) { (*p).vec.elements[2] = value; } }
        }

        /// <summary>
        /// Component i, 0 to 2; any other index throws IndexOutOfRangeException instead of reaching
        /// past the buffer.
        /// </summary>
        public float this[int i]
        {
            get
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3f* p = &this) { return (*p).vec.elements[i]; }
            }
            set
            {
                if ((uint)i >= 3) throw new IndexOutOfRangeException();
                fixed (SbVec3f* p = &this) { (*p).vec.elements[i] = value; }
            }
        }

        public void SetValue(float x, float y, float z)
        {
            fixed (SbVec3f* p = &this)
            {
                (*p).vec.elements[0] = x;
                (*p).vec.elements[1] = y;
                (*p).vec.elements[2] = z;
            }
        }

        /// <summary>
        /// Double values are rounded to the nearest float.
        /// </summary>
        public void SetValue(double x, double y, double z)
        {
            SetValue((float)x, (float)y, (float)z);
        }

        /// <summary>
        /// The array must hold exactly 3 values.
        /// </summary>
        public void SetValue(float[] v)
        {
            if (v == null || v.Length != 3)
                throw new ArgumentException("Array must be of size 3");
            SetValue(v[0], v[1], v[2]);
        }

        public void GetValue(out float x, out float y, out float z)
        {
            x = X;
            y = Y;
            z = Z;
        }

        public float Dot(ref SbVec3f v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        public float Length()
        {
            return (float)Math.Sqrt(Dot(ref this));
        }

        /// <summary>
        /// Right-handed: X cross Y gives Z.
        /// </summary>
        public SbVec3f Cross(ref SbVec3f v)
        {
            return new SbVec3f(Y * v.Z - Z * v.Y, Z * v.X - X * v.Z, X * v.Y - Y * v.X);
        }

        public static SbVec3f operator +(SbVec3f v1, SbVec3f v2)
        {
            return new SbVec3f(v1.X + v2.X, v1.Y + v2.Y, v1.Z + v2.Z);
        }

        public static SbVec3f operator -(SbVec3f v1, SbVec3f v2)
        {
            return new SbVec3f(v1.X - v2.X, v1.Y - v2.Y, v1.Z - v2.Z);
        }

        public static SbVec3f operator *(SbVec3f v, float d)
        {
            return new SbVec3f(v.X * d, v.Y * d, v.Z * d);
        }

        public static SbVec3f operator /(SbVec3f v, float d)
        {
            return new SbVec3f(v.X / d, v.Y / d, v.Z / d);
        }

        /// <summary>
        /// Component-wise product.
        /// </summary>
        public static SbVec3f operator *(SbVec3f v1, SbVec3f v2)
        {
            return new SbVec3f(v1.X * v2.X, v1.Y * v2.Y, v1.Z * v2.Z);
        }

        /// <summary>
        /// The point common to the three planes, solved by Cramer's rule:
        /// (d0 (n1 x n2) + d1 (n2 x n0) + d2 (n0 x n1)) / (n0 . (n1 x n2)). Planes that share no
        /// single point leave the vector at zero and post a debug error.
        /// </summary>
        void CommonConstructor(ref SbPlane p0, ref SbPlane p1, ref SbPlane p2)
        {
            SbVec3f n0 = p0.Normal, n1 = p1.Normal, n2 = p2.Normal;
            SbVec3f c12 = n1.Cross(n2), c20 = n2.Cross(n0), c01 = n0.Cross(n1);
            float det = n0.Dot(c12);
            if (det == 0.0f)
            {
                this = new SbVec3f(0.0f, 0.0f, 0.0f);
                ErrorHandler.PostDebugError("SbVec3f( SbPlane, SbPlane, SbPlane )", "The planes do not meet in a single point");
                return;
            }
            this = (c12 * p0.DistanceFromOrigin + c20 * p1.DistanceFromOrigin + c01 * p2.DistanceFromOrigin) / det;
        }
    }
}
