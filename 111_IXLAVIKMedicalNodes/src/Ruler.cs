/*
 * Builds an Inventor scene subgraph that measures the distance between two picked slice points,
 * drawn as a red line between two red cones with a text label giving the length and unit. Callers
 * feed each pick to ManageMouseMove and pass back the flag it returns. The first call fixes the
 * start point and hides the geometry; later calls move the end point, show the ruler, and refresh
 * the cone orientation, label text and label placement. Cone size follows globalFactor, which is
 * reapplied on every GL render, and the stored start point initPos links successive calls.
 */
namespace IXLAVIK.Medical.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.VolumeViz.Details;

    /// <summary>
    /// A ruler composed OF TWO ARROWS and a line to visualize distances inside the 3D scene.
    /// </summary>
    public class Ruler : SoSeparator
    {
        public Ruler()
        {
            // The fields are created before CommonConstructor because BuildRuler reads
            // globalFactor.Value to size the cones and the label offset.
            globalFactor = new SoSFFloat(this, "globalFactor", SoField.FieldTypes.EXPOSED_FIELD, 1.0f);
            label = new SoSFString(this, "label", SoField.FieldTypes.EXPOSED_FIELD, "mm");
            // Each Ruler keeps its own start point, which begins at the origin.
            initPos = new SbVec3f(0.0f, 0.0f, 0.0f);
            label.Value = "mm";
            CommonConstructor();
        }

        /// <summary>
        /// Retrieves the kind of renderer hints that need to be set for this shape node.
        /// </summary>
        /// <returns>With the VRML 2.0 "Renderer hints" specification, the renderer hints of a shape shall be computed 
        /// based on the hint of the current state and the geometry defined in the node. Thus, it is important to know 
        /// which kind of geometrical shape is defined in the node (points, lines or polygons).</returns>
        public override RenderModes GetRenderEngineMode()
        {
            return RenderModes.LINES;
        }

        /// <summary>
        /// Sizes are reapplied before the children render, so a change to globalFactor takes effect
        /// on the next frame without rebuilding the graph.
        /// </summary>
        public override void GLRender(SoGLRenderAction action)
        {
            UpdateGlobalFactor();
            base.GLRender(action);
        }

        public SoFont Font { get { return m_annotationFont; } }

        /// <summary>
        /// Manages the first and the second left-clic.
        /// </summary>
        /// <param name="firstClick">Indicates if this is the first left-clic.</param>
        /// <param name="detail">The picked slice detail.</param>
        /// <returns>Indicates if the next left clic is a first left clic.</returns>
        public bool ManageMouseMove(bool firstClick, SoOrthoSliceDetail detail)
        {
            // Starts as the caller's flag and only the first-click branch changes it, so after the
            // first pick every call returns false and keeps moving the end point.
            bool firstLeftClick = firstClick;

            // First left-clic, we initialize the first ball position
            if (true == firstClick)
            {
                firstLeftClick = false;

                initPos = detail.GetValueObjectPos();
                m_rulerVertexProp.vertex[0] = initPos;
                m_leftConeTransform.translation.Value = initPos;

                // Until a second point exists, this draw style hides every shape added after it in
                // BuildRuler, and the line set counts only the start vertex.
                m_dStyle.style.Value = SoDrawStyle.Styles.INVISIBLE;
                m_ruler.numVertices.SetValue(1);
            }
            else
            {
                // Each later call overwrites the end vertex, so repeated calls move the end point
                // while the start point stays fixed.
                m_rulerVertexProp.vertex[1] = detail.GetValueObjectPos();
                m_rightConeTransform.translation.Value = detail.GetValueObjectPos();

                m_ruler.numVertices.SetValue(2);
                m_dStyle.style.Value = SoDrawStyle.Styles.FILLED;
            }

            // Orientate cones along the ruler

            if ((initPos - detail.GetValueObjectPos()).Length() < (globalFactor.Value * 5))
            {
                // When the ruler is shorter than five times globalFactor (5 units at the default
                // 1.0), the target direction is negated, so both cones turn the opposite way from
                // the longer case. On the first click both points coincide, so this branch runs
                // with a zero vector.
                m_leftConeTransform.rotation.Value = new SbRotation(new SbVec3f(0, 1, 0), -(initPos - detail.GetValueObjectPos()));
                m_rightConeTransform.rotation.Value = new SbRotation(new SbVec3f(0, -1, 0), -(initPos - detail.GetValueObjectPos()));
            }
            else
            {
                m_leftConeTransform.rotation.Value = new SbRotation(new SbVec3f(0, 1, 0), (initPos - detail.GetValueObjectPos()));
                m_rightConeTransform.rotation.Value = new SbRotation(new SbVec3f(0, -1, 0), (initPos - detail.GetValueObjectPos()));
            }

            // A null, empty or whitespace unit yields the bare length; otherwise the length is
            // followed by a space and the unit, e.g. 12.5 with "mm" gives "12.5 mm".
            string labelUnit = this.label.Value;
            if (string.IsNullOrWhiteSpace(labelUnit))
                m_rulerAnnotation.stringField.SetValue((initPos - detail.GetValueObjectPos()).Length().ToString());
            else
            {
                m_rulerAnnotation.stringField.SetValue((initPos - detail.GetValueObjectPos()).Length().ToString() + " " + labelUnit);
            }

            // Orientate annotation along the ruler
            m_annotationTransform.rotation.Value = new SbRotation(new SbVec3f(-1, 0, 0), (initPos - detail.GetValueObjectPos()));

            // With d = initPos - end, the text sits a third of the way from start to end: start
            // (0,0,0) and end (9,0,0) give d = (-9,0,0) and a translation of (3,0,0).
            m_annotationTransform.translation.Value = initPos - ((initPos - detail.GetValueObjectPos()) / 3);

            // Flip the annotation when the ruler points towards negative X
            if ((initPos - detail.GetValueObjectPos())[0] > 0)
                m_annotationTransform.rotation.Value *= new SbRotation(new SbVec3f(0, 0, 1), 3.14f);

            // Callers pass this back as firstClick on their next call.
            return firstLeftClick;
        }

        private void BuildRuler()
        {
            // Child order matters because property nodes affect every later sibling, so this draw
            // style, the pick style, the shape hints and the red material all apply to both cones
            // and the line.
            m_dStyle = new SoDrawStyle();
            m_dStyle.style.Value = SoDrawStyle.Styles.INVISIBLE;
            m_dStyle.lineWidth.Value = 2;
            AddChild(m_dStyle);

            SoPickStyle noPickStyle = new SoPickStyle();
            // Picks ignore the ruler's own shapes, so they reach the geometry beneath it.
            noPickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
            AddChild(noPickStyle);

            SoShapeHints noBackFaceCulling = new SoShapeHints();
            noBackFaceCulling.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;
            AddChild(noBackFaceCulling);

            SoMaterial directionMaterial = new SoMaterial();
            directionMaterial.diffuseColor.SetValue(new SbColor(1.0f, 0.0f, 0.0f));
            AddChild(directionMaterial);

            // Each cone sits in its own separator, so its transform does not move the other cone
            // or the line.
            SoSeparator leftCone = new SoSeparator();
            AddChild(leftCone);

            m_leftConeTransform = new SoTransform();
            leftCone.AddChild(m_leftConeTransform);

            // A cone is centred on its origin with its tip on +Y. Shifting it down by
            // globalFactor, which is half its height of 2*globalFactor, puts the tip at the
            // transform's position, i.e. on the picked point.
            m_initialLeftTranslation = new SoTranslation();
            m_initialLeftTranslation.translation.Value = new SbVec3f(0, -globalFactor.Value, 0);
            leftCone.AddChild(m_initialLeftTranslation);

            m_leftCone = new SoCone();
            m_leftCone.bottomRadius.Value = globalFactor.Value;
            m_leftCone.height.Value = 2 * globalFactor.Value;
            leftCone.AddChild(m_leftCone);

            SoSeparator rightCone = new SoSeparator();
            AddChild(rightCone);

            m_rightConeTransform = new SoTransform();
            rightCone.AddChild(m_rightConeTransform);

            m_initialRightTranslation = new SoTranslation();
            m_initialRightTranslation.translation.Value = new SbVec3f(0, -globalFactor.Value, 0);
            rightCone.AddChild(m_initialRightTranslation);

            m_rightCone = new SoCone();
            m_rightCone.bottomRadius.Value = globalFactor.Value;
            m_rightCone.height.Value = 2 * globalFactor.Value;
            rightCone.AddChild(m_rightCone);

            // ManageMouseMove fills this vertex list, and numVertices decides how many of its
            // points the line set draws.
            m_rulerVertexProp = new SoVertexProperty();

            m_ruler = new SoLineSet();
            m_ruler.vertexProperty.Value = m_rulerVertexProp;
            AddChild(m_ruler);

            // The label group draws its text over the scene; its own material, text style and font
            // stay inside the group.
            SoAnnotation annotationGroup = new SoAnnotation();
            AddChild(annotationGroup);

            m_annotationTransform = new SoTransform();
            annotationGroup.AddChild(m_annotationTransform);

            SoMaterial annotationTextMaterial = new SoMaterial();
            annotationTextMaterial.diffuseColor.SetValue(0.1f, 0.1f, 0.1f);
            annotationGroup.AddChild(annotationTextMaterial);

            SoTextProperty annotationBackMaterial = new SoTextProperty();
            annotationBackMaterial.alignmentV.Value = SoTextProperty.AlignmentVs.BOTTOM;
            annotationBackMaterial.style.Value = SoTextProperty.Styles.BACK_FRAME_LINE;
            annotationBackMaterial.styleColors[3] = new SbColorRGBA(1, 1, 1, 0.5f);
            annotationGroup.AddChild(annotationBackMaterial);

            // Exposed through Font so callers can change the label size, which defaults to 17.
            m_annotationFont = new SoFont();
            m_annotationFont.size.Value = 17;
            annotationGroup.AddChild(m_annotationFont);

            SoTranslation annotationTranslation = new SoTranslation();
            // Lifts the text by globalFactor above the annotation transform's origin, using the
            // value at build time.
            annotationTranslation.translation.Value = new SbVec3f(0, globalFactor.Value, 0);
            annotationGroup.AddChild(annotationTranslation);

            m_rulerAnnotation = new SoText2();
            annotationGroup.AddChild(m_rulerAnnotation);
        }

        private void CommonConstructor()
        {
            SetName("Ruler");
            BuildRuler();
        }
        /// <summary>
        /// Repeats the cone sizing from BuildRuler with the current globalFactor. For example, 2.0
        /// gives each cone radius 2, height 4 and a shift of -2, so its tip stays on the point.
        /// </summary>
        private void UpdateGlobalFactor()
        {
            m_initialLeftTranslation.translation.Value = new SbVec3f(0, -globalFactor.Value, 0);
            m_initialRightTranslation.translation.Value = new SbVec3f(0, -globalFactor.Value, 0);
            m_leftCone.bottomRadius.Value = globalFactor.Value;
            m_leftCone.height.Value = 2 * globalFactor.Value;
            m_rightCone.bottomRadius.Value = globalFactor.Value;
            m_rightCone.height.Value = 2 * globalFactor.Value;
        }

        public SoSFFloat globalFactor;
        public SoSFString label;

        /// <summary>
        /// Start point kept between calls so that later picks measure from it.
        /// </summary>
        private SbVec3f initPos;

        private SoCone m_leftCone;
        private SoCone m_rightCone;
        private SoFont m_annotationFont;
        private SoDrawStyle m_dStyle;
        private SoLineSet m_ruler;

        private SoText2 m_rulerAnnotation;
        private SoTransform m_leftConeTransform;
        private SoTransform m_rightConeTransform;
        private SoTransform m_annotationTransform;
        private SoTranslation m_initialLeftTranslation;
        private SoTranslation m_initialRightTranslation;
        private SoVertexProperty m_rulerVertexProp;
    }
}
