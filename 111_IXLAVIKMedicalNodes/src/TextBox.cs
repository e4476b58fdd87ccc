namespace IXLAVIK.Medical.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

    /// <summary>
    /// Lines of text drawn over the scene. The box is placed at position, in normalized screen
    /// coordinates (-1 to 1 across the viewport), and aligned on it by alignmentH and alignmentV;
    /// its lines are justified by textAlignH. It uses the current material for its colour.
    /// </summary>
    public class TextBox : SoAnnotation
    {
        /// <summary>
        /// The values are those of SoTextProperty.AlignmentHs and SoText2.Justifications, so the
        /// fields connect to them directly.
        /// </summary>
        public enum AlignmentH
        {
            LEFT = 1,
            RIGHT = 2,
            CENTER = 3,
            CANVAS_RIGHT = RIGHT
        }

        /// <summary>
        /// The values are those of SoTextProperty.AlignmentVs.
        /// </summary>
        public enum AlignmentV
        {
            TOP = 1,
            MIDDLE = 3,
            BOTTOM = 5,
            CANVAS_TOP = TOP,
            CANVAS_BOTTOM = BOTTOM
        }

        public SoSFVec3f position;
        public SoSFEnum<AlignmentH> alignmentH;
        public SoSFEnum<AlignmentV> alignmentV;
        public SoSFEnum<AlignmentH> textAlignH;
        public SoSFString fontName;
        public SoSFFloat fontSize;

        protected SoText2 m_text;

        public TextBox()
        {
            position = new SoSFVec3f(this, "position", SoField.FieldTypes.EXPOSED_FIELD, new SbVec3f(0.0f, 0.0f, 0.0f));
            alignmentH = new SoSFEnum<AlignmentH>(this, "alignmentH", SoField.FieldTypes.EXPOSED_FIELD, AlignmentH.LEFT);
            alignmentV = new SoSFEnum<AlignmentV>(this, "alignmentV", SoField.FieldTypes.EXPOSED_FIELD, AlignmentV.TOP);
            textAlignH = new SoSFEnum<AlignmentH>(this, "textAlignH", SoField.FieldTypes.EXPOSED_FIELD, AlignmentH.LEFT);
            fontName = new SoSFString(this, "fontName", SoField.FieldTypes.EXPOSED_FIELD, "Arial:Bold");
            fontSize = new SoSFFloat(this, "fontSize", SoField.FieldTypes.EXPOSED_FIELD, 15.0f);

            BuildSceneGraph();
        }

        public override RenderModes GetRenderEngineMode()
        {
            return RenderModes.IXLAVIK_OPENINVENTOR_RENDERING;
        }

        /// <summary>
        /// Appends a line below the others.
        /// </summary>
        public void AddLine(string text)
        {
            m_text.stringField.Set1Value(m_text.stringField.Count, text);
        }

        /// <summary>
        /// Replaces the line at index line (0 is the first); a line past the end adds empty lines
        /// up to it.
        /// </summary>
        public void SetLine(string text, int line)
        {
            m_text.stringField.Set1Value(line, text);
        }

        public int GetNumLines()
        {
            return m_text.stringField.Count;
        }

        protected void BuildSceneGraph()
        {
            // Excluded from bounding boxes so the text does not change view-all of the scene.
            SoBBox bboxNode = new SoBBox();
            bboxNode.mode.Value = SoBBox.Modes.NO_BOUNDING_BOX;
            AddChild(bboxNode);

            SoLightModel lightModelNode = new SoLightModel();
            lightModelNode.model.Value = SoLightModel.Models.BASE_COLOR;
            AddChild(lightModelNode);

            SoPickStyle pickStyleNode = new SoPickStyle();
            pickStyleNode.style.Value = SoPickStyle.Styles.UNPICKABLE;
            AddChild(pickStyleNode);

            // LEAVE_ALONE maps the camera's -1..1 volume to the whole viewport, which is the space
            // of position.
            SoOrthographicCamera camNode = new SoOrthographicCamera();
            camNode.viewportMapping.Value = SoCamera.ViewportMappings.LEAVE_ALONE;
            AddChild(camNode);

            SoTranslation translation = new SoTranslation();
            translation.translation.ConnectFrom(position);
            AddChild(translation);

            SoFont font = new SoFont();
            font.name.ConnectFrom(fontName);
            font.size.ConnectFrom(fontSize);
            font.renderStyle.Value = SoFont.RenderStyles.TEXTURE;
            AddChild(font);

            SoTextProperty textProperty = new SoTextProperty();
            textProperty.alignmentH.ConnectFrom(alignmentH);
            textProperty.alignmentV.ConnectFrom(alignmentV);
            AddChild(textProperty);

            m_text = new SoText2();
            m_text.justification.ConnectFrom(textAlignH);
            // The box starts with no line, so the first AddLine gives line 0.
            m_text.stringField.DeleteValues(0);
            AddChild(m_text);
        }
    }
}
