/*
 * Builds an Open Inventor scene of one million points laid out as a 1000 by 1000 grid in X and Z,
 * 10 units apart and offset so the grid sits around the origin. Each point's height comes from a
 * cosine of its distance, and each normal from a cross product with two neighbouring grid
 * positions. The graph holds, in order, a draw style, a white material, a program with a vertex
 * and a fragment shader, and a point set with per-vertex coordinates and normals. The vertex
 * shader gets three uniforms. basePointSize follows the draw style's point size through a field
 * connection. sizeVarying and colorVarying are kept as fields so the boolean properties can set
 * them to 1 or 0.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;

namespace PointCloud
{
    /// <summary>
    /// This scene uses vertex shaders and draws a point cloud.
    /// It is a port of the VertexShader C++ Tutorial provided by
    /// Open Inventor SDK (Please see the SDK for more details).
    /// </summary>
    public class PointCloudScene
    {
        /// <summary>
        /// Half the grid's extent, (5000, 0, 5000). A field initializer runs before the constructor
        /// body, so GetPoint can use this value there.
        /// </summary>
        SbVec3f m_origin = new SbVec3f(POINT_SPACE * NUM_POINTS_PER_AXIS,
            0, POINT_SPACE * NUM_POINTS_PER_AXIS) / 2;

        SoShaderParameter1i m_pointSizeVarying;

        SoShaderParameter1i m_colorVarying;

        SoDrawStyle m_drawStyle;

        const int NUM_POINTS_PER_AXIS = 1000;

        const float POINT_SPACE = 10.0f;

        public PointCloudScene()
        {
            //these two SbVec3f are used by IXLAVIK after the constructor to avoid
            //any garbage collector issue
            SbVec3f[] vertex = new SbVec3f[NUM_POINTS_PER_AXIS * NUM_POINTS_PER_AXIS];
            SbVec3f[] normal = new SbVec3f[vertex.Length];

            int index = 0;
            // Points are stored with x in the outer loop, so index = x * 1000 + z. GetPoint
            // receives z first, which means the inner variable drives the X coordinate.
            for (int x = 0; x < NUM_POINTS_PER_AXIS; ++x)
            {
                for (int z = 0; z < NUM_POINTS_PER_AXIS; ++z)
                {
                    vertex[index++] = GetPoint(z, x);
                }
            }
            index = 0;
            for (int x = 0; x < NUM_POINTS_PER_AXIS; ++x)
            {
                for (int z = 0; z < NUM_POINTS_PER_AXIS; ++z)
                {
                    // The neighbours are taken from GetPoint rather than from the array. For the
                    // first row and column the indices are -1, which still give valid coordinates
                    // just outside the grid.
                    var vNormal = ComputeNormal(vertex[index],
                        GetPoint(z-1, x-1), GetPoint(z+1, x-1));
                    // ComputeNormal returns an unnormalized cross product, so it is scaled to unit
                    // length here before being stored.
                    vNormal.Normalize();
                    normal[index++] = vNormal;
                }
            }

            Root = new SoSeparator();

            m_drawStyle = new SoDrawStyle();
            // The starting size of 1 also reaches basePointSize through the connection set up
            // below.
            m_drawStyle.pointSize.Value = 1;
            Root.AddChild(m_drawStyle);

            var material = new SoMaterial();
            material.diffuseColor.SetValue(1, 1, 1);
            Root.AddChild(material);

            var shaderProgram = new SoShaderProgram();
            // Only the vertex shader is kept, because the three uniforms are attached to it.
            SoVertexShader vertexShader = shaderProgram.SetVertexShader(0,
                "$OIVNETHOME/examples/source/Inventor/PointCloud/shaders/Sprite_vert.glsl");
            shaderProgram.SetFragmentShader(1,
                "$OIVNETHOME/examples/source/Inventor/PointCloud/shaders/Sprite_frag.glsl");
            Root.AddChild(shaderProgram);

            var basePointSize = new SoShaderParameter1f();
            basePointSize.name.Value = "basePointSize";
            basePointSize.value.Value = 1;
            // Because of this connection, any later write to the draw style's pointSize, such as
            // through PoinSize, also updates the shader uniform.
            basePointSize.value.ConnectFrom(m_drawStyle.pointSize);
            vertexShader.parameter[1] = basePointSize;

            m_pointSizeVarying = new SoShaderParameter1i();
            m_pointSizeVarying.name.Value = "sizeVarying";
            m_pointSizeVarying.value.Value = 1;
            vertexShader.parameter[2] = m_pointSizeVarying;

            m_colorVarying = new SoShaderParameter1i();
            m_colorVarying.name.Value = "colorVarying";
            m_colorVarying.value.Value = 1;
            vertexShader.parameter[3] = m_colorVarying;

            var pointSet = new SoPointSet();
            var vertexProperty = new SoVertexProperty();
            pointSet.vertexProperty.Value = vertexProperty;
            vertexProperty.vertex.SetValuesBuffer(vertex);
            vertexProperty.normal.SetValuesBuffer(normal);
            vertexProperty.materialBinding.Value = SoVertexProperty.Bindings.PER_VERTEX;
            Root.AddChild(pointSet);
        }

        public SoSeparator Root { get; private set; }

        public float PoinSize
        {
            set { m_drawStyle.pointSize.Value = value; }
            get { return m_drawStyle.pointSize.Value; }
        }

        public bool PointSizeVarying
        {
            set { m_pointSizeVarying.value.Value = value ? 1 : 0; }
            // The uniform is compared with 1, so any other value would read as false.
            get { return m_pointSizeVarying.value.Value == 1; }
        }

        public bool ColorVarying
        {
            set { m_colorVarying.value.Value = value ? 1 : 0; }
            get { return m_colorVarying.value.Value == 1; }
        }

        /// <summary>
        /// Returns (p1 - p0) × (p2 - p0). Its direction depends on argument order, and its length
        /// is the area of the parallelogram the two edges span.
        /// </summary>
        private SbVec3f ComputeNormal(SbVec3f p0, SbVec3f p1, SbVec3f p2)
        {
            SbVec3f v0 = p1 - p0;
            SbVec3f v1 = p2 - p0;
            return v0.Cross(v1);
        }

        /// <summary>
        /// Example: i = j = 500 gives pt = (0, 0, 0). Then pt - m_origin = (-5000, 0, -5000), whose
        /// length is about 7071. 7071 / 10000 * π ≈ 2.22, and cos(2.22) ≈ -0.606, so the height is
        /// about -606.
        /// </summary>
        private SbVec3f GetPoint(int i, int j)
        {
            var pt = new SbVec3f(i * POINT_SPACE, 0, j * POINT_SPACE) - m_origin;
            pt[1] = 1000 * (float)Math.Cos(((pt - m_origin).Length() / (POINT_SPACE * NUM_POINTS_PER_AXIS)) * Math.PI);
            return pt;
        }
    }
}
