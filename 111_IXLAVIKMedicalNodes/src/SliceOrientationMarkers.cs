#define COIN

namespace IXLAVIK.Medical.Nodes
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Medical.Helpers;

    /// <summary>
    /// Nodekit for displaying markers on translucent slices
    /// </summary>
    public class SliceOrientationMarkers : SoAnnotation
    {
        public SoSFEnum<MedicalHelper.Axis> axis;
        public SoSFFloat offset;

        public SoSFString fontName;

        public SoSFFloat fontSize;

        protected SoFont m_fontNode;
        protected SoText2[] m_textNodes;
        protected SoTranslation[] m_tranNodes;

        protected SoFieldSensor m_axisSensor;
        protected SoFieldSensor m_offsetSensor;

        public SliceOrientationMarkers()
            : base()
        {
            // parameter fields
            axis = new SoSFEnum<MedicalHelper.Axis>(
                this,
                "axis",
                SoField.FieldTypes.ExposedInput,
                MedicalHelper.Axis.AXIAL);

            offset = new SoSFFloat(this, "offset", SoField.FieldTypes.ExposedInput, 0.05f);

            fontName = new SoSFString(this, "fontName", SoField.FieldTypes.ExposedInput, "Arial:Bold");

            fontSize = new SoSFFloat(this, "fontSize", SoField.FieldTypes.ExposedInput, 17.0f);
            fontName.Value = "Arial:Bold";

            // create nodes and node arrays because we need access all of them
            m_fontNode = new SoFont();

            m_textNodes = new SoText2[4];
            m_tranNodes = new SoTranslation[4];
            for (int i = 0; i < 4; ++i)
            {
                m_textNodes[i] = new SoText2();
                m_tranNodes[i] = new SoTranslation();
            }

            BuildSceneGraph();
        }

        public override SoNode.RenderModes GetRenderEngineMode()
        {
            return SoNode.RenderModes.AsComputedValue;
        }

        protected void BuildSceneGraph()
        {
#if COIN
            // the markers do not contribute to the bounding box of the scene
            SoBBox bbox = new SoBBox();
            bbox.mode.Value = SoBBox.Modes.NO_BOUNDING_BOX;
            AddChild(bbox);

            // letters are drawn in base color, lighting is ignored
            SoLightModel lightModel = new SoLightModel();
            lightModel.model.Value = SoLightModel.Models.BASE_COLOR;
            AddChild(lightModel);

            // the markers cannot be picked
            SoPickStyle pickStyle = new SoPickStyle();
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;
            AddChild(pickStyle);

            // fixed orthographic camera so that the letters stay at the borders of the viewport
            SoOrthographicCamera cam = new SoOrthographicCamera();
            cam.viewportMapping.Value = SoCamera.ViewportMappings.LEAVE_ALONE;
            AddChild(cam);

            // font shared by all labels, driven by the fontName and fontSize fields
            m_fontNode = new SoFont();
            m_fontNode.size.ConnectFrom(fontSize);
            m_fontNode.name.ConnectFrom(fontName);
            m_fontNode.renderStyle.Value = SoFont.RenderStyles.TEXTURE;
            AddChild(m_fontNode);

            // loop to create four labels
            for (int i = 0; i < 4; ++i)
            {
                // separator keeping the properties of each label local
                SoSeparator textGroup = new SoSeparator();
                AddChild(textGroup);

                SoTextProperty textProperty = new SoTextProperty();
                textProperty.backFrameLineWidth.SetIgnored(true);
                textProperty.margin.SetIgnored(true);
                textProperty.style.SetIgnored(true);
                textProperty.styleColors.SetIgnored(true);
                textGroup.AddChild(textProperty);

                // align each label towards the border it is placed at
                switch (i)
                {
                    case 0:
                        textProperty.alignmentH.Value = SoTextProperty.AlignmentHs.LEFT;
                        textProperty.alignmentV.Value = SoTextProperty.AlignmentVs.HALF;
                        break;
                    case 1:
                        textProperty.alignmentH.Value = SoTextProperty.AlignmentHs.RIGHT;
                        textProperty.alignmentV.Value = SoTextProperty.AlignmentVs.HALF;
                        break;
                    case 2:
                        textProperty.alignmentH.Value = SoTextProperty.AlignmentHs.CENTER;
                        textProperty.alignmentV.Value = SoTextProperty.AlignmentVs.TOP;
                        break;
                    case 3:
                        textProperty.alignmentH.Value = SoTextProperty.AlignmentHs.CENTER;
                        textProperty.alignmentV.Value = SoTextProperty.AlignmentVs.BOTTOM;
                        break;
                }

                // translation of the label, updated whenever axis or offset change
                m_tranNodes[i] = new SoTranslation();
                textGroup.AddChild(m_tranNodes[i]);

                // the letter itself
                m_textNodes[i] = new SoText2();
                m_textNodes[i].justification.Value = SoText2.Justifications.INHERITED;
                textGroup.AddChild(m_textNodes[i]);
            }
#endif

            UpdateLetters();

            m_axisSensor = new SoFieldSensor { Action = FieldSensorCB };
            m_axisSensor.SetPriority(0);
            m_axisSensor.Attach(axis);

            m_offsetSensor = new SoFieldSensor { Action = FieldSensorCB };
            m_offsetSensor.SetPriority(0);
            m_offsetSensor.Attach(offset);
        }


        protected override void Dispose(bool disposingManaged)
        {
            if (disposingManaged)
            {
                //detach from sensors
                m_axisSensor.Detach();
                m_offsetSensor.Detach();
            }

            base.Dispose(disposingManaged);
        }

        protected void UpdateLetters()
        {
            // get properties as local variables
            float off = offset.Value;

            // set translations of text nodes based on offset
            m_tranNodes[0].translation.SetValue(off - 1.0f, 0.0f, 0.0f);
            m_tranNodes[1].translation.SetValue(1.0f - off, 0.0f, 0.0f);
            m_tranNodes[2].translation.SetValue(0.0f, 1.0f - off, 0.0f);
            m_tranNodes[3].translation.SetValue(0.0f, off - 1.0f, 0.0f);

            // change text value
            MedicalHelper.Axis ax = axis.Value;
            switch (ax)
            {
                case MedicalHelper.Axis.AXIAL:
                    m_textNodes[0].stringField[0] = "R";
                    m_textNodes[1].stringField[0] = "L";
                    m_textNodes[2].stringField[0] = "A";
                    m_textNodes[3].stringField[0] = "P";
                    break;

                case MedicalHelper.Axis.CORONAL:
                    m_textNodes[0].stringField[0] = "R";
                    m_textNodes[1].stringField[0] = "L";
                    m_textNodes[2].stringField[0] = "S";
                    m_textNodes[3].stringField[0] = "I";
                    break;

                case MedicalHelper.Axis.SAGITTAL:
                    m_textNodes[0].stringField[0] = "A";
                    m_textNodes[1].stringField[0] = "P";
                    m_textNodes[2].stringField[0] = "S";
                    m_textNodes[3].stringField[0] = "I";
                    break;
            }
        }

        protected void FieldSensorCB(SoSensor sensor)
        {
            UpdateLetters();
        }

    }
};
