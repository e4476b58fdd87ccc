using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  Single-precision rotation, stored as a unit quaternion.
    /// </summary>
    /// <remarks>
    /// The float twin of SbRotationd: four floats in x, y, z, w order (16 bytes), index 3 being the
    /// scalar part. The conversions to and from matrices and the interpolation go through
    /// SbRotationd, so both types follow the same row-vector convention.
    /// </remarks>
    public unsafe struct SbRotation
    {
        // Plain fields rather than a fixed buffer, because Mono copies only the bytes the fields
        // cover when a struct is passed by value.
        float x, y, z, w;

        public SbRotation(float q0, float q1, float q2, float q3)
            : this()
        {
            SetValue(q0, q1, q2, q3);
        }

        public SbRotation(SbMatrix m)
            : this()
        {
            SetValue(ref m);
        }

        public SbRotation(SbVec3f axis, float radians)
            : this()
        {
            SetValue(ref axis, radians);
        }

        public SbRotation(SbVec3f rotateFrom, SbVec3f rotateTo)
            : this()
        {
            SetValue(ref rotateFrom, ref rotateTo);
        }

        /// <summary>
        ///  Quaternion component i in x, y, z, w order; any other index throws
        ///  IndexOutOfRangeException.
        /// </summary>
        public float this[int i]
        {
            get
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbRotation* p = &this) { return ((float*)p)[i]; }
            }
            set
            {
                if ((uint)i >= 4) throw new IndexOutOfRangeException();
                fixed (SbRotation* p = &this) { ((float*)p)[i] = value; }
            }
        }

        /// <summary>
        ///  A rotation too close to the identity to carry a usable axis is reported as +Z with a
        ///  zero angle, as SbRotationd does.
        /// </summary>
        public void GetValue(out SbVec3f axis, out float radians)
        {
            SbVec3d axisd;
            double radiansd;
            ToDouble().GetValue(out axisd, out radiansd);
            axis = new SbVec3f((float)axisd[0], (float)axisd[1], (float)axisd[2]);
            radians = (float)radiansd;
        }

        public void GetValue(out SbMatrix matrix)
        {
            ToDouble().GetValue(out matrix);
        }

        /// <summary>
        ///  Sets the four components and normalizes them, so any nonzero multiple of a unit
        ///  quaternion may be given; the array must hold exactly 4 values.
        /// </summary>
        public void SetValue(float[] q)
        {
            if (q == null || q.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            SetValue(q[0], q[1], q[2], q[3]);
        }

        public void SetValue(float q0, float q1, float q2, float q3)
        {
            this[0] = q0;
            this[1] = q1;
            this[2] = q2;
            this[3] = q3;
            float norm = (float)(1.0 / Math.Sqrt(q0 * q0 + q1 * q1 + q2 * q2 + q3 * q3));
            this[0] *= norm;
            this[1] *= norm;
            this[2] *= norm;
            this[3] *= norm;
        }

        /// <summary>
        ///  Only meant for rotation matrices; see SbRotationd.SetValue(SbMatrix).
        /// </summary>
        public void SetValue(ref SbMatrix m)
        {
            SbRotationd r = new SbRotationd();
            r.SetValue(ref m);
            FromDouble(ref r);
        }

        public void SetValue(ref SbVec3f axis, float radians)
        {
            SbVec3d axisd = new SbVec3d(axis[0], axis[1], axis[2]);
            SbRotationd r = new SbRotationd(ref axisd, radians);
            FromDouble(ref r);
        }

        public void SetValue(SbVec3f axis, float radians)
        {
            SetValue(ref axis, radians);
        }

        /// <summary>
        ///  The shortest rotation turning rotateFrom onto rotateTo.
        /// </summary>
        public void SetValue(ref SbVec3f rotateFrom, ref SbVec3f rotateTo)
        {
            SbVec3d from = new SbVec3d(rotateFrom[0], rotateFrom[1], rotateFrom[2]);
            SbVec3d to = new SbVec3d(rotateTo[0], rotateTo[1], rotateTo[2]);
            SbRotationd r = new SbRotationd(ref from, ref to);
            FromDouble(ref r);
        }

        public void SetValue(SbVec3f rotateFrom, SbVec3f rotateTo)
        {
            SetValue(ref rotateFrom, ref rotateTo);
        }

        public static bool operator ==(SbRotation o1, object o2)
        {
            return o1.Equals(o2);
        }

        public static bool operator !=(SbRotation o1, object o2)
        {
            return !(o1 == o2);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is SbRotation))
                return false;
            SbRotation o = (SbRotation)obj;
            return this[0] == o[0] && this[1] == o[1] && this[2] == o[2] && this[3] == o[3];
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static explicit operator SbMatrix(SbRotation rot)
        {
            SbMatrix m;
            rot.GetValue(out m);
            return m;
        }

        /// <summary>
        ///  q1 * q2 rotates by q1 first and then by q2, like the matrix product in row-vector form.
        /// </summary>
        public static SbRotation operator *(SbRotation q1, SbRotation q2)
        {
            return new SbRotation(q2[3] * q1[0] + q2[0] * q1[3] + q2[1] * q1[2] - q2[2] * q1[1],
                                  q2[3] * q1[1] + q2[1] * q1[3] + q2[2] * q1[0] - q2[0] * q1[2],
                                  q2[3] * q1[2] + q2[2] * q1[3] + q2[0] * q1[1] - q2[1] * q1[0],
                                  q2[3] * q1[3] - q2[0] * q1[0] - q2[1] * q1[1] - q2[2] * q1[2]);
        }

        public void MultVec(ref SbVec3f src, out SbVec3f dst)
        {
            SbMatrix matrix;
            GetValue(out matrix);
            matrix.MultVecMatrix(ref src, out dst);
        }

        public void MultVec(SbVec3f src, out SbVec3f dst)
        {
            MultVec(ref src, out dst);
        }

        /// <summary>
        ///  this = this * r: r is applied after this rotation.
        /// </summary>
        public void Mult(ref SbRotation r)
        {
            this = this * r;
        }

        public void Mult(SbRotation r)
        {
            Mult(ref r);
        }

        /// <summary>
        ///  Spherical interpolation along the shorter arc; t must lie in 0..1.
        /// </summary>
        public static SbRotation Slerp(SbRotation rot0, SbRotation rot1, float t)
        {
            SbRotationd r = SbRotationd.Slerp(rot0.ToDouble(), rot1.ToDouble(), t);
            return new SbRotation((float)r[0], (float)r[1], (float)r[2], (float)r[3]);
        }

        public static SbRotation Identity()
        {
            return new SbRotation(0.0f, 0.0f, 0.0f, 1.0f);
        }

        public override string ToString()
        {
            return string.Format("[{0}, {1}, {2}, {3}]",
                                  this[0].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                  this[1].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                  this[2].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                  this[3].ToString(CultureInfo.CurrentCulture.NumberFormat));
        }

        SbRotationd ToDouble()
        {
            SbRotationd r = new SbRotationd();
            r.SetValue(ref this);
            return r;
        }

        void FromDouble(ref SbRotationd r)
        {
            this[0] = (float)r[0];
            this[1] = (float)r[1];
            this[2] = (float)r[2];
            this[3] = (float)r[3];
        }
    }
}
