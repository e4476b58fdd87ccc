/*
 * Builds three Open Inventor views of one DICOM volume, a 3D volume rendering, an oblique slice
 * and a 7 x 7 array of axial orthoslices, and keeps them in step as the user interacts. The
 * MainForm constructor builds all three scene graphs, which share one group holding the volume
 * data, and places the 3D viewer in its own panel. On Load, two more forms host the oblique and
 * ortho render areas. Arrow keys and the mouse wheel shift the first slice index and renumber all
 * 49 slices through DataEvent. A jack dragger moves the oblique plane, which the 3D clip plane
 * follows, while a field sensor turns the oblique camera to match.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Gui.View;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Medical.Helpers;
using IXLAVIK.Medical.Nodes;
using IXLAVIK.VolumeViz.Details;
using IXLAVIK.VolumeViz.Nodes;
using TextBox = IXLAVIK.Medical.Nodes.TextBox;

namespace medicalMultiView
{
    /// <summary>
    /// Builds every scene graph in its constructor and keeps as fields the nodes that the event,
    /// dragger and sensor callbacks change later.
    /// </summary>
    public class MainForm: Form
    {
        const string DCMFILENAME = "$OIVNETHOME/examples/data/Medical/dicomSample/listOfDicomFiles512.dcm";
        /// <summary>
        /// NUM_I x NUM_J gives 49 views, but DataEvent sizes its arrays with a literal 7 and
        /// ScrollOrthoSliceArray uses a literal 49, so all of these must change together.
        /// </summary>
        const int NUM_I = 7; // Rows in ortho "array".
        const int NUM_J = 7; // Columns in ortho "array".
        const string COLORMAPFILENAME = "$OIVNETHOME/examples/data/Medical/resources/volrenGlow.am";

        private SoWinExaminerViewer viewer3D;
        private SoWinPlaneViewer viewerObliqueSlice;
        private SoWinRenderArea orthoViewer;
        private SoObliqueSlice obliqueSlice;

		/// <summary>
		/// Z index shown in view (0,0); the other views follow it, and only ScrollOrthoSliceArray
		/// changes it after setup, keeping it between 0 and _maxSliceIndex - 49.
		/// </summary>
		private int _firstSliceIndex = 279;
		/// <summary>
		/// Last valid Z index, taken from the loaded volume size in CreateSample.
		/// </summary>
		private int _maxSliceIndex;
        private TextBox _orthoText1;

        /// <summary>
        /// Kept as fields because MainForm_Load attaches them to viewers later and the rotation
        /// sensor reframes rootOblique.
        /// </summary>
        private SoSeparator rootOblique;
        private SoSeparator rootOrtho;

        private SoTransferFunction VRTransFunc;

        private DataEvent data; // Globalisation of variable to be accessible from CallBacks.
		
		private ObliqueForm obliqueRender;
        private OrthoArray orthoRender;

		// The 3D viewer is created inside this panel.
		private System.Windows.Forms.Panel viewerPanel;

        /// <summary>
        /// InitializeComponent must run first because CreateSample builds the examiner viewer
        /// inside viewerPanel, which InitializeComponent creates.
        /// </summary>
        public MainForm()
        {
            this.InitializeComponent();
            this.CreateSample();
        }

        // 3D scenegraph creation.
        // --------------------
        public void CreateSample()
        {
            SoPreferences.SetString("LDM_USE_IN_MEM_COMPRESSION", "0");
            // Faster rendering:slabbing size is set to 1
            SoPreferences.SetString("IVVR_RAYCAST_SLABBING_SIZE", "1");

            // Scene shown by viewer3D: the shared volume group, a perspective camera, the volume
            // render branch, a logo and a gnomon.
            SoSeparator root = new SoSeparator();
            root.SetName("rootVR");

            rootOblique = new SoSeparator();
            rootOblique.SetName("rootOblique");

            rootOrtho = new SoSeparator();
            rootOrtho.SetName("rootOrtho");

            // Adding orthographic camera for oblique visualization.
            SoOrthographicCamera orthoCameraOblique = new SoOrthographicCamera();
            orthoCameraOblique.SetName("Oblique_Camera");
            rootOblique.AddChild(orthoCameraOblique);

            // One group that goes into rootOrtho, root and rootOblique, so a single SoVolumeData
            // and one set of complexity settings serve all three views. In each root it is added
            // ahead of the shapes that draw the volume, because those shapes use the volume data
            // traversed before them.
            SoGroup obliqueGrp = new SoGroup();

            // InteractiveComplexity is used to globally define sampling distance
            // and interpolation mode.
            SoInteractiveComplexity volRenderIntComplexity = new SoInteractiveComplexity();

            // Change settings : 
            volRenderIntComplexity.fieldSettings[0] = "SoComplexity value 0.2 0.5";
            // Each string names a class, a field, and then its interactive and still values, so
            // SoComplexity value is 0.2 while interacting and 0.5 when still.
            volRenderIntComplexity.fieldSettings[1] = "SoVolumeRender interpolation LINEAR CUBIC";

            // No delay refinement, the fast rendering will use the interactive settings
            volRenderIntComplexity.refinementDelay.Value = 0;
            obliqueGrp.AddChild(volRenderIntComplexity);
            // The plain SoComplexity node takes its value from the interactive complexity node
            // above it.
            SoComplexity autoComplexity = new SoComplexity();
            obliqueGrp.AddChild(autoComplexity);

            // VolumeData
            SoVolumeData volData = new SoVolumeData();
            volData.fileName.Value = DCMFILENAME;

            // Invert Superior/Inferior orientation.
            // Flip image if DICOM volume is grid oriented (condition is automatically checked
            // inside this function.
            MedicalHelper.DicomAdjustVolume(volData, true);
            obliqueGrp.AddChild(volData);

            // The Volume size is used to create the orthoslice
			_maxSliceIndex = volData.data.GetSize()[2] - 1;

            // The shared volume group comes first, so the orthoslices added under orthoSep can
            // read the volume.
            rootOrtho.AddChild(obliqueGrp);
            SoDirectionalLight directionalLight = new SoDirectionalLight();
            rootOrtho.AddChild(directionalLight);

            SoSeparator orthoSep = new SoSeparator();
            orthoSep.SetName("Ortho_Separator");
            rootOrtho.AddChild(orthoSep);

            SoLightModel lightM = new SoLightModel();
            lightM.model.Value = SoLightModel.Models.BASE_COLOR;
            orthoSep.AddChild(lightM);

            // DataRange to adjust orthoslice values with visualized volume,
            // OrthoSlice values.
            SoDataRange dataRange = new SoDataRange();
            // The ortho and oblique branches each get their own range node, computed from volData
            // in the same way, while the 3D render uses fixed bounds instead.
            MedicalHelper.DicomAdjustDataRange(dataRange, volData);
            orthoSep.AddChild(dataRange);

            // Orthoslice material set to white (values are not modified by material node).
            SoMaterial orthoSliceMat = new SoMaterial();
            orthoSliceMat.diffuseColor.Set1Value(0, 1.0f, 1.0f, 1.0f);
            orthoSep.AddChild(orthoSliceMat);

            // TransferFunction used by the orthoslices.
            SoTransferFunction orthoTransFunc = new SoTransferFunction();
            orthoTransFunc.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
            orthoSep.AddChild(orthoTransFunc);


			// sliceIndex rises by one per view with i varying fastest, so view (i,j) shows slice
			// first + j*7 + i. For example, view (3,1) starts at 279 + 10 = 289.
			uint sliceIndex = (uint)this._firstSliceIndex;
            float viewRegionX;
            float viewRegionY;
            // Each view takes one seventh of the width and height of the render area, about 0.143.
            viewRegionX = 1.0f / NUM_I;
            viewRegionY = 1.0f / NUM_J;

			this.data = new DataEvent();
			
            // Create a 7x7 array of orthoslices, with each displayed in their own render area.
            for (int j = 0; j < NUM_J; ++j)
            {
                for (int i = 0; i < NUM_I; ++i)
				{
                    // The View allows to define a render area within viewer.
                    data.view[i, j] = new PoView();
                    data.view[i, j].SensitiveOnEvents(true);
                    // View (2,3) gets origin (2/7, 3/7), about (0.286, 0.429), and a 0.143 square.
                    // The 49 views tile the unit square without overlap.
                    data.view[i, j].viewportOrigin.SetValue(0.0f + (i * viewRegionX), 0.0f + (j * viewRegionY));
                    data.view[i, j].viewportSize.SetValue(viewRegionX, viewRegionY);

                    // Use an orthographic camera for each orthoslice/view.
                    SoOrthographicCamera camOrth = new SoOrthographicCamera();
                    // ScrollOrthoSliceArray fetches this camera through the same part name
                    // "cameraKit.camera", so the two must match.
                    data.view[i, j].SetPart("cameraKit.camera", camOrth);
                    orthoSep.AddChild(data.view[i, j]);

                    // A separator is created for each orthoslice because the orthogonal slices
                    // are using the same volume data.
                    SoSeparator sepZ = new SoSeparator();

                    // The slices showed can come from a volume larger than 7 x 7.
                    // After the first case (0 ,0), all the other slices are displayed in their
					// respective order.
					data.orthoSlice_Z[i, j] = new SoOrthoSlice();
                    // Post-increment: this view takes the current index, and the next view takes
                    // the one after it.
                    data.orthoSlice_Z[i, j].sliceNumber.Value = sliceIndex++;
                    data.orthoSlice_Z[i, j].axis.Value = SoOrthoSlice.AxisType.Z;
                    sepZ.AddChild(data.orthoSlice_Z[i, j]);

                    // Every separator created for each orthoslice is added to the orthonormal root.
                    orthoSep.AddChild(sepZ);

                    // Each camera views the whole ortho scene.
                    camOrth.ViewAll(rootOrtho, new SbViewportRegion(1, 1));
                }
            } // for (int j = 0; j < NUM_J; ++j)

            // Replaces the empty separator made by the DataEvent constructor, so the scroll code
            // reframes cameras on the same scene they were first framed on.
            data.sep = rootOrtho;

            // Placed under rootOrtho, so it handles the events that reach the ortho render area.
            SoEventCallback keyPressScroll = new SoEventCallback();
            // Callbacks for keyboard and mouse wheel events
			keyPressScroll.AddEventCallback(typeof( SoKeyboardEvent), keyboardPressCB);
            keyPressScroll.AddEventCallback(typeof( SoMouseWheelEvent), mouseWheelEventCB);
            rootOrtho.AddChild(keyPressScroll);
            rootOrtho.AddChild(MedicalHelper.ExampleLogoNode());

            _orthoText1 = new TextBox();
            _orthoText1.position.SetValue(-0.99f, 0.99f, 0.0f);
            _orthoText1.AddLine("First image: " + this._firstSliceIndex.ToString());
            rootOrtho.AddChild(_orthoText1);

            TextBox orthoText2 = new TextBox();
			orthoText2.alignmentV.Value = TextBox.AlignmentV.BOTTOM;
            orthoText2.position.SetValue(-0.99f, -0.97f, 0.0f);
            orthoText2.AddLine("Use Up/Down Arrow keys or MouseWheel to scroll.");
            rootOrtho.AddChild(orthoText2);

            // VR input
            SoSeparator volRenderSep = new SoSeparator();
            volRenderSep.SetName("VR_Separator");
            // Shared volume group reused here, ahead of the camera and volRenderSep.
            root.AddChild(obliqueGrp);

            SoPerspectiveCamera cam = new SoPerspectiveCamera();
            cam.SetName("camera3D");
            root.AddChild(cam);

            VRTransFunc = new SoTransferFunction();
            // Colormap for the 3D volume render only; the slices use the predefined INTENSITY map.
            VRTransFunc.LoadColormap(COLORMAPFILENAME);

            volRenderSep.AddChild(VRTransFunc);

            SoDataRange dataRange2 = new SoDataRange();

            // Define DataRange for the volume rendering.
            dataRange2.min.Value = 600 + -424;
            dataRange2.max.Value = 600 + -124;
            volRenderSep.AddChild(dataRange2);
            root.AddChild(volRenderSep);

            // Added before volRender in volRenderSep, so these ray-casting settings apply to it.
            SoVolumeRenderingQuality rayCasting = new SoVolumeRenderingQuality();
            // HQ ray-casting
            rayCasting.interpolateOnMove.Value = true;
            rayCasting.preIntegrated.Value = true;
            rayCasting.ambientOcclusion.Value = true;
            rayCasting.deferredLighting.Value = true;
            volRenderSep.AddChild(rayCasting);

            // Gets the volume bounding box center, to set the slice center
            // to the volume center.
            SbBox3f extent = volData.extent.Value;
            // Midpoint of the volume extent. For example, min (0,0,0) and max (100,100,200) give
            // (50,50,100).
            SbVec3f extCenter = extent.Min + (extent.Max - extent.Min) / 2.0f;
            // The +Z axis serves as the initial normal of the oblique plane and as the target of
            // the dragger's initial rotation.
            SbVec3f axis = new SbVec3f();
            axis[0] = 0.0f;
            axis[1] = 0.0f;
            axis[2] = 1.0f;

            rootOblique.AddChild(obliqueGrp);

            SoGroup obliqueRayGrp = new SoGroup();
            obliqueRayGrp.SetName("Oblique_Group");
            SoTransferFunction obliqueTransFunc = new SoTransferFunction();
            obliqueTransFunc.predefColorMap.Value = SoTransferFunction.PredefColorMaps.INTENSITY;
            obliqueRayGrp.AddChild(obliqueTransFunc);
            SoDataRange dataRangeOblique = new SoDataRange();
            MedicalHelper.DicomAdjustDataRange(dataRangeOblique, volData);
            obliqueRayGrp.AddChild(dataRangeOblique);

            obliqueSlice = new SoObliqueSlice();
            obliqueSlice.interpolation.Value = SoVolumeShape.Interpolations.TRILINEAR;
            obliqueSlice.enableBumpMapping.Value = true;
            obliqueSlice.bumpScale.Value = 10;
			// The oblique slice starts as an axial plane through the volume centre.
			obliqueSlice.plane.Value = new SbPlane(axis, extCenter);
            obliqueRayGrp.AddChild(obliqueSlice);

            rootOblique.AddChild(obliqueRayGrp);
            rootOblique.AddChild(MedicalHelper.ExampleLogoNode());

            // Adding SoJackDragger to move Oblique the slice.
            // Dragger that will interact on the SO object
            SoGroup clippingNode = new SoGroup();
            clippingNode.SetName("Clipping_Group");
            SoJackDragger jackDragger = new SoJackDragger();
            jackDragger.SetName("Jack_For_Oblique");
            // During a drag, this callback rebuilds the oblique plane from the dragger's
            // translation and rotation.
            jackDragger.MouseMove += new SoDragger.DraggerCallback(motionObliSliceCallback);
            // motionObliSliceCallback takes the plane normal as the rotated +Y axis. Rotating Y
            // onto Z here makes the dragger's initial pose match the initial plane.
            jackDragger.rotation.Value = new SbRotation(new SbVec3f(0.0f, 1.0f, 0.0f), axis);
            jackDragger.scaleFactor.Value = new SbVec3f(50, 50, 50);
            // The dragger starts at the volume centre, which is the point the initial plane passes
            // through.
            jackDragger.translation.Value = extCenter;
            clippingNode.AddChild(jackDragger);

            // Create a sensor on the rotation field of the dragger.
            SoFieldSensor rotationSensor = new SoFieldSensor();
            rotationSensor.Action = new SoSensor.SensorCB(obliqueRotationFieldSensorCB);
            rotationSensor.Attach(jackDragger.rotation);
            // Priority 0 makes the sensor fire as soon as the rotation field changes, not later
            // from the delay queue.
            rotationSensor.SetPriority(0);

            SoClipPlane clipPlaneChicken = new SoClipPlane();
            clipPlaneChicken.on.Value = true;
            clipPlaneChicken.SetName("Oblique_ClipPlane");
			// Connected to the slice plane, so every plane set on obliqueSlice also clips the 3D
			// volume.
			clipPlaneChicken.plane.ConnectFrom( obliqueSlice.plane);
            clippingNode.AddChild(clipPlaneChicken);

            // The clip group sits before volRender in the same separator, so the clip plane
            // applies to the volume render, and the dragger is drawn in the 3D view.
            volRenderSep.AddChild(clippingNode);

            SoVolumeRender volRender = new SoVolumeRender();

            // Allows to decrease number of slices when in interactive mode.
            volRender.numSlicesControl.Value = SoVolumeRender.NumSlicesControls.AUTOMATIC;
            volRender.lowResMode.Value = SoVolumeRender.LowResModes.DECREASE_SCREEN_RESOLUTION;
            volRender.lowScreenResolutionScale.Value = 2;

            // Must be used with rootVR.addChild(rayCasting); otherwise it is not needed.
            volRender.subdivideTile.Value = true;
            volRender.samplingAlignment.Value = SoVolumeRender.SamplingAlignments.BOUNDARY_ALIGNED;

            volRender.opacityThreshold.Value = 0.17f;
            volRenderSep.AddChild(volRender);

            root.AddChild(MedicalHelper.ExampleLogoNode());
            root.AddChild(new Gnomon());

            // 3D viewer creation
            viewer3D = new SoWinExaminerViewer(this.viewerPanel);
            viewer3D.SetTitle("3D Rendering");

            viewer3D.SetDecoration(false);

            viewer3D.SetSceneGraph(root);

            // Sets orientation and view.
            SbBox3f box = volData.extent.Value;
            SbVec3f max = box.Max;
            SbVec3f min = box.Min;
            // The initial plane has normal +Z through the centre, so this distance equals the
            // centre z and the box keeps only the upper half. In the example above, z runs from
            // 100 to 200.
            min[2] = clipPlaneChicken.plane.Value.DistanceFromOrigin;
            box.SetBounds(min, max);

            // The camera is oriented first and then fitted to the trimmed box, and the result is
            // saved as the home position.
            MedicalHelper.OrientView(MedicalHelper.Axis.CORONAL, cam, volData, 1.01f); // Distance
            cam.ViewAll(box, SbViewportRegion.Default);
            viewer3D.SaveHomePosition();
        }

        /// <summary>
        /// Hides or shows appropriate part of rendering representation when you
        /// scroll using Up and Down keys.
        /// </summary>
        /// <param name="eventCB"></param>
        private void keyboardPressCB(SoEventCallback eventCB)
        {
            SoEvent event1 = eventCB.GetEvent();

            // Variable used for case up or down
            int scrollIncrement = 0;
            // An up arrow press steps forward by 10 slices and a down arrow press steps back by
            // 10; any other key leaves the increment at 0 and does nothing.
            if (SoKeyboardEvent.IsKeyPressEvent(event1, SoKeyboardEvent.Keys.UP_ARROW))
            {
                scrollIncrement = 10;
            }
            else
                if (SoKeyboardEvent.IsKeyPressEvent(event1, SoKeyboardEvent.Keys.DOWN_ARROW))
            {
                scrollIncrement = -10;
            }

            if (scrollIncrement != 0)
            {
                ScrollOrthoSliceArray(scrollIncrement);
            }
        }

        private void mouseMoveEventCB(SoEventCallback eventCB)
        {
            SoLocation2Event anEvent = (SoLocation2Event)eventCB.GetEvent();

            // Only events coming from mouse moves are handled.
            if (anEvent.GetEventSource() == SoLocation2Event.EventSources.MOUSE_MOVE)
            {
                SoHandleEventAction action = eventCB.GetAction();
                SbViewportRegion vpRegion = action.GetViewportRegion();
                SoPickedPoint point = eventCB.GetPickedPoint();
                String detailText = point.GetDetail().ToString();
                if ((point.GetDetail(point.GetPath().GetTail()).GetType()) == typeof( SoObliqueSliceDetail))
                {
                    float val = (point.GetDetail() as SoSliceDetail).GetValue();
                }
            }
        }

        private void mouseWheelEventCB(SoEventCallback eventCB)
        {
            var wheelEvent = eventCB.GetEvent() as SoMouseWheelEvent;

            // Variable used for case up or down
            int scrollIncrement = 0;
            // Only the sign of the wheel delta counts, giving 42 slices either way; a zero delta
            // does nothing.
            if (wheelEvent.GetDelta() > 0)
            {
                scrollIncrement = 42;
            }
            else if (wheelEvent.GetDelta() < 0)
            {
                scrollIncrement = -42;
            }

            if (scrollIncrement != 0)
            {
				ScrollOrthoSliceArray( scrollIncrement);
            }
        }

		/// <summary>
		/// Shifts the first index, clamps it, renumbers all 49 slices and reframes each camera. For
		/// example, 279 after an up arrow becomes 289, and 20 after a wheel-down step becomes -22,
		/// which is clamped to 0. At the top clamp, the views show _maxSliceIndex - 49 up to
		/// _maxSliceIndex - 1.
		/// </summary>
		private void ScrollOrthoSliceArray( int increment)
		{
			this._firstSliceIndex += increment;
			if ( this._firstSliceIndex < 0)
			{
				this._firstSliceIndex = 0;
			}
			else if ( this._firstSliceIndex > this._maxSliceIndex - 49)
            {
				this._firstSliceIndex = this._maxSliceIndex - 49;
            }

			// Advanced in the inner loop header in the same i-fastest order as CreateSample, so
			// view (i,j) still shows first + j*7 + i.
			uint firstIndex = (uint)this._firstSliceIndex;

            // for slices from 0 to 48
            for (int j = 0; j < NUM_J; ++j)
            {
                for (int i = 0; i < NUM_I; ++i, ++firstIndex)
                {
                    // Each camera is then framed again on the whole ortho scene, as CreateSample
                    // did with the same 1 x 1 viewport.
                    data.orthoSlice_Z[i, j].sliceNumber.Value = firstIndex;
                    // Reframe the camera of each view.
					( ( data.view[ i, j].GetPart( "cameraKit.camera", true)) as SoOrthographicCamera).ViewAll( this.data.sep, new SbViewportRegion(1, 1));
                }
            }
            this._orthoText1.SetLine( "First image: " + this._firstSliceIndex.ToString(), 0);
        }

        /// <summary>
        /// The plane normal is the dragger rotation applied to +Y, and the plane passes through the
        /// dragger translation. At the initial Y-to-Z rotation this gives normal (0,0,1) through
        /// the centre. Because the clip plane is connected, the 3D clipping moves too.
        /// </summary>
        private void motionObliSliceCallback(SoDragger dragger)
        {
            SoJackDragger jackDragger = dragger as SoJackDragger;
            SbVec3f newAxis = new SbVec3f();
            newAxis[0] = 0.0f;
            newAxis[1] = 0.0f;
            newAxis[2] = 1.0f;

            SbVec3f newCenter = jackDragger.translation.Value;
            SbVec3f scaleFactor = jackDragger.scaleFactor.Value;
            jackDragger.rotation.Value.MultVec(new SbVec3f(0.0f, 1.0f, 0.0f), out newAxis);
            this.obliqueSlice.plane.Value = new SbPlane(newAxis, newCenter);
        }

        /// <summary>
		/// This callback will be invoked whenever the dragger rotation changes.
        /// </summary>
        private void obliqueRotationFieldSensorCB(SoSensor sensor)
        {
            if (sensor is SoFieldSensor)
            {
				// The attached field is jackDragger.rotation, as set up in CreateSample.
				SbRotation rot = ((sensor as SoFieldSensor).GetAttachedField() as SoSFRotation).Value;
                // The same Y-to-Z rotation the dragger starts with, composed with its current
                // rotation to orient the oblique camera.
                SbRotation reference = new SbRotation(new SbVec3f(0.0f, 1.0f, 0.0f), new SbVec3f(0.0f, 0.0f, 1.0f));

				reference *= rot;
				// This lookup depends on the name given to the camera in CreateSample; both must
				// stay identical.
				SoOrthographicCamera c = (SoOrthographicCamera)SoNode.GetByName( "Oblique_Camera");
				c.orientation.Value = reference;
				// Refits the camera to the oblique scene after turning it.
				c.ViewAll( this.rootOblique, new SbViewportRegion( 1, 1));
			}
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.TabIndex = 0;
            // 
            // MainForm
            // 
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(494, 467);
            this.Controls.Add(this.viewerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Medical Multi-View";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Runs after the constructor has built rootOblique and rootOrtho. Each new form hosts a
        /// viewer in its public viewerPanel, and its screen position comes from that form's
        /// InitializeComponent.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            // This form contains the Oblique slice visualization
            obliqueRender = new ObliqueForm();

            // Generation of Render area from ObliqueForm.
            viewerObliqueSlice = new SoWinPlaneViewer(obliqueRender.viewerPanel);
            viewerObliqueSlice.SetTitle("Oblique Rendering");
            viewerObliqueSlice.SetDecoration(false);
            viewerObliqueSlice.SetSceneGraph(rootOblique);
            viewerObliqueSlice.ViewAll();

            // Second window for ortho slice array
            orthoRender = new OrthoArray();
            // A plain render area, with no viewer camera controls; each of the 49 views supplies
            // its own camera.
            orthoViewer = new SoWinRenderArea(orthoRender.viewerPanel);
            orthoViewer.SetTitle("7 x 7");
            orthoViewer.SetSceneGraph(rootOrtho);

            obliqueRender.Show();
            orthoRender.Show();
        }
    }

    // Object that contains scenegraph parts that are changing.
    public class DataEvent
    {
        // Root of the orthonormal scenegraph, used to frame the cameras
        // of the views.
        public SoSeparator sep;

        /// <summary>
        /// Both arrays are indexed [i,j] in the same layout as the viewports.
        /// </summary>
        public SoOrthoSlice[,] orthoSlice_Z;
        public PoView[,] view;

        /// <summary>
        /// The literal 7 x 7 sizes must equal NUM_I and NUM_J. The separator here is a placeholder
        /// that CreateSample replaces with rootOrtho.
        /// </summary>
        public DataEvent()
        {
            orthoSlice_Z = new SoOrthoSlice[7, 7];
            view = new PoView[7, 7];
            sep = new SoSeparator();
        }
    }

    // Form containing only the render area where the MPR is visible
    public class ObliqueForm : Form
    {   
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public so MainForm_Load can create the plane viewer inside it.
        /// </summary>
        public System.Windows.Forms.Panel viewerPanel;

        /// <summary>
        /// Disposes the designer components container when present, then the form itself.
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
        /// With StartPosition set to Manual, the form opens at (0, 513) below the main form instead
        /// of a system-chosen spot.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObliqueForm));
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Margin = new System.Windows.Forms.Padding(4);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.TabIndex = 0;
            // 
            // ObliqueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 467);
            this.Controls.Add(this.viewerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 513);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ObliqueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Oblique Slice";
            this.ResumeLayout(false);
        }

        public ObliqueForm()
        {
            this.InitializeComponent();
        }
    }
    
    // Form containing only the render area where the 7 x 7 orthonormal array is visible
    public class OrthoArray : Form
    {   
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public so MainForm_Load can create the ortho render area inside it.
        /// </summary>
        public System.Windows.Forms.Panel viewerPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With a Manual start position, the form opens at (513, 0) beside the main form, with a
        /// tall client area for the 7 x 7 array.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrthoArray));
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(584, 979);
            this.viewerPanel.TabIndex = 0;
            // 
            // OrthoArray
            // 
            this.ClientSize = new System.Drawing.Size(584, 979);
            this.Controls.Add(this.viewerPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(513, 0);
            this.Name = "OrthoArray";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OrthoArray";
            this.ResumeLayout(false);

        }

        public OrthoArray()
        {
            this.InitializeComponent();
        }
    }

    /// <summary>
    /// Application.Run keeps the message loop alive until MainForm closes, and the two extra forms
    /// close along with the application.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and text rendering must be set before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
