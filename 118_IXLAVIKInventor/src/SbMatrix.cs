using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  4x4 single-precision matrix.
    /// </summary>
    /// <remarks>
    /// Matrices follow the row-vector convention of SbRotationd and SbViewVolume: a point is
    /// transformed as [x y z 1] * M, the translation sits in row 3, and A * B applies A first and
    /// then B. The sixteen floats are stored row after row, 64 bytes, as the native side expects.
    /// </remarks>
    public unsafe struct SbMatrix
    {
        /// <summary>
        ///  The sixteen values, row-major: element [i, j] is the (i * 4 + j)th float. Plain fields
        ///  rather than a fixed buffer, because Mono copies only the bytes the fields cover when a
        ///  struct is passed by value.
        /// </summary>
        float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;

        /// <summary>
        ///  Element at row i, column j; indices outside 0..3 throw IndexOutOfRangeException.
        /// </summary>
        public float this[int i, int j]
        {
            get
            {
                if ((uint)i >= 4 || (uint)j >= 4) throw new IndexOutOfRangeException();
                fixed (SbMatrix* p = &this) { return ((float*)p)[i * 4 + j]; }
            }
            set
            {
                if ((uint)i >= 4 || (uint)j >= 4) throw new IndexOutOfRangeException();
                fixed (SbMatrix* p = &this) { ((float*)p)[i * 4 + j] = value; }
            }
        }

        public static SbMatrix Identity()
        {
            SbMatrix m = new SbMatrix();
            m.MakeIdentity();
            return m;
        }

        public void MakeIdentity()
        {
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    this[i, j] = (i == j) ? 1.0f : 0.0f;
        }

        /// <summary>
        ///  Replaces the whole matrix by a translation: identity with t in row 3.
        /// </summary>
        public void SetTranslate(ref SbVec3f t)
        {
            MakeIdentity();
            this[3, 0] = t.X;
            this[3, 1] = t.Y;
            this[3, 2] = t.Z;
        }

        public void SetTranslate(SbVec3f t)
        {
            SetTranslate(ref t);
        }

        /// <summary>
        ///  Replaces the whole matrix by the rotation q.
        /// </summary>
        public void SetRotate(ref SbRotation q)
        {
            q.GetValue(out this);
        }

        public void SetRotate(SbRotation q)
        {
            SetRotate(ref q);
        }

        /// <summary>
        ///  Replaces the whole matrix by a scale of s along each axis.
        /// </summary>
        public void SetScale(ref SbVec3f s)
        {
            MakeIdentity();
            this[0, 0] = s.X;
            this[1, 1] = s.Y;
            this[2, 2] = s.Z;
        }

        public void SetScale(SbVec3f s)
        {
            SetScale(ref s);
        }

        /// <summary>
        ///  Composes translation, rotation and scale the way a transform node applies them: scale
        ///  first, then rotation, then translation.
        /// </summary>
        public void SetTransform(ref SbVec3f translation, ref SbRotation rotation, ref SbVec3f scaleFactor)
        {
            SetTransform(translation, rotation, scaleFactor, SbRotation.Identity(), new SbVec3f(0.0f, 0.0f, 0.0f));
        }

        /// <summary>
        ///  With row vectors the factors read in the order they act on a point: move the center to
        ///  the origin, turn into the scale orientation, scale, turn back, rotate, move the center
        ///  back, translate.
        /// </summary>
        public void SetTransform(SbVec3f translation, SbRotation rotation, SbVec3f scaleFactor, SbRotation scaleOrientation, SbVec3f center)
        {
            SbMatrix m = new SbMatrix();
            SbMatrix so = new SbMatrix();
            so.SetRotate(scaleOrientation);

            SetTranslate(-center);
            MultRight(so.Transpose());
            m.SetScale(scaleFactor);
            MultRight(m);
            MultRight(so);
            m.SetRotate(rotation);
            MultRight(m);
            m.SetTranslate(center + translation);
            MultRight(m);
        }

        /// <summary>
        ///  Splits an affine matrix into the factors SetTransform takes, with the center at the
        ///  origin (returned in center), so SetTransform of the results rebuilds the matrix. The
        ///  3x3 part is split into a stretch (scale along the scale orientation) followed by a
        ///  rotation; a mirroring matrix gives negative scale factors.
        /// </summary>
        public void GetTransform(out SbVec3f translation, out SbRotation rotation, out SbVec3f scaleFactor, out SbRotation scaleOrientation, out SbVec3f center)
        {
            center = new SbVec3f(0.0f, 0.0f, 0.0f);
            GetTransform(out translation, out rotation, out scaleFactor, out scaleOrientation);
        }

        public void GetTransform(out SbVec3f translation, out SbRotation rotation, out SbVec3f scaleFactor, out SbRotation scaleOrientation)
        {
            translation = new SbVec3f(this[3, 0], this[3, 1], this[3, 2]);

            double[,] a = new double[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    a[i, j] = this[i, j];

            // A mirroring matrix has no rotation part: its negation is split instead and the sign
            // goes into the scale.
            double sign = VecUtils.Det3(a) < 0.0 ? -1.0 : 1.0;
            if (sign < 0.0)
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 3; j++)
                        a[i, j] = -a[i, j];

            // A = S * R with S symmetric: S² = A * At, whose eigenvectors are the scale axes.
            double[,] aat = new double[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                    for (int k = 0; k < 3; k++)
                        aat[i, j] += a[i, k] * a[j, k];
            double[] eigenValues;
            double[,] v;
            Jacobi3(aat, out eigenValues, out v);

            double[] s = new double[3];
            for (int k = 0; k < 3; k++)
                s[k] = Math.Sqrt(Math.Max(eigenValues[k], 0.0));

            // R = S^-1 * A, with S^-1 = V * diag(1/s) * Vt.
            double[,] r = new double[3, 3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    double sum = 0.0;
                    for (int k = 0; k < 3; k++)
                    {
                        if (s[k] == 0.0) continue;
                        double vta = 0.0;
                        for (int l = 0; l < 3; l++)
                            vta += v[l, k] * a[l, j];
                        sum += v[i, k] / s[k] * vta;
                    }
                    r[i, j] = sum;
                }

            // The scale orientation matrix has the eigenvectors as rows; it must be a rotation,
            // not a mirror.
            if (VecUtils.Det3(v) < 0.0)
                for (int i = 0; i < 3; i++)
                    v[i, 2] = -v[i, 2];

            SbMatrix rm = Identity();
            SbMatrix som = Identity();
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    rm[i, j] = (float)r[i, j];
                    som[i, j] = (float)v[j, i];
                }
            rotation = new SbRotation(rm);
            scaleOrientation = new SbRotation(som);
            scaleFactor = new SbVec3f((float)(sign * s[0]), (float)(sign * s[1]), (float)(sign * s[2]));
        }

        /// <summary>
        ///  this = this * m: m acts after this matrix.
        /// </summary>
        public void MultRight(ref SbMatrix m)
        {
            this = this * m;
        }

        public void MultRight(SbMatrix m)
        {
            MultRight(ref m);
        }

        public static SbMatrix operator *(SbMatrix m1, SbMatrix m2)
        {
            SbMatrix r = new SbMatrix();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    r[i, j] = m1[i, 0] * m2[0, j] + m1[i, 1] * m2[1, j] + m1[i, 2] * m2[2, j] + m1[i, 3] * m2[3, j];
            return r;
        }

        /// <summary>
        ///  Transforms the point src as [x y z 1] * M and divides by the resulting w, so
        ///  projection matrices give projected points.
        /// </summary>
        public void MultVecMatrix(ref SbVec3f src, out SbVec3f dst)
        {
            float x = src.X * this[0, 0] + src.Y * this[1, 0] + src.Z * this[2, 0] + this[3, 0];
            float y = src.X * this[0, 1] + src.Y * this[1, 1] + src.Z * this[2, 1] + this[3, 1];
            float z = src.X * this[0, 2] + src.Y * this[1, 2] + src.Z * this[2, 2] + this[3, 2];
            float w = src.X * this[0, 3] + src.Y * this[1, 3] + src.Z * this[2, 3] + this[3, 3];
            dst = new SbVec3f(x / w, y / w, z / w);
        }

        public void MultVecMatrix(SbVec3f src, out SbVec3f dst)
        {
            MultVecMatrix(ref src, out dst);
        }

        /// <summary>
        ///  Transforms the point src as [x y z 1] * M and keeps the homogeneous w undivided.
        /// </summary>
        public void MultVecMatrix(ref SbVec3f src, out SbVec4f dst)
        {
            dst = new SbVec4f(
                src.X * this[0, 0] + src.Y * this[1, 0] + src.Z * this[2, 0] + this[3, 0],
                src.X * this[0, 1] + src.Y * this[1, 1] + src.Z * this[2, 1] + this[3, 1],
                src.X * this[0, 2] + src.Y * this[1, 2] + src.Z * this[2, 2] + this[3, 2],
                src.X * this[0, 3] + src.Y * this[1, 3] + src.Z * this[2, 3] + this[3, 3]);
        }

        /// <summary>
        ///  Transforms a direction: only the upper 3x3 part acts, translation is ignored.
        /// </summary>
        public void MultDirMatrix(ref SbVec3f src, out SbVec3f dst)
        {
            dst = new SbVec3f(
                src.X * this[0, 0] + src.Y * this[1, 0] + src.Z * this[2, 0],
                src.X * this[0, 1] + src.Y * this[1, 1] + src.Z * this[2, 1],
                src.X * this[0, 2] + src.Y * this[1, 2] + src.Z * this[2, 2]);
        }

        public void MultDirMatrix(SbVec3f src, out SbVec3f dst)
        {
            MultDirMatrix(ref src, out dst);
        }

        /// <summary>
        ///  Gauss-Jordan elimination with partial pivoting, in double precision. A singular matrix
        ///  has no inverse: it posts a debug error and the matrix is returned unchanged.
        /// </summary>
        public SbMatrix Inverse()
        {
            double[,] a = new double[4, 8];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                    a[i, j] = this[i, j];
                a[i, i + 4] = 1.0;
            }
            for (int c = 0; c < 4; c++)
            {
                int pivot = c;
                for (int i = c + 1; i < 4; i++)
                    if (Math.Abs(a[i, c]) > Math.Abs(a[pivot, c]))
                        pivot = i;
                if (a[pivot, c] == 0.0)
                {
                    ErrorHandler.PostDebugError("SbMatrix::Inverse", "Matrix is singular");
                    return this;
                }
                if (pivot != c)
                    for (int j = 0; j < 8; j++)
                    {
                        double t = a[c, j]; a[c, j] = a[pivot, j]; a[pivot, j] = t;
                    }
                double d = a[c, c];
                for (int j = 0; j < 8; j++)
                    a[c, j] /= d;
                for (int i = 0; i < 4; i++)
                {
                    if (i == c || a[i, c] == 0.0) continue;
                    double f = a[i, c];
                    for (int j = 0; j < 8; j++)
                        a[i, j] -= f * a[c, j];
                }
            }
            SbMatrix inv = new SbMatrix();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    inv[i, j] = (float)a[i, j + 4];
            return inv;
        }

        public SbMatrix Transpose()
        {
            SbMatrix t = new SbMatrix();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    t[i, j] = this[j, i];
            return t;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is SbMatrix))
                return false;
            SbMatrix m = (SbMatrix)obj;
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    if (this[i, j] != m[i, j])
                        return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(SbMatrix o1, object o2)
        {
            return o1.Equals(o2);
        }

        public static bool operator !=(SbMatrix o1, object o2)
        {
            return !(o1 == o2);
        }

        public override string ToString()
        {
            string[] rows = new string[4];
            for (int i = 0; i < 4; i++)
                rows[i] = string.Format("({0}, {1}, {2}, {3})",
                                        this[i, 0].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                        this[i, 1].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                        this[i, 2].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                        this[i, 3].ToString(CultureInfo.CurrentCulture.NumberFormat));
            return "[" + string.Join(", ", rows) + "]";
        }

        /// <summary>
        ///  Cyclic Jacobi rotations on a symmetric 3x3 matrix: returns its eigenvalues and the
        ///  eigenvectors as the columns of v.
        /// </summary>
        static void Jacobi3(double[,] m, out double[] values, out double[,] v)
        {
            double[,] a = (double[,])m.Clone();
            v = new double[3, 3] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            for (int sweep = 0; sweep < 50; sweep++)
            {
                double off = a[0, 1] * a[0, 1] + a[0, 2] * a[0, 2] + a[1, 2] * a[1, 2];
                if (off < 1e-30)
                    break;
                for (int p = 0; p < 2; p++)
                    for (int q = p + 1; q < 3; q++)
                    {
                        if (a[p, q] == 0.0) continue;
                        double theta = (a[q, q] - a[p, p]) / (2.0 * a[p, q]);
                        double t = Math.Sign(theta == 0.0 ? 1.0 : theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1.0));
                        double c = 1.0 / Math.Sqrt(t * t + 1.0), s = t * c;
                        for (int k = 0; k < 3; k++)
                        {
                            double akp = a[k, p], akq = a[k, q];
                            a[k, p] = c * akp - s * akq;
                            a[k, q] = s * akp + c * akq;
                        }
                        for (int k = 0; k < 3; k++)
                        {
                            double apk = a[p, k], aqk = a[q, k];
                            a[p, k] = c * apk - s * aqk;
                            a[q, k] = s * apk + c * aqk;
                        }
                        for (int k = 0; k < 3; k++)
                        {
                            double vkp = v[k, p], vkq = v[k, q];
                            v[k, p] = c * vkp - s * vkq;
                            v[k, q] = s * vkp + c * vkq;
                        }
                    }
            }
            values = new double[] { a[0, 0], a[1, 1], a[2, 2] };
        }
    }
}
