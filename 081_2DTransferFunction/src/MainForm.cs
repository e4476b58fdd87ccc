// DEMO NAME = 2DTransferFunction

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Collections;
using IXLAVIK.VolumeViz.Nodes;
using IXLAVIK.LDM;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Interaction;
using IXLAVIK.Inventor.Drawers;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Helpers;
using System.Drawing;

namespace _2DTransferFunction
{
    /// <summary>
    /// Builds a two-pane volume viewer in which regions drawn over a 2D histogram of the dataset
    /// define a 2D transfer function. CreateSample, called from the constructor after
    /// InitializeComponent, builds two scene graphs that share the cameras, drawer switch, light
    /// model and material. pRoot, shown in the left pane over a histogram background filled by
    /// Send2DHistogram through getData, holds the editable regions; pToRender is rendered by a
    /// render-to-texture property into a 256x256 texture read by the custom fragment shader of the
    /// right viewer's volume render. Each finished lasso or polygon becomes, through
    /// LineFinalizedCallback, a face set added to both graphs with its manip transform and
    /// visibility mirrored, plus a checkbox that toggles it.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Template material: the color button and transparency slider write into it, and its
        /// diffuse color and transparency are copied into each region's own material when the
        /// region is drawn, so later changes leave existing regions as they are.
        /// </summary>
        SoMaterial pColor;
        // Separator Node which is the parent Node of all objects to display.
        SoSeparator pRoot;
        // Separator Node which is the parent Node of all objects to render to texture.
        SoSeparator pToRender;
        // Separator Node which is the parent Node of all objects used to call the SoTransferFunction2D Node
        SoSeparator pRenderRoot;
        /// <summary>
        /// Renders pToRender into the texture used by the 2D transfer function; its node[0] is
        /// assigned again after each new region.
        /// </summary>
        SoRenderToTextureProperty renderToTexProperty;
        /// <summary>
        /// Both viewers are placed in leftViewerPanel: the first shows pRoot with the histogram and
        /// editable regions, the second shows pToRender.
        /// </summary>
        SoWinExaminerViewer transferFunction2DViewer2, transferFunction2DViewer;
        /// <summary>
        /// Holds only the switch of the most recently drawn region; earlier switches stay reachable
        /// through checkBoxDico.
        /// </summary>
        SoSwitch switchNode;
        /// <summary>
        /// Child 0 is the lasso drawer and child 1 the polygon drawer, matching the item order of
        /// comboBoxMode so its SelectedIndex can be written straight into whichChild.
        /// </summary>
        SoSwitch lineDrawerSwitch;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Right-pane viewer that shows the volume rendered through the 2D transfer function.
        /// </summary>
        SoWinExaminerViewer renderViewer;
        private System.Windows.Forms.Label labelSelectionMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Panel RightViewerPanel;
        private AdvancedControls.RealSlider transparencySlider;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelCheckBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTopLeft;
        private System.Windows.Forms.Label labelDataSet1;
        private System.Windows.Forms.Panel leftViewerPanel;
        private System.Windows.Forms.Label labelDataSet2;
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.Panel panelSelection;
        private System.Windows.Forms.Button ColorPickerButton;
        private ColorDialog colorDialogPicker;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            labelSelectionMode = new System.Windows.Forms.Label();
            comboBoxMode = new System.Windows.Forms.ComboBox();
            RightViewerPanel = new System.Windows.Forms.Panel();
            flowLayoutPanelCheckBox = new System.Windows.Forms.FlowLayoutPanel();
            transparencySlider = new AdvancedControls.RealSlider();
            tableLayoutPanelTopLeft = new System.Windows.Forms.TableLayoutPanel();
            panelSelection = new System.Windows.Forms.Panel();
            ColorPickerButton = new System.Windows.Forms.Button();
            labelDataSet1 = new System.Windows.Forms.Label();
            leftViewerPanel = new System.Windows.Forms.Panel();
            labelDataSet2 = new System.Windows.Forms.Label();
            splitContainerMain = new System.Windows.Forms.SplitContainer();
            colorDialogPicker = new ColorDialog();
            tableLayoutPanelTopLeft.SuspendLayout();
            panelSelection.SuspendLayout();
            splitContainerMain.Panel1.SuspendLayout();
            splitContainerMain.Panel2.SuspendLayout();
            splitContainerMain.SuspendLayout();
            SuspendLayout();
            // 
            // labelSelectionMode
            // 
            labelSelectionMode.Anchor = ( (AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            labelSelectionMode.AutoSize = true;
            labelSelectionMode.Location = new System.Drawing.Point(3, 56);
            labelSelectionMode.Name = "labelSelectionMode";
            labelSelectionMode.Size = new System.Drawing.Size(80, 13);
            labelSelectionMode.TabIndex = 12;
            labelSelectionMode.Text = "Selection mode";
            // 
            // comboBoxMode
            // 
            comboBoxMode.Anchor = ( (AnchorStyles) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) );
            comboBoxMode.FormattingEnabled = true;
            comboBoxMode.Items.AddRange(new object[] {
            "Lasso",
            "Polygon"});
            comboBoxMode.Location = new System.Drawing.Point(89, 53);
            comboBoxMode.Name = "comboBoxMode";
            comboBoxMode.Size = new System.Drawing.Size(103, 21);
            comboBoxMode.TabIndex = 14;
            comboBoxMode.SelectedIndexChanged += new EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // RightViewerPanel
            // 
            RightViewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            RightViewerPanel.Location = new System.Drawing.Point(0, 0);
            RightViewerPanel.Name = "RightViewerPanel";
            RightViewerPanel.Size = new System.Drawing.Size(604, 762);
            RightViewerPanel.TabIndex = 16;
            // 
            // flowLayoutPanelCheckBox
            // 
            flowLayoutPanelCheckBox.AutoSize = true;
            tableLayoutPanelTopLeft.SetColumnSpan(flowLayoutPanelCheckBox, 2);
            flowLayoutPanelCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            flowLayoutPanelCheckBox.Location = new System.Drawing.Point(17, 625);
            flowLayoutPanelCheckBox.Name = "flowLayoutPanelCheckBox";
            flowLayoutPanelCheckBox.Size = new System.Drawing.Size(474, 134);
            flowLayoutPanelCheckBox.TabIndex = 17;
            // 
            // transparencySlider
            // 
            transparencySlider.Anchor = ( (AnchorStyles) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) );
            transparencySlider.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            transparencySlider.ContentType = ( (AdvancedControls.Mask) (1) );
            transparencySlider.Location = new System.Drawing.Point(89, 99);
            transparencySlider.Maximum = 1;
            transparencySlider.Minimum = 0;
            transparencySlider.MinimumSize = new System.Drawing.Size(250, 30);
            transparencySlider.Name = "transparencySlider";
            transparencySlider.Precision = 3;
            transparencySlider.Size = new System.Drawing.Size(250, 30);
            transparencySlider.SliderTitle = "Transparency:";
            transparencySlider.TabIndex = 15;
            transparencySlider.Tracking = true;
            transparencySlider.Value = 0.5F;
            transparencySlider.ValueChanged += new EventHandler(this.TransparencySlider_ValueChanged);
            // 
            // tableLayoutPanelTopLeft
            // 
            tableLayoutPanelTopLeft.ColumnCount = 3;
            tableLayoutPanelTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.912621F));
            tableLayoutPanelTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.54369F));
            tableLayoutPanelTopLeft.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.54369F));
            tableLayoutPanelTopLeft.Controls.Add(panelSelection, 1, 2);
            tableLayoutPanelTopLeft.Controls.Add(labelDataSet1, 1, 1);
            tableLayoutPanelTopLeft.Controls.Add(flowLayoutPanelCheckBox, 1, 3);
            tableLayoutPanelTopLeft.Controls.Add(leftViewerPanel, 1, 0);
            tableLayoutPanelTopLeft.Controls.Add(labelDataSet2, 0, 0);

            tableLayoutPanelTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelTopLeft.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelTopLeft.Name = "tableLayoutPanelTopLeft";
            tableLayoutPanelTopLeft.RowCount = 4;
            tableLayoutPanelTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.60606F));
            tableLayoutPanelTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.030303F));
            tableLayoutPanelTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            tableLayoutPanelTopLeft.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            tableLayoutPanelTopLeft.Size = new System.Drawing.Size(494, 762);
            tableLayoutPanelTopLeft.TabIndex = 19;
            // 
            // panelSelection
            // 
            tableLayoutPanelTopLeft.SetColumnSpan(panelSelection, 2);
            panelSelection.Controls.Add(ColorPickerButton);
            panelSelection.Controls.Add(labelSelectionMode);
            panelSelection.Controls.Add(comboBoxMode);
            panelSelection.Controls.Add(transparencySlider);
            panelSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            panelSelection.Location = new System.Drawing.Point(17, 487);
            panelSelection.Name = "panelSelection";
            panelSelection.Size = new System.Drawing.Size(474, 132);
            panelSelection.TabIndex = 21;
            // 
            // ColorPickerButton
            // 
            ColorPickerButton.Anchor = ( (AnchorStyles) ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) );
            ColorPickerButton.Location = new System.Drawing.Point(3, 104);
            ColorPickerButton.Name = "ColorPickerButton";
            ColorPickerButton.Size = new System.Drawing.Size(75, 23);
            ColorPickerButton.TabIndex = 15;
            ColorPickerButton.Text = "Color";
            ColorPickerButton.UseVisualStyleBackColor = true;
            ColorPickerButton.Click += new EventHandler(this.ColorPickerButton_Click);
            // 
            // labelDataSet1
            // 
            labelDataSet1.AutoSize = true;
            labelDataSet1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelDataSet1.Location = new System.Drawing.Point(17, 461);
            labelDataSet1.Name = "labelDataSet1";
            labelDataSet1.Size = new System.Drawing.Size(233, 23);
            labelDataSet1.TabIndex = 16;
            labelDataSet1.Text = "Dataset 1";
            labelDataSet1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // leftViewerPanel
            // 
            tableLayoutPanelTopLeft.SetColumnSpan(leftViewerPanel, 2);
            leftViewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            leftViewerPanel.Location = new System.Drawing.Point(14, 0);
            leftViewerPanel.Margin = new System.Windows.Forms.Padding(0);
            leftViewerPanel.Name = "leftViewerPanel";
            leftViewerPanel.Size = new System.Drawing.Size(480, 461);
            leftViewerPanel.TabIndex = 14;
            // 
            // labelDataSet2
            // 
            labelDataSet2.AutoSize = true;
            labelDataSet2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelDataSet2.Location = new System.Drawing.Point(3, 0);
            labelDataSet2.Name = "labelDataSet2";
            labelDataSet2.Size = new System.Drawing.Size(8, 461);
            labelDataSet2.TabIndex = 15;
            labelDataSet2.Text = "Dataset 2";
            labelDataSet2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainerMain
            // 
            splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerMain.Location = new System.Drawing.Point(0, 0);
            splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            splitContainerMain.Panel1.Controls.Add(tableLayoutPanelTopLeft);
            // 
            // splitContainerMain.Panel2
            // 
            splitContainerMain.Panel2.Controls.Add(RightViewerPanel);
            splitContainerMain.Size = new System.Drawing.Size(1102, 762);
            splitContainerMain.SplitterDistance = 494;
            splitContainerMain.TabIndex = 20;
            // 
            // MainForm
            // 
            ClientSize = new System.Drawing.Size(1102, 762);
            Controls.Add(splitContainerMain);
            MinimumSize = new System.Drawing.Size(1118, 800);
            Name = "MainForm";
            Text = "Transfer2DFunction";
            tableLayoutPanelTopLeft.ResumeLayout(false);
            tableLayoutPanelTopLeft.PerformLayout();
            panelSelection.ResumeLayout(false);
            panelSelection.PerformLayout();
            splitContainerMain.Panel1.ResumeLayout(false);
            splitContainerMain.Panel2.ResumeLayout(false);
            splitContainerMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// CreateSample
        /// </summary>
        public void CreateSample()
        {
            // camera
            SoOrthographicCamera orthographicCamera = new SoOrthographicCamera();
            // This one camera instance is added to both scenes, so both views of the regions share
            // its settings.
            orthographicCamera.nearDistance.Value = 0.01f;

            // shape separator
            SoSeparator shapesRoot = new SoSeparator();
            // LineFinalizedCallback looks this separator up by this exact name to append regions,
            // so the two must stay in step.
            shapesRoot.SetName("shapesRoot");

            // shape hints
            SoShapeHints shapeHints = new SoShapeHints();
            // The same shape-hints node is later added to shapesRoot_RenderToTex, so both region
            // groups use these hints.
            shapesRoot.AddChild(shapeHints);
            shapeHints.creaseAngle.Value = (float) ( 0.9424777960769379 );
            shapeHints.windingType.Value = SoShapeHints.WindingTypes.ODD_TYPE;
            shapeHints.vertexOrdering.Value = SoShapeHints.VertexOrderings.COUNTERCLOCKWISE;
            shapeHints.shapeType.Value = SoShapeHints.ShapeTypes.SOLID;
            shapeHints.faceType.Value = SoShapeHints.FaceTypes.CONVEX;

            lineDrawerSwitch = new SoSwitch();
            lineDrawerSwitch.SetName("LINE_DRAWER_SWITCH");
            // Starts on the lasso, matching combo box index 0 set at the end of this method.
            lineDrawerSwitch.whichChild.Value = 0;

            SoPolyLineScreenDrawer polylDrawer = new SoLassoScreenDrawer();
            polylDrawer.SetName("LASSO_SCREEN_DRAWER");
            // Both drawers report through LineFinalizedCallback, so region creation is the same
            // whichever mode is active.
            polylDrawer.OnFinish += LineFinalizedCallback;
            // Only the lasso drawer gets a simplification threshold of 3; the polygon drawer keeps
            // its default.
            polylDrawer.simplificationThreshold.Value = 3;

            lineDrawerSwitch.AddChild(polylDrawer);

            SoPolyLineScreenDrawer polyDrawer = new SoPolygonScreenDrawer();
            polyDrawer.SetName("POLYGON_SCREEN_DRAWER");
            polyDrawer.OnFinish += LineFinalizedCallback;

            lineDrawerSwitch.AddChild(polyDrawer);

            // light model
            SoLightModel lightModel = new SoLightModel();
            lightModel.model.Value = SoLightModel.Models.BASE_COLOR;

            // material
            SoSeparator cubeMaterialSeparator = new SoSeparator();
            pColor = new SoMaterial();
            cubeMaterialSeparator.AddChild(pColor);

            // render file
            SoSeparator standardScene = new SoSeparator();
            // standardScene and renderedScene hold the same camera, drawer switch, light model and
            // material nodes; only their shape separators differ, so each region must be added to
            // both separately.
            standardScene.AddChild(new SoPerspectiveCamera());
            standardScene.AddChild(orthographicCamera);
            standardScene.AddChild(shapesRoot);
            standardScene.AddChild(lineDrawerSwitch);
            standardScene.AddChild(lightModel);
            standardScene.AddChild(cubeMaterialSeparator);

            SoSeparator renderedScene = new SoSeparator();
            renderedScene.AddChild(new SoPerspectiveCamera());
            renderedScene.AddChild(orthographicCamera);

            // render shape separator
            SoSeparator shapesRootRenderToTex = new SoSeparator();
            shapesRootRenderToTex.SetName("shapesRoot_RenderToTex");
            shapesRootRenderToTex.AddChild(shapeHints);

            renderedScene.AddChild(shapesRootRenderToTex);
            renderedScene.AddChild(lineDrawerSwitch);
            renderedScene.AddChild(lightModel);
            renderedScene.AddChild(cubeMaterialSeparator);

            // separator to be rendered to texture
            pRoot = new SoSeparator();
            pRoot.AddChild(standardScene);

            // Separator on which the SoRenderToTexture is applied
            pToRender = new SoSeparator();
            pToRender.AddChild(renderedScene);

            // 2D background with only one histogram for the first Viewer
            
            SoImageBackground texHistogram = new SoImageBackground();
            // Background image of the left viewer; it stays empty until Send2DHistogram fills it
            // at the end of this method.
            pRoot.AddChild(texHistogram);

            // Seeds the template transparency from the slider's start value of 0.5, since no
            // slider event has fired yet.
            pColor.transparency[0] = transparencySlider.Value;

            // Create and configure the transferFunction2DViewer viewer component
            transferFunction2DViewer = new SoWinExaminerViewer(this.leftViewerPanel);
            transferFunction2DViewer.SetDecoration(false); // hide the window decorations.
            transferFunction2DViewer.SetViewing(false);  // do not use the default viewing mode.
            transferFunction2DViewer.SetSceneGraph(pRoot);  // Set the scene graph to render.
            transferFunction2DViewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT); // Set the transparency type.
            transferFunction2DViewer.Show(); // Display the component.

            // Create and configure the transferFunction2DViewer viewer2 component
            transferFunction2DViewer2 = new SoWinExaminerViewer(this.leftViewerPanel);
            transferFunction2DViewer2.SetDecoration(false); // hide the window decorations.
            transferFunction2DViewer2.SetViewing(false);  // do not use the default viewing mode.
            transferFunction2DViewer2.SetSceneGraph(pToRender);  // Set the scene graph to render.
            transferFunction2DViewer2.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT); // Set the transparency type.
            transferFunction2DViewer2.Show(); // Display the component.

            // texture unit
            // manage rendering conflicts ;-)
            SoTextureUnit texUnit = new SoTextureUnit();
            // The unit comes from the IVVR_TF2D_TEX_UNIT preference with default 15; the tex2D
            // shader parameter below reads the same preference and default, and the two must stay
            // equal for the shader to sample this texture.
            texUnit.unit.Value = (uint) SoPreferences.GetInt( "IVVR_TF2D_TEX_UNIT", 15 );
            
            SoTransferFunction2D transferFunction2D = new SoTransferFunction2D();
            transferFunction2D.SetName("transferFunction2D");

            renderToTexProperty = new SoRenderToTextureProperty();
            // Linking the property to the transfer function makes its texture the 256x256 RGBA
            // image of pToRender, redrawn each frame, so moving or hiding a region updates the
            // volume without further calls.
            transferFunction2D.renderToTextureProperty.Value = renderToTexProperty;
            renderToTexProperty.component.Value = SoRenderToTextureProperty.Components.RGB_ALPHA;
            renderToTexProperty.size.Value = new SbVec2s( 256, 256 );
            renderToTexProperty.updatePolicy.Value = SoRenderToTextureProperty.UpdatePolicies.EACH_FRAME;
            renderToTexProperty.backgroundColor.Value = transferFunction2DViewer.GetBackgroundColor();
            renderToTexProperty.SetName("renderToTexProperty");
            renderToTexProperty.node[0] = pToRender;

            // data set
            SoVolumeData volData1 = new SoVolumeData();
            volData1.fileName.Value = "$OIVNETHOME/examples/data/VolumeViz/tooth.ldm";
            // Send2DHistogram finds this node by the name volData1, so the name must not change.
            volData1.SetName("volData1");

            // Create a volumeRender with basic configuration
            // Data values are mapped to a color
            SoVolumeRender volumeRender = new SoVolumeRender();
            volumeRender.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.MANUAL;
            // Fixed at 400 slices instead of an automatically chosen count.
            volumeRender.numSlices.Value = 400;
            
            transferFunction2D.internalFormat.Value = SoTexture.InternalFormats.RGBA16;
            // Nearest filtering keeps region edges in the transfer-function texture sharp instead
            // of blending neighboring texels.
            transferFunction2D.minFilter.Value = SoTexture.Filters.NEAREST;
            transferFunction2D.magFilter.Value = SoTexture.Filters.NEAREST;

            // necessary when using rendered to texture
            SoVolumeRenderingQuality volumeQuality = new SoVolumeRenderingQuality();
            SoFragmentShader fragShader = new SoFragmentShader();

            string fragShaderSrcFile = SbFileHelper.ExpandString(@"$OIVNETHOME/examples/source/VolumeViz/contrib/2DTransferFunction/customShader.glsl");

            fragShader.sourceProgram.Value = fragShaderSrcFile;

            //Send the texture unit used for the flat color texture to the glsl file
            SoShaderParameter1i sampler2DshaderParam = new SoShaderParameter1i();
            sampler2DshaderParam.name.Value = "tex2D";
            sampler2DshaderParam.value.Value = SoPreferences.GetInt("IVVR_TF2D_TEX_UNIT", 15);
            fragShader.parameter[0] = sampler2DshaderParam;

            SoShaderParameter1i sampler3DshaderParam = new SoShaderParameter1i();
            sampler3DshaderParam.name.Value = "data1";
            sampler3DshaderParam.value.Value = 1;
            fragShader.parameter[1] = sampler3DshaderParam;

            volumeQuality.shaderObject[(int)SoVolumeShader.ShaderPositions.FRAGMENT_COMPUTE_COLOR] = fragShader;
            volumeQuality.lighting.Value = true;

            // Set up subscene
            SoMultiDataSeparator subscene = new SoMultiDataSeparator();
            // Traversal order matters: texUnit precedes transferFunction2D so the unit it selects
            // is in effect when the transfer function is traversed, and the quality node and data
            // precede the render node that uses them.
            subscene.AddChild(texUnit);
            subscene.AddChild(transferFunction2D);
            subscene.AddChild(volumeQuality);
            subscene.AddChild(volData1);
            subscene.AddChild(volumeRender);

            pRenderRoot = new SoSeparator();
            pRenderRoot.AddChild(subscene);

            // viewer created for our render
            renderViewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(this.RightViewerPanel);
            renderViewer.SetSceneGraph(pRenderRoot);  //Set the scene graph to render.
            renderViewer.Show();  //Display the component.

            // Must run after pRenderRoot is built, because Send2DHistogram finds volData1 under
            // it.
            Send2DHistogram(texHistogram);
            // Raises comboBoxMode_SelectedIndexChanged, which writes 0 into lineDrawerSwitch; this
            // relies on the switch having been created above.
            comboBoxMode.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns a finished stroke into a region in both scene graphs. The points become a face set
        /// under a new switch in shapesRoot with a tab box manip and a copy of the template
        /// material; a second switch under shapesRoot_RenderToTex reuses the same material and face
        /// set behind a transform connected to the manip, so dragging the box moves the region in
        /// the texture too. The event is then marked handled.
        /// </summary>
        private void LineFinalizedCallback(object sender, SoPolyLineScreenDrawer.EventArg eventArg)
        {
            SoPolyLineScreenDrawer polyLDrawerSender = eventArg.Source;
            SoHandleEventAction view = eventArg.Action;
            // We want to remove the tiniest ROI !
            if (polyLDrawerSender.point.Count < 3)
            {
                polyLDrawerSender.Clear();
                return;
            }
            int numberOfPoints = polyLDrawerSender.point.Count;
            List<SbVec2f> pointsInCam = new List<SbVec2f>(numberOfPoints);
            for (int i = 0; i < numberOfPoints; i++)
            {
                // Only the first two coordinates of each drawer point are kept.
                pointsInCam.Add(new SbVec2f(polyLDrawerSender.point[i][0], polyLDrawerSender.point[i][1]));
            }
            switchNode = new SoSwitch();
            // SO_SWITCH_ALL traverses every child, so the manip, material and shape of a new region
            // are all active from the start.
            switchNode.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
            SoSeparator shapesRoot = InventorTools.SceneGraph.SearchName<SoSeparator>(pRoot, "shapesRoot");
            SoSeparator separator = new SoSeparator();
            // ADD a new child to shapesRoot
            shapesRoot.AddChild(separator);
            // ADD the SoSwitch to the new child
            separator.AddChild(switchNode);

            SoMaterial color1 = new SoMaterial();
            // Copies the current template values, so later slider or color changes do not alter
            // this region.
            color1.diffuseColor.SetValue(pColor.diffuseColor.GetValues(0)[0]);
            color1.transparency.SetValue(pColor.transparency.GetValues(0)[0]);

            SoTabBoxManip tabBoxManip = new SoTabBoxManip();
            CheckBox checkBox = new System.Windows.Forms.CheckBox();
            // Label is the region's child index in shapesRoot: shapeHints is child 0, so the first
            // region gives 2 children and is labeled 1, the next one 2.
            checkBox.Text = Convert.ToString(shapesRoot.GetNumChildren() - 1);
            checkBox.Checked = true;
            checkBox.Width = 40;
            checkBox.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            // Maps the checkbox to this region's switch so CheckBox_CheckedChanged can find it.
            checkBoxDico.Add(checkBox, switchNode);
            flowLayoutPanelCheckBox.Controls.Add(checkBox);

            // The manip comes first so its transform applies to the material and face set after
            // it.
            switchNode.AddChild(tabBoxManip);
            switchNode.AddChild(color1);
            
            // Never null here, because the three-point check above already passed.
            SoShape currentSelectionROI = CreateFrom2DPoints(pointsInCam);
            switchNode.AddChild(currentSelectionROI);

            SoSeparator shapesRootRenderToTex = InventorTools.SceneGraph.SearchName<SoSeparator>(pToRender, "shapesRoot_RenderToTex");

            SoSwitch switch3 = new SoSwitch();
            SoSeparator separator1 = new SoSeparator();
            shapesRootRenderToTex.AddChild(separator1);
            separator1.AddChild(switch3);

            // switch3 follows switchNode's whichChild, so toggling a checkbox hides or shows the
            // region in the texture as well.
            switch3.whichChild.ConnectFrom(switchNode.whichChild);
            SoTransform transform = new SoTransform();
            // pToRender has no manip, so an SoTransform fed by the manip's fields reproduces each
            // drag, rotation and scale in the rendered texture.
            transform.translation.ConnectFrom(tabBoxManip.translation);
            transform.rotation.ConnectFrom(tabBoxManip.rotation);
            transform.scaleFactor.ConnectFrom(tabBoxManip.scaleFactor);
            transform.scaleOrientation.ConnectFrom(tabBoxManip.scaleOrientation);
            transform.center.ConnectFrom(tabBoxManip.center);

            // color1 and the face set are the same node instances as under switchNode, so both
            // graphs show identical color and shape.
            switch3.AddChild(color1);
            switch3.AddChild(transform);
            switch3.AddChild(currentSelectionROI);

            renderToTexProperty.node[0] = pToRender;

            // Clears the stroke so the drawer is ready for the next region.
            polyLDrawerSender.Clear();
            view.SetHandled();
        }

        /// <summary>
        /// Reads the whole volume at resolution level 0 into cpuBufferObject. A first call with a
        /// null buffer only reports the needed byte size; if that is positive the buffer is sized
        /// and the call is repeated to copy the voxels. The info box is returned in both cases, so
        /// callers must check its error flag before using the buffer.
        /// </summary>
        private SoLDMDataAccess.DataInfoBox getData( SoVolumeData volData, SoCpuBufferObject cpuBufferObject )
        {
            //Get data at full resolution
            SbVec3i32 dataSetSize = volData.data.GetSize();

            //tile_low and tile_high will design a tile that is the full volume.
            SbBox3i32 bufferSize = new SbBox3i32( new SbVec3i32( 0, 0, 0 ),
                                                  new SbVec3i32( dataSetSize[0] - 1,
                                                                 dataSetSize[1] - 1,
                                                                 dataSetSize[2] - 1 ) );
            SbBox3f tileExtent = volData.extent.Value;

            SoLDMDataAccess.DataInfoBox sliceInfoBox;
            SoBufferObject temp = null;

            // First pass with no destination buffer, used only for the size it reports in
            // BufferSize.
            sliceInfoBox = volData.GetLdmDataAccess().GetData( 0, bufferSize, temp );

            if (sliceInfoBox.BufferSize > 0)
            {
                cpuBufferObject.SetSize( (ulong) sliceInfoBox.BufferSize );

                //We get the data once again, this time we store the buffer.
                sliceInfoBox = volData.GetLdmDataAccess().GetData( 0, bufferSize, cpuBufferObject );

                // Retrieve the volume type
                SoDataSet.DataTypes dataType = volData.GetDataType();
                return sliceInfoBox;
            }
            return sliceInfoBox;
        }

        /// <summary>
        /// Fills texHistogram with a 256x256 grayscale 2D histogram: the column is a voxel's value,
        /// the row its scaled gradient magnitude, and each cell counts voxels, clamped to 255. Only
        /// unsigned byte data whose read succeeded is handled; otherwise the background stays
        /// empty.
        /// </summary>
        private void Send2DHistogram(SoImageBackground texHistogram)
        {
            SoCpuBufferObject cpuBufferObject = new SoCpuBufferObject();
            
            SoLDMDataAccess.DataInfoBox dataInfoBox = this.getData( InventorTools.SceneGraph.SearchName<SoVolumeData>( pRenderRoot, "volData1" ), cpuBufferObject );
            SbNativeArray<byte> data1 = cpuBufferObject.Map(SoBufferObject.AccessModes.READ_ONLY);
            
            //Map the buffer.
            if (dataInfoBox.ErrorFlag == SoLDMDataAccess.ErrorValues.CORRECT)
            {
                byte[] histoArray;
                SoDataSet.DataTypes dataType = InventorTools.SceneGraph.SearchName<SoVolumeData>(pRenderRoot, "volData1").GetDataType();
                // Other data types are skipped, since the 256 bins assume byte values.
                if (dataType == SoDataSet.DataTypes.UNSIGNED_BYTE)
                {
                    int[,] histo2D = new int[256, 256];
                    //To create the 2d histogram we're filling a 2D array. For a [u,v] value of the data, the 2D array in position
                    //[u,v] will increment its value by 1. Those values are gradient values.
                    //we compute the gradient on CPU.
                    for (int z = 0; z < dataInfoBox.BufferDimension[2]; z++)
                    {
                        for (int y = 0; y < dataInfoBox.BufferDimension[1]; y++)
                        {
                            for (int x = 0; x < dataInfoBox.BufferDimension[0]; x++)
                            {
                                // Linear index with x fastest: in a 100x80 slice size, voxel
                                // (2,3,1) is 2 + 3*100 + 1*8000 = 8302.
                                int i = (x + y * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1]);
                                //"u" coordinate :
                                byte d0 = data1[i];
                                int[] index = new int[6];
                                //For each voxel, we need to know the 
                                //Voxel ajacent to this one. Since we'll decrease direction and increase direction we need 6 indexes.

                                index[0] = (x == dataInfoBox.BufferDimension[0] - 1 ) ? i : i + 1;
                                // At a border the neighbor falls back to i itself, so the
                                // difference is one-sided; inside it spans two voxels and is not
                                // halved, e.g. neighbors 40 and 10 give 30.
                                index[1] = (x == 0) ? i : i - 1;
                                index[2] = (y == dataInfoBox.BufferDimension[1] - 1) ? x + y * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1]
                                                                     : x + (y + 1) * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1];
                                index[3] = (y == 0) ? x + y * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1]
                                                                : x + (y - 1) * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1];
                                index[4] = (z == dataInfoBox.BufferDimension[2] - 1)? x + y * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1]
                                                                    : x + y * dataInfoBox.BufferDimension[0] + (z + 1) * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1];
                                index[5] = (z == 0) ? x + y * dataInfoBox.BufferDimension[0] + z * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1]
                                                               : x + y * dataInfoBox.BufferDimension[0] + (z - 1) * dataInfoBox.BufferDimension[0] * dataInfoBox.BufferDimension[1];

                                SbVec3f gradient = new SbVec3f();

                                // Each component lies in -255..255.
                                gradient[0] = data1[index[0]] - data1[index[1]];
                               
                                gradient[1] = data1[index[2]] - data1[index[3]];
                              
                                gradient[2] = data1[index[4]] - data1[index[5]];

                                // 255/sqrt(195075) = 195075 == greatest value of a gradient possible
                                gradient *= new SbVec3f((float)(255.0 / Math.Sqrt(195075.0)));


                                // Worked example: a raw gradient (255,255,255) times
                                // 255/sqrt(195075), about 0.577, becomes about
                                // (147.2,147.2,147.2), whose length is 255, so d1 fits a byte;
                                // Convert.ToByte rounds to the nearest integer.
                                byte d1 = Convert.ToByte(Math.Sqrt((double)(gradient[0] * gradient[0]) + (double)(gradient[1] * gradient[1]) + gradient[2] * gradient[2]));
                                
                                // Row is the gradient magnitude d1, column the value d0.
                                histo2D[d1, d0]++;
                                
                            }
                        }
                    }

                    histoArray = new byte[256 * 256];
                    int middle = 0;
                    for (int ih = 0; ih < 256; ++ih)
                    {
                        for (int iw = 0; iw < 256; ++iw)
                        {
                            // Row-major copy: cell [ih, iw] lands at ih*256 + iw; counts above 255
                            // saturate, so a cell with 1000 voxels stores 255.
                            histoArray[middle++] = (byte) Math.Min( histo2D[ih, iw], 255 );
                        }
                    }

                    // One component per pixel makes a grayscale image; the stretch style scales it
                    // to the whole viewer background.
                    texHistogram.image.SetValue( new SbVec2i32( 256, 256 ), 1, histoArray );
                    texHistogram.style.Value = SoImageBackground.Styles.STRETCH;

                }
            }
        }
        /// <summary>
        /// Filled by LineFinalizedCallback, one entry per drawn region, linking its checkbox to its
        /// switch in pRoot.
        /// </summary>
        private Dictionary<CheckBox, SoSwitch> checkBoxDico = new Dictionary<CheckBox, SoSwitch>();
        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Must follow InitializeComponent: CreateSample reads the slider value, places viewers
            // in the panels and sets the combo box selection.
            CreateSample();
        }

      
        /// <summary>
        /// Finds the sender among the keys and connects its switch's whichChild to a new calculator
        /// output. With a = 1 when checked and 0 when unchecked, oa = -2*a - 1 gives -3 or -1;
        /// switch3 in pToRender is connected to this whichChild, so the region toggles in both
        /// graphs.
        /// </summary>
        private void CheckBox_CheckedChanged(Object sender, EventArgs e)
        {
            foreach(CheckBox checkBox in checkBoxDico.Keys)
            {
                if(checkBox.Equals((CheckBox)sender))
                {
                    SoCalculator check = new SoCalculator();
                    check.a.SetValue(Convert.ToSingle(checkBox.Checked));
                    check.expression.SetValue("oa = -2*a - 1");
                    checkBoxDico[checkBox].whichChild.ConnectFrom(check.oa);
                }
            }
        }

        private void TransparencySlider_ValueChanged(Object sender, EventArgs e)
        {
            // Affects only regions drawn after this change, since each region holds its own copy.
            pColor.transparency[0] = transparencySlider.Value;
        }
      
        private void comboBoxMode_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Index 0 selects the lasso drawer, 1 the polygon drawer.
            lineDrawerSwitch.whichChild.Value = comboBoxMode.SelectedIndex;
        }

        /// <summary>
        /// Builds a face set from the 2D points, each lifted to z = 0.5, or returns null for fewer
        /// than three points.
        /// </summary>
        private SoShape CreateFrom2DPoints(List<SbVec2f> pointsInCam)
        {
            int numberOfPoints = pointsInCam.Count;
            if (numberOfPoints < 3)
            {
                // we can't create a shape with less than 3 points
                return null;
            }
            List<SbVec3f> pointsInCam3d = new List<SbVec3f>();

            for (int i = 0; i < numberOfPoints; ++i)
            {
                pointsInCam3d.Add(new SbVec3f(pointsInCam[i][0], pointsInCam[i][1], 0.5f));
            }
            SoVertexProperty vtxProperty = new SoVertexProperty();

            // Vertices are written from index 0 in stroke order.
            vtxProperty.vertex.SetValues(0, pointsInCam3d.ToArray());

            SoFaceSet faceSet = new SoFaceSet();
            faceSet.vertexProperty.Value = vtxProperty;

            return faceSet;
        }

        
        /// <summary>
        /// Opens a color dialog seeded from the button's back color, which keeps the last chosen
        /// color; on OK the 0..255 channels are divided by 255 (128 becomes about 0.502) and stored
        /// as the template diffuse color for regions drawn afterwards.
        /// </summary>
        private void ColorPickerButton_Click(Object sender, EventArgs e)
        {
            colorDialogPicker = new ColorDialog();
            colorDialogPicker.Color = ColorPickerButton.BackColor;
            if (colorDialogPicker.ShowDialog() == DialogResult.OK)
            {
                SbColor newColor = new SbColor();
                newColor.SetRGBValue(colorDialogPicker.Color.R / 255f,
                    colorDialogPicker.Color.G / 255f,
                    colorDialogPicker.Color.B / 255f);

                pColor.diffuseColor.SetValue(newColor);
                ColorPickerButton.BackColor = colorDialogPicker.Color;

            }
        }
    }
}
