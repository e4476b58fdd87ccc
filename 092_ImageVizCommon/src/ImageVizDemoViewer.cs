/*
 * Shows image views built from scene-graph template files in a Windows Forms window with a 3D
 * viewer, one view at a time, each fed by an image-data value, field or engine output. Callers add
 * views with AddImageView, set the shared input with SetPrimaryInput, then call ViewAll. Each
 * view's template gets a reader on its volume data, and that reader's imageData field is tied to
 * the caller's source. The render-mode switch, ortho slice and CommonOption group found in each
 * view go into lists that the check boxes and slider update together. Arrow keys step through the
 * views, mouse moves pick the scene to show position and value, and the File menu loads a new
 * input or writes the scene graph.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using InventorTools;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM;
using IXLAVIK.LDM.Manips;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Readers;
using IXLAVIK.VolumeViz.Details;
using IXLAVIK.VolumeViz.Nodes;

namespace ImageVizCommon
{
   public class ImageVizDemoViewer : Form
   {
      #region Constants

      /// <summary>
      /// Template scene graphs, one per RenderViewType. Each must contain a volume data node named
      /// outputData, and may contain a switch named renderMode, an ortho slice, a transfer function
      /// and a group named CommonOption, which the code below looks up by name or type.
      /// </summary>
      private const string OutputSgFilenameLabel   = "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/outputScenegraphLabel.iv";
      private const string OutputSgFilenameGrey    = "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/outputScenegraphGrey.iv";
      private const string OutputSgFilenameColor   = "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/outputScenegraphColor.iv";
      private const string OutputSgFilenameBinary  = "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/outputScenegraphBinary.iv";
      /// <summary>
      /// Template holding an SoText2 named label, copied into every view to show its caption.
      /// </summary>
      private const string TextSgFilename          = "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/label.iv";
      /// <summary>
      /// Template holding an SoText2 named PickInfo, which the mouse-move handler fills with pick
      /// results.
      /// </summary>
      private const string PickInfoSgFilename      = "$OIVNETHOME/examples/source/ImageViz/ImageVizCommon/pickinfo.iv";
      /// <summary>
      /// Colormap loaded into the transfer function of Label views only.
      /// </summary>
      private const string DefaultLabelColormap    = "$OIVNETHOME/examples/data/ImageViz/colormaps/labels256.am";

      #endregion

      /// <summary>
      /// Selects which template CreateRenderViewSceneGraph loads for a view.
      /// </summary>
      public enum RenderViewType
      {
         Grey,
         Label,
         Color,
         Binary,
         /// <summary>
         /// GRAY and LABEL share the values of Grey and Label, so the switch in
         /// CreateRenderViewSceneGraph handles them through the same cases.
         /// </summary>
         GRAY = Grey,
         LABEL = Label,
         
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Methods

      /// <summary>
      /// Builds the layout as three rows: a 20-pixel menu row, a viewer panel that takes the
      /// remaining height, and a 50-pixel control row. The control row holds the ROI check box, the
      /// render-mode check box and the slice slider.
      /// </summary>
      private void InitializeComponent()
      {
         tableLayoutPanel1 = new TableLayoutPanel();
         viewerPanel       = new Panel();
         tableLayoutPanel2 = new TableLayoutPanel();
         sliceNumberSlider = new AdvancedControls.RealSlider();
         renderMode        = new CheckBox();
         roiBox            = new CheckBox();
         menuStrip1        = new MenuStrip();
         fileToolStripMenuItem         = new ToolStripMenuItem();
         openDatasetToolStripMenuItem  = new ToolStripMenuItem();
         saveScenegraphToolStripMenuItem = new ToolStripMenuItem();
         tableLayoutPanel1.SuspendLayout();
         tableLayoutPanel2.SuspendLayout();
         menuStrip1.SuspendLayout();
         SuspendLayout();
         // 
         // tableLayoutPanel1
         // 
         tableLayoutPanel1.ColumnCount = 1;
         tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         tableLayoutPanel1.Controls.Add(viewerPanel, 0, 1);
         tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
         tableLayoutPanel1.Controls.Add(menuStrip1, 0, 0);
         tableLayoutPanel1.Dock = DockStyle.Fill;
         tableLayoutPanel1.Location = new Point(0, 0);
         tableLayoutPanel1.Name = "tableLayoutPanel1";
         tableLayoutPanel1.RowCount = 3;
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
         tableLayoutPanel1.Size = new Size(605, 578);
         tableLayoutPanel1.TabIndex = 0;
         // 
         // viewerPanel
         // 
         viewerPanel.Dock = DockStyle.Fill;
         viewerPanel.Location = new Point(0, 20);
         viewerPanel.Margin = new Padding(0);
         viewerPanel.Name = "viewerPanel";
         viewerPanel.Size = new Size(605, 508);
         viewerPanel.TabIndex = 0;
         // 
         // tableLayoutPanel2
         // 
         tableLayoutPanel2.ColumnCount = 3;
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 97F));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 97F));
         tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         tableLayoutPanel2.Controls.Add(sliceNumberSlider, 0, 0);
         tableLayoutPanel2.Controls.Add(renderMode, 0, 0);
         tableLayoutPanel2.Controls.Add(roiBox, 0, 0);
         tableLayoutPanel2.Dock = DockStyle.Fill;
         tableLayoutPanel2.Location = new Point(3, 531);
         tableLayoutPanel2.Name = "tableLayoutPanel2";
         tableLayoutPanel2.RowCount = 1;
         tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
         tableLayoutPanel2.Size = new Size(599, 44);
         tableLayoutPanel2.TabIndex = 1;
         // 
         // sliceNumberSlider
         // 
         sliceNumberSlider.ContentType       = AdvancedControls.Mask.Decimal;
         sliceNumberSlider.Dock              = DockStyle.Fill;
         sliceNumberSlider.FixedTitleWidth   = false;
         sliceNumberSlider.Location          = new Point(197, 3);
         sliceNumberSlider.Maximum           = 256F;
         sliceNumberSlider.Minimum           = 0F;
         sliceNumberSlider.MinimumSize       = new Size(250, 30);
         sliceNumberSlider.Name              = "sliceNumberSlider";
         sliceNumberSlider.Precision         = 3;
         sliceNumberSlider.Size              = new Size(399, 38);
         sliceNumberSlider.SliderTitle       = "Slice Number";
         sliceNumberSlider.TabIndex          = 1;
         sliceNumberSlider.TitleWidth        = 78.81936F;
         sliceNumberSlider.Tracking          = false;
         sliceNumberSlider.TrackingVisibility = true;
         sliceNumberSlider.Value             = 0F;
         sliceNumberSlider.ValueChanged      += SliceNumberSliderValueChanged;
         // 
         // renderMode
         // 
         renderMode.AutoSize       = true;
         renderMode.CheckAlign     = ContentAlignment.MiddleRight;
         renderMode.Dock           = DockStyle.Fill;
         renderMode.Location       = new Point(100, 3);
         renderMode.Name           = "renderMode";
         renderMode.Size           = new Size(91, 38);
         renderMode.TabIndex       = 0;
         renderMode.Text           = "Render Mode";
         renderMode.UseVisualStyleBackColor = true;
         renderMode.CheckedChanged += RenderModeCheckedChanged;
         // 
         // roiBox
         // 
         roiBox.AutoSize       = true;
         roiBox.CheckAlign     = ContentAlignment.MiddleRight;
         roiBox.Dock           = DockStyle.Fill;
         roiBox.Location       = new Point(3, 3);
         roiBox.Name           = "roiBox";
         roiBox.Size           = new Size(91, 38);
         roiBox.TabIndex       = 0;
         roiBox.Text           = "ROI Mode";
         roiBox.UseVisualStyleBackColor = true;
         roiBox.CheckedChanged += RoiModeCheckedChanged;
         // 
         // menuStrip1
         // 
         menuStrip1.Items.AddRange(new ToolStripItem[] { fileToolStripMenuItem });
         menuStrip1.Location    = new Point(0, 0);
         menuStrip1.Name        = "menuStrip1";
         menuStrip1.Size        = new Size(605, 20);
         menuStrip1.TabIndex    = 2;
         menuStrip1.Text        = "menuStrip1";
         // 
         // fileToolStripMenuItem
         // 
         fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { openDatasetToolStripMenuItem, saveScenegraphToolStripMenuItem });
         fileToolStripMenuItem.Name = "fileToolStripMenuItem";
         fileToolStripMenuItem.Size = new Size(37, 16);
         fileToolStripMenuItem.Text = "File";
         // 
         // openDatasetToolStripMenuItem
         // 
         openDatasetToolStripMenuItem.Name        = "openDatasetToolStripMenuItem";
         openDatasetToolStripMenuItem.ShortcutKeys = ((Keys)((int)Keys.O | (int)Keys.Control));
         openDatasetToolStripMenuItem.Size        = new Size(202, 22);
         openDatasetToolStripMenuItem.Text        = "Open dataset";
         openDatasetToolStripMenuItem.Click       += OpenDatasetToolStripMenuItemClick;
         // 
         // saveScenegraphToolStripMenuItem
         // 
         saveScenegraphToolStripMenuItem.Name        = "saveScenegraphToolStripMenuItem";
         saveScenegraphToolStripMenuItem.ShortcutKeys = ((Keys)((int)Keys.S | (int)Keys.Control));
         saveScenegraphToolStripMenuItem.Size        = new Size(202, 22);
         saveScenegraphToolStripMenuItem.Text        = "Save scenegraph";
         saveScenegraphToolStripMenuItem.Click       += SaveScenegraphToolStripMenuItemClick;
         // 
         // ImageVizDemoViewer
         // 
         AutoScaleDimensions = new SizeF(6F, 13F);
         AutoScaleMode       = AutoScaleMode.Font;
         ClientSize          = new Size(605, 578);
         Controls.Add(tableLayoutPanel1);
         KeyPreview          = true;
         Name                = "ImageVizDemoViewer";
         Text                = "ImageViz demo render views";
         Load                += ImageVizDemoViewerLoad;
         tableLayoutPanel1.ResumeLayout(false);
         tableLayoutPanel1.PerformLayout();
         tableLayoutPanel2.ResumeLayout(false);
         tableLayoutPanel2.PerformLayout();
         menuStrip1.ResumeLayout(false);
         menuStrip1.PerformLayout();
         ResumeLayout(false);
      }

      /// <summary>
      /// Runs once before the first instance is built, so these global large-data settings already
      /// apply when the first volume data node is created.
      /// </summary>
      static ImageVizDemoViewer()
      {
         // disbale culling to be sure to see all octree nodes in the view
         SoLDMGlobalResourceParameters.SetScreenResolutionCulling(false);
         // With screen-resolution and view culling off, octree tiles are not dropped for being
         // small on screen or outside the view.
         SoLDMGlobalResourceParameters.SetViewCulling(false);

         // no memory compression for best performances
         SoPreferences.SetBool("LDM_USE_IN_MEM_COMPRESSION", false);

         // number of execution threads = number of logical units
         SoLDMGlobalResourceParameters.SetNumIO(SoCpuDevice.FindFirstAvailableDevice().GetLogicalUnits());
      }

      /// <summary>
      /// Creates the window on first access and returns that same instance afterwards.
      /// </summary>
      public static ImageVizDemoViewer Instance => _instance ?? (_instance = new ImageVizDemoViewer());

      /// <summary>
      /// Builds the fixed part of the scene under one root: background, event callback, pick-info
      /// text, the ROI manipulator, an empty BboxSep separator and the view switch. The view switch
      /// is last, so views added to it later draw after the other nodes.
      /// </summary>
      internal ImageVizDemoViewer()
      {
         InitializeComponent();

         // These collections start empty and grow by one entry per successful AddImageView call.
         _sensorVolumeData = new Dictionary<SoSensor, SoVolumeData>();
         _fieldSensors     = new List<SoFieldSensor>();
         _renderSwitches   = new List<SoSwitch>();
         _orthoSlices      = new List<SoOrthoSlice>();
         _commonOptions    = new List<SoGroup>();

         // Create a viewer
         _viewer = new SoWinExaminerViewer(viewerPanel);

         var root = new SoSeparator();
         _viewer.SetSceneGraph(root);

         // a background
         root.AddChild(new SoGradientBackground());

         // Create an event callback node to process 2D keyboard events
         var keyboardEventCallback = new SoEventCallback();
         // Both callbacks receive events only while the viewer is out of viewing mode, which
         // ViewAll sets.
         keyboardEventCallback.AddEventCallback(typeof(SoKeyboardEvent), ProcessKeyEvents);
         keyboardEventCallback.AddEventCallback(typeof(SoLocation2Event), ProcessMouseMoveEvents);
         root.AddChild(keyboardEventCallback);

         // Create separator group of node to display informations
         AddDisplayInfo(root);

         // Create separator switch group of node to manipulate the volume
         var sw            = new SoSwitch();
         // The manipulator is held under a switch whose whichChild is never set, so it is not
         // traversed there. RoiModeCheckedChanged adds this same node to every view's CommonOption
         // group, so one ROI box is shared by all views.
         _roiManip         = new SoROIManip();
         _roiManip.constrained.Value = true;
         sw.AddChild(_roiManip);
         root.AddChild(sw);

         // bbox separator
         var bboxSep      = new SoSeparator();
         // UpdateBBox finds this separator by this name, so the name must stay unchanged.
         bboxSep.SetName("BboxSep");
         root.AddChild(bboxSep);

         // Each images resulting of an algorithm will be added as children of this switch.
         _viewSwitch    = new SoSwitch();
         root.AddChild(_viewSwitch);
      }

      /// \brief Manage mouse move event
      void ProcessMouseMoveEvents(SoEventCallback cb)
      {
         // Casts a ray through the cursor from the scene root on every mouse move, so the result
         // reflects whichever view is visible.
         SoEvent         ev       = cb.GetEvent();
         SoRayPickAction ppAction = new SoRayPickAction(cb.GetAction().GetViewportRegion());
         ppAction.SetPoint(ev.GetPosition());
         ppAction.SetSceneManager(cb.GetAction().GetSceneManager());
         ppAction.Apply(_viewer.GetSceneManager().GetSceneGraph());

         // A miss returns before the text is updated, so the last values stay on screen and the
         // event is left unhandled.
         SoPickedPoint ptr     = ppAction.GetPickedPoint();
         if (ptr == null)
            return;

         // Find data
         SoVolumeDetail volumedetail = ptr.GetDetail() as SoVolumeDetail;
         SoOrthoSliceDetail orthoSliceDetail = ptr.GetDetail() as SoOrthoSliceDetail;

         SbVec3f v3f;
         SbVec3i32 pos;
         double value;
         // Three cases fill position, data index and value. A volume hit reports the first
         // non-transparent voxel along the ray. An ortho-slice hit reports the voxel on the slice.
         // Any other hit gives the 3D point with index (0,0,0) and value 0.
         if (volumedetail != null)
         {
            // using pick on volume data support you can get some additionnal informations
            volumedetail.GetFirstNonTransparentValue(out value, out pos, out v3f);
         }
         else if (orthoSliceDetail != null)
         {
            // in this special case, data support is an SoOrthoSlice, using this command you can retrieve all infos
            v3f = orthoSliceDetail.GetValueObjectPos();
            pos = orthoSliceDetail.GetValueDataPos();
            value = orthoSliceDetail.GetValueD();
         }
         else
         {
            v3f = ptr.GetPoint();
            pos = new SbVec3i32(0, 0, 0);
            value = 0.0;
         }


         // The text is cleared, then rewritten as three lines: data index, object position and
         // value.
         _pickedInfo.stringField.DeleteValues(0);
         // Update the SoText2 node with new values
         _pickedInfo.stringField[0] = string.Format("IJK  : {0}", pos);
         _pickedInfo.stringField[1] = string.Format("XYZ  : {0}", v3f);
         _pickedInfo.stringField[2] = $"Value: {value}";

         // Marks the event as consumed so later handlers in the scene graph do not also process
         // this move.
         cb.SetHandled();
      }

      /// \brief Manage keyboard event
      void ProcessKeyEvents(SoEventCallback cb)
      {
         // Non-keyboard events are reported through the error system and ignored.
         SoKeyboardEvent keyEvents = cb.GetEvent() as SoKeyboardEvent;
         if (keyEvents == null)
         {
            SoError.Post("Invalid event received");
            return;
         }

         // On left arrow display previous image
         if (SoKeyboardEvent.IsKeyPressEvent(keyEvents, SoKeyboardEvent.Keys.LEFT_ARROW))
         {
            int count = _viewSwitch.GetNumChildren();
            if (count > 0)
            {
               int  idx = _viewSwitch.whichChild.Value;
               // In C# the remainder keeps the sign, so with 3 views and index 0 this gives -1,
               // which wraps to 2. With no view selected (-1) it gives -2 and also wraps to the
               // last view.
               idx = (idx - 1) % count;
               if (idx < 0) 
                  idx = count - 1;
               _viewSwitch.whichChild.Value = idx;
            }
         }

         // On right arrow display the next image
         else if (SoKeyboardEvent.IsKeyPressEvent(keyEvents, SoKeyboardEvent.Keys.RIGHT_ARROW))
         {
            int count = _viewSwitch.GetNumChildren();
            if (count > 0)
            {
               var idx = _viewSwitch.whichChild.Value;
               // With 3 views, index 2 goes to 0. With no view selected (-1) the result is 0, so
               // the first view is shown.
               idx = (idx + 1) % count;
               if (idx < 0) 
                  idx = 0;
               _viewSwitch.whichChild.Value = idx;
            }
         }
         cb.SetHandled(); 
      }


      /// <summary>
      /// When the template fails to load, _pickedInfo stays null and only an error is posted.
      /// </summary>
      private void AddDisplayInfo(SoGroup group)
      {
         // Get text label
         SoSeparator labelRoot = SceneGraph.ReadFile(PickInfoSgFilename);
         if (labelRoot != null)
         {
            _pickedInfo = SceneGraph.SearchName<SoText2>(labelRoot, "PickInfo");
            group.AddChild(labelRoot);
         }
         else
            SoError.Post($"unable to find SoText2 node named label in file {PickInfoSgFilename}");
      }

      /// <summary>
      /// Sets the reader input once from an adapter object, so later changes elsewhere do not reach
      /// this view. The view joins the switch only when its template loaded, but its CommonOption
      /// group is still searched either way.
      /// </summary>
      public void AddImageView(string label, RenderViewType viewType, SoImageDataAdapter imageToRender)
      {
         // Create separator for current view
         var currentView = new SoSeparator();
         // Spaces become underscores because the separator name is used as a scene-graph node
         // name.
         currentView.SetName(label.Replace(' ', '_'));

         // Add text description to view
         AddTextDescription(label, currentView);

         // Add view sub graph and get the input of view sub graph
         var volumeInput = CreateRenderViewSceneGraph(currentView, viewType);

         // Connect algorithm output to the input of the new view
         if (volumeInput != null)
         {
            volumeInput.Value = imageToRender;
            _viewSwitch.AddChild(currentView);
         }

         AddCommonOption(currentView);
      }

      /// <summary>
      /// Connects the reader input to a field, so every later value of that field, such as the one
      /// set from Open dataset, flows into this view.
      /// </summary>
      public void AddImageView(string label, RenderViewType viewType, SoSFImageDataAdapter imageOutputToRender)
      {
         // Create separator for current view
         var currentView = new SoSeparator();
         // This overload also replaces '+' with '_' in the node name.
         currentView.SetName(label.Replace(' ', '_').Replace('+', '_'));

         // Add text description to view
         AddTextDescription(label, currentView);

         // Add view sub graph and get the input of view sub graph
         var volumeInput = CreateRenderViewSceneGraph(currentView, viewType);

         // Connect algorithm output to the input of the new view
         if (volumeInput != null)
         {
            volumeInput.ConnectFrom(imageOutputToRender);
            _viewSwitch.AddChild(currentView);
         }

         AddCommonOption(currentView);
      }

      /// <summary>
      /// Connects the reader input to an engine output, so the view shows the engine's current
      /// result.
      /// </summary>
      public void AddImageView(string label, RenderViewType viewType, SoEngineOutput imageOutputToRender)
      {
         // Create separator for current view
         var currentView = new SoSeparator();
         currentView.SetName(label.Replace(' ', '_'));

         // Add text description to view
         AddTextDescription(label, currentView);

         // Add view sub graph and get the input of view sub graph
         var volumeInput = CreateRenderViewSceneGraph(currentView, viewType);

         // Connect algorithm output to the input of the new view
         if (volumeInput != null)
         {
            volumeInput.ConnectFrom(imageOutputToRender);
            _viewSwitch.AddChild(currentView);
         }

         AddCommonOption(currentView);
      }

      /// \brief Additional function called by main program to display all input and outputs of ImageViz algorithms
      public void ViewAll()
      {
         // Shows the first view, or none when no view was added, then frames the scene and stores
         // that camera as home.
         _viewSwitch.whichChild.Value = _viewSwitch.GetNumChildren() > 0 ? 0 : SoSwitch.SO_SWITCH_NONE;

         // View all
         _viewer.ViewAll();

         // Save viewer position for further use
         _viewer.SaveHomePosition();

         // Disable Navigation
         _viewer.SetViewing(false);
      }

      private void AddCommonOption(SoNode group)
      {
         // Views whose template lacks a CommonOption group are left out of ROI toggling.
         var commonOption = SceneGraph.SearchName<SoGroup>(group, "CommonOption");
         if (commonOption != null)
         {
            _commonOptions.Add(commonOption);
         }
      }

      /// <summary>
      /// Loads the template for the type and finds outputData. It gives that node a new reader and
      /// returns the reader's imageData field for the caller to fill or connect. It returns null,
      /// posting an error, on an unknown type, a failed load or a missing outputData, and in those
      /// cases nothing is added to the group.
      /// </summary>
      private SoSFImageDataAdapter CreateRenderViewSceneGraph(SoGroup group, RenderViewType viewType)
      {
         string sceneGraphPath;
         switch (viewType)
         {
            case RenderViewType.Grey:
               sceneGraphPath = OutputSgFilenameGrey;
               break;
            case RenderViewType.Label:
               sceneGraphPath = OutputSgFilenameLabel;
               break;
            case RenderViewType.Color:
               sceneGraphPath = OutputSgFilenameColor;
               break;
            case RenderViewType.Binary:
               sceneGraphPath = OutputSgFilenameBinary;
               break;
            default:
               SoError.Post("unsupported view type");
               return null;
         }

         // Each call reads the file again, so every view gets its own copy of the nodes.
         var root = SceneGraph.ReadFile(sceneGraphPath);
         if (root == null)
         {
            SoError.Post($"unable to load {sceneGraphPath}");
            return null;
         }

         // change node "Dataset" to use IXLAVIK internal reader to generate dataset on the fly
         var vd = SceneGraph.SearchName<SoVolumeData>(root, "outputData");
         if (vd == null)
         {
            SoError.Post("unable to find VolumeData node named outputData");
            return null;
         }

         var reader            = new SoVRImageDataReader();
         vd.Reader             = reader;

         // If the node is a node that displays label with a texture transfer function,
         // set the default colormap associated to the label values.
         if (viewType == RenderViewType.Label)
         {
            // Only the first transfer function found by type gets the label colormap.
            var scolor        = SceneGraph.SearchNode<SoTransferFunction>(root);
            if (scolor != null)
            {
               scolor.LoadColormap(DefaultLabelColormap);
            }
         }

         // Add sub-scene graph to the current view
         group.AddChild(root);



         // Find the render mode switch of the current sub graph
         var renderModeSwitch = SceneGraph.SearchName<SoSwitch>(root, "renderMode");
         if (renderModeSwitch != null)
         {
            _renderSwitches.Add(renderModeSwitch);
         }

         var orthoSlice = SceneGraph.SearchNode<SoOrthoSlice>(root);
         if (orthoSlice != null)
         {
            _orthoSlices.Add(orthoSlice);
         }

         // Add the current field sensors for setup prefered tile
         var fieldSensor = new SoFieldSensor {Action = SetupPreferedTile};
         fieldSensor.Attach(reader.imageData);
         // The dictionary maps each sensor to its volume data so the shared callback can tell
         // which view fired.
         _sensorVolumeData.Add(fieldSensor, vd);

         return reader.imageData;
      }

      /// <summary>
      /// Picks the tile shape from the new input's size. When the third and fourth size entries are
      /// both 1, tiles are 1024x1024x1. Any other size gives 256x256x256 tiles.
      /// </summary>
      void SetupPreferedTile(SoSensor sensor)
      {
         var fieldSensor = sensor as SoFieldSensor;
         var vd = _sensorVolumeData[fieldSensor];

         if (fieldSensor?.GetAttachedField() is SoSFImageDataAdapter attachedField)
         {
            var adapter = attachedField.ValueAsDataAdapter;
            if (adapter != null && vd != null)
            {
               var dim = adapter.GetSize();
               if (dim[2] == 1 && dim[3] == 1)
               {
                  vd.ldmResourceParameters.ValueAsResParam.tileDimension.SetValue(1024, 1024, 1);
               }
               else
                  vd.ldmResourceParameters.ValueAsResParam.tileDimension.SetValue(256, 256, 256);
            }
         }
      }

      /// <summary>
      /// Loads a fresh caption template per view, sets its text to the label and appends it to the
      /// view. A failed load or a missing label node only posts an error and leaves the view
      /// without a caption.
      /// </summary>
      private void AddTextDescription(string label, SoSeparator group)
      {
         SoSeparator labelRoot = SceneGraph.ReadFile(TextSgFilename);
         if (labelRoot == null)
         {
            SoError.Post($"unable to load {TextSgFilename}");
            return;
         }

         // Get text label
         SoText2 labelNode = SceneGraph.SearchName<SoText2>(labelRoot, "label");
         if (labelNode == null)
         {
            SoError.Post($"unable to find SoText2 node named label in file {TextSgFilename}");
            return;
         }

         // Set Text
         labelNode.stringField.SetValue(label);

         group.AddChild(labelRoot);

         // The name is set after the node is added, which leaves it findable under
         // Text_Description in the saved scene graph.
         labelRoot.SetName("Text_Description");
      }

      /// \brief Connect primary input of all displayed volumes
      public void SetPrimaryInput(SoSFImageDataAdapter imgField)
      {
         // The field is stored for Open dataset, which later writes its value through it.
         _inputDataSet = imgField;
         PrimaryInputChanged();
      }

      /// \brief Refresh all output views
      private void PrimaryInputChanged()
      {
         // Needs a non-null adapter in the field, since the size and extent are read from it
         // without a check.
         var adapter    = _inputDataSet.ValueAsDataAdapter;
         var dimension  = adapter.GetSize();
         var inputDim   = new SbVec3i32(dimension[0], dimension[1], dimension[2]);

         // setup ROI with input dataset dimensions
         var borderMin  = inputDim / 4;
         var borderMax  = 3 * inputDim / 4;
         _roiManip.box.SetValue(borderMin, borderMax);

         // update input bounding box
         UpdateBBox();

         // Frames the camera again because the new input can have a different extent.
         _viewer.ViewAll();
      }

      /// \brief Update the bounding box around the input image data
      private void UpdateBBox()
      {
         // Get the bounding box node in the scene graph
         var bboxSep    = SceneGraph.SearchName<SoSeparator>(_viewer.GetSceneGraph(), "BboxSep");
         if (bboxSep != null)
         {
            // remove current bounding box and replace by a new one
            bboxSep.RemoveAllChildren();
            bboxSep.AddChild(SceneGraph.MakeVolBBox(_inputDataSet.ValueAsDataAdapter.GetExtent()));
         }
      }

      /// <summary>
      /// Runs at form load, after InitializeComponent, and hooks only the form's direct child
      /// controls.
      /// </summary>
      private void ImageVizDemoViewerLoad(object sender, EventArgs e)
      {
         foreach (Control control in Controls)
         {
            control.PreviewKeyDown += ControlOnPreviewKeyDown;
         }
      }

      /// <summary>
      /// Marking arrow keys as input keys stops Windows Forms from using them to move focus, so
      /// they reach the viewer and drive view switching.
      /// </summary>
      private static void ControlOnPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
         if (e.KeyCode == Keys.Up
             || e.KeyCode == Keys.Down
             || e.KeyCode == Keys.Left
             || e.KeyCode == Keys.Right)
         {
            e.IsInputKey = true;
         }
      }


      /// <summary>
      /// Every collected render-mode switch shows child 1 when the box is checked and child 0
      /// otherwise, keeping all views in the same mode.
      /// </summary>
      private void RenderModeCheckedChanged(object sender, EventArgs e)
      {
         foreach (var renderSwitch in _renderSwitches)
         {
            renderSwitch.whichChild.Value = renderMode.Checked ? 1 : 0;
         }
      }

      /// <summary>
      /// Adds or removes the one shared manipulator in each view's CommonOption group, so the same
      /// ROI box appears in every view at once.
      /// </summary>
      private void RoiModeCheckedChanged(object sender, EventArgs e)
      {
         foreach (var commonOption in _commonOptions)
         {
            if (roiBox.Checked)
            {
               commonOption.AddChild(_roiManip);
            }
            else
            {
               commonOption.RemoveChild(_roiManip);
            }
         }
      }

      /// <summary>
      /// The slider's float value is cast to uint, dropping the fraction, so 12.7 sets slice 12 on
      /// every collected ortho slice.
      /// </summary>
      private void SliceNumberSliderValueChanged(object sender, EventArgs e)
      {
         foreach (var orthoSlice in _orthoSlices)
         {
            orthoSlice.sliceNumber.Value = (uint) sliceNumberSlider.Value;
         }
      }

      /// <summary>
      /// Lets the user pick a dataset and picks an adapter for the file through a helper. The
      /// adapter is written into the primary input field, so views connected to that field update,
      /// and the ROI, bounding box and camera are refreshed.
      /// </summary>
      private void OpenDatasetToolStripMenuItemClick(object sender, EventArgs e)
      {
         var ofd = new OpenFileDialog
         {
            Filter           = "2D TIFF file|*.tif|2D PNG file|*.png|2D JPEG file|*.jpg|" + 
                               "2D JPEG 2000 file|*.jp2|2D HDRI file|*.hdr|2D BMP file|*.bmp|" +
                               "3D LDM file|*.ldm|3D Avizo/Amira file|*.am|" +
                               "Dicom file|*.dcm;*dc3;*.dicom;*.dic|3D Image stack file|*.lst|" +
                               "SEGY file|*.sgy;.segy|AVS file|*.fld",
            FilterIndex      = 0,
            InitialDirectory = System.IO.Path.GetDirectoryName(SbFileHelper.ExpandString("$OIVNETHOME/examples/data/ImageViz/"))
         };


         if (ofd.ShowDialog() == DialogResult.OK)
         {
            // Writes through the field given to SetPrimaryInput, so that call must already have
            // run.
            _inputDataSet.Value = SbImageDataAdapterHelper.GetAppropriateAdapter(ofd.FileName);
            PrimaryInputChanged();
         }
      }

      /// <summary>
      /// Writes the viewer's whole scene graph, including background, info text, ROI nodes and
      /// every view, to the chosen file.
      /// </summary>
      private void SaveScenegraphToolStripMenuItemClick(object sender, EventArgs e)
      {
         var saveFileDialog = new SaveFileDialog {Filter = "IV file|*.iv"};

         if (saveFileDialog.ShowDialog() == DialogResult.OK)
         {
            var output = new SoOutput();
            // The file stays open only while the write action runs and is closed right after.
            output.OpenFile(saveFileDialog.FileName);
            new SoWriteAction(output).Apply(_viewer.GetSceneGraph());
            output.CloseFile();
         }
      }

      #endregion

      IContainer        components;
      TableLayoutPanel  tableLayoutPanel1;
      Panel             viewerPanel;
      CheckBox          renderMode;
      CheckBox          roiBox;
      TableLayoutPanel  tableLayoutPanel2;
      AdvancedControls.RealSlider sliceNumberSlider;

      readonly SoSwitch _viewSwitch;

      readonly SoROIManip _roiManip;
      /// <summary>
      /// Set by SetPrimaryInput; both UpdateBBox and Open dataset go through it.
      /// </summary>
      SoSFImageDataAdapter _inputDataSet;

      readonly SoWinExaminerViewer _viewer;
      /// <summary>
      /// Stays null when the pick-info template fails to load.
      /// </summary>
      SoText2 _pickedInfo;
      MenuStrip menuStrip1;
      ToolStripMenuItem fileToolStripMenuItem;
      ToolStripMenuItem openDatasetToolStripMenuItem;
      ToolStripMenuItem saveScenegraphToolStripMenuItem;

      /// <summary>
      /// Filled in CreateRenderViewSceneGraph and read by SetupPreferedTile to find the volume data
      /// for the sensor that fired.
      /// </summary>
      private readonly Dictionary<SoSensor, SoVolumeData> _sensorVolumeData;

      /// \brief List of field sensors for each volume data connected to an input of the displayed views
      private readonly List<SoFieldSensor> _fieldSensors;

      /// \brief List displayed views render mode switch
      private readonly List<SoSwitch> _renderSwitches;

      /// \brief List displayed views orthoslice nodes
      private readonly List<SoOrthoSlice> _orthoSlices;

      /// \brief List displayed views common options group (shared ROI for many nodes
      private readonly List<SoGroup> _commonOptions;

      /// <summary>
      /// Backing field for Instance, set on first access.
      /// </summary>
      private static ImageVizDemoViewer _instance;
   }
}
