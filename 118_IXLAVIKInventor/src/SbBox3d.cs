using System;

namespace IXLAVIK.Inventor
{
    #region SbBox3d

    /// <summary>
    /// Represents a 3D bounding box with double-precision float coordinates.
    /// </summary>
    /// <remarks>
    /// <para>A C# structure: SbBox3d</para>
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
    public struct SbBox3d
    {
        #region [internal fields]

        /// <summary>
        /// Same layout as SbBox3f in double precision; an inverted X axis marks the box as empty.
        /// </summary>
        private SbVec3d min;
        private SbVec3d max;

        #endregion // [internal fields]

        #region [properties]

        /// <summary>
        /// The minimum 3D point of a box with faces parallel to the major axes
        /// </summary>
        public SbVec3d Min { get { return this.min; } }

        /// <summary>
        /// The maximum 3D point of a box with faces parallel to the major axes
        /// </summary>
        public SbVec3d Max { get { return this.max; } }

        /// <summary>
        /// Return the size of box (max - min) vector
        /// </summary>
        public SbVec3d Size
        {
            get
            {
                // Emptiness comes from X alone, as in Empty, so an inverted Y or Z by itself gives
                // a negative size.
                if (max.X < min.X)
                    return new SbVec3d(0, 0, 0); 
                else
                    return max - min; 
            }
        }

        #endregion // [properties]

        #region [construction]

        /// <summary>
        /// Creates a bounding box from given minimum and maximum coordinates.
        /// </summary>
        public SbBox3d(double xmin, double ymin, double zmin, double xmax, double ymax, double zmax)
        {
            SetBounds(xmin, ymin, zmin, xmax, ymax, zmax);
        }

        /// <summary>
        /// Creates from min and max points
        /// </summary>
        public SbBox3d(SbVec3d min, SbVec3d max)
        {
            SetBounds(min, max);
        }

        #endregion // [construction]

        #region [methods]

        /// <summary>Obsolete : Use Min property instead</summary>
        [Obsolete("Use Min property instead")]
        public SbVec3d GetMin() { return this.min; }

        /// <summary>Obsolete : Use Max property instead</summary>
        [Obsolete("Use Max property instead")]
        public SbVec3d GetMax() { return this.max; } 

        /// <summary>Obsolete : Use Size property instead</summary>
        [Obsolete("Use Size property instead")]
        public SbVec3d GetSize() { return this.Size; }

        /// <summary>
        /// Returns the center centroid of box
        /// </summary>
        public SbVec3d GetCenter()
        {
            // On EmptyBox the sums of opposite double extremes make the center meaningless.
            return new SbVec3d(0.5 * (min.X + max.X), 0.5 * (min.Y + max.Y), 0.5 * (min.Z + max.Z));
        }

        /// <summary>
        /// Extends the boundaries of this box by another point
        /// </summary>
        public void ExtendBy(ref SbVec3d pt)
        {
            // Starting from EmptyBox, the first point becomes both min and max because every
            // coordinate beats the inverted extremes.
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
        public void ExtendBy(SbVec3d pt)
        {
            ExtendBy(ref pt);
        }

        /// <summary>
        /// Extends the boundaries of this box by another box.
        /// </summary>
        public void ExtendBy(ref SbBox3d bb)
        {
            // Each axis grows on its own; an empty argument changes nothing because its inverted
            // bounds never win.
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
        public void ExtendBy(SbBox3d bb)
        {
            ExtendBy(ref bb);
        }

        /// <summary>
        /// Intersects a point
        /// </summary>
        public bool Intersect(ref SbVec3d pt)
        {
            // The bounds are inclusive, so points on a face count as inside; an empty box contains
            // no point.
            return (pt.X >= min.X && pt.Y >= min.Y && pt.Z >= min.Z &&
                pt.X <= max.X && pt.Y <= max.Y && pt.Z <= max.Z);
        }

        /// <summary>
        /// Intersects a point
        /// </summary>
        public bool Intersect(SbVec3d pt)
        {
            return Intersect(ref pt);
        }

        /// <summary>
        /// Return true if the intersection of two boxes is non-empty.
        /// </summary>
        public bool Intersect(ref SbBox3d bb)
        {
            // Boxes that only touch count as intersecting; an inverted box never matches.
            return (bb.max.X >= min.X && bb.min.X <= max.X &&
                bb.max.Y >= min.Y && bb.min.Y <= max.Y &&
                bb.max.Z >= min.Z && bb.min.Z <= max.Z);
        }

        /// <summary>
        /// Return true if the intersection of two boxes is non-empty.
        /// </summary>
        public bool Intersect(SbBox3d bb)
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
        public SbBox3d Intersection(SbBox3d box)
        {
            SbVec3d newmin = new SbVec3d(), newmax = new SbVec3d();
            for (int i = 0; i < 3; i++)
            {
                // Overlap per axis; for example, [1,5] and [3,9] give [3,5].
                newmin[i] = Math.Max(min[i], box.min[i]);
                newmax[i] = Math.Min(max[i], box.max[i]);
                // The first disjoint axis returns the canonical EmptyBox, never a half-inverted
                // result.
                if (newmax[i] < newmin[i]) return EmptyBox;
            }
            return new SbBox3d(newmin, newmax);
        }

        /// <summary>
        /// Returns true if another box is inside this box. 
        /// The ToolBox library overloads the operator "|" for this purpose.
        /// </summary>
        /// <remarks>
        /// If boxes are identical, returns true.
        /// </remarks>
        public bool Contains(SbBox3d bb)
        {
            bool res = true;
            for (int i = 0; i < 3 && res == true; i++)
            {
                // Inclusive on both ends, so an identical box is contained; the loop ends at the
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
        public bool Outside(ref SbMatrixd MVP, ref int cullBits)
        {
            // The largest clip w over the box; below zero, every corner is behind the eye, so the
            // box is culled at once.
            double rZMax = MinExtreme(max, min, MVP, 3);
            if (rZMax < 0)
                return true;        // Reject on -z

            // Together with rZMax, this brackets the w range used in the conservative bound tests.
            double rZMin = MinExtreme(min, max, MVP, 3);
            for (int whichCoord = 0; whichCoord < 3; ++whichCoord)
            {
                if (Convert.ToBoolean(cullBits & (1 << whichCoord)))
                {
                    double extremeMin = MinExtreme(min, max, MVP, whichCoord);

                    int triv_reject, triv_accept;
                    // The quadrant codes are combined as in SbBox3f: AND keeps a side shared by
                    // all samples (reject), and OR stays zero only if every sample is inside.
                    triv_reject = triv_accept = Quadrant(extremeMin, rZMin);

                    var extremeZ = Quadrant(extremeMin, rZMax);
                    triv_reject &= extremeZ;
                    triv_accept |= extremeZ;

                    if (triv_reject != 0 || triv_accept == 0)
                    {
                        double extremeMax = MinExtreme(max, min, MVP, whichCoord);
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
                                // The box lies inside both planes on this axis. The cleared bit
                                // lets callers skip the test for contained children.
                                cullBits &= ~(1 << whichCoord);
                                continue;
                            }

                            if (triv_reject != 0)
                            {
                                return true;
                            }
                        }
                    }

                    // Exact fallback over the eight corners; it ends early once an inside corner
                    // makes both trivial results impossible.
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

                    // An undecided, straddling box falls through, and the method reports it as not
                    // outside.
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

            return false;
        }

        /// <summary>
        /// Return true if the box is outside the particular 3x4 matrix M, where M=modelviewProjection.
        /// </summary>
        /// <param name="MVP">The matrix modelviewProjection</param>
        /// <param name="cullBits">Cull bits specify the directions of the planes that can possibly yield trivial accepts or rejects.</param>
        public bool Outside(SbMatrixd MVP, ref int cullBits)
        {
            return Outside(ref MVP, ref cullBits);
        }

        /// <summary>
        /// Sets the coordinates of the bounding box.
        /// </summary>
        public void SetBounds(double xmin, double ymin, double zmin, double xmax, double ymax, double zmax)
        {
            // No ordering is enforced; min greater than max on X makes the box empty.
            min.SetValue(xmin, ymin, zmin);
            max.SetValue(xmax, ymax, zmax);
        }

        public void SetBounds(ref SbVec3d min, ref SbVec3d max)
        {
            this.min = min;
            this.max = max;
        }

        public void SetBounds(SbVec3d min, SbVec3d max)
        {
            this.min = min;
            this.max = max;
        }

        public void GetBounds(out double xmin, out double ymin, out double zmin, out double xmax, out double ymax, out double zmax)
        { 
            min.GetValue(out xmin, out ymin, out zmin);
            max.GetValue(out xmax, out ymax, out zmax);
        }

        public void GetBounds(out SbVec3d min, out SbVec3d max)
        {
            min = Min;
            max = Max;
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
        public SbVec3d GetClosestPoint(SbVec3d point)
        {
            SbVec3d dir, ret = new SbVec3d();

            if (Empty)
                return point;

            // The center has no direction to follow, so the center of the +Z face is returned.
            if (point == GetCenter())
            {
                ret.X = (max.X + min.X) / 2;
                ret.Y = (max.Y + min.Y) / 2;
                ret.Z = max.Z;
                return ret;
            }

            dir = point - GetCenter();

            double tx, ty, tz;
            this.GetSize(out tx, out ty, out tz);
            // Half sizes turn dir into box units, where a magnitude of 1 reaches a face.
            double hsizeX = tx / 2.0;
            double hsizeY = ty / 2.0;
            double hsizeZ = tz / 2.0;

            // Flat axes skip the division, avoiding division by zero.
            if (hsizeX > 0.0) dir.X /= hsizeX;
            if (hsizeY > 0.0) dir.Y /= hsizeY;
            if (hsizeZ > 0.0) dir.Z /= hsizeZ;
            SbVec3d absDir = new SbVec3d();
            absDir.X = Math.Abs(dir.X);
            absDir.Y = Math.Abs(dir.Y);
            absDir.Z = Math.Abs(dir.Z);
            ret = absDir;

            // Clamping keeps exterior points on the boundary.
            if (ret.X > 1.0) ret.X = 1.0;
            if (ret.Y > 1.0) ret.Y = 1.0;
            if (ret.Z > 1.0) ret.Z = 1.0;

            // See which component is the largest, then set the others to 1
            if (absDir.X > absDir.Y && absDir.X > absDir.Z)
            {
                ret.X = 1.0;
            }
            else if (absDir.Y > absDir.X && absDir.Y > absDir.Z)
            {
                ret.Y = 1.0;
            }
            else if (absDir.Z > absDir.X && absDir.Z > absDir.Y)
            {
                ret.Z = 1.0;
            }
            else if (absDir.X == absDir.Y && absDir.X == absDir.Z)
            {
                ret = new SbVec3d(1.0, 1.0, 1.0);
            }
            else if (absDir.X == absDir.Y)
            {
                ret.X = 1.0;
                ret.Y = 1.0;
            }
            else if (absDir.X == absDir.Z)
            {
                ret.X = 1.0;
                ret.Z = 1.0;
            }
            else if (absDir.Y == absDir.Z)
            {
                ret.Y = 1.0;
                ret.Z = 1.0;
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
        public void GetOrigin(out double originX, out double originY, out double originZ)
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
        public void GetSize(out double sizeX, out double sizeY, out double sizeZ)
        {
            // An empty box reports zero on all axes.
            if (max.X < min.X)
            {
                sizeX = 0.0;
                sizeY = 0.0;
                sizeZ = 0.0;
            } 
            else
            {
                sizeX = max.X - min.X;
                sizeY = max.Y - min.Y;
                sizeZ = max.Z - min.Z;
            }
        }

        /// <summary>
        /// Sets the box to be empty.
        /// </summary>
        public void MakeEmpty()
        {
            // Reuses the canonical inverted box that Empty and ExtendBy rely on.
            this = SbBox3d.EmptyBox;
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
            // True only when all three extents are positive; flat boxes are not empty, yet they
            // have no volume.
            return ((max.X > min.X) && (max.Y > min.Y) && (max.Z > min.Z));
        }

        /// <summary>
        /// Returns the span of the box in the specified direction, in terms of the minimum and maximum points along the line through the origin with the given direction.
        /// </summary>
        public void GetSpan(SbVec3d direction, out double dMin, out double dMax)
        {
            int i;
            SbVec3d[] p = new SbVec3d[8];
            SbVec3d dir = direction;

            dir.Normalize();

            // Corner index bits: 4 selects max X, 2 selects max Y and 1 selects max Z.
            p[0].Z = min.Z; p[2].Z = min.Z; p[4].Z = min.Z; p[6].Z = min.Z;
            p[1].Z = max.Z; p[3].Z = max.Z; p[5].Z = max.Z; p[7].Z = max.Z;

            p[0].X = min.X; p[1].X = min.X; p[2].X = min.X; p[3].X = min.X;
            p[4].X = max.X; p[5].X = max.X; p[6].X = max.X; p[7].X = max.X;

            p[0].Y = min.Y; p[1].Y = min.Y; p[4].Y = min.Y; p[5].Y = min.Y;
            p[2].Y = max.Y; p[3].Y = max.Y; p[6].Y = max.Y; p[7].Y = max.Y;

            p[0].Z = min.Z; p[2].Z = min.Z; p[4].Z = min.Z; p[6].Z = min.Z;
            p[1].Z = max.Z; p[3].Z = max.Z; p[5].Z = max.Z; p[7].Z = max.Z;

            // Starting at the double extremes lets the first corner set both results.
            dMin = double.MaxValue;
            dMax = double.MinValue;
            for (i = 0; i < 8; i++)
            {
                double dist = p[i].Dot(dir);
                if (dist < dMin) dMin = dist;
                if (dist > dMax) dMax = dist;
            }
        }

        /// <summary>
        /// Transforms this box by transformation matrix m.
        /// </summary>
        public void Transform(ref SbMatrixd m)
        {
            if (Empty)
                return;

            SbVec3d nmin = new SbVec3d(), nmax = new SbVec3d();
            int i;
            for (i = 0; i < 3; i++)
            {
                // The per-term sign choice gives the exact min and max of each transformed axis
                // over all eight corners.
                nmin[i] = MinExtreme(this.min, max, m, i);
                nmax[i] = MinExtreme(max, this.min, m, i);
            }
            double w = MinExtreme(this.min, max, m, 3);
            double wm = MinExtreme(max, this.min, m, 3);
            // Each bound is divided by the opposite w extreme. With an affine matrix both w values
            // are 1.
            nmin /= wm;
            nmax /= w;
            this.min = nmin;
            this.max = nmax;
        }

        /// <summary>
        /// Transforms this box by transformation matrix m.
        /// </summary>
        public void Transform(SbMatrixd m)
        {
            Transform(ref m);
        }

        /// <summary>
        /// Returns the size of the box as a volume (the product of its sizes in the three dimensions).
        /// </summary>
        /// <remarks>
        /// An empty box has a volume of 0.0.
        /// </remarks>
        public double GetVolume()
        {
            if (Empty)
                return 0.0;

            // Only reached for non-empty boxes, so the inverted extremes are never multiplied.
            return (max.X - min.X) * (max.Y - min.Y) * (max.Z - min.Z); 
        }


        #endregion // [methods]

        #region [overrides]

        public override bool Equals(object obj)
        {
            if (!(obj is SbBox3d))
                return false;

            var sp = (SbBox3d)obj;

            // The value cast never produces null, so this branch always runs.
            if (sp != null)
            {
                return (sp.Min == this.Min && sp.Max == this.Max);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return $"{Min} - {Max}";
        }

        #endregion

        #region [operators]

        public static bool operator ==(SbBox3d o1, object o2)
        {
            // A boxed struct is never null, so comparison always goes through Equals.
            if ((object)o1 == null) return (object)o2 == null;
            return o1.Equals(o2);
        }

        public static bool operator !=(SbBox3d o1, object o2)
        {
            return !(o1 == o2);
        }
        #endregion

        #region [internal methods]

        /// <summary>
        /// A number from 0 to 3
        /// </summary>
        private static int Quadrant(double x, double y)
        {
            // Bit 0 marks x < -y and bit 1 marks x > y; 0 means inside [-y, y].
            return Convert.ToInt32(x < -y)
                    | (Convert.ToInt32(x > y) << 1);
        }

        private double MinExtreme(SbVec3d min, SbVec3d max, SbMatrixd matrix, int whichCoord)
        {
            // Sign-driven corner choice minimizes column whichCoord over the box; with min and max
            // swapped, it maximizes.
            return ((matrix[0, whichCoord] > 0.0 ?
                     min.X : max.X) * matrix[0, whichCoord] +
                    (matrix[1, whichCoord] > 0.0 ?
                     min.Y : max.Y) * matrix[1, whichCoord] +
                    (matrix[2, whichCoord] > 0.0 ?
                     min.Z : max.Z) * matrix[2, whichCoord] +
                    matrix[3, whichCoord]);
        }

        private static int FindQuadrant(double x, double y, double z, int n, SbMatrixd matrix)
        {
            // res is the clip coordinate and dividend the clip w of one corner, so the corner is
            // compared against plus and minus w.
            double res = matrix[0, n] * x +
                matrix[1, n] * y +
                matrix[2, n] * z +
                matrix[3, n];

            double dividend = matrix[0, 3] * x +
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
        public static readonly SbBox3d EmptyBox = new SbBox3d(SbVec3d.MaxValue, SbVec3d.MinValue);

        #endregion // [static]
    }

    #endregion // SbBox3d
}
