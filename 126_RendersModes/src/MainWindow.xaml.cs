/*
 * Loads a volume from a data file, draws it through a grayscale lookup table, outlines its extent
 * with a red wireframe box and overlays two lines of green text. A keyboard callback node at the
 * top of the scene graph cycles the volume render node through five render modes when Up or Down
 * is pressed. It then rewrites the first text line with the name of the active mode. The callback
 * reads m_volumeRender and m_helpText, which only the constructor assigns.
 */
using System.Windows;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas;
using IXLAVIK.Inventor.Events;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM.Nodes;

namespace RendersModes
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Kept as fields because the key callback changes the render node's mode and the text
        /// node's first line after construction.
        /// </summary>
        private SoVolumeRender m_volumeRender;
        /// <summary>
        /// Index from 0 to 4 into the cycle of render modes; it starts at 0, which matches the mode
        /// the constructor sets first.
        /// </summary>
        private int m_volumeRenderMode;
        private SoText2 m_helpText;

        /// <summary>
        /// Returns its own separator so the pick style, draw style, color, light model and
        /// translation stay inside the box and do not affect siblings added after it.
        /// </summary>
        private SoSeparator CreateBBox(SbBox3f bbox)
        {
            SoSeparator root = new SoSeparator();

            // Inactive for picking
            SoPickStyle pickStyle = new SoPickStyle();
            root.AddChild(pickStyle);
            pickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

            // Lines
            SoDrawStyle drawStyle = new SoDrawStyle();
            root.AddChild(drawStyle);
            drawStyle.style.Value = SoDrawStyle.Styles.LINES;
            drawStyle.lineWidth.Value = 2.0f;

            // Red
            SoBaseColor baseColor = new SoBaseColor();
            baseColor.rgb.SetValue(new SbVec3f(1.0f, 0.0f, 0.0f));
            root.AddChild(baseColor);

            // No Lighting
            SoLightModel lightModel = new SoLightModel();
            root.AddChild(lightModel);
            lightModel.model.Value = SoLightModel.Models.BASE_COLOR;

            // Center the bbox
            SoTranslation translation = new SoTranslation();
            root.AddChild(translation);
            // A cube is built around its own origin, so moving it to the box center and sizing it
            // from bbox.Size makes it match the extent; for example, an extent from (0,0,0) to
            // (2,4,6) gives center (1,2,3) and a 2 by 4 by 6 cube.
            translation.translation.Value = bbox.GetCenter();

            // Cube from bbox
            SoCube cube = new SoCube();
            SbVec3f size = bbox.Size;
            cube.width.Value = size[0];
            cube.height.Value = size[1];
            cube.depth.Value = size[2];

            root.AddChild(cube);
            return root;
        }

        void myKeyPressCB(SoEventCallback sender)
        {
            SoKeyboardEvent keyEvent = sender.GetEvent() as SoKeyboardEvent;

            // Only Up and Down presses change the mode; any other key event returns early, leaving
            // both the index and the text unchanged.
            if (SoKeyboardEvent.IsKeyPressEvent(keyEvent, SoKeyboardEvent.Keys.UP_ARROW))
                m_volumeRenderMode = ++m_volumeRenderMode;
            else if (SoKeyboardEvent.IsKeyPressEvent(keyEvent, SoKeyboardEvent.Keys.DOWN_ARROW))
                m_volumeRenderMode = --m_volumeRenderMode;
            else
                return; // no change of render mode

            // Wraps the index in both directions: Down from 0 gives -1, which becomes 4, and Up
            // from 4 gives 5, which the modulo turns into 0.
            m_volumeRenderMode = (m_volumeRenderMode < 0 ? 4 : (m_volumeRenderMode % 5));
            if (m_volumeRenderMode == 0)
                m_volumeRender.renderMode.Value = SoVolumeRender.RenderModes.MAX_INTENSITY_DIFFERENCE_ACCUMULATION;
            else if (m_volumeRenderMode == 1)
                m_volumeRender.renderMode.Value = SoVolumeRender.RenderModes.MAX_GRADIENT_DIFFERENCE_ACCUMULATION;
            else if (m_volumeRenderMode == 2)
                m_volumeRender.renderMode.Value = SoVolumeRender.RenderModes.INTENSITY_DIFFERENCE_ACCUMULATION;
            else if (m_volumeRenderMode == 3)
                m_volumeRender.renderMode.Value = SoVolumeRender.RenderModes.GRADIENT_DIFFERENCE_ACCUMULATION;
            else if (m_volumeRenderMode == 4)
                m_volumeRender.renderMode.Value = SoVolumeRender.RenderModes.VOLUME_RENDERING;

            // Shows the enum name of the mode actually set on the node, so the label cannot drift
            // from the rendering.
            m_helpText.stringField.Set1Value(0, m_volumeRender.renderMode.Value.ToString());
        }

        public MainWindow()
        {
            InitializeComponent();

            m_volumeRenderMode = 0;

            SoSeparator root = new SoSeparator();

            // Use KeyEvent to change VolumeRender Mode
            SoEventCallback keyEvent = new SoEventCallback();
            // Registers for keyboard events only; the callback node is the first child of the root
            // so key events reach it.
            keyEvent.AddEventCallback(typeof(SoKeyboardEvent), myKeyPressCB);
            root.AddChild(keyEvent);

            SoSeparator separator = new SoSeparator();
            root.AddChild(separator);

            // The volume data, transfer function, quality node and render node share one
            // separator, so the render node picks up the data and settings before it without them
            // leaking into the box or the text.
            SoVolumeData volumeData = new SoVolumeData();
            volumeData.fileName.Value = "$OIVNETHOME/examples/data/VolumeViz/ENGINE.VOL";
            separator.AddChild(volumeData);

            SoTransferFunction tf = new SoTransferFunction();
            separator.AddChild(tf);
            // Set to NONE so the colorMap values supplied below define the mapping.
            tf.predefColorMap.Value = SoTransferFunction.PredefColorMaps.NONE;

            // Grayscale LUT
            float[] colorMap = new float[256 * 4];
            // Builds 256 RGBA entries, each set to i/255: entry 0 is (0,0,0,0), entry 128 is about
            // 0.502 in every channel, and entry 255 is (1,1,1,1).
            for (int i = 0; i < 256; i++)
            {
                float intensity = (float)i / 255.0f;
                colorMap[4 * i] = intensity;
                colorMap[4 * i + 1] = intensity;
                colorMap[4 * i + 2] = intensity;
                colorMap[4 * i + 3] = intensity; // not used here (alphaUse)
            }
            tf.colorMap.SetValues(0, colorMap);

            // Interpolation (better rendering)
            SoVolumeRenderingQuality vq = new SoVolumeRenderingQuality();
            separator.AddChild(vq);
            vq.interpolateOnMove.Value = true;
            vq.deferredLighting.Value = false;

            m_volumeRender = new SoVolumeRender();
            separator.AddChild(m_volumeRender);
            m_volumeRender.renderMode.Value = SoVolumeRender.RenderModes.MAX_INTENSITY_DIFFERENCE_ACCUMULATION;
            m_volumeRender.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.VIEW_ALIGNED;

            // Add a red outline cube around the volume
            root.AddChild(CreateBBox(volumeData.extent.Value));

            // Display the help message in a 3D text
            SoSeparator separatorHelp = new SoSeparator();
            // The text has its own separator and orthographic camera, so it is drawn in a fixed
            // frame that does not follow the scene camera.
            root.AddChild(separatorHelp);

            SoBBox bbox = new SoBBox();
            bbox.mode.Value = SoBBox.Modes.USER_DEFINED;
            separatorHelp.AddChild(bbox);

            SoOrthographicCamera orthoCamera = new SoOrthographicCamera();
            separatorHelp.AddChild(orthoCamera);
            orthoCamera.viewportMapping.Value = SoCamera.ViewportMappings.LEAVE_ALONE;

            SoBaseColor baseColor = new SoBaseColor();
            separatorHelp.AddChild(baseColor);
            baseColor.rgb.Set1Value(0, new SbColor(0.0f, 0.9f, 0.0f));

            SoTranslation translation = new SoTranslation();
            separatorHelp.AddChild(translation);
            // Moves the text down to -0.88 in y, near the bottom of the orthographic view.
            translation.translation.Value = new SbVec3f(0.0f, -0.88f, 0.0f);

            SoFont font = new SoFont();
            separatorHelp.AddChild(font);
            font.size.Value = 15;
            font.name.Value = "Arial:Bold";
            m_helpText = new SoText2();
            m_helpText.justification.Value = SoText2.Justifications.CENTER;
            separatorHelp.AddChild(m_helpText);
            m_helpText.stringField.Count = 2;
            m_helpText.stringField.Set1Value(0, m_volumeRender.renderMode.Value.ToString());
            m_helpText.stringField.Set1Value(1, "Use Up or Down Arrow to switch the renderMode");

            RenderAreaOrbiter.SetClearColor(new SbColorRGBA(0.0f, 0.1f, 0.1f, 1.0f));
            RenderAreaOrbiter.SceneInteractor.ViewingCube.edgeStyle.Value =
                IXLAVIK.Inventor.ViewerComponents.Nodes.SoViewingCube.EdgeStyles.CORNER;
            // The graph is attached before the camera is oriented and ViewAll is called, so the
            // framing covers the whole scene from the final viewing direction.
            RenderAreaOrbiter.SetSceneGraph(root);
            RenderAreaOrbiter.SceneInteractor.Camera.orientation.Value =
                 new SbRotation(new SbVec3f(-1.0f, 0.0f, 0.0f), 0.5f) *
                 new SbRotation(new SbVec3f(0.0f, 1.0f, 0.0f), -2.4f);
            RenderAreaOrbiter.ViewAll();
            RenderAreaOrbiter.GetGLRenderAction().SetTransparencyType(
                IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);
            RenderAreaOrbiter.SetAntialiasingMode(SoSceneManager.AntialiasingModes.AUTO);
            RenderAreaOrbiter.SetAntialiasingQuality(1.0f);
        }

        private void ExitClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
