namespace VolRend
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.SbLinear;


    /// <summary>
    /// BBox encapsulates scene graph branch that renders a bounding box.
    /// </summary>
    public class BBox : SoSeparator
    {
        ////----------------------------------------------------------------------------
        #region CONSTRUCTOR

        public BBox(SbColor color) : base()
        {
            _color = color;
            _bboxBounds = new float[6];
            // Create and insert the draw style node. Set the size of
            // the lines to something thicker than the default.
            SoDrawStyle drawStyle = new SoDrawStyle();
            drawStyle.lineWidth.Value = 2.0f;

            // Shade box using basecolor only (no lighting)
            SoLightModel lightModel = new SoLightModel();
            // BASE_COLOR draws the lines in their own color whatever the lights or their
            // direction.
            lightModel.model.Value = SoLightModel.Models.BASE_COLOR;

            _transform = new SoTransform();
            // Create SoIndexedLineSet node, with SoVertexProperty node
            _lineSet = new SoIndexedLineSet();

            AddChild(drawStyle);
            AddChild(lightModel);

            // The transform is placed before the line set so it applies to the box geometry. Child
            // order sets which nodes affect which.
            AddChild(_transform);

            AddChild(_lineSet);

        }

        #endregion
        ////----------------------------------------------------------------------------
        #region PUBLIC METHODS

        /// <summary>
        /// update method
        /// </summary>
        /// <param name="dimBounds">SbBox3i32 Dim Bounds</param>
        public void Update(SbBox3i32 dimBounds)
        {
            // extant of volume border in 3D
            float x0, y0, z0, x1, y1, z1;
            VolRendGraph.Instance.VolumeData.extent.Value.GetBounds(out x0, out y0, out z0, out x1, out y1, out z1);
            SbVec3i32 dims = VolRendGraph.Instance.VolumeData.data.GetSize();
            SbVec3i32 start = dimBounds.Min;
            SbVec3i32 end = dimBounds.Max;
            SbVec3f v1 = new SbVec3f();
            // Maps a voxel index to world space as one voxel width, (x1-x0)/dims, times the index,
            // offset from the extent origin. A zero dimension would divide by zero.
            v1[0] = x0 + (x1 - x0) / (float)dims[0] * start[0];
            v1[1] = y0 + (y1 - y0) / (float)dims[1] * start[1];
            v1[2] = z0 + (z1 - z0) / (float)dims[2] * start[2];
            SbVec3f v2 = new SbVec3f();
            // The max index is inclusive, so end+1 puts the far face on the outer edge of that
            // voxel. E.g. extent 0..10 over 10 voxels with end 4 gives 5.0, while start 2 gives
            // 2.0.
            v2[0] = x0 + (x1 - x0) / (float)dims[0] * (end[0] + 1);
            v2[1] = y0 + (y1 - y0) / (float)dims[1] * (end[1] + 1);
            v2[2] = z0 + (z1 - z0) / (float)dims[2] * (end[2] + 1);
            this.Update(new SbBox3f(v1, v2));
        }


        /// <summary>
        /// update method
        /// </summary>
        /// <param name="box">SbBox3f box</param>
        public void Update(SbBox3f box)
        {
            SbVec3f min;
            SbVec3f max;
            box.GetBounds(out min, out max);
            // Packs min then max into the layout that Update(float[]) reads.
            float[] bounds = { min[0], min[1], min[2], max[0], max[1], max[2] };
            Update(bounds);
        }

        /// <summary>
        /// Update method
        /// </summary>
        /// <param name="bounds">the bounds</param>
        public void Update(float[] bounds)
        {
            // A new vertex property is built on every call and replaces the previous one on the
            // line set.
            SoVertexProperty vertexProperty = new SoVertexProperty();

            // Coordinates of the 8 points composing the bounding box
            vertexProperty.vertex.Count = 8; ;           // x    y    z
            // Expects at least six values ordered xmin, ymin, zmin, xmax, ymax, zmax. Corners 0-3
            // lie on the z-min face and 4-7 on the z-max face, in the same order, so index i+4
            // sits above index i.
            vertexProperty.vertex.Set1Value(0, bounds[0], bounds[1], bounds[2]); // 0    0    0
            vertexProperty.vertex.Set1Value(1, bounds[3], bounds[1], bounds[2]); // 1    0    0
            vertexProperty.vertex.Set1Value(2, bounds[3], bounds[4], bounds[2]); // 1    1    0
            vertexProperty.vertex.Set1Value(3, bounds[0], bounds[4], bounds[2]); // 0    1    0
            vertexProperty.vertex.Set1Value(4, bounds[0], bounds[1], bounds[5]); // 0    0    1
            vertexProperty.vertex.Set1Value(5, bounds[3], bounds[1], bounds[5]); // 1    0    1
            vertexProperty.vertex.Set1Value(6, bounds[3], bounds[4], bounds[5]); // 1    1    1
            vertexProperty.vertex.Set1Value(7, bounds[0], bounds[4], bounds[5]); // 0    1    1
            // Apply color
            vertexProperty.orderedRGBA[0] = _color.GetPackedValue();

            // Each -1 ends a polyline: two closed loops for the z-min and z-max faces, then four
            // single segments joining them, which makes 12 edges in all.
            int[] lineIndices = { 0, 1, 2, 3, 0, -1,
                                  4, 5, 6, 7, 4, -1,
                                  0, 4, -1,
                                  1, 5, -1,
                                  2, 6, -1,
                                  3, 7, -1
                                };

            _lineSet.vertexProperty.Value = vertexProperty;
            // Define the SoIndexedLineSet using these points
            _lineSet.coordIndex.SetValues(0, lineIndices);
            // Store the bounding box bounds
            _bboxBounds[0] = bounds[0] * _transform.scaleFactor.Value[0] + _transform.translation.Value[0];
            // Stored bounds are scale then translate per axis, matching the transform's order; the
            // transform's rotation is ignored. They reflect the transform as it is now, so a later
            // SetTranslation or SetScaleFactor leaves them stale until Update runs again.
            _bboxBounds[1] = bounds[1] * _transform.scaleFactor.Value[1] + _transform.translation.Value[1];
            _bboxBounds[2] = bounds[2] * _transform.scaleFactor.Value[2] + _transform.translation.Value[2];
            _bboxBounds[3] = bounds[3] * _transform.scaleFactor.Value[0] + _transform.translation.Value[0];
            _bboxBounds[4] = bounds[4] * _transform.scaleFactor.Value[1] + _transform.translation.Value[1];
            _bboxBounds[5] = bounds[5] * _transform.scaleFactor.Value[2] + _transform.translation.Value[2];
        }


        /// <summary>
        /// Set Transform
        /// </summary>
        /// <param name="xTrans">value xTrans</param>
        /// <param name="yTrans">value yTrans</param>
        /// <param name="zTrans">value zTrans</param>
        public void SetTranslation(float xTrans, float yTrans, float zTrans)
        {
            _transform.translation.SetValue(xTrans, yTrans, zTrans);
        }

        /// <summary>
        /// Set ScaleFactor
        /// </summary>
        /// <param name="xFactor">value xFactor</param>
        /// <param name="yFactor">value yFactor</param>
        /// <param name="zFactor">value zFactor</param>
        public void SetScaleFactor(float xFactor, float yFactor, float zFactor)
        {
            _transform.scaleFactor.SetValue(xFactor, yFactor, zFactor);
        }

        /// <summary>
        /// get the BBox Bounds
        /// </summary>
        /// <returns>the BBox Bounds</returns>
        public float[] GetBBoxBounds()
        {
            // This returns the stored array itself, so writes by the caller change the stored
            // bounds.
            return _bboxBounds;
        }

        #endregion




        #region PRIVATE ATTRIBUTES

        private SoTransform _transform;
        private SbColor _color;
        private SoIndexedLineSet _lineSet;
        private float[] _bboxBounds;
        #endregion
    }
}
