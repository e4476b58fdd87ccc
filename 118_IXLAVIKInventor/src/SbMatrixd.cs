using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  4x4 double-precision matrix.
    /// </summary>
    /// <remarks>
    /// Same row-vector convention and row-major layout as SbMatrix, with doubles (128 bytes).
    /// </remarks>
    public unsafe struct SbMatrixd
    {
        /// <summary>
        ///  The sixteen values, row-major: element [i, j] is the (i * 4 + j)th double (plain fields,
        ///  as in SbMatrix).
        /// </summary>
        double m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;

        /// <summary>
        ///  Element at row i, column j; indices outside 0..3 throw IndexOutOfRangeException.
        /// </summary>
        public double this[int i, int j]
        {
            get
            {
                if ((uint)i >= 4 || (uint)j >= 4) throw new IndexOutOfRangeException();
                fixed (SbMatrixd* p = &this) { return ((double*)p)[i * 4 + j]; }
            }
            set
            {
                if ((uint)i >= 4 || (uint)j >= 4) throw new IndexOutOfRangeException();
                fixed (SbMatrixd* p = &this) { ((double*)p)[i * 4 + j] = value; }
            }
        }

        /// <summary>
        ///  Replaces the whole matrix by the rotation q.
        /// </summary>
        public void SetRotate(SbRotationd q)
        {
            q.GetValue(out this);
        }

        /// <summary>
        ///  Transforms the point src as [x y z 1] * M and divides by the resulting w.
        /// </summary>
        public void MultVecMatrix(ref SbVec3d src, out SbVec3d dst)
        {
            double x = src.X * this[0, 0] + src.Y * this[1, 0] + src.Z * this[2, 0] + this[3, 0];
            double y = src.X * this[0, 1] + src.Y * this[1, 1] + src.Z * this[2, 1] + this[3, 1];
            double z = src.X * this[0, 2] + src.Y * this[1, 2] + src.Z * this[2, 2] + this[3, 2];
            double w = src.X * this[0, 3] + src.Y * this[1, 3] + src.Z * this[2, 3] + this[3, 3];
            dst = new SbVec3d(x / w, y / w, z / w);
        }
    }
}
