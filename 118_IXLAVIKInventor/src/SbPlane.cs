using System;

namespace IXLAVIK.Inventor
{
    /// <summary>
    ///  Oriented plane: the points p with Normal · p = DistanceFromOrigin.
    /// </summary>
    /// <remarks>
    /// Four floats (16 bytes) as the native side lays them out: the unit normal, then the signed
    /// distance from the origin along it. Points on the side the normal points to give
    /// Normal · p - DistanceFromOrigin &gt; 0.
    /// </remarks>
    public struct SbPlane
    {
        SbVec3f normalVec;
        float distance;

        /// <summary>
        ///  The plane through three points; the normal is (p1 - p0) x (p2 - p0), so the points
        ///  turn counterclockwise seen from the side the normal points to.
        /// </summary>
        public SbPlane(ref SbVec3f p0, ref SbVec3f p1, ref SbVec3f p2)
        {
            normalVec = (p1 - p0).Cross(p2 - p0);
            normalVec.Normalize();
            distance = normalVec.Dot(p0);
        }

        public SbPlane(SbVec3f p0, SbVec3f p1, SbVec3f p2)
            : this(ref p0, ref p1, ref p2)
        {
        }

        /// <summary>
        ///  The normal is normalized; distance is measured along it from the origin.
        /// </summary>
        public SbPlane(SbVec3f normal, float distance)
        {
            normalVec = normal;
            normalVec.Normalize();
            this.distance = distance;
        }

        /// <summary>
        ///  The plane with the given normal through the given point.
        /// </summary>
        public SbPlane(SbVec3f normal, SbVec3f point)
        {
            normalVec = normal;
            normalVec.Normalize();
            distance = normalVec.Dot(point);
        }

        public SbVec3f Normal { get { return normalVec; } }

        public float DistanceFromOrigin { get { return distance; } }

        /// <summary>
        ///  Moves the plane by d along its normal.
        /// </summary>
        public void Offset(float d)
        {
            distance += d;
        }

        /// <summary>
        ///  Returns false, leaving intersection at the origin, when the line runs parallel to the
        ///  plane.
        /// </summary>
        public bool Intersect(ref SbLine l, out SbVec3f intersection)
        {
            SbVec3f pos = l.Position, dir = l.Direction;
            float d = normalVec.Dot(dir);
            if (d == 0.0f)
            {
                intersection = new SbVec3f(0.0f, 0.0f, 0.0f);
                return false;
            }
            float t = (distance - normalVec.Dot(pos)) / d;
            intersection = pos + dir * t;
            return true;
        }

        public bool Intersect(SbLine l, out SbVec3f intersection)
        {
            return Intersect(ref l, out intersection);
        }
    }
}
