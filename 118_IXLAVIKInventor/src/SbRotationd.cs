/*
 * Holds a 3D rotation as a double-precision quaternion whose four components sit in an
 * explicit-layout buffer and are read and written through this[0..3] as x, y, z and w. Rotations
 * come in from component arrays, an axis and angle, a pair of directions, a rotation matrix or a
 * single-precision SbRotation, and several setters end with Normalize so the stored value has unit
 * length. Results go back out as components, as an axis and angle, or as a 4x4 matrix, and MultVec
 * rotates vectors through that matrix form. Products, inversion, angle scaling and spherical
 * interpolation work directly on the four components.
 */
using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public partial struct SbRotationd
    {
        /// <summary>
        /// Four doubles packed into 32 bytes: FixedElementField at offset 0 is the first quaternion
        /// element, and the three one-element fixed buffers fill the remaining 8-byte slots, so x,
        /// y, z and w lie side by side.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size = 4 * 8)]
        [System.Runtime.CompilerServices.UnsafeValueType]
        public unsafe struct ad
        {
            [System.Runtime.InteropServices.FieldOffset(0)] public double FixedElementField;
            // Mono copies and compares only the elements its fields cover (by-value passing, Equals); these overlap the rest.
            [System.Runtime.InteropServices.FieldOffset(8)] fixed double _1[1]; [System.Runtime.InteropServices.FieldOffset(16)] fixed double _2[1]; [System.Runtime.InteropServices.FieldOffset(24)] fixed double _3[1];
        }

        /// <summary>
        /// Index 3 is the scalar part: the axis-angle setter stores cos(angle/2) there and scales
        /// the axis by sin(angle/2) into indices 0 to 2.
        /// </summary>
        ad quat;  // x,y,z,w

        public SbRotationd(double[] v)
        {
            SetValue(v);
        }

        public SbRotationd(double q0, double q1, double q2, double q3)
        {
            SetValue(q0,q1,q2,q3);
        }

        public SbRotationd(ref SbMatrixd m)
        {
            SetValue(ref m);
        }

        public SbRotationd(SbMatrixd m)
        {
            SetValue(ref m);
        }

        public SbRotationd(ref SbVec3d axis, double radians)
        {
            SetValue(ref axis, radians);
        }

        public SbRotationd(SbVec3d axis, double radians)
        {
            SetValue(ref axis, radians);
        }

        /// <summary>
        /// Builds the rotation that carries the first direction onto the second; SetValue handles
        /// the nearly parallel and nearly opposite cases separately.
        /// </summary>
        public SbRotationd(ref SbVec3d rotateFrom, ref SbVec3d rotateTo)
        {
            SetValue(ref rotateFrom, ref rotateTo);
        }

        public SbRotationd(SbVec3d rotateFrom, SbVec3d rotateTo)
        {
            SetValue(ref rotateFrom, ref rotateTo);
        }

        public void GetValue(out double q0, out double q1, out double q2, out double q3)
        {
            q0 = this[0];
            q1 = this[1];
            q2 = this[2];
            q3 = this[3];
        }
        /// <summary>
        /// Splits the quaternion into a unit axis and an angle: the axis is the vector part divided
        /// by its length and the angle is 2·acos(w). For example, (0,0,0.7071,0.7071) gives length
        /// 0.7071, axis (0,0,1) and angle 2·acos(0.7071) = π/2.
        /// </summary>
        public void GetValue(out SbVec3d axis, out double radians)
        {
            double nr;
            SbVec3d quatDir = new SbVec3d();
            quatDir[0] = this[0];
            quatDir[1] = this[1];
            quatDir[2] = this[2];

            // A vector part shorter than 1e-5 means no rotation, and any axis describes that, so a
            // fixed z axis with angle 0 is reported.
            if ((nr = quatDir.Length()) > 1e-05)
            {
                axis = quatDir * (1.0 / nr);
                radians = 2.0 * Math.Acos(this[3]);
            }
            else
            {
                axis = new SbVec3d();
                axis.SetValue(0.0, 0.0, 1.0);
                radians = 0.0;
            }
        }

        /// <summary>
        /// Expands the quaternion into a 4x4 matrix: the rotation terms fill the upper-left 3x3 and
        /// the last row and column match the identity. The formulas assume unit length. For
        /// example, (0,0,0,1) gives the identity, and (0,0,0.7071,0.7071), a 90° turn about z,
        /// gives [0,0] = 0, [0,1] = 1 and [1,0] = −1. Each entry is narrowed to float.
        /// </summary>
        public void GetValue(out SbMatrix matrix)
        {
            matrix = new SbMatrix();
            matrix[0, 0] = (float)(1.0 - 2.0 * (this[1] * this[1] + this[2] * this[2]));
            matrix[0, 1] = (float)(2.0 * (this[0] * this[1] + this[2] * this[3]));
            matrix[0, 2] = (float)(2.0 * (this[2] * this[0] - this[1] * this[3]));
            matrix[0, 3] = 0.0f;

            matrix[1, 0] = (float)(2.0 * (this[0] * this[1] - this[2] * this[3]));
            matrix[1, 1] = (float)(1.0 - 2.0 * (this[2] * this[2] + this[0] * this[0]));
            matrix[1, 2] = (float)(2.0 * (this[1] * this[2] + this[0] * this[3]));
            matrix[1, 3] = 0.0f;

            matrix[2, 0] = (float)(2.0 * (this[2] * this[0] + this[1] * this[3]));
            matrix[2, 1] = (float)(2.0 * (this[1] * this[2] - this[0] * this[3]));
            matrix[2, 2] = (float)(1.0 - 2.0 * (this[1] * this[1] + this[0] * this[0]));
            matrix[2, 3] = 0.0f;

            matrix[3, 0] = 0.0f;
            matrix[3, 1] = 0.0f;
            matrix[3, 2] = 0.0f;
            matrix[3, 3] = 1.0f;
        }

        /// <summary>
        /// Double-precision counterpart of the float overload above; the matrix setters call it to
        /// rebuild and check their result.
        /// </summary>
        public void GetValue(out SbMatrixd matrix)
        {
            matrix = new SbMatrixd();
            matrix[0, 0] = 1.0 - 2.0 * (this[1] * this[1] + this[2] * this[2]);
            matrix[0, 1] = 2.0 * (this[0] * this[1] + this[2] * this[3]);
            matrix[0, 2] = 2.0 * (this[2] * this[0] - this[1] * this[3]);
            matrix[0, 3] = 0.0;

            matrix[1, 0] = 2.0 * (this[0] * this[1] - this[2] * this[3]);
            matrix[1, 1] = 1.0 - 2.0 * (this[2] * this[2] + this[0] * this[0]);
            matrix[1, 2] = 2.0 * (this[1] * this[2] + this[0] * this[3]);
            matrix[1, 3] = 0.0;

            matrix[2, 0] = 2.0 * (this[2] * this[0] + this[1] * this[3]);
            matrix[2, 1] = 2.0 * (this[1] * this[2] - this[0] * this[3]);
            matrix[2, 2] = 1.0 - 2.0 * (this[1] * this[1] + this[0] * this[0]);
            matrix[2, 3] = 0.0;

            matrix[3, 0] = 0.0;
            matrix[3, 1] = 0.0;
            matrix[3, 2] = 0.0;
            matrix[3, 3] = 1.0;
        }

        /// <summary>
        /// Divides the conjugate by the squared length that Norm returns, which gives the true
        /// inverse even for a non-unit quaternion. For a unit quaternion, (x,y,z,w) becomes
        /// (−x,−y,−z,w). An all-zero value yields NaN components.
        /// </summary>
        public void Invert()
        {
            double norm = 1.0 / Norm();
            this[0] = -this[0] * norm;
            this[1] = -this[1] * norm;
            this[2] = -this[2] * norm;
            this[3] = this[3]*norm;
        }

        /// <summary>
        /// Inverts a copy and leaves this value as it was.
        /// </summary>
        public SbRotationd Inverse()
        {
            SbRotationd inv = this;
            inv.Invert();
            return inv;
        }

        /// <summary>
        /// Any length other than four throws ArgumentException. The values are then scaled to unit
        /// length, so (0,0,2,0) is stored as (0,0,1,0).
        /// </summary>
        public void SetValue(double[] q)
        {
            if (q.Length != 4)
                throw new ArgumentException("Array must be of size 4");
            this[0] = q[0];
            this[1] = q[1];
            this[2] = q[2];
            this[3] = q[3];
            Normalize();
        }

        public void SetValue(double q0, double q1, double q2, double q3)
        {
            this[0] = q0;
            this[1] = q1;
            this[2] = q2;
            this[3] = q3;
            Normalize();
        }

        /// <summary>
        /// Extracts the quaternion from the rotation part of m. It first finds i, the index of the
        /// largest diagonal entry, with ties going to the later index. The test trace &gt; m[i,i]
        /// is equivalent to w² &gt; (component i)², so whichever of the two is larger becomes the
        /// square-rooted value, and the three divisions by four times that value stay well away
        /// from zero.
        /// </summary>
        public void SetValue(ref SbMatrix m)
        {
            int i;
            if (m[0, 0] > m[1, 1])
            {
                if (m[0, 0] > m[2, 2])
                {
                    i = 0;
                }
                else
                    i = 2;
            }
            else
            {
                if (m[1, 1] > m[2, 2])
                {
                    i = 1;
                }
                else
                    i = 2;
            }

            // For the identity, i ends at 2 and trace 3 > 1, so w = sqrt(3+1)/2 = 1 and x = y = z
            // = 0. For a 180° turn about x, with diagonal (1,−1,−1), the trace −1 is not above 1,
            // so the else branch runs with i = 0.
            if (m[0, 0] + m[1, 1] + m[2, 2] > m[i, i])
            {
                this[3] = Math.Sqrt(m[0, 0] + m[1, 1] + m[2, 2] + m[3, 3]) / 2.0;
                this[0] = (m[1, 2] - m[2, 1]) / (4.0 * this[3]);
                this[1] = (m[2, 0] - m[0, 2]) / (4.0 * this[3]);
                this[2] = (m[0, 1] - m[1, 0]) / (4.0 * this[3]);
            }
            else
            {
                // j and k are the other two axes in cyclic order: i = 0 gives j = 1, k = 2, and i
                // = 2 gives j = 0, k = 1. In the 180° example, x = sqrt(1+1+1+1)/2 = 1, and y, z
                // and w come out 0.
                int j = (i + 1) % 3;
                int k = (i + 2) % 3;
                this[i] = Math.Sqrt(m[i, i] - m[j, j] - m[k, k] + m[3, 3]) / 2.0;
                this[j] = (m[i, j] + m[j, i]) / (4.0 * (double)(this[i]));
                this[k] = (m[i, k] + m[k, i]) / (4.0 * (double)(this[i]));
                this[3] = (m[j, k] - m[k, j]) / (4.0 * (double)(this[i]));
            }

            // Rebuilds a matrix from the result and compares all 16 entries within 1e-5. A
            // mismatch, as with scaled or sheared input, only posts a debug error, and the
            // computed quaternion is kept. No Normalize follows in this setter.
            SbMatrixd temp;
            GetValue(out temp);

            Boolean equal = true;
            for (i = 0; i < 4 && equal; i++)
                for (int j = 0; j < 4 && equal; j++)
                    if (Math.Abs(m[i, j] - temp[i, j]) > 1e-05)
                        equal = false;
            if (!equal)
            {
                ErrorHandler.PostDebugError("SbRotationd::SetValue( SbMatrix )",
                                 "Rotation does not agree with matrix; this routine only works with rotation matrices!");
            }
        }

        public void SetValue(SbMatrix m)
        {
            SetValue(ref m);
        }

        /// <summary>
        /// Double-precision version of the SbMatrix overload above, with the same branch choice and
        /// the same agreement check.
        /// </summary>
        public void SetValue(ref SbMatrixd m)
        {
            int i;
            if (m[0, 0] > m[1, 1])
            {
                if (m[0, 0] > m[2, 2])
                {
                    i = 0;
                }
                else
                    i = 2;
            }
            else
            {
                if (m[1, 1] > m[2, 2])
                {
                    i = 1;
                }
                else
                    i = 2;
            }

            if (m[0, 0] + m[1, 1] + m[2, 2] > m[i, i])
            {
                this[3] = Math.Sqrt(m[0, 0] + m[1, 1] + m[2, 2] + m[3, 3]) / 2.0;
                this[0] = (m[1, 2] - m[2, 1]) / (4.0 * this[3]);
                this[1] = (m[2, 0] - m[0, 2]) / (4.0 * this[3]);
                this[2] = (m[0, 1] - m[1, 0]) / (4.0 * this[3]);
            }
            else
            {
                int j = (i + 1) % 3;
                int k = (i + 2) % 3;
                this[i] = Math.Sqrt(m[i, i] - m[j, j] - m[k, k] + m[3, 3]) /
                               2.0;
                this[j] = (m[i, j] + m[j, i]) / (4.0 * (double)(this[i]));
                this[k] = (m[i, k] + m[k, i]) / (4.0 * (double)(this[i]));
                this[3] = (m[j, k] - m[k, j]) / (4.0 * (double)(this[i]));
            }

            SbMatrixd temp;
            GetValue(out temp);

            bool equal = true;
            for (i = 0; i < 4 && equal; i++)
            {
                for (int j = 0; j < 4 && equal; j++)
                {
                    if (Math.Abs(m[i, j] - temp[i, j]) > 1e-05)
                        equal = false;
                }
            }
            if (!equal)
            {
                ErrorHandler.PostDebugError("SbRotationd::SetValue( SbMatrixd )",
                                 "Rotation does not agree with matrix; this routine only works with rotation matrices!");
            }
        }

        public void SetValue(SbMatrixd m)
        {
            SetValue(ref m);
        }

        public void SetValue(ref SbVec3d axis, double radians)
        {
            SbVec3d sbAxis = axis;
            sbAxis.Normalize();
            sbAxis *= Math.Sin(radians / 2.0);
            this[0] = sbAxis[0];
            this[1] = sbAxis[1];
            this[2] = sbAxis[2];
            this[3] = Math.Cos(radians / 2.0);
        }

        public void SetValue(SbVec3d axis, double radians)
        {
            SetValue(ref axis, radians);
        }

        /// <summary>
        /// Finds the shortest rotation from rotateFrom to rotateTo using normalized copies. The
        /// ±0.99999 limits on their dot product split off the parallel and opposite cases, where
        /// the cross product is too short to give an axis.
        /// </summary>
        public void SetValue(ref SbVec3d rotateFrom, ref SbVec3d rotateTo)
        {
            SbVec3d rotFrom = rotateFrom;
            SbVec3d rotTo = rotateTo;

            rotFrom.Normalize();
            rotTo.Normalize();

            SbVec3d cross;

            double dot = rotFrom.Dot(rotTo);

            // Nearly parallel directions need no turn, so the identity (0,0,0,1) is stored.
            if (dot > 0.99999)
            {
                this[0] = this[1] = this[2] = 0.0;
                this[3] = 1.0;
            }
            else if (dot < -0.99999)
            {
                // Opposite directions need a half turn, w = 0, about any axis perpendicular to
                // rotFrom. Crossing with the x axis gives one, unless rotFrom lies along x, in
                // which case the y axis is used.
                SbVec3d cross2 = rotFrom.Cross(new SbVec3d(1.0, 0.0, 0.0));
                if (cross2.Length() < 1e-05)
                    cross2 = rotFrom.Cross(new SbVec3d(0.0, 1.0, 0.0));
                cross2.Normalize();
                SetValue(cross2[0], cross2[1], cross2[2], 0.0);
            }
            else
            {
                // The half-angle identities turn dot = cos θ into sin(θ/2) = sqrt((1 − dot)/2) and
                // cos(θ/2) = sqrt((1 + dot)/2). The cross product uses the unnormalized inputs,
                // which changes only its length, and Normalize removes that. For example, (1,0,0)
                // to (0,1,0) gives dot 0, axis (0,0,1) and both factors 0.7071: a 90° turn about
                // z.
                cross = rotateFrom.Cross(rotateTo);
                cross.Normalize();
                cross *= Math.Sqrt(0.5 * (1.0 - dot));
                this[0] = cross[0];
                this[1] = cross[1];
                this[2] = cross[2];
                this[3] = Math.Sqrt(0.5 * (1.0 + dot));
            }
        }

        public void SetValue(SbVec3d rotateFrom, SbVec3d rotateTo)
        {
            SetValue(ref rotateFrom, ref rotateTo);
        }

        /// <summary>
        /// Copies the four components of a single-precision rotation and renormalizes them in
        /// double precision.
        /// </summary>
        public void SetValue(ref SbRotation rotate)
        {
            this[0] = rotate[0];
            this[1] = rotate[1];
            this[2] = rotate[2];
            this[3] = rotate[3];
            Normalize();
        }

        public void SetValue(SbRotation rotate)
        {
            SetValue(ref rotate);
        }

        public static bool operator ==(SbRotationd o1, object o2)
        {
            if (Object.ReferenceEquals(o1, null))
                return Object.ReferenceEquals(o2, null);
            return (o1.Equals(o2));
        }

        public static bool operator !=(SbRotationd o1, object o2)
        {
            return !(o1 == o2);
        }

        public override bool Equals(object obj)
        {
            if (!(obj is SbRotationd))
                return false;

            SbRotationd o = (SbRotationd)obj;
            if (!Object.ReferenceEquals(o, null))
            {
                // Compares x, y, z and w exactly.
                return (this[0] == o[0] && this[1] == o[1] && this[2] == o[2] && this[3] == o[3]);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares the four components as SbVec4d values with the given tolerance. q and −q
        /// describe the same rotation but differ component by component.
        /// </summary>
        public bool Equals(object o, double tolerance)
        {
            if (o is SbRotationd)
            {
                SbRotationd r = (SbRotationd)o;
                SbVec4d quat1 = new SbVec4d(this[0], this[1], this[2], this[3]);
                SbVec4d quat2 = new SbVec4d(r[0], r[1], r[2], r[3]);
                return quat1.Equals((object)quat2, tolerance);
            }
            return false;
        }

        /// <summary>
        /// Builds the matrix through SbMatrixd.SetRotate rather than through GetValue.
        /// </summary>
        public static explicit operator SbMatrixd(SbRotationd rot)
        {
            SbMatrixd tempMat = new SbMatrixd();

            tempMat.SetRotate(rot);

            return tempMat;
        }

        /// <summary>
        /// Computes the Hamilton product with q2 on the left (q2 ⊗ q1). For example, 90° about z
        /// times 90° about z gives (0,0,1,0), which is 180° about z. The constructor already
        /// normalizes r.
        /// </summary>
        public static SbRotationd operator *(SbRotationd q1, SbRotationd q2)
        {
            SbRotationd r;

            r = new SbRotationd(q2[3] * q1[0] + q2[0] * q1[3] + q2[1] * q1[2] - q2[2] * q1[1],
                                 q2[3] * q1[1] + q2[1] * q1[3] + q2[2] * q1[0] - q2[0] * q1[2],
                                 q2[3] * q1[2] + q2[2] * q1[3] + q2[0] * q1[1] - q2[1] * q1[0],
                                 q2[3] * q1[3] - q2[0] * q1[0] - q2[1] * q1[1] - q2[2] * q1[2]);
            r.Normalize();

            return r;
        }

        /// <summary>
        /// Expands the rotation to a double matrix on every call and lets SbMatrixd.MultVecMatrix
        /// apply it to src.
        /// </summary>
        public void MultVec(ref SbVec3d src, out SbVec3d dst)
        {
            SbMatrixd matrix;

            GetValue(out matrix);
            matrix.MultVecMatrix(ref src, out dst);
        }

        public void MultVec(SbVec3d src, out SbVec3d dst)
        {
            MultVec(ref src, out dst);
        }

        public SbVec3d MultVec(SbVec3d src)
        {
            SbVec3d dst;
            MultVec(ref src, out dst);
            return dst;
        }

        /// <summary>
        /// Replaces this with r ⊗ this, the same product as the * operator with this as q1 and r as
        /// q2, and then renormalizes in place.
        /// </summary>
        public void Mult(ref SbRotationd r)
        {
            double a, b, c, d;
            a = r[3] * this[0] + r[0] * this[3] + r[1] * this[2] -
                r[2] * this[1];
            b = r[3] * this[1] + r[1] * this[3] + r[2] * this[0] -
                r[0] * this[2];
            c = r[3] * this[2] + r[2] * this[3] + r[0] * this[1] -
                r[1] * this[0];
            d = r[3] * this[3] - r[0] * this[0] - r[1] * this[1] -
                r[2] * this[2];

            this[0] = a;
            this[1] = b;
            this[2] = c;
            this[3] = d;
            Normalize();
        }

        public void Mult(SbRotationd r)
        {
            Mult(ref r);
        }

        /// <summary>
        /// Round-trips through axis and angle, so 90° about z scaled by 0.5 becomes 45° about z. A
        /// near-identity rotation reports axis z and angle 0, so it stays the identity.
        /// </summary>
        public void ScaleAngle(double scaleFactor)
        {
            SbVec3d axis;
            double angle;
            GetValue(out axis, out angle);
            SetValue(axis, angle * scaleFactor);
        }

        /// <summary>
        /// t = 0 gives rot0, and t = 1 gives rot1 or its negation, which is the same rotation. A t
        /// outside [0, 1] throws ArgumentOutOfRangeException. The blended components are returned
        /// without a Normalize call.
        /// </summary>
        public static SbRotationd Slerp(ref SbRotationd rot0, ref SbRotationd rot1, double t)
        {
            SbRotationd rot = new SbRotationd();
            double[] rightQuat = new double[4];

            if (t < 0.0 || t > 1.0)
                throw new ArgumentOutOfRangeException();

            rot[0] = 0.0;
            rot[1] = 0.0;
            rot[2] = 0.0;
            rot[3] = 0.0;

            double omega;
            double cosOmega = rot0[0] * rot1[0] + rot0[1] * rot1[1] +
                                rot0[2] * rot1[2] + rot0[3] * rot1[3];


            // A negative 4D dot product puts the two quaternions more than 90° apart on the
            // sphere, so negating rot1 selects the equivalent quaternion on the shorter arc.
            if (cosOmega < 0.0)
            {
                cosOmega = -cosOmega;
                for (int myi = 0; myi < 4; myi++)
                    rightQuat[myi] = -rot1[myi];
            }
            else
            {
                for (int myi = 0; myi < 4; myi++)
                    rightQuat[myi] = rot1[myi];
            }

            double k0, k1;
            // As the quaternions become nearly equal, sinOmega approaches zero, so linear weights
            // replace the sine ratio. For example, rot0 the identity, rot1 90° about z and t = 0.5
            // give cosOmega 0.7071, omega π/4 and k0 = k1 = 0.5412, yielding (0,0,0.3827,0.9239),
            // which is 45° about z.
            if (1.0 - cosOmega > 1e-05)
            {
                omega = Math.Acos(cosOmega);
                double sinOmega = Math.Sin(omega);
                k0 = Math.Sin((1.0 - t) * omega) / sinOmega;
                k1 = Math.Sin(t * omega) / sinOmega;
            }
            else
            {
                k0 = 1.0 - t;
                k1 = t;
            }
            for (int i = 0; i < 4; i++)
                rot[i] = k0 * rot0[i] + k1 * rightQuat[i];
            return rot;
        }

        public static SbRotationd Slerp(SbRotationd rot0, SbRotationd rot1, double t)
        {
            return Slerp(ref rot0, ref rot1, t);
        }

        /// <summary>
        /// A default struct value is all zeros, which is not a rotation; (0,0,0,1) is the
        /// quaternion for no rotation.
        /// </summary>
        public static SbRotationd Identity()
        {
            return new SbRotationd(0.0, 0.0, 0.0, 1.0);
        }

        /// <summary>
        /// Returns the squared length, not the length: Invert divides by it directly, while
        /// Normalize takes its square root.
        /// </summary>
        private double Norm()
        {
            return this[0] * this[0] + this[1] * this[1] +
                this[2] * this[2] + this[3] * this[3];
        }

        /// <summary>
        /// An all-zero quaternion, such as a default value, produces 1/0 here and turns every
        /// component into NaN.
        /// </summary>
        private void Normalize()
        {
            double norm = (double)(1.0/Math.Sqrt(Norm()));
            this[0] *= norm;
            this[1] *= norm;
            this[2] *= norm;
            this[3] *= norm;
        }

        /// <summary>
        /// Uses the current culture's number format, so the decimal separator changes with the
        /// locale.
        /// </summary>
        public override string ToString()
        {
            return string.Format("[{0}, {1}, {2}, {3}]",
                                  this[0].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                  this[1].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                  this[2].ToString(CultureInfo.CurrentCulture.NumberFormat),
                                  this[3].ToString(CultureInfo.CurrentCulture.NumberFormat));
        }
    }
}
