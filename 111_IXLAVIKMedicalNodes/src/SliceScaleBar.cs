/*
 * Draws a 2D scale bar overlay: a line with end and interval ticks, plus a text label. It is laid
 * out in device units where the viewport spans two units on each axis. The bar lives in a child
 * scene graph under its own orthographic camera. A leading callback node checks for window resizes
 * and tracked-camera changes during GL render and bounding-box traversals. When the camera
 * changes, the world-space length is projected through the inherited view volume into device
 * units, and the endpoints, tick lines and label position are rebuilt.
 */
namespace IXLAVIK.Medical.Nodes
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Elements;

    public class SliceScaleBar : SoAnnotation
    {
        /// <summary>
        /// HORIZONTAL is 0 and VERTICAL is 1; RenderCB relies on these values to pick the pixel
        /// scale of the axis across the bar.
        /// </summary>
        public enum Orientation
        {
            HORIZONTAL,
            VERTICAL
        }

        /// <summary>
        /// BOTTOM shares 0 with LEFT and TOP shares 2 with RIGHT, so ComputeEndPoints' CENTER and
        /// RIGHT tests also serve vertical bars: TOP ends the bar at position, BOTTOM starts it
        /// there.
        /// </summary>
        public enum Alignment
        {
            LEFT = 0,
            CENTER = 1,
            RIGHT = 2,
            BOTTOM = 0,
            TOP = 2
        }

        public SoSFVec2f position;
        public SoSFString label;
        /// <summary>
        /// Read only when a tracked-camera change is processed; before that its initial value is
        /// used directly as the device-unit length.
        /// </summary>
        public SoSFFloat length;
        public SoSFInt32 numTickIntervals;
        /// <summary>
        /// Registered under the field name "camera", not "trackedCamera".
        /// </summary>
        public SoSFNode trackedCamera;
        public SoSFEnum<Orientation> orientation;
        public SoSFEnum<Alignment> alignment;

        protected SoSeparator m_lineSep;
        protected SoLineSet m_axisLineSet;
        protected SoVertexProperty m_vertProp;
        protected SoSeparator m_textSep;
        protected SoTranslation m_labelPos;
        protected SoFont m_labelFont;
        protected SoText2 m_labelText;

        protected bool m_cameraChanged = false;
        protected float m_ndcLength;
        protected SbVec3f m_p0;
        protected SbVec3f m_p1;
        /// <summary>
        /// A tick is 5 pixels long; m_pixelPerNdc is half the window size per axis because the
        /// viewport spans two device units.
        /// </summary>
        protected int m_tickLenPix;
        protected float m_tickLenNdc;
        protected SbVec2f m_pixelPerNdc;
        protected SbVec2i32 m_winSizePix;

        protected SoFieldSensor m_cameraFieldSensor;

        public SliceScaleBar()
        {
            position = new SoSFVec2f(this, "position", SoField.FieldTypes.EXPOSED_FIELD, new SbVec2f(0.0f, 0.0f));
            label = new SoSFString(this, "label", SoField.FieldTypes.EXPOSED_FIELD, "");
            length = new SoSFFloat(this, "length", SoField.FieldTypes.EXPOSED_FIELD, 1.0f);
            numTickIntervals = new SoSFInt32(this, "numTickIntervals", SoField.FieldTypes.EXPOSED_FIELD, 10);
            trackedCamera = new SoSFNode(this, "camera", SoField.FieldTypes.EXPOSED_FIELD, null);
            orientation = new SoSFEnum<Orientation>(this, "orientation", SoField.FieldTypes.EXPOSED_FIELD, Orientation.HORIZONTAL);
            alignment = new SoSFEnum<Alignment>(this, "alignment", SoField.FieldTypes.EXPOSED_FIELD, Alignment.CENTER);

            m_ndcLength = length.Value;
            // A 500x500 window is assumed until the first traversal reports the real size; with it
            // a 5-pixel tick is 5 / 250 = 0.02 units.
            m_winSizePix.SetValue(500, 500);
            m_pixelPerNdc.SetValue(0.5f * m_winSizePix.X, 0.5f * m_winSizePix.Y);
            m_tickLenPix = 5;
            m_tickLenNdc = m_tickLenPix / m_pixelPerNdc[0];

            BuildSceneGraph();

            // The sensor only sets a flag; the actual rescale waits for the next render or
            // bounding-box traversal, where a view volume is available.
            m_cameraFieldSensor = new SoFieldSensor();
            m_cameraFieldSensor.Action = new SoSensor.SensorCB(FieldSensorCB);
            m_cameraFieldSensor.Attach((SoField)trackedCamera);
        }

        public override RenderModes GetRenderEngineMode()
        {
            return RenderModes.IXLAVIK_OPENINVENTOR_RENDERING;
        }

        #region SceneGraph

        protected void BuildSceneGraph()
        {
            // The callback comes first so the state it reads still holds the surrounding scene's
            // view volume, not the orthographic camera added below.
            SoCallback callbackNode = new SoCallback
            {
                CallbackHandler = new SoCallback.CallbackCB(StaticCB)
            };
            AddChild(callbackNode);

            SoBBox bboxNode = new SoBBox();
            // Keeps the overlay out of the scene's bounding box.
            bboxNode.mode.Value = SoBBox.Modes.NO_BOUNDING_BOX;
            AddChild(bboxNode);

            SoLightModel lightModelNode = new SoLightModel();
            lightModelNode.model.Value = SoLightModel.Models.BASE_COLOR;
            AddChild(lightModelNode);

            SoPickStyle pickStyleNode = new SoPickStyle();
            pickStyleNode.style.Value = SoPickStyle.Styles.UNPICKABLE;
            AddChild(pickStyleNode);

            SoOrthographicCamera camNode = new SoOrthographicCamera();
            // LEAVE_ALONE stops the view volume from being adjusted to the viewport aspect, so
            // -1..1 covers the full width and height.
            camNode.viewportMapping.Value = SoCamera.ViewportMappings.LEAVE_ALONE;
            AddChild(camNode);

            m_lineSep = new SoSeparator();
            AddChild(m_lineSep);

            m_vertProp = new SoVertexProperty();
            // At this point m_ndcLength is still length's initial value, so the first bar is that
            // many device units long.
            ComputeEndPoints(out m_p0, out m_p1);
            m_vertProp.vertex.Set1Value(0, m_p0);
            m_vertProp.vertex.Set1Value(1, m_p1);

            m_axisLineSet = new SoLineSet();
            m_axisLineSet.vertexProperty.Value = m_vertProp;
            m_lineSep.AddChild(m_axisLineSet);

            m_textSep = new SoSeparator();
            AddChild(m_textSep);

            m_labelPos = new SoTranslation();
            m_textSep.AddChild(m_labelPos);

            m_labelFont = new SoFont();
            m_labelFont.size.Value = 15.0f;
            m_labelFont.name.Value = "Arial:Bold";
            m_labelFont.renderStyle.Value = SoFont.RenderStyles.TEXTURE;
            m_textSep.AddChild(m_labelFont);

            SoTextProperty textPropNode = new SoTextProperty();
            
            // A horizontal label sits right of the bar, centered vertically; a vertical label
            // hangs below the bar's start.
            if (orientation.Value == Orientation.HORIZONTAL)
            {
                textPropNode.alignmentH.Value = SoTextProperty.AlignmentHs.LEFT;
                textPropNode.alignmentV.Value = SoTextProperty.AlignmentVs.HALF;
            }
            else
            {
                textPropNode.alignmentH.Value = SoTextProperty.AlignmentHs.LEFT;
                textPropNode.alignmentV.Value = SoTextProperty.AlignmentVs.TOP;
            }

            m_textSep.AddChild(textPropNode);

            m_labelText = new SoText2();
            m_labelText.justification.Value = SoText2.Justifications.INHERITED;
            m_labelText.stringField.ConnectFrom(label);
            m_textSep.AddChild(m_labelText);
        }

        /// <summary>
        /// Places the bar by alignment along its own axis. Example: horizontal, CENTER, position
        /// (0.5, -0.8), length 0.4 gives p0 (0.3, -0.8) and p1 (0.7, -0.8); RIGHT would give p0
        /// (0.1, -0.8).
        /// </summary>
        protected void ComputeEndPoints(out SbVec3f p0, out SbVec3f p1)
        {
            float deltaLen = 0.0f;
            float deltaWidth = 0.0f;
            float x = 0.0f;
            float y = 0.0f;

            if (orientation.Value == Orientation.HORIZONTAL)
            {
                x = m_ndcLength;

                if (alignment.Value == Alignment.CENTER)
                {
                    deltaLen -= m_ndcLength / 2.0f;
                }
                else if (alignment.Value == Alignment.RIGHT)
                {
                    deltaLen -= m_ndcLength;
                }
            }
            else
            {
                y = m_ndcLength;

                if (alignment.Value == Alignment.CENTER)
                {
                    deltaWidth -= m_ndcLength / 2.0f;
                }
                else if (alignment.Value == Alignment.RIGHT)
                {
                    deltaWidth -= m_ndcLength;
                }
            }

            position.Value.GetValue(out float posX, out float posY);
            posX += deltaLen;
            posY += deltaWidth;
            p0 = new SbVec3f(posX, posY, 0.0f);
            p1 = new SbVec3f(posX + x, posY + y, 0.0f);
        }

        #endregion

        #region Callbacks

        protected void FieldSensorCB(SoSensor sensor)
        {
            SoField field = ((SoFieldSensor)sensor).GetAttachedField();
            if (field == trackedCamera)
                m_cameraChanged = true;
        }

        protected void StaticCB(SoAction action)
        {
            // Exact type comparison, so subclasses of these actions are ignored.
            if (action.GetType().Equals(typeof(SoGLRenderAction)) || action.GetType().Equals(typeof(SoGetBoundingBoxAction)))
            {
                RenderCB(action);
            }
        }

        /// <summary>
        /// Reads the viewport and view volume inherited from the parent scene, rescales ticks on
        /// resize, recomputes the device length on a camera change, and rebuilds geometry if either
        /// happened.
        /// </summary>
        protected void RenderCB(SoAction action)
        {
            bool updateAxis = false;
            SoState state = action.GetState();
            SbViewportRegion vpRegion = SoViewportRegionElement.Get(state);
            SbViewVolume viewVolume = SoViewVolumeElement.Get(state);
            SbVec2i32 winSize = vpRegion.ViewportSizePixelsI32;

            // A zero-sized viewport would make the per-pixel conversions divide by zero.
            if ((winSize[0] <= 0) || (winSize[1] <= 0))
                return;

            if (winSize != m_winSizePix)
            {
                updateAxis = true;
                m_winSizePix = winSize;
                m_pixelPerNdc.SetValue(0.5f * m_winSizePix.X, 0.5f * m_winSizePix.Y);

                // Uses the axis across the bar: horizontal uses Y. Example: an 800x600 window
                // gives (400, 300) and a tick of 5 / 300 ≈ 0.0167.
                int index = 1 - (int)orientation.Value;
                m_tickLenNdc = m_tickLenPix / m_pixelPerNdc[index];
            }

            // If the field holds no camera, the flag stays set and is handled once a camera is
            // assigned.
            if (m_cameraChanged && trackedCamera.Value is SoCamera)
            {
                m_cameraChanged = false;
                updateAxis = true;

                // The bar's midpoint is projected into the world to anchor the length measurement.
                SbVec3f pos = m_p0 + (m_p1 - m_p0) / 2.0f;
                viewVolume.ProjectFromScreen(ref pos, out SbVec3f screenPos);

                SoCamera cam = (SoCamera)trackedCamera.Value;
                float scanLen = length.Value;

                SbVec3f v1, v2;
                var camOrientation = cam.orientation.Value;

                if (orientation.Value == Orientation.HORIZONTAL)
                {
                    // The half-length offsets are rotated by the camera orientation so the
                    // measured segment lies parallel to the view plane.
                    camOrientation.MultVec(new SbVec3f(scanLen / 2.0f, 0.0f, 0.0f), out v1);
                    camOrientation.MultVec(new SbVec3f(-scanLen / 2.0f, 0.0f, 0.0f), out v2);
                }
                else
                {
                    camOrientation.MultVec(new SbVec3f(0.0f, scanLen / 2.0f, 0.0f), out v1);
                    camOrientation.MultVec(new SbVec3f(0.0f, -scanLen / 2.0f, 0.0f), out v2);
                }

                SbVec3f rightScreenPos = screenPos + v2;
                SbVec3f leftScreenPos = screenPos + v1;

                viewVolume.ProjectToScreen(rightScreenPos, out SbVec3f rightPos);
                viewVolume.ProjectToScreen(leftScreenPos, out SbVec3f leftPos);
                // ProjectToScreen yields 0..1 coordinates; 2s - 1 maps them to the -1..1 device
                // range.
                rightPos[0] = 2.0f * rightPos[0] - 1.0f;
                rightPos[1] = 2.0f * rightPos[1] - 1.0f;
                leftPos[0] = 2.0f * leftPos[0] - 1.0f;
                leftPos[1] = 2.0f * leftPos[1] - 1.0f;
                // Example: if the world length spans a quarter of the window width, the screen
                // difference is 0.25 and the device length is 0.5.
                m_ndcLength = (leftPos - rightPos).Length();

                ComputeEndPoints(out m_p0, out m_p1);
            }

            if (updateAxis)
                UpdateAxis();
        }

        #endregion

        #region Update

        /// <summary>
        /// The vertex and count arrays are emptied together so they stay in step.
        /// </summary>
        protected void ResetLines()
        {
            m_axisLineSet.numVertices.DeleteValues(0);
            m_vertProp.vertex.DeleteValues(0);
        }

        /// <summary>
        /// Appends two vertices and a count of 2, so each call adds a separate segment to the
        /// single line set.
        /// </summary>
        protected void AddLine(SbVec3f p0, SbVec3f p1)
        {
            int count = m_vertProp.vertex.Count;
            SbVec3f[] lineSetPoints = new SbVec3f[2] { p0, p1 };
            m_vertProp.vertex.SetValues(count, lineSetPoints);

            int count2 = m_axisLineSet.numVertices.Count;
            int[] vertCounts = new int[1] { 2 };
            m_axisLineSet.numVertices.SetValues(count2, vertCounts);
        }


        /// <summary>
        /// Rebuilds all line segments from m_p0, m_p1 and the tick length, then moves the label.
        /// Line-separator notification is held off during the rebuild, so intermediate states do
        /// not propagate.
        /// </summary>
        protected void UpdateAxis()
        {
            m_lineSep.EnableNotify(false);

            ResetLines();

            // main line
            AddLine(m_p0, m_p1);

            // end ticks
            SbVec3f tickVec = new SbVec3f(0, m_tickLenNdc, 0.0f);
            if (orientation.Value != Orientation.HORIZONTAL)
                tickVec.SetValue(m_tickLenNdc, 0.0f, 0.0f);

            // End ticks are 1.25 times the interval tick length so the ends stand out.
            SbVec3f tickVecDelta = m_p0 + tickVec * 1.25f;
            AddLine(m_p0, tickVecDelta);

            tickVecDelta = m_p1 + tickVec * 1.25f;
            AddLine(m_p1, tickVecDelta);

            // interval ticks
            int count = numTickIntervals.Value;

            if (count > 0)
            {
                // Example: length 0.5 with 10 intervals gives spacing 0.05 and nine inner ticks;
                // with one interval no inner ticks are drawn, and zero or negative counts skip
                // this block.
                float tickInterval = m_ndcLength / count;

                SbVec3f interval = new SbVec3f(tickInterval, 0.0f, 0.0f);
                if (orientation.Value != Orientation.HORIZONTAL)
                    interval.SetValue(0.0f, tickInterval, 0.0f);

                for (int i = 1; i < count; ++i)
                {
                    SbVec3f point = m_p0 + i * interval;
                    SbVec3f end = point + tickVec;
                    AddLine(point, end);
                }
            }

            m_lineSep.EnableNotify(true);

            SbVec3f textPos;

            // caption
            if (orientation.Value == Orientation.HORIZONTAL)
            {
                textPos = m_p1;
                textPos[0] += m_tickLenNdc;
            }
            else
            {
                // Converts the font size to device units. Example: a 15-pixel font in a
                // 600-pixel-high window is 15 / 300 = 0.05.
                float fontSize = m_labelFont.size.Value / m_pixelPerNdc[1];
                textPos = m_p0;
                textPos[1] -= (fontSize + m_tickLenNdc);
            }

            // Notification is suppressed for the label move as well.
            m_textSep.EnableNotify(false);
            m_labelPos.translation.Value = textPos;
            m_textSep.EnableNotify(true);
        }

        #endregion
    }
}
