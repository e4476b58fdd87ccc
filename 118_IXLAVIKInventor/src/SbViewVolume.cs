using IXLAVIK;
using System;

namespace IXLAVIK.Inventor {

    /// <summary>
    /// SbViewVolume is used to specify how 3D data is projected to 2D. 
    /// The view volume is essentially a pyramidal or rectangular solid whose shape and position defines the how perspective
    /// projection is performed. A standard 8-point view volume consists of a viewer position and two points on the axis each
    /// defining a plane. Part of the volume is defined by the 8 lines joining corresponding points from the two planes. This 
    /// should define a parallelogram in the plane closest to the viewer position. In the plane farthest from the viewer the
    /// parallelogram formed should be larger and the edges should lie on the same lines as those in the near plane. In this 
    /// way we save 2 points on the axis and have a set of lines uniquely defining the volume. The view volume is completely 
    /// defined by knowing the viewer position, the two planes and the two parallelograms. The parallelograms are defined in 3D
    /// space so they can be oriented any way desired. The viewer position can also be moved to any position in 3D space. 
    /// 
    /// Perspective projections through the view volume are done so that the view step gets mapped on to a perspective cube
    /// going from the near plane to the far plane exactly filling the volume from projection. This is the same as viewing a 
    /// pyramid with a viewer on the point of the pyramid. What the viewer sees is defined by the size of the parallelogram in
    /// the near plane along with the orientation of the parallelogram and the position of the viewer. The second parallelogram
    /// defines the cross section that will be considered the far plane of the projection.
    /// 
    /// In orthographic projection, the end parallelogram positions are still used, but the lines are no longer pyramidal since 
    /// the intersection of those lines only defines a point and the projection is not through a point. The view mapped is 
    /// the volume defined by projecting the two endplane parallelograms along their respective normal directions.
    /// 
    /// Beware of using a view volume with one too small of a dimension such as a flat view volume (though it could have
    /// the correct aspect ratio). This discussion goes in to why this happens.
    /// In theory, the z buffer can handle any dimension smaller or equal to 11 decades. In practice, one must be aware 
    /// of the accuracy of the input data when setting up the view volume. Storing depth as a fixed point value in a n 
    /// bit buffers means that 1/(2^n) is the smallest value one can represent. In 8, 12 and 16 bit depth buffers this 
    /// amounts to values of 0.00390625(1/256), 0.00024414(1/4096), and 0.0000153(1/65536). If there is a need to have 
    /// all vertices distinguishable then some cushion should be added above that. The error propagates through the calculation 
    /// so that imprecise depth, the z addition to produce a high resolution 3D cursor on a 3D depth cue object, is probably not 
    /// distinguishable from a real small object in that view volume.
    /// 
    /// When the resolution limit of the z buffer is reach, the color cells color the objects at the same depth use the value of 
    /// the color applied last to the cell. When viewing a view volume that is defining flat volume the effect is very noticeable 
    /// as small gaps between the data on the same z plane. Again we probably cannot properly verify our understanding of the view 
    /// volume in this case since we have no real objects in the view, and without the constant projection step information of a
    /// real level set, you really do not have the ability to see where and which objects are really beyond the view(unless the 
    /// user has the capacity to zoom in on their data).
    ///
    /// Conversions
    ///     Points and vectors can be converted from the normalized screen space to 3d world space. 
    ///     You can also get an SbMatrix that will produce the same screen space projection.
    ///     These are very convenient for projecting 3D annotation onto a 2D plane.
    /// </summary>
    public struct SbViewVolume {

        #region Fields

        public enum ProjectionType {
            ORTHOGRAPHIC,
            PERSPECTIVE
        };
        public enum StereoMode {
            MONOSCOPIC,
            LEFT_VIEW,
            RIGHT_VIEW
        }

        /// <summary>
        /// The type is kept as a pair of enum values so that GetMatrices can branch on it. Ortho
        /// sets ORTHOGRAPHIC, while Perspective and Frustum set PERSPECTIVE.
        /// </summary>
        ProjectionType type;
        SbVec3f projPoint;
        SbVec3f projDir;
        float nearDist;
        float nearToFar;
        /// <summary>
        /// These are the world-space near-plane corners: lower-left, lower-right and upper-left.
        /// Each must equal the matching offset corner plus projPoint. Every method that changes the
        /// offsets or projPoint recomputes them.
        /// </summary>
        SbVec3f llf, lrf, ulf;
        /// <summary>
        /// These are the near-plane corners as offsets from projPoint. GetMatrices, Width, Height,
        /// Narrow, ZNarrow and the scale methods read these, not the world corners. Width is lrfO -
        /// llfO and height is ulfO - llfO, and neither may be zero.
        /// </summary>
        SbVec3f llfO, lrfO, ulfO;
        /// <summary>
        /// This box is filled in only by Ortho, Perspective and Frustum. The other mutators leave
        /// it as it was.
        /// </summary>
        SbBox3f frustumBbox;
        /// <summary>
        /// This holds 0 or 1, and it is read and written through StereoAbsoluteAdjustments.
        /// </summary>
        int stereoAbsoluteAdjustments;
        float stereoAdjustment;
        float balanceAdjustment;
        StereoMode stereoMode;
        /// <summary>
        /// This is marshalled as a single byte, so any interop layout sees one byte, not a
        /// four-byte BOOL.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool stereoNearFrac;
        float mPStereoCameraOffset;
        /// <summary>
        /// This is used as a 0/1 flag. While it is non-zero, GetMatrices takes the balance from
        /// mPStereoCameraOffset instead of from the stereo shift.
        /// </summary>
        int mPStereoOffsetSet;
        int m_bClipToNear;
        int m_bClipToFar;

        #endregion

        /// <summary>
        /// For neg stereoOffset (left eye), we compute (and return for use by SoCamera) a stereo offset factor
        /// specified as a percent of screen-width.
        /// 
        /// [New 3.1] SbViewVolume::getMatrices(SbMatrix &affine, SbMatrix &proj) returns 
        /// both the affine(world space to clip space) and proj(eye space to clip space) matrices.
        /// </summary>
        /// <param name="affine"></param>
        /// <param name="proj"></param>
        /// <returns></returns>
        public float GetMatrices(out SbMatrix affine, out SbMatrix proj) {
            //
            // Compute the affine matrix that moves the volume so it:
            // o   Starts at the front, lower left corner.
            // o   The X axis points to the right
            // o   The Y axis points to the up.
            // o   The Z axis points towards the back.
            //
            SbMatrix
                m = new SbMatrix(),
                mInv,
                translate = new SbMatrix();
            SbVec3f
                l = lrfO - llfO,
                u = ulfO - llfO;
            float
                lLen = l.Length(),
                uLen = u.Length();

            // Row 0 is the unit right vector and row 1 is the unit up vector, taken from the
            // near-plane edges. Row 2 is the reversed view direction. A zero width or height makes
            // lLen or uLen zero, and these divisions then give infinities or NaN.
            m[0, 0] = l.X / lLen; m[0, 1] = l.Y / lLen; m[0, 2] = l.Z / lLen; m[0, 3] = 0.0f;
            m[1, 0] = u.X / uLen; m[1, 1] = u.Y / uLen; m[1, 2] = u.Z / uLen; m[1, 3] = 0.0f;
            // Z is set to -projDir, so depth grows toward the viewer in the intermediate frame.
            // The projection then flips it with the negative terms below.
            m[2, 0] = -projDir.X; m[2, 1] = -projDir.Y; m[2, 2] = -projDir.Z; m[2, 3] = 0.0f;
            m[3, 0] = 0.0f; m[3, 1] = 0.0f; m[3, 2] = 0.0f; m[3, 3] = 1.0f;
            // When the edges are perpendicular unit vectors and projDir is a unit vector
            // orthogonal to them, m is a pure rotation and mInv is its transpose.
            mInv = m.Inverse();
            //
            // We want to move the lower left corner to the origin. The ordering in the code
            // makes matrix m operator at the front of the volume. Thus to move llf to the orgin,
            // we need to move the eye to -llf. We don't move the eye because we use -PROJ_DIR
            // to define the Z axis, not the location of the eye, but the result is the same.
            //
            // If non-zero, project point also needs to be translated by the neg of llfO
            // (within affine)  
            affine = new SbMatrix();
            // The corner and eye translation happens first, and the rotation into the volume frame
            // is applied after it. Row-vector convention means MultRight appends the later step.
            affine.SetTranslate(-(llfO + projPoint));
            affine.MultRight(mInv);
            //
            // Since the Z axis is pointing back, we need to move the project point to the origin to do the
            // perspective projection. After the multiplication above, the projection point is at
            // negative components of the distance from llf in the X and Y location. We move it
            // to the origin and add a depth translation that needs to be done for perspective projection.
            // The eye is move back the distance nearDist (in the negative Z direction). We use -PROJ_DIR,
            // so we can just move the projection point to the origin a final time.
            //
            SbVec3f npppn;

            // This is where the eye lands after the first translate and rotate. Translating by its
            // negation puts the eye at the origin.
            affine.MultVecMatrix(projPoint, out npppn); /* the new projection point in world coords */

            // This must come after the rotation above, because npppn is only known in the rotated
            // frame.
            translate.SetTranslate(-npppn);
            affine.MultRight(translate);

            //
            // The affine matrix moves the volume into the mapping for orthographic projection:
            // o   Starting eye at the origin
            // o   View direction along the positive Z axis
            //

            //
            // Compute location of the corners at the near plane after the affine transformation. The x and y
            // value where we want llf0 to be at(-1, -1) and lrf0 to be at(1, 1) so that the image is
            // at unit coords after the perspective transform.
            //
            mInv.MultVecMatrix(llfO, out SbVec3f llf0);
            // These corners are rotated but not translated. They are still eye-relative, which is
            // what the x/y extents below need.
            mInv.MultVecMatrix(lrfO, out SbVec3f lrf0);
            mInv.MultVecMatrix(ulfO, out SbVec3f ulf0);
            //
            // Determine how to translate and scale appropriately to scale the view volume in the Z axis.
            //
            proj = SbMatrix.Identity();

            // Here is a worked example of the orthographic terms, with extents -1..1, near 1 and
            // far 3. dx = 2 and denx = 0, so proj[0,0] = 1 and proj[3,0] = 0. dz = 2, denz = 3 and
            // deminusz = 4, so proj[2,2] = -1 and proj[3,2] = -2.
            float
                dx = lrf0.X - llf0.X,
                denx = lrf0.X + llf0.X,
                dy = ulf0.Y - llf0.Y,
                deny = ulf0.Y + llf0.Y,
                dz = nearToFar,
                denz = nearDist + nearToFar,
                deminusz = denz + nearDist;
            // Both adjustments stay 0 in MONOSCOPIC mode, so the stereo terms below add nothing
            // there.
            float
                nearAdj = 0.0f,
                balAdj = 0.0f;
            //
            // compensate for display environment after view volume adjustment ( for stereo mode)
            //
            if (this.stereoMode != StereoMode.MONOSCOPIC) {
                if (!this.StereoAbsoluteAdjustments) {
                    // In relative mode the shift is a fraction of the near-plane width dx.
                    var trueAdj = dx;
                    if (this.type != ProjectionType.ORTHOGRAPHIC) {
                        // For perspective, the width is scaled out to mid-depth. With near 1 and
                        // nearToFar 2 the factor is (1 + 1) / 1 = 2, so a width of 2 becomes 4.
                        trueAdj *= (float)((this.nearDist + this.nearToFar / 2.0) / this.nearDist);
                    }
                    // 0.035 is the fixed fraction of width per unit of stereoAdjustment. For
                    // example, a width of 4 with an adjustment of 1 gives nearAdj = 0.14.
                    nearAdj = 0.035f * trueAdj * this.stereoAdjustment;
                } else {
                    // In absolute mode the adjustment is used as given, in world units, and no
                    // width scaling applies.
                    nearAdj = this.stereoAdjustment; // negative for right, posit for left
                }
                // The left eye takes the negated shift in both modes, so the two eyes receive
                // equal and opposite values.
                if (this.stereoMode == StereoMode.LEFT_VIEW)
                    nearAdj = -nearAdj;

                if (!this.StereoAbsoluteAdjustments) {
                    /*  compute balanceAdjust value */
                    if (IsCameraOffsetSet()) {
                        // A camera offset that has been set takes priority over nearAdj as the
                        // base for the balance.
                        balAdj = -GetCameraOffset() * this.balanceAdjustment;
                    } else {
                        balAdj = -nearAdj * this.balanceAdjustment;
                    }
                    if (this.type != ProjectionType.ORTHOGRAPHIC) {
                        // This is the inverse of the mid-depth factor above. With near 1 and
                        // nearToFar 2 it halves the balance, which brings it back to near-plane
                        // scale.
                        balAdj *= (float)((this.nearDist) / (this.nearDist + this.nearToFar / 2.0));
                    }
                } else {
                    // In absolute mode the balance is in world units, and it is mirrored for the
                    // left eye just like nearAdj.
                    balAdj = this.balanceAdjustment;
                    if (this.stereoMode == StereoMode.LEFT_VIEW)
                        balAdj = -this.balanceAdjustment;
                }
            }


            //
            // Need to determine final homogeneous transform scale
            //
            if (this.type == ProjectionType.ORTHOGRAPHIC) {
                // The orthographic branch maps x and y extents linearly to -1..1. It leaves w at
                // 1, so no division by w is needed later.
                proj[0, 0] = 2.0f / dx;
                proj[1, 1] = 2.0f / dy;
                proj[2, 2] = -2.0f / dz; /* Notice this is negative. */
                proj[3, 0] = -denx / dx;
                proj[3, 1] = -deny / dy;
                proj[3, 2] = -deminusz / dz;
            } else {
                proj[0, 0] = 2.0f * nearDist / dx;
                proj[1, 1] = 2.0f * nearDist / dy;
                // The stereo balance only enters as a horizontal shear in the perspective branch.
                // The orthographic branch ignores both adjustments.
                if (this.stereoMode != StereoMode.MONOSCOPIC)
                    proj[2, 0] = (denx + 2.0f * balAdj) / dx;

                else
                    proj[2, 0] = denx / dx;
                proj[2, 1] = deny / dy;
                proj[2, 2] = -deminusz / dz; /* Notice this is negative. */
                // Setting w to -z in the eye frame gives the perspective divide. Points at the eye
                // (z = 0) therefore have w = 0.
                proj[2, 3] = -1.0f;
                // With near 1 and far 3: denz = 3, dz = 2 and deminusz = 4. That gives proj[2,2] =
                // -2 and proj[3,2] = -3, so z = -1 maps to -1 and z = -3 maps to +1 after the
                // divide.
                proj[3, 2] = -2 * nearDist * denz / dz;
                proj[3, 3] = 0.0f;
            }
            // The returned shift is 0 in MONOSCOPIC mode. Otherwise it is the eye shift with the
            // left eye's sign already applied.
            return nearAdj;
        }

        /// <summary>
        /// Returns the combined affine and projection matrix for this view volume. 
        /// </summary>
        /// <returns>SbMatrix</returns>
        public SbMatrix GetMatrix() {
            GetMatrices(out SbMatrix affine, out SbMatrix proj);
            // With row vectors, the affine transform is applied first and the projection second.
            affine.MultRight(proj);
            return affine;
        }

        /// <summary>
        /// This routine will return a matrix that will transfrom
        ///       all points into camera space. 
        /// </summary>
        /// <returns></returns>
        public SbMatrix GetCameraSpaceMatrix() {
            SbMatrix
                trans = new SbMatrix(),
                rot = new SbMatrix();

            trans.SetTranslate(-projPoint);
            // The rotation turns projDir onto -Z, so camera space looks down -Z as in Ortho and
            // Perspective.
            rot.SetRotate(new SbRotation(projDir, new SbVec3f(0.0f, 0.0f, -1.0f)));
            trans.MultRight(rot);

            return trans;
        }

        /// <summary>
        /// This routine will project a point on a plane in normalized window space
        ///      into a view volume line.  The line will be orthogonal to the plane
        ///      of the screen.  The window space Z values are ignored.  The results 
        ///      are valid for both orthographic and perspective views.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="line"></param>
        public void ProjectPointToLine(ref SbVec2f pt, out SbLine line) {
            // The line runs from the clip-space z = -1 point to the z = +1 point through the same
            // window position.
            this.ProjectPointToLine(ref pt, out SbVec3f line0, out SbVec3f line1);
            line = new SbLine();
            line.SetValue(line0, line1);
        }

        /// <summary>
        /// This routine will project a point on a plane in normalized window space
        ///      into a view volume line.  The line will be orthogonal to the plane
        ///      of the screen.  The window space Z values are ignored.  The results 
        ///      are valid for both orthographic and perspective views.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="line"></param>
        public void ProjectPointToLine(SbVec2f pt, out SbLine line) {
            this.ProjectPointToLine(ref pt, out line);
        }


        /// <summary>
        /// This routine will project a point on a plane in normalized window space into a view volume line.  
        /// The line will be orthogonal to the plane of the screen.  The window space Z values are ignored.  
        /// The results are valid for both orthographic and perspective views.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="line0"></param>
        /// <param name="line1"></param>
        public void ProjectPointToLine(ref SbVec2f pt, out SbVec3f line0, out SbVec3f line1) {
            // map point into unit cube - just use the windows coordinates and ignore z.
            float
                ptInClipX = 2.0f * pt.X - 1.0f,
                ptInClipY = 2.0f * pt.Y - 1.0f;

            // map that point into world space
            // a point in world space can be projected back into normalized window space
            // by multiplying by the object/view/projection transform and then dividing by w
            // the inverse of that transform will go the opposite way.
            SbMatrix worldView = GetMatrix().Inverse();
            // This is the row-vector product of (x, y, -1, 1) with the inverse matrix, written out
            // so that the z = +1 point can reuse it.
            var line0_x = ptInClipX * worldView[0, 0] + ptInClipY * worldView[1, 0] - worldView[2, 0] + worldView[3, 0];
            var line0_y = ptInClipX * worldView[0, 1] + ptInClipY * worldView[1, 1] - worldView[2, 1] + worldView[3, 1];
            var line0_z = ptInClipX * worldView[0, 2] + ptInClipY * worldView[1, 2] - worldView[2, 2] + worldView[3, 2];
            var line0_w = ptInClipX * worldView[0, 3] + ptInClipY * worldView[1, 3] - worldView[2, 3] + worldView[3, 3];

            // A w of zero here gives infinite coordinates. For perspective this happens when a
            // clip point maps to the eye.
            line0.X = line0_x / line0_w;
            line0.Y = line0_y / line0_w;
            line0.Z = line0_z / line0_w;

            // Adding twice row 2 turns the z = -1 product into the z = +1 product. It saves a
            // second full multiply.
            line0_x += 2.0f * worldView[2, 0];
            line0_y += 2.0f * worldView[2, 1];
            line0_z += 2.0f * worldView[2, 2];
            line0_w += 2.0f * worldView[2, 3];

            line1.X = line0_x / line0_w;
            line1.Y = line0_y / line0_w;
            line1.Z = line0_z / line0_w;
        }


        /// <summary>
        /// This routine will project a point on a plane in normalized window space into a view volume line.  
        /// The line will be orthogonal to the plane of the screen.  
        /// The window space Z values are ignored.  
        /// The results are valid for both orthographic and perspective views.
        /// </summary>
        /// <param name="pt"></param>
        /// <param name="line0"></param>
        /// <param name="line1"></param>
        public void ProjectPointToLine(SbVec2f pt, out SbVec3f line0, out SbVec3f line1) {
            this.ProjectPointToLine(ref pt, out line0, out line1);
        }

        /// <summary> 
        /// Take a 3D world space point and convert it to normalized window space.
        /// Note this is an affine transformation to homogeneous coords, a division by w is still needed  
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public SbVec3f ProjectToScreen(SbVec3f src) {
            this.ProjectToScreen(ref src, out SbVec3f dst);
            return dst;
        }

        /// <summary>
        /// Take a 3D world space point and convert it to normalized 
        /// Note this is an affine transformation to homogeneous coords, a division by w is still needed  
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        public void ProjectToScreen(SbVec3f src, out SbVec3f dst) {
            this.ProjectToScreen(ref src, out dst);
        }

        /// <summary>
        /// Take a 3D world space point and convert it to normalized window space.
        /// Note this is an affine transformation to homogeneous coords, 
        /// a division by w is still needed  
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        public void ProjectToScreen(ref SbVec3f src, out SbVec3f dst) {
            var affineProj = this.GetMatrix();
            ProjectToScreen(ref affineProj, ref src, out dst);
        }

        /// <summary>
        /// Take a 3D world space point and convert it to normalized window space.
        /// Note this is an affine transformation to homogeneous coords, 
        /// a division by w is still needed
        /// </summary>
        /// <param name="affineProj"></param>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        private static void ProjectToScreen(ref SbMatrix affineProj, ref SbVec3f src, out SbVec3f dst) {
            // The projection output in -1..1 is remapped to 0..1 on each axis. For example, -1
            // becomes 0, 0 becomes 0.5 and 1 becomes 1.
            affineProj.MultVecMatrix(src, out dst);

            // convert from unit space to normalized window space
            dst.X = (1.0f + dst.X) / 2.0f;
            dst.Y = (1.0f + dst.Y) / 2.0f;
            dst.Z = (1.0f + dst.Z) / 2.0f;
        }


        /// <summary>
        /// This projects a point from normalized window coords to the world. 
        /// If W is 0 then you will obviously get a divide by zero.
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public SbVec3f ProjectFromScreen(SbVec3f src) {
            ProjectFromScreen(ref src, out SbVec3f dst);
            return dst;
        }

        /// <summary>
        ///  This projects a point from normalized window coords to the world. 
        /// If W is 0 then you will obviously get a divide by zero.
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        public void ProjectFromScreen(ref SbVec3f src, out SbVec3f dst) {
            // map into clip space
            SbVec3f clipSpaceSrc = new SbVec3f(
                2.0f * src[0] - 1.0f,
                2.0f * src[1] - 1.0f,
                2.0f * src[2] - 1.0f
            );
            // invert our matrix
            SbMatrix worldView = GetMatrix().Inverse();
            //
            // transform the vector
            //
            worldView.MultVecMatrix(ref clipSpaceSrc, out dst);
        }

        /// <summary>
        /// Returns the plane perpendicular to the viewing direction at the given
        ///      distance from the eye, facing the eye.
        /// </summary>
        /// <param name="distFromEye"></param>
        /// <returns></returns>
        public SbPlane GetPlane(float distFromEye) {
            // The normal is -projDir, so the plane faces back toward the eye, and its point lies
            // distFromEye along the view direction.
            return new SbPlane(-projDir, projPoint + distFromEye * projDir);
        }

        /// <summary>
        /// Returns the point along the line of sight at the given distance from the eye.
        /// </summary>
        /// <param name="distFromEye"></param>
        /// <returns></returns>
        public SbVec3f GetSightPoint(float distFromEye) {
            // The result is only distFromEye world units from the eye if projDir has unit length.
            return projPoint + distFromEye * projDir;
        }

        /// <summary>
        /// This will return the world space point that will lie on the given plane 
        ///      </summary>
        /// <param name="distFromEye"></param>
        /// <param name="normPoint"></param>
        /// <returns></returns>
        public SbVec3f GetPlanePoint(float distFromEye, ref SbVec2f normPoint) {
            var plane = this.GetPlane(distFromEye);
            this.ProjectPointToLine(normPoint, out SbLine pointToLine);
            // The result of Intersect is not checked. When the line is parallel to the plane, the
            // returned point is whatever Intersect leaves in its out value.
            plane.Intersect(pointToLine, out SbVec3f bulkyOut);
            return bulkyOut;
        }

        /// <summary>
        /// This will return the world space point that will lie on the given plane 
        ///      </summary>
        /// <param name="distFromEye"></param>
        /// <param name="normPoint"></param>
        /// <returns></returns>
        public SbVec3f GetPlanePoint(float distFromEye, SbVec2f normPoint) {
            return GetPlanePoint(distFromEye, ref normPoint);
        }

        /// <summary>
        /// This routine returns the camera rotation necessary to align
        ///       the world with the camera.  Convenient shortcut.
        /// </summary>
        /// <returns></returns>
        public SbRotation GetAlignRotation() {
            return GetAlignRotation(false);
        }

        /// <summary>
        /// This routine returns the camera rotation necessary to align
        ///       the world with the camera.  Convenient shortcut.
        ///       Can limit rotations to near 90 degree increments.
        /// </summary>
        /// <param name="rightAngleOnly"></param>
        /// <returns></returns>
        public SbRotation GetAlignRotation(bool rightAngleOnly) {
            // get a vectors in world and camera space
            var worldUp = new SbVec3f(0, 1, 0);
            // These are the volume's up and right edges. They are normalized so that the dot
            // products below are cosines.
            var cameraUp = ulfO - llfO;
            var cameraRight = lrfO - llfO;
            cameraUp.Normalize();
            cameraRight.Normalize();

            if (!rightAngleOnly) {
                // get a perfect alignment for up
                SbRotation res = new SbRotation(worldUp, cameraUp);

                // now adjust for right
                SbVec3f expectedRight;
                SbMatrix mat = new SbMatrix();
                mat.SetRotate(res);
                mat.MultDirMatrix(new SbVec3f(1, 0, 0), out expectedRight);
                float x = expectedRight.Dot(cameraRight);
                // If the right vectors are nearly opposite, the rotation between them has no
                // unique axis. A half turn about Y is used instead, and 3.14159 approximates pi.
                if (x < -0.99999)
                    res.Mult(new SbRotation(new SbVec3f(0, 1, 0), 3.14159f));
                else
                    res.Mult(new SbRotation(expectedRight, cameraRight));
                return res;
            } else {
                // Up is snapped to the nearest axis. Only a quarter turn about world up then
                // remains to be chosen.
                var basicRot = new SbRotation(worldUp, cameraUp.GetClosestAxis());
                SbMatrix mat = new SbMatrix();
                mat.SetRotate(basicRot);
                mat.MultDirMatrix(new SbVec3f(1, 0, 0), out SbVec3f expectedRight);
                var hrot = new SbRotation();
                var newRot = new SbRotation();
                var bestRot = new SbRotation();
                SbVec3f actualRight;
                // Any start value below -1 ensures the first candidate is taken, because dot
                // products of unit vectors lie in -1..1.
                float bestDot = -237.4f;
                for (int i = 0; i < 4; i++) {
                    // The loop tries the angles -90, 0, 90 and 180 degrees about world up, and
                    // keeps the one whose right vector best matches the camera's.
                    hrot.SetValue(worldUp, (float)((i - 1) * Math.PI / 2.0));
                    newRot = hrot * basicRot;
                    mat.SetRotate(newRot);
                    mat.MultDirMatrix(expectedRight, out actualRight);

                    var dot = actualRight.Dot(cameraRight);
                    // Strict > means that on a tie the earlier angle wins.
                    if (dot > bestDot) {
                        bestDot = dot;
                        bestRot = newRot;
                    }
                }
                return bestRot;
            }
        }

        /// <summary>
        /// This routine will compute the factor by which an object will appear scaled
        ///       as seen on the screen.  The amount the object gets scaled depends on the
        ///       distance from the world-space point to the screen, as well as on the 
        ///       relative paths in z of the object and the screen point.
        /// </summary>
        /// <param name="worldCenter"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public float GetWorldToScreenScale(ref SbVec3f worldCenter, float radius) {
            bool ret;
            this.ProjectToScreen(worldCenter, out SbVec3f normCenter);
            SbVec2f winCenter = new SbVec2f(normCenter.X, normCenter.Y);
            bool wasClipped = false;

            // clip the window coords - ignore z
            if (winCenter.X < 0) {
                winCenter.X = 0.0f;
                wasClipped = true;
            }
            if (winCenter.X > 1) {
                winCenter.X = 1.0f;
                wasClipped = true;
            }
            if (winCenter.Y < 0) {
                winCenter.Y = 0.0f;
                wasClipped = true;
            }
            if (winCenter.Y > 1) {
                winCenter.Y = 1.0f;
                wasClipped = true;
            }

            // get a 2d vector "off center" from the window center point by adding the radius to either
            // the x or the y component depending on the aspect ratio.
            bool wide = Width > Height;
            var winCenterOffset = winCenter;
            // The radius is added along the window's shorter side. Its direction is chosen toward
            // the middle so that the offset point moves inward: below 0.5 it is added, otherwise
            // subtracted.
            if (wide) {
                if (winCenterOffset.Y < 0.5)
                    winCenterOffset.Y += radius;
                else
                    winCenterOffset.Y -= radius;
            } else {
                if (winCenterOffset.X < 0.5)
                    winCenterOffset.X += radius;
                else
                    winCenterOffset.X -= radius;
            }

            //
            // computes these points and the world space center in the plane centered at the point
            // wide is the widest direction. 

            ProjectPointToLine(winCenter, out SbLine centerLine);
            SbVec3f planeVector = centerLine.Direction;
            planeVector.Normalize();
            // This plane through worldCenter is perpendicular to the center ray. The distance is
            // therefore measured at the object's own depth.
            SbPlane worldPlane = new SbPlane(planeVector, worldCenter);

            ProjectPointToLine(winCenterOffset, out SbLine outerLine);

            SbVec3f innerPoint = worldCenter;
            // Once the center has been clamped, the inner point becomes the clamped ray's hit on
            // the plane instead of worldCenter itself.
            if (wasClipped) {
                ret = worldPlane.Intersect(centerLine, out innerPoint);
                // 1 is returned whenever a ray misses the plane.
                if (!ret)
                    return 1.0f;
            }
            ret = worldPlane.Intersect(outerLine, out SbVec3f outerPoint);
            if (!ret)
                return 1.0f;
            float
                difX = innerPoint.X - outerPoint.X,
                difY = innerPoint.Y - outerPoint.Y,
                difZ = innerPoint.Z - outerPoint.Z,
                dsqr = difX * difX + difY * difY + difZ * difZ;

            // The result is the world-space distance that spans radius in normalized window units
            // at the object's depth. For example, a radius of 0.1 that covers 2 world units
            // returns 2.
            return (float)(Math.Sqrt(dsqr));
        }

        /// <summary>
        /// This routine will compute the factor by which an object will appear scaled
        ///       as seen on the screen.  The amount the object gets scaled depends on the
        ///       distance from the world-space point to the screen, as well as on the 
        ///       relative paths in z of the object and the screen point.
        /// </summary>
        /// <param name="worldCenter"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        public float GetWorldToScreenScale(SbVec3f worldCenter, float radius) {
            return GetWorldToScreenScale(ref worldCenter, radius);
        }

        /// <summary>
        /// This routine takes a box in model space and transforms it into the normalized
        ///    box in window space (x is right, y is top, z is near).  It then computed the
        ///    size of the extents of the box in x and y.  The z dimension is ignored.
        ///    The size of the box on the screen can then be computed by finding the
        ///    corresponding multipliers of the viewport size.
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public SbVec2f ProjectBox(SbBox3f box) {
            return ProjectBox(ref box);
        }


        /// <summary>
        ///  This routine takes a box in model space and transforms it into the normalized
        ///    box in window space (x is right, y is top, z is near).  It then computed the
        ///    size of the extents of the box in x and y.  The z dimension is ignored.
        ///    The size of the box on the screen can then be computed by finding the
        ///    corresponding multipliers of the viewport size.
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public SbVec2f ProjectBox(ref SbBox3f box) {
            SbBox3f fbox = this.GetProjectedBbox(ref box);
            SbVec3f sz = fbox.Size;
            // Only x and y of the projected size are returned. Depth extent is dropped.
            return new SbVec2f(sz.X, sz.Y);
        }


        /// <summary>
        /// Project a 3d bounding box from world space to normalized window space. 
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public SbBox3f GetProjectedBbox(ref SbBox3f box) {
            SbMatrix affineProj = this.GetMatrix();
            return GetProjectedBbox(ref affineProj, ref box);
        }


        /// <summary>
        ///  Project a 3d bounding box from world space to normalized window space. 
        /// </summary>
        /// <param name="affineProj"></param>
        /// <param name="box"></param>
        /// <returns></returns>
        public SbBox3f GetProjectedBbox(ref SbMatrix affineProj, ref SbBox3f box) {
            box.GetBounds(out SbVec3f min, out SbVec3f max);
            // All eight corners are projected, because under perspective any corner can set the
            // screen extent.
            SbVec3f[] pts = {
                new SbVec3f( min.X, min.Y, min.Z ),
                new SbVec3f( min.X, min.Y, max.Z ),
                new SbVec3f( min.X, max.Y, min.Z ),
                new SbVec3f( min.X, max.Y, max.Z ),
                new SbVec3f( max.X, min.Y, min.Z ),
                new SbVec3f( max.X, min.Y, max.Z ),
                new SbVec3f( max.X, max.Y, min.Z ),
                new SbVec3f( max.X, max.Y, max.Z ),
            };


            SbVec3f[] dst = new SbVec3f[8];
            // The box starts empty, so the first ExtendBy sets it to that point.
            SbBox3f res = SbBox3f.EmptyBox;

            for (int i = 0; i < 8; i++) {
                // The same matrix is reused for all eight corners instead of recomputing GetMatrix
                // for each one.
                ProjectToScreen(ref affineProj, ref pts[i], out dst[i]);
                res.ExtendBy(ref dst[i]);
            }
            return res;
        }


        /// <summary>
        /// This routine will take the given normalized box (x is right, y is top,
        ///    z is near) and transform the vertices of the current view volume so
        ///    that the normalized box will be rendered to cover all the area of the
        ///    screen.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="bottom"></param>
        /// <param name="right"></param>
        /// <param name="top"></param>
        /// <returns></returns>
        public SbViewVolume Narrow(float left, float bottom, float right, float top) {
            SbViewVolume narrowed = new SbViewVolume();

            narrowed.type = type;
            narrowed.projPoint = projPoint;
            narrowed.projDir = projDir;
            // The arguments are fractions of the current width and height, measured from the
            // lower-left corner. For example, left 0.25 and right 0.75 keep the middle half, and
            // bottom 0 and top 1 keep the full height.
            narrowed.llfO = (lrfO - llfO) * left + (ulfO - llfO) * bottom + llfO;
            narrowed.lrfO = (lrfO - llfO) * right + (ulfO - llfO) * bottom + llfO;
            narrowed.ulfO = (lrfO - llfO) * left + (ulfO - llfO) * top + llfO;
            // The world corners must be rebuilt from the new offsets to keep the corner invariant.
            narrowed.llf = narrowed.llfO + narrowed.projPoint;
            narrowed.lrf = narrowed.lrfO + narrowed.projPoint;
            narrowed.ulf = narrowed.ulfO + narrowed.projPoint;
            // Depth is copied unchanged. ZNarrow is the method that narrows depth.
            narrowed.nearDist = nearDist;
            narrowed.nearToFar = nearToFar;
            narrowed.stereoAdjustment = stereoAdjustment;
            narrowed.balanceAdjustment = balanceAdjustment;
            narrowed.stereoMode = stereoMode;
            narrowed.mPStereoOffsetSet = mPStereoOffsetSet;
            narrowed.mPStereoCameraOffset = mPStereoCameraOffset;
            return narrowed;
        }
        /// <summary>
        /// This routine will take the given normalized box (x is right, y is top,
        ///    z is near) and transform the vertices of the current view volume so
        ///    that the normalized box will be rendered to cover all the area of the
        ///    screen.
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public SbViewVolume Narrow(ref SbBox3f box) {
            SbViewVolume res;
            SbVec3f max = box.Max;
            SbVec3f min = box.Min;
            res = Narrow(min.X, min.Y, max.X, max.Y);
            // Normalized z runs toward the viewer, so max.Z is the near fraction and min.Z is the
            // far fraction.
            return res.ZNarrow(max.Z, min.Z);
        }

        /// <summary>
        /// This routine will take the given normalized box (x is right, y is top,
        ///    z is near) and transform the vertices of the current view volume so
        ///    that the normalized box will be rendered to cover all the area of the
        ///    screen.
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        public SbViewVolume Narrow(SbBox3f box) {
            return Narrow(ref box);
        }

        /// <summary>
        /// This routine will change the view volume to be an orthographic projection
        ///       with the given near and far clipping planes. The camera will look down
        ///       the negative z axis with the that z = -nearPlane corresponding to the
        ///       normalized 1 plane and z = -farPlane corresponding to the normalized
        ///       0 plane. The left, right, bottom, and top clipping planes are at the
        ///       respective x and y values with an initial camera position at the origin.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <param name="top"></param>
        /// <param name="nearPlane"></param>
        /// <param name="farPlane"></param>
        public void Ortho(float left, float right, float bottom, float top, float nearPlane, float farPlane) {
            type = ProjectionType.ORTHOGRAPHIC;

            projPoint = new SbVec3f(0.0f, 0.0f, 0.0f);
            projDir = new SbVec3f(0.0f, 0.0f, -1.0f);


            // Near-plane corners sit at z = -nearPlane, and the eye is at the origin.
            llfO = new SbVec3f(left, bottom, -nearPlane);
            lrfO = new SbVec3f(right, bottom, -nearPlane);
            ulfO = new SbVec3f(left, top, -nearPlane);
            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;
            nearDist = nearPlane;
            // For example, near 1 and far 10 give a depth of 9.
            nearToFar = farPlane - nearPlane;

            // The box spans the x/y extents between the far plane and the near plane.
            var farLowerLeft = new SbVec3f(left, bottom, -farPlane);
            var nearUpperRight = new SbVec3f(right, top, -nearDist);
            frustumBbox = new SbBox3f(farLowerLeft, nearUpperRight);
        }

        /// <summary>
        ///  This routine will change the view volume to be an perspective projection.
        ///    The projection is defined by the field of view in the y direction and
        ///    the aspect ratio of the window and then near and far clipping planes.
        ///    The projection is done as if the camera was at the origin looking down
        ///    the negative z axis. The near clipping plane is at -nearDist, the far
        ///    is at -farDist.
        /// </summary>
        /// <param name="fovy"></param>
        /// <param name="aspect"></param>
        /// <param name="nearPlane"></param>
        /// <param name="farPlane"></param>
        public void Perspective(float fovy, float aspect, float nearPlane, float farPlane) {

            // This is the tangent of half the vertical field of view. A fovy of pi/2 gives 1, so
            // with near 1 the half-height is 1.
            float scale = (float)Math.Tan(fovy / 2.0);

            type = ProjectionType.PERSPECTIVE;

            // The eye is placed at the origin looking down -Z, as the corner offsets below assume.
            projPoint.SetValue(0.0, 0.0, 0.0);
            projDir.SetValue(0.0, 0.0, -1.0);

            llfO.Z = -nearPlane;
            lrfO.Z = -nearPlane;
            ulfO.Z = -nearPlane;

            ulfO.Y = nearPlane * scale;
            llfO.Y = -ulfO.Y;
            lrfO.Y = -ulfO.Y;
            // llfO.Y is the negative half-height, so this puts the left edge at -aspect times the
            // half-height. For example, aspect 2 with half-height 1 gives x from -2 to 2.
            ulfO.X = aspect * llfO.Y;
            llfO.X = aspect * llfO.Y;
            lrfO.X = -llfO.X;

            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;

            nearDist = nearPlane;
            nearToFar = farPlane - nearPlane;

            // This ratio scales near-plane corners out to the far plane. For example, near 1 and
            // far 10 give 10, so a near x of -2 becomes -20. A nearPlane of 0 makes it infinite.
            float fnRatio = farPlane / nearPlane;

            var tmpBB1 = new SbVec3f(llf.X * fnRatio, llf.Y * fnRatio, -farPlane);
            // The box runs from the far-plane lower-left to far-plane x/y at the near-plane depth.
            var tmpBB2 = new SbVec3f(lrf.X * fnRatio, ulf.Y * fnRatio, -nearDist);
            frustumBbox = new SbBox3f(tmpBB1, tmpBB2);
        }

        /// <summary>
        /// This routine will change the view volume to be a perspective projection
        ///    defined by the left, right, bottom and top extents of the near plane
        ///    and the near and far clipping distances, with the camera at the origin.
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        /// <param name="top"></param>
        /// <param name="nearPlane"></param>
        /// <param name="farPlane"></param>
        internal void Frustum(float left, float right, float bottom, float top, float nearPlane, float farPlane) {
            type = ProjectionType.PERSPECTIVE;

            projPoint.SetValue(0.0, 0.0, 0.0);
            projDir.SetValue(0.0, 0.0, -1.0);

            llfO.Z = -nearPlane;
            lrfO.Z = -nearPlane;
            ulfO.Z = -nearPlane;

            ulfO.Y = top;
            llfO.Y = bottom;
            lrfO.Y = bottom;
            ulfO.X = left;
            llfO.X = left;
            lrfO.X = right;

            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;

            nearDist = nearPlane;
            nearToFar = farPlane - nearPlane;

            // As in Perspective, a nearPlane of 0 gives an infinite ratio.
            var fnRatio = farPlane / nearPlane;
            var tmpBB1 = new SbVec3f(left * fnRatio, bottom * fnRatio, -farPlane);
            var tmpBB2 = new SbVec3f(right * fnRatio, top * fnRatio, 0.0f );
            frustumBbox = new SbBox3f(tmpBB1, tmpBB2);
        }

        /// <summary>
        /// This rotates the camera so that the view direction is changed
        ///         to the given rotation in world space.
        /// </summary>
        /// <param name="r"></param>
        public void RotateCamera(ref SbRotation r) {
            //
            // Note disregard PROJ_POINT on the rotation, the correct rotation is around source point
            //
            SbMatrix rot = new SbMatrix();
            rot.SetRotate(r);
            // Only directions are rotated. The offset corners rotate about projPoint, so the eye
            // stays put while the volume turns around it.
            rot.MultDirMatrix(projDir, out projDir);
            rot.MultDirMatrix(llfO, out llfO);
            rot.MultDirMatrix(lrfO, out lrfO);
            rot.MultDirMatrix(ulfO, out ulfO);
            // The world corners are rebuilt because the offsets changed.
            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;
        }


        /// <summary>
        /// This rotates the camera so that the view direction is changed
        ///         to the given rotation in world space.
        /// </summary>
        /// <param name="r"></param>
        public void RotateCamera(SbRotation r) {
            this.RotateCamera(ref r);
        }


        /// <summary>
        /// This translates the camera position along the x,y,z axes.
        /// </summary>
        /// <param name="v"></param>
        public void TranslateCamera(ref SbVec3f v) {
            // Only projPoint and the world corners move. The offsets are relative, so they stay
            // the same and the corner invariant holds.
            projPoint += v;
            llf += v;
            lrf += v;
            ulf += v;
        }


        /// <summary>
        /// This translates the camera position along the x,y,z axes.
        /// </summary>
        /// <param name="v"></param>
        public void TranslateCamera(SbVec3f v) {
            TranslateCamera(ref v);
        }

        /// <summary>
        /// This routine computes the ZVector of the view volume
        /// </summary>
        /// <returns></returns>
        public SbVec3f ZVector() {
            // The normal comes from three offset corners. Its sign depends on the order of the
            // corners, and the result is negated.
            var computingPlane = new SbPlane(llfO, ulfO, lrfO);
            return -computingPlane.Normal;
        }


        /// <summary>
        /// This routine will narrow the z depth of the view volume given the
        ///       view volume normalized z depths (from 0.0 to 1.0). The near and
        ///       far planes will be moved in but the volume will cover the entire screen.
        /// </summary>
        /// <param name="nearPlane"></param>
        /// <param name="farPlane"></param>
        /// <returns></returns>
        public SbViewVolume ZNarrow(float nearPlane, float farPlane) {
            SbPlane
                newNear,
                oldNear;
            SbViewVolume res = new SbViewVolume();

            //prevent from exceeding the bounding box;
            var zNormVector = ZVector();

            // The near fraction is clamped to at most 1 and the far fraction to at least 0, so
            // neither reaches past the current volume.
            if (nearPlane > 1.0f)
                nearPlane = 1.0f;

            if (farPlane < 0.0f)
                farPlane = 0.0f;


            res.type = type;
            res.projPoint = projPoint;
            res.projDir = projDir;

            // Fraction 1 is the old near plane, so the near distance grows by the depth shift.
            res.nearDist = nearDist + (1.0f - nearPlane) * nearToFar;
            // Depth becomes the span of the fractions times the old depth. For example, near 0.75,
            // far 0.25 and nearToFar 8 give 4.
            res.nearToFar = (nearPlane - farPlane) * nearToFar;
            res.stereoAdjustment = stereoAdjustment;
            res.balanceAdjustment = balanceAdjustment;
            res.stereoMode = stereoMode;
            res.mPStereoOffsetSet = mPStereoOffsetSet;
            res.mPStereoCameraOffset = mPStereoCameraOffset;

            // Offset to the new near plane
            oldNear = new SbPlane(
                zNormVector,
                llfO
            );
            newNear = oldNear;

            // A near fraction of 1 leaves the plane where it is. 0.75 with nearToFar 8 moves it by
            // -2 along the plane normal.
            newNear.Offset(((nearPlane - 1.0f)) * nearToFar);

            // Compute the new near plane points
            if (type == ProjectionType.ORTHOGRAPHIC) {
                // For orthographic volumes the corners slide along projDir onto the new plane.
                newNear.Intersect(new SbLine(llfO,
                    llfO + projDir), out res.llfO);
                newNear.Intersect(new SbLine(lrfO,
                    lrfO + projDir), out res.lrfO);
                newNear.Intersect(new SbLine(ulfO,
                    ulfO + projDir), out res.ulfO);
            } else {
                // For perspective volumes the corners slide along rays from the origin, which in
                // offset space is the eye.
                var projNear = new SbVec3f(0.0f, 0.0f, 0.0f);
                newNear.Intersect(new SbLine(projNear, llfO),
                    out res.llfO);
                newNear.Intersect(new SbLine(projNear, lrfO),
                    out res.lrfO);
                newNear.Intersect(new SbLine(projNear, ulfO),
                    out res.ulfO);
            }
            res.llf = res.llfO + res.projPoint;
            res.lrf = res.lrfO + res.projPoint;
            res.ulf = res.ulfO + res.projPoint;

            return res;
        }

        /// <summary>
        /// This routine will changes the view volume scale by the given factor.
        /// </summary>
        /// <param name="factor"></param>
        public void Scale(float factor) {
            // Negative factors are used as their magnitude, so the volume is never mirrored.
            if (factor < 0.0f)
                factor = -factor;

            //
            // Scale the corners around the center of the volume -
            // you get the same as scaling each corner around
            // the center of projection, but we are independant of
            // orthotype
            //
            var delFactor = (1.0f - factor) / 2.0f;
            var deltaWidth = delFactor * (lrfO - llfO);
            var deltaHeight = delFactor * (ulfO - llfO);

            // The signs keep the center fixed. Lower-left moves up and right, lower-right moves up
            // and left, and upper-left moves down and right.
            llfO = llfO + deltaHeight + deltaWidth;
            lrfO = lrfO + deltaHeight - deltaWidth;
            ulfO = ulfO - deltaHeight + deltaWidth;
            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;
        }


        /// <summary>
        /// This routine will scale the view volume the given ratio in width.
        /// </summary>
        /// <param name="ratio"></param>
        public void ScaleWidth(float ratio) {
            if (ratio < 0.0f)
                ratio = -ratio;

            // ScaleWidth moves the left corners and the right corner toward each other by the same
            // amount, so the horizontal center does not move.
            SbVec3f delFactor = lrfO - llfO;
            delFactor *= (1.0f - ratio) / 2.0f;

            llfO += delFactor;
            ulfO += delFactor;
            lrfO -= delFactor;

            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;
        }


        /// <summary>
        /// This routine will scale the view volume the given ratio in height.
        /// </summary>
        /// <param name="ratio"></param>
        public void ScaleHeight(float ratio) {
            if (ratio < 0.0f)
                ratio = -ratio;

            // ScaleHeight works the same way on the vertical extent.
            SbVec3f delFactor = ulfO - llfO;
            delFactor *= (1.0f - ratio) / 2.0f;

            llfO += delFactor;
            lrfO += delFactor;
            ulfO -= delFactor;

            llf = llfO + projPoint;
            lrf = lrfO + projPoint;
            ulf = ulfO + projPoint;
        }

        /// <summary>
        /// This routine returns projection type of the view volume -
        ///  currently either orthographic or perspective.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use ProjType property instead")]
        public ProjectionType GetProjectionType() {
            return type;
        }
        /// <summary>
        /// This routine returns projection type of the view volume -
        ///  currently either orthographic or perspective.
        /// </summary>
        public ProjectionType ProjType { get { return type; } }


        /// <summary>
        /// This routine returns the projection point of the view volume, this
        ///   is the point in world space that the camera position is defined at.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use ProjectionPoint property instead")]
        public SbVec3f GetProjectionPoint() {
            return projPoint;
        }
        /// <summary>
        /// This routine returns the projection point of the view volume, this
        ///   is the point in world space that the camera position is defined at.
        /// </summary>
        public SbVec3f ProjectionPoint { get { return projPoint; } }


        /// <summary>
        /// This routine returns the direction of projection of the view volume.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use ProjectionDir property instead")]
        public SbVec3f GetProjectionDirection() {
            return projDir;
        }
        /// <summary>
        /// This routine returns the direction of projection of the view volume.
        /// </summary>
        public SbVec3f ProjectionDir { get { return projDir; } }


        /// <summary>
        /// This routine returns the distance from the projection point of the
        ///   view volume to the near clipping plane of the view volume.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use NearDist property instead")]
        public float GetNearDist() {
            return nearDist;
        }
        /// <summary>
        /// This routine returns the distance from the projection point of the
        ///   view volume to the near clipping plane of the view volume.
        /// </summary>
        public float NearDist { get { return nearDist; } }


        /// <summary>
        /// This routine returns the width of the view volume.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use Width property instead")]
        public float GetWidth() {
            return (lrfO - llfO).Length();
        }
        /// <summary>
        /// This routine returns the width of the view volume.
        /// </summary>
        public float Width { get { return (lrfO - llfO).Length(); } }


        /// <summary>
        /// This routine returns the height of the view volume.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use Height property instead")]
        public float GetHeight() {
            return (ulfO - llfO).Length();
        }
        /// <summary>
        /// This routine returns the height of the view volume.
        /// </summary>
        public float Height { get { return (ulfO - llfO).Length(); } }


        /// <summary>
        /// This routine returns the depth of the view volume, the distance
        ///   from the front and back clipping planes.
        /// </summary>
        /// <returns></returns>
        [Obsolete("Use Depth property instead")]
        public float GetDepth() {
            return nearToFar;
        }
        /// <summary>
        /// This routine returns the depth of the view volume, the distance
        ///   from the front and back clipping planes.
        /// </summary>
        public float Depth { get { return nearToFar; } }





        /// <summary>
        /// These routines establish the criteria for stereo viewing - total
        ///   horizontal (x) parallax and vergence, which describe the horizontal
        ///   shift and turn-in (along z) of the viewing camera. These are currently
        ///   implemented as part of the  view-volume.
        /// Parallax is an angle. Vergence is a scalar depth to zeroParallax. Once
        ///   viewing parameters are set, the SbCamera class alters the position
        ///   and orientation it's ViewVolume  to achieve the defined stereo field.
        ///    </summary>
        /// <param name="absolute"></param>
        [Obsolete("Use StereoAbsoluteAdjustments property instead")]
        public void SetStereoAbsoluteAdjustments(bool absolute) {
            StereoAbsoluteAdjustments = absolute;
        }
        [Obsolete("Use StereoAbsoluteAdjustments property instead")]
        public bool IsStereoAbsoluteAdjustments() {
            return System.Convert.ToBoolean(stereoAbsoluteAdjustments);
        }
        public bool StereoAbsoluteAdjustments { 
            get => Convert.ToBoolean(stereoAbsoluteAdjustments);
            // The flag is stored as 0 or 1.
            set => stereoAbsoluteAdjustments = Convert.ToInt32(value);
        }


        /// <summary>
        /// These routines establish the criteria for stereo viewing - total
        ///   horizontal (x) parallax and vergence, which describe the horizontal
        ///   shift and turn-in (along z) of the viewing camera. These are currently
        ///   implemented as part of the  view-volume.
        /// Parallax is an angle. Vergence is a scalar depth to zeroParallax. Once
        ///   viewing parameters are set, the SbCamera class alters the position
        ///   and orientation it's ViewVolume  to achieve the defined stereo field.
        ///    </summary>
        [Obsolete("Use StereoAdjustment property instead")]
        public float GetStereoAdjustment() {
            return stereoAdjustment;
        }
        public float StereoAdjustment { 
            get => stereoAdjustment; 
            set => stereoAdjustment = value; 
        }



        /// <summary>
        /// This also sets stereoNearFrac, which is the only way to change it.
        /// </summary>
        public void SetBalanceAdjustment(float adjustment, bool nearFrac) {
            balanceAdjustment = adjustment;
            stereoNearFrac = nearFrac;
        }
        [Obsolete("Use BalanceAdjustment property instead")]
        public float GetBalanceAdjustment() {
            return balanceAdjustment;
        }
        public float BalanceAdjustment { get => balanceAdjustment; }


        [Obsolete("Use BalanceNearFraction property instead")]
        public bool IsBalanceNearFraction() {
            return stereoNearFrac;
        }
        public bool BalanceNearFraction { get => stereoNearFrac;  }

        [Obsolete("Use StereoView property instead")]
        public StereoMode GetStereoMode() {
            return stereoMode;
        }
        public StereoMode StereoView { 
            get => stereoMode; 
            set => stereoMode = value; 
        }

        /// <summary>
        /// This routine will return true if the two view volumes are equal
        ///      within the given tolerance.
        /// </summary>
        /// <param name="v"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool Equals(ref SbViewVolume v, float tolerance) {
            // Only projPoint, projDir, and the x and y of llf are compared. The other corners, the
            // depth, the type and the stereo settings do not affect the result.
            for (int i = 0; i < 3; i++) {
                if (Math.Abs(projPoint[i] - v.projPoint[i]) > tolerance)
                    return false;

                if (Math.Abs(projDir[i] - v.projDir[i]) > tolerance)
                    return false;
            }

            // The relative test only runs when the absolute x or y difference of llf exceeds the
            // tolerance. If either component then fails, the volumes are unequal.
            if (Math.Abs(llf[0] - v.llf[0]) > tolerance ||
                Math.Abs(llf[1] - v.llf[1]) > tolerance) {
                for (int i = 0; i < 2; i++) {
                    // float.Epsilon is the smallest positive float, so this only avoids dividing
                    // by an exact zero. Near-zero values still take the ratio path.
                    if (Math.Abs(v.llf[i]) > float.Epsilon) {
                        // For example, 1.02 against 1.0 gives r = 0.02, which passes a tolerance
                        // of 0.05.
                        var r = (llf[i] / v.llf[i]) - 1.0f;
                        if (Math.Abs(r) >= tolerance)
                            return false;
                    } else {
                        float r = llf[i];
                        if (Math.Abs(r) >= tolerance)
                            return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// This routine will return true if the two view volumes are equal
        ///      within the given tolerance.
        ///      </summary>
        /// <param name="v"></param>
        /// <param name="tolerance"></param>
        /// <returns></returns>
        public bool Equals(SbViewVolume v, float tolerance) {
            return Equals(ref v, tolerance);
        }

        /// <summary>
        /// This routine will return true if the two view volumes are equal
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj) {
            // If this and obj do not refer to the same type, then they are not equal.
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            var v = (SbViewVolume)obj;
            // A tolerance of 0 requires exact equality of the compared fields.
            return Equals(v, 0.0f);
        }
        public static bool operator ==(SbViewVolume o1, object o2) {
            // A boxed struct is never null, so this always goes on to Equals. Comparing with null
            // gives false.
            if ((Object)o1 == null) return o2 == null;
            return o1.Equals(o2);
        }
        public static bool operator !=(SbViewVolume o1, object o2) {
            return !(o1 == o2);
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }

        internal SbBox3f FrustumBbox => frustumBbox;

        /// <summary>
        /// Size in bytes of the view volume as the native side copies it.
        /// </summary>
        public static int SizeOf() {
            return System.Runtime.InteropServices.Marshal.SizeOf(typeof(SbViewVolume));
        }

        bool IsCameraOffsetSet() {
            return Convert.ToBoolean(mPStereoOffsetSet);
        }

        float GetCameraOffset() {
            return mPStereoCameraOffset;
        }

    }
}
