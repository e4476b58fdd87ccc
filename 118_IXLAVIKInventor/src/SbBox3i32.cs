using System;
namespace IXLAVIK.Inventor
{

    /// <summary>
    /// Bounding box for integer data.
    /// </summary>
    public struct SbBox3i32
    {

        /// <summary>
        /// Empty box specific to SbBox class.
        /// </summary>
        public static readonly SbBox3i32 EmptyBox = new SbBox3i32(SbVec3i32.MaxValue, SbVec3i32.MinValue);


        /// <summary>
        /// Instance constructor.
        /// </summary>
        /// <param name="xmin">X minimum value.</param>
        /// <param name="ymin">Y minimum value.</param>
        /// <param name="zmin">Z minimum value.</param>
        /// <param name="xmax">X maximum value.</param>
        /// <param name="ymax">Y maximum value.</param>
        /// <param name="zmax">Z maximum value.</param>
        public SbBox3i32(int xmin, int ymin, int zmin, int xmax, int ymax, int zmax)
        {
            this.SetBounds(xmin, ymin, zmin, xmax, ymax, zmax);
        }


        /// <summary>
        /// Instance constructor.
        /// </summary>
        /// <param name="min">Minimum coordinates.</param>
        /// <param name="max">Maximum coordinates.</param>
        public SbBox3i32(SbVec3i32 min, SbVec3i32 max)
        {
            this.SetBounds(min, max);
        }


        private SbVec3i32 min;
        private SbVec3i32 max;


        /// <summary>
        /// Minimum coordinates of the bounding box.
        /// </summary>
        public SbVec3i32 Min { get { return this.min; } }

        /// <summary>
        /// Maximum coordinates of the bounding box.
        /// </summary>
        public SbVec3i32 Max { get { return this.max; } }

        /// <summary>
        /// Gets the size of the box.
        /// </summary>
        public SbVec3i32 Size
        {
            get
            {
                if ((int)this.max.X < (int)this.min.X)
                    return new SbVec3i32(0, 0, 0);
                return this.max - this.min;
            }
        }


        /// <summary>
        /// Gets the minimum coordinates of the bounding box.
        /// </summary>
        /// <returns>Minimum coordinates.</returns>
        [Obsolete("Use Min property instead")]
        public SbVec3i32 GetMin()
        {
            return this.min;
        }


        /// <summary>
        /// Gets the maximum coordinates of the bounding box.
        /// </summary>
        /// <returns>Maximum coordinates.</returns>
        [Obsolete("Use Max property instead")]
        public SbVec3i32 GetMax()
        {
            return this.max;
        }


        /// <summary>
        /// Gets size of the box.
        /// </summary>
        /// <returns>Size.</returns>
        [Obsolete("Use Size property instead")]
        public SbVec3i32 GetSize()
        {
            return this.Size;
        }


        /// <summary>
        /// Gets the center point of the box.
        /// </summary>
        /// <returns>Center point.</returns>
        public SbVec3f GetCenter()
        {
            // The int sums can overflow before the 0.5 scaling for coordinates near the int
            // limits.
            return new SbVec3f(0.5f * (this.min.X + this.max.X), 0.5f * (this.min.Y + this.max.Y), 0.5f * (this.min.Z + this.max.Z));
        }


        /// <summary>
        /// Extends the volume of the box with another point.
        /// </summary>
        /// <param name="pt">Pont of reference.</param>
        public void ExtendBy(ref SbVec3i32 pt)
        {
            if ((int)pt.X < (int)this.min.X)
                this.min.X = pt.X;
            if ((int)pt.Y < (int)this.min.Y)
                this.min.Y = pt.Y;
            if ((int)pt.Z < (int)this.min.Z)
                this.min.Z = pt.Z;
            if ((int)pt.X > (int)this.max.X)
                this.max.X = pt.X;
            if ((int)pt.Y > (int)this.max.Y)
                this.max.Y = pt.Y;
            if ((int)pt.Z <= (int)this.max.Z)
                return;
            this.max.Z = pt.Z;
        }


        /// <summary>
        /// Extends the volume of the box with another point.
        /// </summary>
        /// <param name="pt">Pont of reference.</param>
        public void ExtendBy(SbVec3i32 pt)
        {
            this.ExtendBy(ref pt);
        }


        /// <summary>
        /// Extends the volume of the box with another box.
        /// </summary>
        /// <param name="bb">Box of reference.</param>
        public void ExtendBy(ref SbBox3i32 bb)
        {
            if ((int)bb.min.X < (int)this.min.X)
                this.min.X = bb.min.X;
            if ((int)bb.min.Y < (int)this.min.Y)
                this.min.Y = bb.min.Y;
            if ((int)bb.min.Z < (int)this.min.Z)
                this.min.Z = bb.min.Z;
            if ((int)bb.max.X > (int)this.max.X)
                this.max.X = bb.max.X;
            if ((int)bb.max.Y > (int)this.max.Y)
                this.max.Y = bb.max.Y;
            if ((int)bb.max.Z <= (int)this.max.Z)
                return;
            this.max.Z = bb.max.Z;
        }


        /// <summary>
        /// Extends the volume of the box with another box.
        /// </summary>
        /// <param name="bb">Box of reference.</param>
        public void ExtendBy(SbBox3i32 bb)
        {
            this.ExtendBy(ref bb);
        }


        /// <summary>
        /// Checks if the given point intersects with the box.
        /// </summary>
        /// <param name="pt">Point.</param>
        /// <returns>Boolean value indicating the intersection.</returns>
        public bool Intersect(ref SbVec3i32 pt)
        {
            return (int)pt.X >= (int)this.min.X && (int)pt.Y >= (int)this.min.Y && (int)pt.Z >= (int)this.min.Z && (int)pt.X <= (int)this.max.X && (int)pt.Y <= (int)this.max.Y && (int)pt.Z <= (int)this.max.Z;
        }


        /// <summary>
        /// Checks if the given point intersects with the box.
        /// </summary>
        /// <param name="pt">Point.</param>
        /// <returns>Boolean value indicating the intersection.</returns>
        public bool Intersect(SbVec3i32 pt)
        {
            return this.Intersect(ref pt);
        }


        /// <summary>
        /// Checks if the given box intersects with the box.
        /// </summary>
        /// <param name="bb">Box.</param>
        /// <returns>Boolean value indicating the intersection.</returns>
        public bool Intersect(ref SbBox3i32 bb)
        {
            return (int)bb.max.X >= (int)this.min.X && (int)bb.min.X <= (int)this.max.X && (int)bb.max.Y >= (int)this.min.Y && (int)bb.min.Y <= (int)this.max.Y && (int)bb.max.Z >= (int)this.min.Z && (int)bb.min.Z <= (int)this.max.Z;
        }


        /// <summary>
        /// Checks if the given point intersects with the box.
        /// </summary>
        /// <param name="bb">Box.</param>
        /// <returns>Boolean value indicating the intersection.</returns>
        public bool Intersect(SbBox3i32 bb)
        {
            return this.Intersect(ref bb);
        }


        /// <summary>
        /// Gets the intersection with another box.
        /// </summary>
        /// <param name="box">Incoming box.</param>
        /// <returns>Intersection with another box.</returns>
        public SbBox3i32 Intersection(SbBox3i32 box)
        {
            SbVec3i32 min = default, max = default;
            for (int index = 0; index < 3; ++index)
            {
                min[index] = Math.Max(this.min[index], box.min[index]);
                max[index] = Math.Min(this.max[index], box.max[index]);
                // Disjoint boxes return EmptyBox.
                if (max[index] < min[index])
                    return EmptyBox;
            }
            return new SbBox3i32(min, max);
        }


        /// <summary>
        /// Gets boolean value indicating if the the given box is contained in the box.
        /// </summary>
        /// <param name="bb">Box.</param>
        /// <returns>True is the given box is contained in the box.</returns>
        public bool Contains(SbBox3i32 bb)
        {
            bool flag = true;
            // Stops at the first failing axis; the max side is checked only against this box's
            // max.
            for (int index = 0; index < 3 && flag; ++index)
                flag &= (int)bb.min[index] >= (int)this.min[index] && (int)bb.min[index] <= (int)this.max[index] && (int)bb.max[index] <= (int)this.max[index];
            return flag;
        }


        /// <summary>
        /// Checks if the given box is outside of the viewing area.
        /// </summary>
        /// <param name="MVP">Model view projection matrix.</param>
        /// <param name="cullBits">Culling bits.</param>
        /// <returns>True if the box is totally outside, false otherwise.</returns>
        public bool Outside(ref SbMatrix MVP, ref int cullBits)
        {
            // num1 is the largest w over the box; if it is negative, every corner is behind and
            // the box counts as outside.
            int num1 = MinExtreme(this.max, this.min, MVP, 3);
            if (num1 < 0)
                return true;
            // minX holds the smallest w over the box.
            int minX = MinExtreme(this.min, this.max, MVP, 3);
            for (int index1 = 0; index1 < 3; ++index1)
            {
                // Only axes still flagged in cullBits are tested; clearing a bit marks the box as
                // inside both planes on that axis.
                if (Convert.ToBoolean(cullBits & 1 << index1))
                {
                    int num2 = MinExtreme(this.min, this.max, MVP, index1);
                    int num3;
                    int num4;
                    // The AND of the classifications keeps sides common to every test, and the OR
                    // records any side touched.
                    num3 = num4 = Quadrant(num2, minX);
                    int num6 = Quadrant(num2, num1);
                    int num7 = num3 & num6;
                    int num8 = num4 | num6;
                    if (num7 != 0 || num8 == 0)
                    {
                        int num9 = MinExtreme(this.max, this.min, MVP, index1);
                        int num10 = Quadrant(num9, minX);
                        int num11 = num7 & num10;
                        num4 = num8 | num10;
                        if (num11 != 0 || num4 == 0)
                        {
                            int num12 = Quadrant(num9, num1);
                            int num13 = num11 & num12;
                            int num14 = num4 | num12;
                            // Nothing lies outside on this axis, so its bit is cleared.
                            if (num14 == 0)
                            {
                                cullBits = cullBits & ~(1 << index1);
                                continue;
                            }
                            // Every extreme lies beyond the same plane, so the box is outside.
                            if (num13 != 0)
                                return true;
                        }
                    }
                    int num15;
                    int num16;
                    // Falls back to the eight corners, stopping once the corners no longer share
                    // an outside side but at least one lies outside.
                    num15 = num16 = SbBox3i32.FindQuadrant(this.min.X, this.min.Y, this.min.Z, index1, MVP);
                    if (num15 == 0 && num16 != 0)
                        continue;
                    int num18 = FindQuadrant(this.max.X, this.max.Y, this.max.Z, index1, MVP);
                    int num19 = num15 & num18;
                    int num20 = num16 | num18;
                    if (num19 == 0 && num20 != 0)
                        continue;
                    int num21 = FindQuadrant(this.max.X, this.min.Y, this.min.Z, index1, MVP);
                    int num22 = num19 & num21;
                    int num23 = num20 | num21;
                    if (num22 == 0 && num23 != 0)
                        continue;
                    int num24 = FindQuadrant(this.min.X, this.max.Y, this.max.Z, index1, MVP);
                    int num25 = num22 & num24;
                    int num26 = num23 | num24;
                    if (num25 == 0 && num26 != 0)
                        continue;
                    int num27 = FindQuadrant(this.min.X, this.max.Y, this.min.Z, index1, MVP);
                    int num28 = num25 & num27;
                    int num29 = num26 | num27;
                    if (num28 == 0 && num29 != 0)
                        continue;
                    int num30 = FindQuadrant(this.max.X, this.min.Y, this.max.Z, index1, MVP);
                    int num31 = num28 & num30;
                    int num32 = num29 | num30;
                    if (num31 == 0 && num32 != 0)
                        continue;
                    int num33 = FindQuadrant(this.max.X, this.max.Y, this.min.Z, index1, MVP);
                    int num34 = num31 & num33;
                    int num35 = num32 | num33;
                    if (num34 == 0 && num35 != 0)
                        continue;
                    int num36 = FindQuadrant(this.min.X, this.min.Y, this.max.Z, index1, MVP);
                    int num37 = num34 & num36;
                    int num38 = num35 | num36;
                    // Clear the bit if no corner lies outside, or report outside if all corners
                    // share a side.
                    if (num38 == 0)
                        cullBits = cullBits & ~(1 << index1);
                    else if (num37 != 0)
                        return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Checks if the given box is outside of the viewing area.
        /// </summary>
        /// <param name="MVP">Model view projection matrix.</param>
        /// <param name="cullBits">Culling bits.</param>
        /// <returns>True if the box is totally outside, false otherwise.</returns>
        public bool Outside(SbMatrix MVP, ref int cullBits)
        {
            return this.Outside(ref MVP, ref cullBits);
        }


        /// <summary>
        /// Sets the minimum and maximum values of the bounding box. 
        /// If you have a (list of) points, you can use SbBox3f.extendBy() to automatically calculate the bounding box.
        /// </summary>
        /// <param name="xmin">X minimum value.</param>
        /// <param name="ymin">Y minimum value.</param>
        /// <param name="zmin">Z minimum value.</param>
        /// <param name="xmax">X maximum value.</param>
        /// <param name="ymax">Y maximum value.</param>
        /// <param name="zmax">Z maximum value.</param>
        public void SetBounds(int xmin, int ymin, int zmin, int xmax, int ymax, int zmax)
        {
            this.min.SetValue(xmin, ymin, zmin);
            this.max.SetValue(xmax, ymax, zmax);
        }


        /// <summary>
        /// Sets the minimum and maximum values of the bounding box.
        /// If you have a (list of) points, you can use SbBox3f.extendBy() to automatically calculate the bounding box.
        /// </summary>
        /// <param name="min">Minimum coordinates.</param>
        /// <param name="max">Maximum coordinates.</param>
        public void SetBounds(ref SbVec3i32 min, ref SbVec3i32 max)
        {
            this.min = min;
            this.max = max;
        }


        /// <summary>
        /// Sets the minimum and maximum values of the bounding box.
        /// If you have a (list of) points, you can use SbBox3f.extendBy() to automatically calculate the bounding box.
        /// </summary>
        /// <param name="min">Minimum coordinates.</param>
        /// <param name="max">Maximum coordinates.</param>
        public void SetBounds(SbVec3i32 min, SbVec3i32 max)
        {
            this.SetBounds(ref min, ref max);
        }


        /// <summary>
        /// Gets the minimum and maximum values of the bounding box.
        /// </summary>
        /// <param name="xmin">X minimum value.</param>
        /// <param name="ymin">Y minimum value.</param>
        /// <param name="zmin">Z minimum value.</param>
        /// <param name="xmax">X maximum value.</param>
        /// <param name="ymax">Y maximum value.</param>
        /// <param name="zmax">Z maximum value.</param>
        public void GetBounds(out int xmin, out int ymin, out int zmin, out int xmax, out int ymax, out int zmax)
        {
            this.min.GetValue(out xmin, out ymin, out zmin);
            this.max.GetValue(out xmax, out ymax, out zmax);
        }


        /// <summary>
        /// Gets the minimum and maximum values of the bounding box.
        /// </summary>
        /// <param name="min">Minimum coordinates.</param>
        /// <param name="max">Maximum coordinates.</param>
        public void GetBounds(out SbVec3i32 min, out SbVec3i32 max)
        {
            min = this.Min;
            max = this.Max;
        }


        /// <summary>
        /// Gets the closest vertex on the box to the given point.
        /// </summary>
        /// <param name="point">Given point.</param>
        /// <returns>Closest vertex.</returns>
        public SbVec3f GetClosestPoint(SbVec3f point)
        {
            SbVec3f sbVec3f = default;
            // An empty box returns the input point unchanged.
            if (this.Empty)
                return point;
            // At the exact center the result is the center of the max-Z face.
            if (point == this.GetCenter())
            {
                sbVec3f.X = ((float)this.max.X + (float)this.min.X) / 2f;
                sbVec3f.Y = ((float)this.max.Y + (float)this.min.Y) / 2f;
                sbVec3f.Z = (float)this.max.Z;
            }
            else
            {
                SbVec3f dir = point - GetCenter();
                int X; int Y; int Z;
                this.GetSize(out X, out Y, out Z);
                // Half extents keep their fraction; a size of 7 gives 3.5. Zero half extents skip
                // the division.
                float num1 = (float)X / 2f;
                float num2 = (float)Y / 2f;
                float num3 = (float)Z / 2f;
                if ((double)num1 > 0.0)
                    dir.X /= num1;
                if ((double)num2 > 0.0)
                    dir.Y /= num2;
                if ((double)num3 > 0.0)
                    dir.Z /= num3;
                SbVec3f quadrant = default;
                // The absolute ratios are compared as they are to choose the dominant axis.
                quadrant.X = Math.Abs(dir.X);
                quadrant.Y = Math.Abs(dir.Y);
                quadrant.Z = Math.Abs(dir.Z);
                sbVec3f = quadrant;
                if ((double)sbVec3f.X > 1.0)
                    sbVec3f.X = 1f;
                if ((double)sbVec3f.Y > 1.0)
                    sbVec3f.Y = 1f;
                if ((double)sbVec3f.Z > 1.0)
                    sbVec3f.Z = 1f;
                if (quadrant.X > quadrant.Y && quadrant.X > quadrant.Z)
                    sbVec3f.X = 1f;
                else if (quadrant.Y > quadrant.X && quadrant.Y > quadrant.Z)
                {
                    sbVec3f.Y = 1f;
                }
                else if (quadrant.Z > quadrant.X && quadrant.Z > quadrant.Y)
                {
                    sbVec3f.Z = 1f;
                }
                else if (quadrant.X == quadrant.Y && quadrant.X == quadrant.Z)
                {
                    sbVec3f.X = 1f;
                    sbVec3f.Y = 1f;
                    sbVec3f.Z = 1f;
                }
                else if (quadrant.X == quadrant.Y)
                {
                    sbVec3f.X = 1f;
                    sbVec3f.Y = 1f;
                }
                else if (quadrant.X == quadrant.Z)
                {
                    sbVec3f.X = 1f;
                    sbVec3f.Z = 1f;
                }
                else if (quadrant.Y == quadrant.Z)
                {
                    sbVec3f.Y = 1f;
                    sbVec3f.Z = 1f;
                }
                for (int index = 0; index < 3; ++index)
                {
                    if ((double)dir[index] < 0.0)
                        sbVec3f[index] = -sbVec3f[index];
                }
                sbVec3f.X *= num1;
                sbVec3f.Y *= num2;
                sbVec3f.Z *= num3;
                sbVec3f = GetCenter() + sbVec3f;
            }
            return sbVec3f;
        }


        /// <summary>
        /// Gets the origin. The position of the min point. Used to speed up internal calculations. Faster than calling getBounds().
        /// </summary>
        /// <param name="originX">X minimum value.</param>
        /// <param name="originY">Y minimum value.</param>
        /// <param name="originZ">Z minimum value.</param>
        public void GetOrigin(out int originX, out int originY, out int originZ)
        {
            originX = this.min.X;
            originY = this.min.Y;
            originZ = this.min.Z;
        }


        /// <summary>
        /// Gets the size. Used to speed up internal calculations. Faster than calling getBounds().
        /// </summary>
        /// <param name="sizeX">X size.</param>
        /// <param name="sizeY">Y size.</param>
        /// <param name="sizeZ">Z size.</param>
        public void GetSize(out int sizeX, out int sizeY, out int sizeZ)
        {
            if ((int)this.max.X < (int)this.min.X)
            {
                sizeX = 0;
                sizeY = 0;
                sizeZ = 0;
            }
            else
            {
                // The subtraction can overflow int for very wide spans.
                sizeX = (int)this.max.X - (int)this.min.X;
                sizeY = (int)this.max.Y - (int)this.min.Y;
                sizeZ = (int)this.max.Z - (int)this.min.Z;
            }
        }


        /// <summary>
        /// Marks the box as empty.
        /// </summary>
        public void MakeEmpty()
        {
            // EmptyBox has min at int.MaxValue and max at int.MinValue, so the first ExtendBy
            // replaces both corners.
            this = EmptyBox;
        }


        /// <summary>
        /// Gets boolean value indicating if the box is empty.
        /// </summary>
        [Obsolete("Use Empty property instead")]
        public bool IsEmpty()
        {
            return this.Empty;
        }


        /// <summary>
        /// Gets boolean value indicating if the box is empty.
        /// </summary>
        public bool Empty { get { return (int)this.max.X < (int)this.min.X; } }


        /// <summary>
        /// Gets boolean value indicating if the box has any volume.
        /// </summary>
        public bool HasVolume()
        {
            return (int)this.max.X > (int)this.min.X && (int)this.max.Y > (int)this.min.Y && (int)this.max.Z > (int)this.min.Z;
        }


        /// <summary>
        /// Returns minimum and maximum distances from a plane with a normal vector.
        /// </summary>
        /// <param name="direction">Direction vector.</param>
        /// <param name="dMin">Minimum distance.</param>
        /// <param name="dMax">Maximum distance.</param>
        public void GetSpan(SbVec3f direction, out float dMin, out float dMax)
        {
            SbVec3f[] sbVec3fArray = new SbVec3f[8];
            SbVec3f sbVec3f = direction;
            sbVec3f.Normalize();
            // The corner index bits pick max for X (4), Y (2) and Z (1).
            sbVec3fArray[0].Z = sbVec3fArray[2].Z = sbVec3fArray[4].Z = sbVec3fArray[6].Z = (float)this.min.Z;
            sbVec3fArray[1].Z = sbVec3fArray[3].Z = sbVec3fArray[5].Z = sbVec3fArray[7].Z = (float)this.max.Z;
            sbVec3fArray[0].X = sbVec3fArray[1].X = sbVec3fArray[2].X = sbVec3fArray[3].X = (float)this.min.X;
            sbVec3fArray[4].X = sbVec3fArray[5].X = sbVec3fArray[6].X = sbVec3fArray[7].X = (float)this.max.X;
            sbVec3fArray[0].Y = sbVec3fArray[1].Y = sbVec3fArray[4].Y = sbVec3fArray[5].Y = (float)this.min.Y;
            sbVec3fArray[2].Y = sbVec3fArray[3].Y = sbVec3fArray[6].Y = sbVec3fArray[7].Y = (float)this.max.Y;
            sbVec3fArray[0].Z = sbVec3fArray[2].Z = sbVec3fArray[4].Z = sbVec3fArray[6].Z = (float)this.min.Z;
            sbVec3fArray[1].Z = sbVec3fArray[3].Z = sbVec3fArray[5].Z = sbVec3fArray[7].Z = (float)this.max.Z;
            // The direction is normalized, so the results are signed distances along the unit
            // direction.
            dMin = float.MaxValue;
            dMax = float.MinValue;
            for (int index = 0; index < 8; ++index)
            {
                float num = sbVec3fArray[index].Dot(sbVec3f);
                if ((double)num < (double)dMin)
                    dMin = num;
                if ((double)num > (double)dMax)
                    dMax = num;
            }
        }


        /// <summary>
        /// Transforms the box.
        /// </summary>
        /// <param name="m">Matrix.</param>
        public void Transform(ref SbMatrix m)
        {
            SbVec3i32 sbVec3i2 = default;
            if (this.Empty)
                return;
            SbVec3i32 sbVec3i1 = default;
            for (int whichCoord = 0; whichCoord < 3; ++whichCoord)
            {
                // Each output axis takes the smallest and largest transformed value over the box.
                sbVec3i1[whichCoord] = this.MinExtreme(this.min, this.max, m, whichCoord);
                sbVec3i2[whichCoord] = this.MinExtreme(this.max, this.min, m, whichCoord);
            }
            // num1 is the smallest w and num2 the largest; min is divided by the largest w and max
            // by the smallest.
            float num1 = this.MinExtreme(this.min, this.max, m, 3);
            float num2 = this.MinExtreme(this.max, this.min, m, 3);
            sbVec3i1 /= num2;
            sbVec3i2 /= num1;
            this.min = sbVec3i1;
            this.max = sbVec3i2;
        }


        /// <summary>
        /// Transforms the box.
        /// </summary>
        /// <param name="m">Matrix.</param>
        public void Transform(SbMatrix m)
        {
            this.Transform(ref m);
        }


        /// <summary>
        /// Gets the volume of the box.
        /// </summary>
        public float GetVolume()
        {
            if (this.Empty)
                return 0f;
            return ((float)this.max.X - (float)this.min.X) * ((float)this.max.Y - (float)this.min.Y) * ((float)this.max.Z - (float)this.min.Z);
        }


        /// <summary>
        /// Returns true if the box has same minimum and maximum values.
        /// </summary>
        /// <param name="obj">Object for comparison.</param>
        /// <returns>Boolean value indicating the equality.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is SbBox3i32))
                return false;
            SbBox3i32 x = (SbBox3i32)obj;
            if (x != null)
                return x.Min == this.Min && x.Max == this.Max;
            return false;
        }


        /// <summary>
        /// GetHashCode override.
        /// </summary>
        public override int GetHashCode() => base.GetHashCode();


        /// <summary>
        /// ToString override.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", Min.ToString(), Max.ToString());
        }


        /// <summary>
        /// Equals operator override.
        /// </summary>
        public static bool operator ==(SbBox3i32 o1, object o2) => !((object)o1 == null) ? o1.Equals(o2) : o2 == null;


        /// <summary>
        /// Not-equals operator override.
        /// </summary>
        public static bool operator !=(SbBox3i32 o1, object o2) => !(o1 == o2);


        /// <summary>
        /// Returns bit 0 when x &lt; -y and bit 1 when x &gt; y, so 0 means x lies within [-y, y];
        /// for x = 5, y = 3 the result is 2.
        /// </summary>
        private static int Quadrant(int x, int y) => Convert.ToInt32(x < -y) | Convert.ToInt32(x > y) << 1;

        /// <summary>
        /// Picks, per input axis, the corner coordinate that gives the smallest value of the chosen
        /// output row: min where the matrix entry is positive, otherwise max. Swapping the min and
        /// max arguments gives the largest value. The result is truncated to int.
        /// </summary>
        private int MinExtreme(SbVec3i32 min, SbVec3i32 max, SbMatrix MVP, int whichCoord)
        {
            return (int)((MVP[0, whichCoord] > 0.0 ? min.X : max.X) * MVP[0, whichCoord] + (MVP[1, whichCoord] > 0.0 ? min.Y : max.Y) * MVP[1, whichCoord] + (MVP[2, whichCoord] > 0.0 ? min.Z : max.Z) * MVP[2, whichCoord] + MVP[3, whichCoord]);
        }

        /// <summary>
        /// Transforms one corner and classifies output coordinate n against the w output
        /// coordinate, both truncated to int.
        /// </summary>
        private static int FindQuadrant(int x, int y, int z, int n, SbMatrix MVP)
        {
            int x1 = (int)(MVP[0, n] * x + MVP[1, n] * y + MVP[2, n] * z + MVP[3, n]);
            int x2 = (int)(MVP[0, 3] * x + MVP[1, 3] * y + MVP[2, 3] * z + MVP[3, 3]);
            return Quadrant(x1, x2);
        }
    }
}
