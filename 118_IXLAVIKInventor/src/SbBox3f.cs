using System;
using System.Reflection;

namespace IXLAVIK.Inventor
{
    #region SbBox3f

    /// <summary>
    /// Represents a 3D bounding box with single-precision float coordinates.
    /// </summary>
    /// <remarks>
    /// <para>A C# structure: SbBox3f</para>
    /// <para>This class implements a bounding box which is usually returned by queries
    /// on an instance of IXLAVIK.Inventor.Node to get the bounding box enclosing the node.</para>
    /// <para>Bounding boxes are always represented by the minimum and maximum
    /// 3D points of a box with faces parallel to the major axes.</para>
    /// <para>Basic operations that include finding the center of the box,
    /// extending the box to include a point or another box, and
    /// determining whether this box intersects another are provided.</para>
    /// <para>An "empty" box can be specified, which contains no points at all.</para>
    /// <para>Note that the bounding box for a geometric object typically does not
    /// include a surface to account for material and lighting properties that may
    /// have been used when rendering the object.  The reasons for this are
    /// 1) The calculations are more convenient this way (e.g., merely add width/2 in each direction).
    /// 2) Having a bounding box that is slightly smaller than what you might expect is
    /// more useful for calculating where the cursor should move or
    /// where to reposition something when the user hits Home in a viewer.
    /// 3) Bounding boxes are supposed to be small so that traversal of the scene database is fast.</para>      
    /// </remarks>

    public struct SbBox3f
    {
        #region [internal fields]

        /// <summary>
        /// The box is a pair of corner points; min.X greater than max.X marks it empty, and the
        /// other axes are not checked for that.
        /// </summary>
        private SbVec3f min;
        private SbVec3f max;

        #endregion // [internal fields]

        #region [properties]

        /// <summary>
        /// The minimum 3D point of a box with faces parallel to the major axes
        /// </summary>
        public SbVec3f Min { get { return this.min; } }

        /// <summary>
        /// The maximum 3D point of a box with faces parallel to the major axes
        /// </summary>
        public SbVec3f Max { get { return this.max; } }
         
        /// <summary>
        /// Return the size of box (max - min) vector
        /// </summary>
        public SbVec3f Size 
        {
            get 
            { 
                // Only the X axis decides emptiness, matching Empty, so an inverted Y or Z alone
                // still yields a negative size.
                if (max.X < min.X)
                    return new SbVec3f(0, 0, 0); 
                else
                    return max - min; 
            }
        }

        #endregion // [properties]

        #region [construction]

        /// <summary>
        /// Creates a bounding box from any structure exposing Min and Max properties.
        /// </summary>
        public static SbBox3f ConvertFrom<T>(T toConvert) where T : struct
        {
            // GetType on the boxed struct resolves the runtime type, so any struct with public Min
            // and Max properties qualifies; a struct lacking either one throws
            // NotSupportedException.
            PropertyInfo minProperty = toConvert.GetType().GetProperty("Min");
            PropertyInfo maxProperty = toConvert.GetType().GetProperty("Max");
            if (minProperty == null || maxProperty == null)
                throw new NotSupportedException();
            object minValue = minProperty.GetValue(toConvert, null);
            object maxValue = maxProperty.GetValue(toConvert, null);
            // The property values are handed over as objects, and SbVec3f.CreateFrom decides which
            // point types it accepts.
            return new SbBox3f(SbVec3f.CreateFrom(minValue), SbVec3f.CreateFrom(maxValue));
        }

        /// <summary>
        /// Creates a bounding box from given minimum and maximum coordinates.
        /// </summary>
        public SbBox3f(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax)
        {
            SetBounds(xmin, ymin, zmin, xmax, ymax, zmax);
        }

        /// <summary>
        /// Creates from min and max points
        /// </summary>
        public SbBox3f(SbVec3f min, SbVec3f max)
        {
            SetBounds(min, max);
        }

        #endregion // [construction]

        #region [methods]

        /// <summary>Obsolete : Use Min property instead</summary>
        [Obsolete("Use Min property instead")]
        public SbVec3f GetMin() { return this.min; }

        /// <summary>Obsolete : Use Max property instead</summary>
        [Obsolete("Use Max property instead")]
        public SbVec3f GetMax() { return this.max; } 

        /// <summary>Obsolete : Use Size property instead</summary>
        [Obsolete("Use Size property instead")]
        public SbVec3f GetSize() { return this.Size; }

        /// <summary>
        /// Return the center centroid of box
        /// </summary>
        public SbVec3f GetCenter()
        {
            // On the inverted EmptyBox this adds float.MaxValue to its negative counterpart, so
            // the center of an empty box is not meaningful.
            return new SbVec3f(0.5f * (min.X + max.X), 0.5f * (min.Y + max.Y), 0.5f * (min.Z + max.Z));
        }

        /// <summary>
        /// Extends the boundaries of this box by another point
        /// </summary>
        public void ExtendBy(ref SbVec3f pt)
        {
            // Extending EmptyBox by a point works because every coordinate beats the inverted
            // extremes; for example, extending by (1,2,3) gives min = max = (1,2,3).
            if (pt.X < min.X) min.X = pt.X;
            if (pt.Y < min.Y) min.Y = pt.Y;
            if (pt.Z < min.Z) min.Z = pt.Z;
            if (pt.X > max.X) max.X = pt.X;
            if (pt.Y > max.Y) max.Y = pt.Y;
            if (pt.Z > max.Z) max.Z = pt.Z;
        }

        /// <summary>
        /// Extends the boundaries of this box by another point
        /// </summary>
        public void ExtendBy(SbVec3f pt)
        {
            ExtendBy(ref pt);
        }

        /// <summary>
        /// Extends the boundaries of this box by another box.
        /// </summary>
        public void ExtendBy(ref SbBox3f bb)
        {
            // Each axis is widened on its own, so extending by an empty box leaves this box
            // unchanged, since its inverted min and max never win.
            if (bb.min.X < min.X) min.X = bb.min.X;
            if (bb.min.Y < min.Y) min.Y = bb.min.Y;
            if (bb.min.Z < min.Z) min.Z = bb.min.Z;
            if (bb.max.X > max.X) max.X = bb.max.X;
            if (bb.max.Y > max.Y) max.Y = bb.max.Y;
            if (bb.max.Z > max.Z) max.Z = bb.max.Z;
        }

        /// <summary>
        /// Extends the boundaries of this box by another box.
        /// </summary>
        public void ExtendBy(SbBox3f bb)
        {
            ExtendBy(ref bb);
        }

        /// <summary>
        /// Intersects a point
        /// </summary>
        public bool Intersect(ref SbVec3f point)
        {
            // The bounds are inclusive, so a point lying on a face counts as inside; an empty box
            // rejects every point.
            return (point.X >= min.X && point.Y >= min.Y && point.Z >= min.Z &&
                    point.X <= max.X && point.Y <= max.Y && point.Z <= max.Z);
        }

        /// <summary>
        /// Intersects a point
        /// </summary>
        public bool Intersect(SbVec3f point)
        {
            return Intersect(ref point);
        }

        /// <summary>
        /// Return true if the intersection of two boxes is non-empty.
        /// </summary>
        public bool Intersect(ref SbBox3f bb)
        {
            // Touching faces count as intersecting because of the inclusive comparisons; a box
            // with an inverted axis fails against any box.
            return (bb.max.X >= min.X && bb.min.X <= max.X &&
                    bb.max.Y >= min.Y && bb.min.Y <= max.Y &&
                    bb.max.Z >= min.Z && bb.min.Z <= max.Z);
        }

        /// <summary>
        /// Return true if the intersection of two boxes is non-empty.
        /// </summary>
        public bool Intersect(SbBox3f bb)
        {
            return Intersect(ref bb);
        }

        /// <summary>
        /// Returns the intersection of this box with another box
        /// The ToolBox library overloads the operator "^" for this purpose.
        /// </summary>
        /// <remarks>
        /// If boxes do not overlap, returns the empty box.
        /// Notice that this is different from Intersect(), which returns a bool.
        /// </remarks>
        public SbBox3f Intersection(SbBox3f box)
        {
            SbVec3f newmin = new SbVec3f(), newmax = new SbVec3f();
            for (int i = 0; i < 3; i++)
            {
                // Per axis, the overlap runs from the larger min to the smaller max; for example,
                // [0,4] and [2,6] give [2,4].
                newmin[i] = Math.Max(min[i], box.min[i]);
                newmax[i] = Math.Min(max[i], box.max[i]);
                // Returns early at the first axis without overlap, so a disjoint result is always
                // the canonical EmptyBox and never a partly inverted box.
                if (newmax[i] < newmin[i]) return EmptyBox;
            }
            return new SbBox3f(newmin, newmax);
        }

        /// <summary>
        /// Returns true if another box is inside this box. 
        /// The ToolBox library overloads the operator "|" for this purpose.
        /// </summary>
        /// <remarks>
        /// If boxes are identical, returns true.
        /// </remarks>
        public bool Contains(SbBox3f bb)
        {
            bool res = true;
            for (int i = 0; i < 3 && res == true; i++)
            {
                // The box is checked on each axis with inclusive bounds; the loop stops at the
                // first failing axis.
                res = res && (bb.min[i] >= min[i]) &&
                             (bb.min[i] <= max[i]) &&
                             (bb.max[i] <= max[i]);
            }

            return res;
        }

        /// <summary>
        /// Return true if the box is outside the particular 3x4 matrix M, where M=modelviewProjection.
        /// </summary>
        /// <param name="MVP">The matrix modelviewProjection</param>
        /// <param name="cullBits">Cull bits specify the directions of the planes that can possibly yield trivial accepts or rejects.</param>
        public bool Outside(ref SbMatrix MVP, ref int cullBits)
        {
            // MinExtreme with the arguments swapped picks the corner with the largest clip-space
            // w. If even that corner has w below zero, the whole box lies behind the eye.
            float rZMax = MinExtreme(max, min, MVP, 3);
            if (rZMax < 0)
                return true;        // Reject on -z

            // rZMin is the smallest w over the box. Together with rZMax, it brackets w for the
            // coarse per-plane test that follows.
            float rZMin = MinExtreme(min, max, MVP, 3);
            for (int whichCoord = 0; whichCoord < 3; ++whichCoord)
            {
                // Bit 0, 1 or 2 of cullBits enables the test against the X, Y or Z plane pair. A
                // bit cleared on an earlier call skips that axis.
                if (Convert.ToBoolean(cullBits & (1 << whichCoord)))
                {
                    float extremeMin = MinExtreme(min, max, MVP, whichCoord);

                    int triv_reject, triv_accept;
                    // In Quadrant, bit 0 means below -w and bit 1 means above +w. ANDing the codes
                    // keeps a side that every sample is on (reject); ORing shows whether any
                    // sample is outside at all. A zero OR means fully inside on this axis.
                    triv_reject = triv_accept = Quadrant(extremeMin, rZMin);

                    var extremeZ = Quadrant(extremeMin, rZMax);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;

                    // The cheap bound pairs give a decision only if all samples agree. Otherwise
                    // the remaining extreme pairs are tried before falling back to the exact
                    // corners.
                    if (triv_reject != 0 || triv_accept == 0)
                    {
                        float extremeMax = MinExtreme(max, min, MVP, whichCoord);
                        extremeZ = Quadrant(extremeMax, rZMin);
                        triv_reject &= extremeZ;
                        triv_accept |= extremeZ;

                        if (triv_reject != 0 || triv_accept == 0)
                        {
                            extremeZ = Quadrant(extremeMax, rZMax);
                            triv_reject &= extremeZ;
                            triv_accept |= extremeZ;

                            if (triv_accept == 0)
                            {
                                // The box lies fully between the planes of this axis. Clearing the
                                // bit lets callers skip this axis for children of this box.
                                cullBits &= ~(1 << whichCoord);
                                continue;
                            }

                            if (triv_reject != 0)
                            {
                                return true;
                            }
                        }
                    }

                    // Exact test of the eight corners, each divided against its own w. The test
                    // stops once one corner is inside and the rejects already disagree, since
                    // neither trivial outcome can then hold.
                    triv_reject = triv_accept = FindQuadrant(this.min.X, this.min.Y, this.min.Z, whichCoord, MVP);
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(max.X, max.Y, max.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(max.X, this.min.Y, this.min.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(this.min.X, max.Y, max.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(this.min.X, max.Y, this.min.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(max.X, this.min.Y, max.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(max.X, max.Y, this.min.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;
                    if (triv_reject == 0 && triv_accept != 0) continue;
                    extremeZ = FindQuadrant(this.min.X, this.min.Y, max.Z, whichCoord, MVP);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;

                    // After all eight corners, an all-inside result clears the bit, and a shared
                    // outside side rejects the box. A straddling box stays undecided, so false is
                    // returned.
                    if (triv_accept == 0)
                    {
                        cullBits &= ~(1 << whichCoord);
                    }
                    else if (triv_reject != 0)
                    {
                        return true;
                    }
                }
            }

            // False only means the box was not proven outside; it may still be partly or fully
            // visible.
            return false;
        }

        /// <summary>
        /// Return true if the box is outside the particular 3x4 matrix M, where M=modelviewProjection.
        /// </summary>
        /// <param name="MVP">The matrix modelviewProjection</param>
        /// <param name="cullBits">Cull bits specify the directions of the planes that can possibly yield trivial accepts or rejects.</param>
        public bool Outside(SbMatrix MVP, ref int cullBits)
        {
            return Outside(ref MVP, ref cullBits);
        }

        /// <summary>
        /// Sets the coordinates of the bounding box.
        /// </summary>
        public void SetBounds(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax)
        {
            // Values are stored as given, without ordering, so passing min greater than max on X
            // produces an empty box.
            min.SetValue(xmin, ymin, zmin);
            max.SetValue(xmax, ymax, zmax);
        }

        public void SetBounds(SbVec3f min, SbVec3f max)
        {
            SetBounds(ref min, ref max);
        }

        public void SetBounds(ref SbVec3f min, ref SbVec3f max)
        {
            this.min = min;
            this.max = max;
        }

        public void GetBounds(out float xmin, out float ymin, out float zmin, out float xmax, out float ymax, out float zmax)
        {
            min.GetValue(out xmin, out ymin, out zmin);
            max.GetValue(out xmax, out ymax, out zmax);
        }

        public void GetBounds(out SbVec3f min, out SbVec3f max)
        {
            min = this.Min;
            max = this.Max;
        }

        /// <summary>
        /// Returns nearest point on boundary of box given a point.
        /// </summary>
        /// <remarks>
        /// If given point is exterior, a point on the boundary closest to the given
        /// point is returned. If given point is interior, the same point is returned.
        /// If point is at the center, the point halfway between and max values
        /// is returned.
        /// </remarks>
        public SbVec3f GetClosestPoint(SbVec3f point)
        {
            SbVec3f dir, ret = new SbVec3f();

            if (Empty)
                return point;

            // At the exact center no direction exists, so the center of the +Z face is returned as
            // a fixed choice.
            if (point == GetCenter())
            {
                ret.X = (max.X + min.X) / 2;
                ret.Y = (max.Y + min.Y) / 2;
                ret.Z = max.Z;
                return ret;
            }

            dir = point - GetCenter();

            float tx, ty, tz;
            // The size is taken so that dir can be scaled into box-relative units, where plus or
            // minus 1 reaches a face on each axis.
            this.GetSize(out tx, out ty, out tz);
            float hsizeX = (float)(tx / 2.0);
            float hsizeY = (float)(ty / 2.0);
            float hsizeZ = (float)(tz/ 2.0);

            // A zero half-size on a flat axis is not divided by, which avoids division by zero;
            // dir stays in world units there.
            if (hsizeX > 0.0f) dir.X /= hsizeX;
            if (hsizeY > 0.0f) dir.Y /= hsizeY;
            if (hsizeZ > 0.0f) dir.Z /= hsizeZ;
            SbVec3f absDir = new SbVec3f();
            absDir.X = (float)Math.Abs(dir.X);
            absDir.Y = (float)Math.Abs(dir.Y);
            absDir.Z = (float)Math.Abs(dir.Z);
            ret = absDir;

            // Clamping at 1 keeps the result on or inside the box, so an exterior point maps to a
            // boundary point.
            if (ret.X > 1.0) ret.X = 1.0f;
            if (ret.Y > 1.0) ret.Y = 1.0f;
            if (ret.Z > 1.0) ret.Z = 1.0f;

            // See which component is the largest, then set the others to 1
            if (absDir.X > absDir.Y && absDir.X > absDir.Z)
            {
                ret.X = 1.0f;
            }
            else if (absDir.Y > absDir.X && absDir.Y > absDir.Z)
            {
                ret.Y = 1.0f;
            }
            else if (absDir.Z > absDir.X && absDir.Z > absDir.Y)
            {
                ret.Z = 1.0f;
            }
            else if (absDir.X == absDir.Y && absDir.X == absDir.Z)
            {
                ret = new SbVec3f(1.0f, 1.0f, 1.0f);
            }
            else if (absDir.X == absDir.Y)
            {
                ret.X = 1.0f;
                ret.Y = 1.0f;
            }
            else if (absDir.X == absDir.Z)
            {
                ret.X = 1.0f;
                ret.Z = 1.0f;
            }
            else if (absDir.Y == absDir.Z)
            {
                ret.Y = 1.0f;
                ret.Z = 1.0f;
            }

            // Copy negative components
            for (int i = 0; i < 3; i++)
                if (dir[i] < 0.0)
                    ret[i] = -ret[i];

            // Scale by half-width
            ret.X *= hsizeX;
            ret.Y *= hsizeY;
            ret.Z *= hsizeZ;

            ret = GetCenter() + ret;

            return ret;
        }

        /// <summary>
        /// Returns the coordinates of the origin of the box.
        /// </summary>
        public void GetOrigin(out float originX, out float originY, out float originZ)
        {
            originX = min.X;
            originY = min.Y;
            originZ = min.Z;
        }

        /// <summary>
        /// Returns the size of the box in the three dimensions.
        /// </summary>
        /// <remarks>
        /// An empty box has a size of (0.0, 0.0, 0.0).
        /// </remarks>
        public void GetSize(out float sizeX, out float sizeY, out float sizeZ)
        {
            // An empty box reports zero size on all three axes, so callers dividing by a size must
            // handle zero.
            if (max.X < min.X)
            {
                sizeX = 0.0f;
                sizeY = 0.0f;
                sizeZ = 0.0f;
            }
            else
            {
                sizeX = (float)max.X - (float)min.X;
                sizeY = (float)max.Y - (float)min.Y;
                sizeZ = (float)max.Z - (float)min.Z;
            }
        }

        /// <summary>
        /// Sets the box to be empty.
        /// </summary>
        public void MakeEmpty()
        {
            // Assigning EmptyBox keeps the one inverted representation that ExtendBy and Empty
            // depend on.
            this = SbBox3f.EmptyBox;
        }

        /// <summary>Obsolete : Use Empty property instead</summary>
        [Obsolete("Use Empty property instead")]
        public bool IsEmpty() { return this.Empty; } 

        /// <summary>
        /// Check whether the box is empty.
        /// </summary>
        public bool Empty { get { return (max.X < min.X); } }
             

        /// <summary>
        /// Check whether the box is NOT empty and not flat.
        /// </summary>
        public bool HasVolume()
        {
            // A flat box (zero extent on an axis) is not empty but has no volume, so this differs
            // from !Empty.
            return ((max.X > min.X) && (max.Y > min.Y) && (max.Z > min.Z));
        }

        /// <summary>
        /// Returns the span of the box in the specified direction, in terms of the minimum and maximum points along the line through the origin with the given direction.
        /// </summary>
        public void GetSpan(SbVec3f direction, out float dMin, out float dMax)
        {
            int i;
            SbVec3f[] p = new SbVec3f[8];
            SbVec3f dir = direction;

            // The direction is normalized so the projections are distances along a unit vector; a
            // zero direction leaves this to SbVec3f.Normalize.
            dir.Normalize();

            // The corner index encodes the axes as bits: 4 selects max X, 2 selects max Y and 1
            // selects max Z.
            p[0].Z = min.Z; p[2].Z = min.Z; p[4].Z = min.Z; p[6].Z = min.Z;
            p[1].Z = max.Z; p[3].Z = max.Z; p[5].Z = max.Z; p[7].Z = max.Z;

            p[0].X = min.X; p[1].X = min.X; p[2].X = min.X; p[3].X = min.X;
            p[4].X = max.X; p[5].X = max.X; p[6].X = max.X; p[7].X = max.X;

            p[0].Y = min.Y; p[1].Y = min.Y; p[4].Y = min.Y; p[5].Y = min.Y;
            p[2].Y = max.Y; p[3].Y = max.Y; p[6].Y = max.Y; p[7].Y = max.Y;

            p[0].Z = min.Z; p[2].Z = min.Z; p[4].Z = min.Z; p[6].Z = min.Z;
            p[1].Z = max.Z; p[3].Z = max.Z; p[5].Z = max.Z; p[7].Z = max.Z;

            // Starting at the float extremes ensures the first corner sets both dMin and dMax.
            dMin = float.MaxValue;
            dMax = float.MinValue;
            for (i = 0; i < 8; i++)
            {
                float dist = p[i].Dot(dir);
                if (dist < dMin) dMin = dist;
                if (dist > dMax) dMax = dist;
            }
        }

        /// <summary>
        /// Transforms this box by transformation matrix m.
        /// </summary>
        public void Transform(ref SbMatrix m)
        {
            if (Empty)
                return;

            SbVec3f nmin = new SbVec3f(), nmax = new SbVec3f();
            int i;
            for (i = 0; i < 3; i++)
            {
                // For each output axis, MinExtreme picks per term whichever corner minimizes, or
                // with swapped arguments maximizes, that row sum. This gives the tight bounds of
                // the eight transformed corners without enumerating them.
                nmin[i] = MinExtreme(this.min, max, m, i);
                nmax[i] = MinExtreme(max, this.min, m, i);
            }
            float w = MinExtreme(this.min, max, m, 3);
            float wm = MinExtreme(max, this.min, m, 3);
            // Each bound is divided by the w extreme at the opposite end. For an affine matrix
            // both w values are 1, so this reduces to the plain transformed bounds.
            nmin /= wm;
            nmax /= w;
            this.min = nmin;
            this.max = nmax;
        }

        /// <summary>
        /// Transforms this box by transformation matrix m.
        /// </summary>
        public void Transform(SbMatrix m)
        {
            Transform(ref m);
        }

        /// <summary>
        /// Returns the size of the box as a volume (the product of its sizes in the three dimensions).
        /// </summary>
        /// <remarks>
        /// An empty box has a volume of 0.0.
        /// </remarks>
        public float GetVolume()
        {
            // An empty box reports zero volume, never the huge product of its inverted extremes.
            if (Empty)
                return 0.0f;

            return (float)((max.X - min.X) * (max.Y - min.Y) * (max.Z - min.Z));
        }

        #endregion // [methods]

        #region [overrides]

        public override bool Equals(object obj)
        {
            if (!(obj is SbBox3f))
                return false;

            var sp = (SbBox3f)obj;

            // The cast above has already produced a value, so this branch is always taken.
            if (sp != null)
            {
                return (sp.Min == this.Min && sp.Max == this.Max);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The base struct hash is used. Equal boxes compare equal through Equals only on Min
            // and Max.
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return $"{Min} - {Max}";
        }

        #endregion

        #region [operators]

        public static bool operator ==(SbBox3f o1, object o2)
        {
            // Boxing a struct is never null, so the left side is always compared through Equals.
            if ((object)o1 == null) return (object)o2 == null;
            return o1.Equals(o2);
        }

        public static bool operator !=(SbBox3f o1, object o2)
        {
            return !(o1 == o2);
        }
        #endregion

        #region [internal methods]

        /// <summary>
        /// A number from 0 to 3
        /// </summary>
        private static int Quadrant(float x, float y)
        {
            // Bit 0 is set when x < -y and bit 1 when x > y, so the result 0 means within [-y, y],
            // and 3 can occur only when y is negative.
            return Convert.ToInt32(x < -y)
                    | (Convert.ToInt32(x > y) << 1);
        }

        private float MinExtreme(SbVec3f min, SbVec3f max, SbMatrix matrix, int whichCoord)
        {
            // Each term picks the min or max coordinate according to the sign of the matrix entry,
            // which yields the smallest possible value of column whichCoord over the box. Swapping
            // the arguments yields the largest.
            return (((matrix[0, whichCoord] > 0.0f) ?
                     min.X : max.X) * matrix[0, whichCoord] +
                    ((matrix[1, whichCoord] > 0.0f) ?
                     min.Y : max.Y) * matrix[1, whichCoord] +
                    ((matrix[2, whichCoord] > 0.0f) ?
                     min.Z : max.Z) * matrix[2, whichCoord] +
                    matrix[3, whichCoord]);
        }

        private static int FindQuadrant(float x, float y, float z, int n, SbMatrix matrix)
        {
            // res is the clip coordinate of column n and dividend is clip w, both for one corner;
            // their comparison puts the corner on either side of the planes at plus and minus w.
            float res = matrix[0, n] * x +
                matrix[1, n] * y +
                matrix[2, n] * z +
                matrix[3, n];

            float dividend = matrix[0, 3] * x +
                matrix[1, 3] * y +
                matrix[2, 3] * z +
                matrix[3, 3];

            return Quadrant(res, dividend);
        }

        #endregion // [internal methods]

        #region [static]

        /// <summary>
        /// Special value of empty box having an inverted state.
        /// </summary>
        public static readonly SbBox3f EmptyBox = new SbBox3f(SbVec3f.MaxValue, SbVec3f.MinValue);

        #endregion // [static]
    }

    #endregion // SbBox3f
}
