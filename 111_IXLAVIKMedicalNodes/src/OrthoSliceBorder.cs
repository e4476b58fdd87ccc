/*
 * Draws a volume slice with an optional rectangular outline around it. The node does not render
 * the slice itself: it builds a private sub-scene holding a second SoOrthoSlice, whose listed
 * fields are connected to this node's fields, and a switch holding the border geometry. GLRender
 * is the only place that updates the border. It turns the switch on or off, copies the border
 * colour, and rebuilds the five outline corners from the current volume's extent, slice axis and
 * slice number only when one of those has changed. After that it forwards traversal into the
 * sub-scene. Bounding-box queries are forwarded into the same sub-scene.
 */
namespace IXLAVIK.Medical.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;

using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.VolumeViz.Elements;

    public class OrthoSliceBorder : SoOrthoSlice
    {
        /// <summary>
        /// When true, the outline is drawn; it defaults to true.
        /// </summary>
        public SoSFBool border;
        public SoSFColor borderColor;

        private SoSeparator m_scene;
        private SoSwitch m_switch;
        private SoFaceSet m_geometry;

        /// <summary>
        /// These three cache the extent, axis and slice number last used to place the outline, so
        /// the corners are rebuilt only when one of them changes.
        /// </summary>
        private SbBox3f m_volumeExtent;
        private int m_sliceAxis;
        private int m_sliceNumber;

        public OrthoSliceBorder()
            : base()
        {
            border = new SoSFBool((SoFieldContainer)this, "Border",
                                  SoField.FieldTypes.DEFAULT, true);
            borderColor = new SoSFColor((SoFieldContainer)this, "BorderColor",
                                        SoField.FieldTypes.DEFAULT, new SbColor(0.84f, 0.43f, 0.02f));
            CommonConstructor();
        }

        public override SoNode.RenderModes GetRenderEngineMode()
        {
            return SoNode.RenderModes.IXLAVIK_OPENGL_COMPATIBILITY_RENDERING;
        }

        public override void GLRender(SoGLRenderAction action)
        {
            // does border need to be rendered
            bool borderEnabled = border.Value;
            // The switch is set on every render so that a change to the border field shows up on
            // the next frame without a sensor.
            m_switch.whichChild.Value = borderEnabled ? SoSwitch.SO_SWITCH_ALL :
                                                  SoSwitch.SO_SWITCH_NONE;
            if (!borderEnabled)
            {
                // Even with the border off, the inner slice still has to be traversed, because it
                // is the only thing that draws the volume.
                action.ForwardTraversal(m_scene);
                return;
            }

            // get the border node
            SoVertexProperty borderVP = m_geometry.vertexProperty.Value as SoVertexProperty;

            // set border appearance
            borderVP.orderedRGBA[0] = borderColor.Value.GetPackedValue();

            // set border size and position according to the slice
            SoVolumeData data;
            // The volume comes from the traversal state, so the outline follows whichever volume
            // data node is in effect above this node.
            SoVolumeDataElement.Get(action.GetState(), out data);
            // check volume data is valid
            if (data != null)
            {
                SbBox3f volumeExtent = data.extent.Value;
                int sliceAxis = (int)axis.Value;
                int sliceNumber = (int)this.sliceNumber.Value;
                // CommonConstructor sets the cache to -1 and an empty box, so the first render
                // with valid data always computes the corners.
                if (volumeExtent != m_volumeExtent || sliceAxis != m_sliceAxis || sliceNumber != m_sliceNumber)
                {
                    m_sliceAxis = sliceAxis;
                    m_sliceNumber = sliceNumber;
                    m_volumeExtent = volumeExtent;
                    // The voxel count along the slice axis sets the spacing used to turn a slice
                    // index into a world coordinate.
                    SbVec3i32 dataSize = data.data.GetSize();
                    float xmin, ymin, zmin, xmax, ymax, zmax;
                    volumeExtent.GetBounds(out xmin, out ymin, out zmin, out xmax, out ymax, out zmax);

                    // compute border points
                    borderVP.vertex.Count = 5;
                    // Axis 0 places the rectangle at a fixed X; axis 1 at a fixed Y; any other
                    // value falls through to a fixed Z.
                    if (sliceAxis == 0)
                    {
                        float xspace = (xmax - xmin) / dataSize[0];
                        // The outline sits at the centre of the slice's voxel layer. For example,
                        // with an X extent of 0 to 10, 100 voxels and slice 20, xspace is 0.1 and
                        // the outline is at 0 + 20.5 × 0.1 = 2.05.
                        float sliceDisplacement = xmin + ((float)sliceNumber + 0.5f) * xspace;
                        borderVP.vertex.Set1Value(0, sliceDisplacement, ymin, zmin);
                        borderVP.vertex.Set1Value(1, sliceDisplacement, ymax, zmin);
                        borderVP.vertex.Set1Value(2, sliceDisplacement, ymax, zmax);
                        borderVP.vertex.Set1Value(3, sliceDisplacement, ymin, zmax);
                        // The fifth vertex repeats the first, so the drawn loop closes back on its
                        // start.
                        borderVP.vertex.Set1Value(4, sliceDisplacement, ymin, zmin);
                    }
                    else if (sliceAxis == 1)
                    {
                        float yspace = (ymax - ymin) / dataSize[1];
                        float sliceDisplacement = ymin + ((float)sliceNumber + 0.5f) * yspace;
                        borderVP.vertex.Set1Value(0, xmin, sliceDisplacement, zmin);
                        borderVP.vertex.Set1Value(1, xmax, sliceDisplacement, zmin);
                        borderVP.vertex.Set1Value(2, xmax, sliceDisplacement, zmax);
                        borderVP.vertex.Set1Value(3, xmin, sliceDisplacement, zmax);
                        borderVP.vertex.Set1Value(4, xmin, sliceDisplacement, zmin);
                    }
                    else
                    {
                        float zspace = (zmax - zmin) / dataSize[2];
                        float sliceDisplacement = zmin + ((float)sliceNumber + 0.5f) * zspace;
                        borderVP.vertex.Set1Value(0, xmin, ymin, sliceDisplacement);
                        borderVP.vertex.Set1Value(1, xmax, ymin, sliceDisplacement);
                        borderVP.vertex.Set1Value(2, xmax, ymax, sliceDisplacement);
                        borderVP.vertex.Set1Value(3, xmin, ymax, sliceDisplacement);
                        borderVP.vertex.Set1Value(4, xmin, ymin, sliceDisplacement);
                    }
                }
            }
            else
            {
                // Without volume data there is no extent to place the outline in, so only the
                // inner slice is traversed.
                m_switch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
            }

            action.ForwardTraversal(m_scene);
        }

        /// <summary>
        /// Builds the sub-scene once per node and sets the cache so that it cannot match any real
        /// slice.
        /// </summary>
        void CommonConstructor()
        {
            m_sliceAxis = -1;
            m_sliceNumber = -1;
            m_volumeExtent = new SbBox3f();
            m_volumeExtent.MakeEmpty();

            m_scene = new SoSeparator();

            // add oriented slice node
            SoOrthoSlice slice = new SoOrthoSlice();
            m_scene.AddChild(slice);
            // synchronize volume slice with border slice
            slice.alphaUse.ConnectFrom(alphaUse);
            // These connections make the inner slice follow edits to this node's fields, so the
            // visible slice matches the one the outline is computed for.
            slice.axis.ConnectFrom(axis);
            slice.bumpScale.ConnectFrom(bumpScale);
            slice.clipping.ConnectFrom(clipping);
            slice.clippingSide.ConnectFrom(clippingSide);
            slice.enableBumpMapping.ConnectFrom(enableBumpMapping);
            slice.interpolation.ConnectFrom(interpolation);
            slice.largeSliceSupport.ConnectFrom(largeSliceSupport);
            slice.sliceNumber.ConnectFrom(sliceNumber);

            // add border support nodes and nodes
            m_switch = new SoSwitch();
            m_switch.whichChild.Value = border.Value ? SoSwitch.SO_SWITCH_ALL :
                                                      SoSwitch.SO_SWITCH_NONE;
            m_scene.AddChild(m_switch);
            SoPolygonOffset polygonOffset = new SoPolygonOffset();
            // A negative offset pulls the outline toward the viewer, so it is not hidden by the
            // slice, which lies in the same plane.
            polygonOffset.units.Value = -1.0f;
            polygonOffset.factor.Value = -1.0f;
            m_switch.AddChild(polygonOffset);
            SoLightModel lightModel = new SoLightModel();
            // Base colour keeps the outline in the exact border colour regardless of lighting.
            lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
            m_switch.AddChild(lightModel);
            SoPickStyle pickStyle = new SoPickStyle();
            // Picks pass through the outline and reach the slice underneath.
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
            m_switch.AddChild(pickStyle);
            SoDrawStyle drawStyle = new SoDrawStyle();
            // The face set is drawn as 2-pixel lines, so only the rectangle's edges appear.
            drawStyle.style.Value = SoDrawStyle.Styles.LINES;
            drawStyle.lineWidth.Value = 2.0f;
            drawStyle.linePattern.SetIgnored(true);
            drawStyle.linePatternScaleFactor.SetIgnored(true);
            m_switch.AddChild(drawStyle);

            SoVertexProperty vertexProperty = new SoVertexProperty();
            // The colour is a single packed RGBA value, so every vertex shares it; GLRender
            // overwrites it on each frame.
            vertexProperty.orderedRGBA.SetValue(borderColor.Value.GetPackedValue());
            m_geometry = new SoFaceSet();
            m_geometry.vertexProperty.Value = vertexProperty;
            m_switch.AddChild(m_geometry);
        }

        void doAction(SoAction action)
        {
            action.ForwardTraversal(m_scene);
        }

        /// <summary>
        /// The bounds come from the sub-scene, so they cover the inner slice and, when enabled, the
        /// outline.
        /// </summary>
        public override void GetBoundingBox(SoGetBoundingBoxAction action)
        {
            doAction(action);
        }
    }
}
