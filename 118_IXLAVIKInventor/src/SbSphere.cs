/*
 * Stores a sphere as a centre and a radius and answers line queries against it. Circumscribe fits
 * the sphere around an axis-aligned box. Both Intersect overloads solve the same quadratic along
 * the line: one returns only the nearest hit at or ahead of the line's position, and the other
 * returns both roots without checking their sign.
 */
using System;
using System.Globalization;

namespace IXLAVIK.Inventor
{
    public struct SbSphere
    {
        SbVec3f center;
        float radius;

        public SbSphere(ref SbVec3f c, float r)
        {
            radius = 0.0f;
            SetValue(ref c, r);
        }

        public SbSphere(SbVec3f c, float r)
        {
            radius = 0.0f;
            SetValue(c, r);
        }

        public void SetValue(ref SbVec3f c, float r)
        {
            center = c;
            radius = r;
        }

        public void SetValue(SbVec3f c, float r)
        {
            SetValue(ref c, r);
        }

        [Obsolete("Use Center property instead")]
        public void SetCenter(SbVec3f c)
        {
            center = c;
        }

        [Obsolete("Use Radius property instead")]
        public void SetRadius(float r)
        {
            radius = r;
        }

        [Obsolete("Use Center property instead")]
        public SbVec3f GetCenter()
        {
            return center;
        }

        [Obsolete("Use Radius property instead")]
        public float GetRadius()
        {
            return radius;
        }

        /// <summary>
        /// The centre is the box midpoint and the radius is half the diagonal; for example, box
        /// (0,0,0)–(2,2,2) gives centre (1,1,1) and radius √3 ≈ 1.732.
        /// </summary>
        public void Circumscribe(ref SbBox3f box)
        {
            center = 0.5f * (box.Min + box.Max);
            radius = (box.Max - center).Length();
        }

        public void Circumscribe(SbBox3f box)
        {
            Circumscribe(ref box);
        }

        /// <summary>
        /// Substituting Position + t·Direction into |p − center|² = r² gives t² + A·t + B = 0. The
        /// t² coefficient is taken as 1, so Direction must have unit length for the hit point to be
        /// correct.
        /// </summary>
        public bool Intersect(ref SbLine l, out SbVec3f intersection)
        {
            float A, B, discriminant;
            bool result = true;

            intersection = new SbVec3f();
            SbVec3f temp;
            temp = l.Position - center;
            A = 2 * l.Direction.Dot(temp);
            B = temp.Dot(temp) - radius * radius;
            discriminant = A * A - 4 * B;

            if (discriminant < 0) // discriminant under 0 means no intersection
            {
                result = false;
            }
            else
            {
                discriminant = (float)Math.Sqrt(discriminant);
                // The smaller root is the first hit. If it lies behind Position, as when Position
                // is inside the sphere, the larger root is used. For example, Position (0,0,−5),
                // Direction (0,0,1) and a unit sphere at the origin give A = −10, B = 24,
                // discriminant 4, t1 = 4 and hit (0,0,−1).
                float t1 = (-A - discriminant) * 0.5f;

                if (t1 < 0)
                {
                    t1 = (-A + discriminant) * 0.5f;
                }

                // When both roots are negative, the whole sphere lies behind Position, so false is
                // returned and intersection stays zero.
                if (t1 < 0)
                {
                    result = false;
                }
                else
                {
                    intersection = l.Position + l.Direction * t1;
                }
            }

            return result;
        }

        public bool Intersect(SbLine l, out SbVec3f intersection)
        {
            return Intersect(ref l, out intersection);
        }

        /// <summary>
        /// Same quadratic as above, but enter and exit are the two roots with no sign check, so
        /// they may lie behind Position. A tangent line gives enter equal to exit, and on a miss
        /// both stay zero.
        /// </summary>
        public bool Intersect(ref SbLine l, out SbVec3f enter, out SbVec3f exit)
        {
            float A, B, discriminant;
            bool result = true;

            enter = new SbVec3f();
            exit = new SbVec3f();
            SbVec3f temp;
            temp = l.Position - center;
            A = 2.0f * l.Direction.Dot(temp);
            B = temp.Dot(temp) - radius * radius;
            discriminant = A * A - 4.0f * B;

            if (discriminant < 0.0f) // discriminant under 0 means no intersection
            {
                result = false;
            }
            else
            {
                discriminant = (float)Math.Sqrt(discriminant);
                float t1 = (-A - discriminant) * 0.5f;
                enter = l.Position + l.Direction * t1;

                float t2 = (-A +  discriminant) * 0.5f;
                exit = l.Position + l.Direction * t2;
            }

            return result;
        }

        public bool Intersect(SbLine l, out SbVec3f enter, out SbVec3f exit)
        {
            return Intersect(ref l, out enter, out exit);
        }

        public SbVec3f Center
        {
            get { return center; }
            set { center = value; }
        }

        public float Radius
        {
            get { return radius; }
            set { radius = value; }       
        }

        public override string ToString()
        {
            // Center is formatted by its own ToString; only the radius gets the current culture's
            // number format.
            return string.Format("[{0}, {1}]", Center, Radius.ToString(CultureInfo.CurrentCulture.NumberFormat));
        }
    }
}
