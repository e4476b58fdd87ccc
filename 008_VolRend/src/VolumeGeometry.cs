namespace VolRend
{
    using System;

    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Manips;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Nodes;


    /// <summary>
    /// A volume geometry
    /// </summary>
    public class VolumeGeometry
    {
        /** Geometry node */
        private SoVolumeIndexedTriangleStripSet volumeGeometry;

        /** Geometry manip */
        private SoTransformerManip geometryManip;

        /** Geometry vertex property. */
        private SoVertexProperty vertexProperty;

        /** Geometry vertex transform. */
        private SoTransform vertexTransform;

        /// <summary>
        /// Gets the VolumeGeometry node
        /// </summary>
        public SoVolumeIndexedTriangleStripSet Node
        {
            get { return volumeGeometry; }
        }

        /** Vertices defining a simple open surface. */
        private SbVec3f[] vertexPositions = new SbVec3f[]
        {
            new SbVec3f(-0.9f, -0.9f, -0.3f),   new SbVec3f(-0.3f, -0.9f, 0),
            new SbVec3f(0.3f, -0.9f, 0),        new SbVec3f(0.6f, -0.9f, -0.3f),
            new SbVec3f(-0.9f, -0.3f, -0.1f),   new SbVec3f(-0.3f, -0.3f, 0),
            new SbVec3f(0.3f, -0.3f, 0),        new SbVec3f(0.6f, -0.3f, -0.1f),
            new SbVec3f(-0.9f, 0.3f, 0.1f),     new SbVec3f(-0.3f, 0.3f, 0),
            new SbVec3f(0.3f, 0.3f, 0),         new SbVec3f(0.6f, 0.3f, 0.1f),
            new SbVec3f(-0.9f, 0.9f, 0.3f),     new SbVec3f(-0.3f, 0.9f, 0),
            new SbVec3f(0.3f, 0.9f, 0),         new SbVec3f(0.6f, 0.9f, 0.3f)};

        /** The order assignments between the sets of vertices of the
            vertex_positions and faces for the definition of the triangle
            strips. */
        private int[] coordIndex = new int[] {0,4,1,5,2,6,3,7,-1,
                                              4,8,5,9,6,10,7,11,-1,
                                              8,12,9,13,10,14,11,15,-1};


        /// <summary>
        /// The default constructor
        /// </summary>
        public VolumeGeometry()
        {
            volumeGeometry = new SoVolumeIndexedTriangleStripSet();

            // The surface is re-fitted whenever a new volume file is loaded.
            VolRendGraph.Instance.FileChanged += new EventHandler(Instance_FileChanged);
        }

        /// <summary>
        /// Callback on file change.
        /// </summary>
        private void Instance_FileChanged(object sender, EventArgs e)
        {
            // This handler uses vertexTransform, so CreateVolumeGeometryGraph must have run before
            // the first file change or the transform is null.
            SbVec3f volumeDataMax, volumeDataMin;
            VolRendGraph.Instance.VolumeData.extent.Value.GetBounds(out volumeDataMin, out volumeDataMax);

            // The stored vertices span -0.9 to 0.9, so halving the extent size maps roughly [-1,1]
            // onto the volume box; for an extent from 0 to 100 on an axis the scale is 50.
            vertexTransform.scaleFactor.Value = (volumeDataMax - volumeDataMin) / 2f;
            // Translating to the extent centre (50 for an extent from 0 to 100) keeps the surface
            // centred in the volume.
            vertexTransform.translation.Value = (volumeDataMax + volumeDataMin) / 2f;
        }

        /// <summary>
        /// Creates the volume geometry graph and returns it into a separator
        /// </summary>
        /// <returns>The separator containing the volume geometry</returns>
        public SoSeparator CreateVolumeGeometryGraph()
        {
            // The transform is created here and added to the separator below.
            vertexTransform = new SoTransform();

           // Vertices definition. Specify style for all points.
           vertexProperty = new SoVertexProperty();
           // All-bits-set gives opaque white, which leaves the volume texture colours unchanged.
           vertexProperty.orderedRGBA[0] = uint.MaxValue;
           vertexProperty.vertex.SetValues(0, vertexPositions);
         
           // Each -1 ends a strip; the three strips zigzag between neighbouring rows of four
           // vertices in the 4x4 grid.
           volumeGeometry.coordIndex.SetValues(0, coordIndex);

           // Specify vertex ordering and shape type.
           volumeGeometry.vertexProperty.Value = vertexProperty;
           volumeGeometry.offset.Value = 0;
           volumeGeometry.clipGeometry.Value = false;

           SoShapeHints soShapeHints = new SoShapeHints();
           soShapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;
           // A crease angle of about pi smooths normals across all faces of the curved surface.
           soShapeHints.creaseAngle.Value = 3.14f;

           SoSeparator sosep = new SoSeparator();
           sosep.AddChild(soShapeHints);
           sosep.AddChild(vertexTransform);
           // The manip sits before the geometry, so user drags move the surface through the
           // volume.
           sosep.AddChild(geometryManip = new SoTransformerManip());
           sosep.AddChild(volumeGeometry);


           return sosep;
        }

        /// <summary>
        /// Call to break the cache and force drawing call.
        /// </summary>
        public void BreakCache()
        {
            // Touching the vertex property makes the shape count as changed, forcing a redraw.
            vertexProperty.Touch();
        }
    }
}
