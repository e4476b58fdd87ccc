/*
 * Shows a Windows Forms window whose panel hosts an Open Inventor examiner viewer over a 10×10×10
 * domain. The domain holds one filled curve drawn three times with different offsets and colors,
 * three restyled linear axes, and a translucent rectangle on a one-axis dragger that acts as a
 * movable water level. Main creates the form, whose constructor points _parent at the viewer
 * panel. Start then calls LaunchDemo, which builds the scene into _root and stores the dragger,
 * title, label nodes and viewer in fields before Application.Run shows the form. Dragging fires
 * valueChangedDraggerCB, which clamps the level and rewrites the title, and a mouse press fires
 * mouseButtonCB, which ray-picks _root to show or hide a label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Gui.View;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;

using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;
using IXLAVIK.MeshViz.Nodes;

namespace WaterLevel
{
    /// <summary>
    /// WaterLevel demo
    /// </summary>
    public class WaterLevel : Form
    {
        #region Fields

        //! Curve to visualize
        PoCurve curve;

        //! Each level axe represents a level value
        SbVec3f domainSize;

        //! An interactive 2D surface
        SoPickStyle unpickablePickStyle, shapePickStyle;

        // Height field rendering
        PoDomain domain;
        /// <summary>
        /// Assigned in LaunchDemo and used there as material diffuse colors for the rectangle and
        /// the three curve copies.
        /// </summary>
        SbColor redColor, blueColor, greenColor, yellowColor;

        //! Graphical command for showing presented curve levelPoint pos and value
        SoAnnoText3 bubleText;
        /// <summary>
        /// Holds only the label text; whichChild toggles the label between shown (SO_SWITCH_ALL)
        /// and hidden (SO_SWITCH_NONE).
        /// </summary>
        SoSwitch bubleSwitch;
        /// <summary>
        /// Sits before the switch in the annotation group, so setting it moves the label to the
        /// picked point.
        /// </summary>
        SoTranslation bubleTransl;

        //! Slider for current level heigh
        SoTranslate1Dragger waterLevelDragger;

        /// <summary>
        /// Title in the bottom viewport, rewritten on each dragger change to show the current
        /// level.
        /// </summary>
        SoText2 title;

        /// <summary>
        /// Scene root given to the viewer and used as the target of every ray pick.
        /// </summary>
        SoSeparator _root;
        /// <summary>
        /// Created in LaunchDemo and null until then, so HideViewer and Stop must not run earlier.
        /// </summary>
        SoWinExaminerViewer _viewer;
        /// <summary>
        /// Panel that LaunchDemo creates the viewer in; the constructor sets it to viewerPanel, and
        /// SetParent can replace it, but only with effect before LaunchDemo runs.
        /// </summary>
        Panel _parent;

        #endregion

        #region Constructor

        /// <summary>
        /// Allowed range of the dragger's x translation, matching the domain's 0 to 10 span on the
        /// axis the dragger moves along; index 0 is the minimum and index 1 the maximum.
        /// </summary>
        float[] MIN_MAX_DRAGGER = new float[] { 0, 10.0f };

        // The first curve points
        SbVec2f[] curvePts = {
            new SbVec2f(0.5f, 0.5f),
            new SbVec2f(1.5f, 3.8f),
            new SbVec2f(1.8f, 1.2f),
            new SbVec2f(2.4f, 1.9f),
            new SbVec2f(3.2f, 6.3f),
            new SbVec2f(4.5f, 7.2f),
            new SbVec2f(6.3f, 9.3f),
            new SbVec2f(6.9f, 7.2f),
            new SbVec2f(8f, 6f),
            new SbVec2f(8.5f, 6.3f),
            new SbVec2f(9f, 7.5f),
            new SbVec2f(9.5f, 4.1f),
            new SbVec2f(9.8f, 3.5f),
            new SbVec2f(10f, 1.5f),
        };

        public WaterLevel()
        {
            // Must come before _parent is set, since viewerPanel is created here.
            InitializeComponent();
            _parent = viewerPanel;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// components is only ever assigned null in this class, so the null check skips it and only
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region GUI

        /// <summary>
        /// The control panel is docked right with zero width, so it takes no visible space and the
        /// viewer panel fills the client area.
        /// </summary>
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Panel viewerPanel;

        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            this.controlPanel = new System.Windows.Forms.Panel();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(879, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(0, 523);
            this.controlPanel.TabIndex = 0;
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(879, 523);
            this.viewerPanel.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "WaterLevel";
            this.Text = "WaterLevel - Main Form";
            this.ResumeLayout(false);

        }
        #endregion

        #region Main

        /// <summary>
        /// STAThread is required for Windows Forms; Start builds the scene before Application.Run
        /// shows the form and runs its message loop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            WaterLevel app = new WaterLevel();

            app.Start();
            Application.Run(app);
        }

        #endregion

        #region Callbacks

        /// <summary>
        /// Restyles a linear axis by replacing its body part with a cylinder running from the axis
        /// start to its end and, unless the arrow is hidden, adding a cone at the tip. It colors
        /// the axis by its direction. The argument is cast, so anything other than a PoLinearAxis
        /// throws InvalidCastException.
        /// </summary>
        void CustomizeAxisCB(PoBase pobase)
        {
            PoLinearAxis axis = (PoLinearAxis)pobase;

            axis.Set("bodyApp.lightModel", "model PHONG");
            axis.Set("bodyApp.material", "specularColor 0.7 0.7 0.7 shininess 0.2");

            // The second argument asks the kit to create the part if it does not exist yet.
            SoGroup body = (SoGroup)axis.GetPart("body", true);


            // arrowEnd becomes the axis length: end minus the start coordinate along the axis
            // direction. For all three axes here, end is 10 and that coordinate is 0, giving 10.
            float arrowEnd = axis.end.Value;
            // Length of the axis arrow
            float pitch = 0.2f;

            // A type matching no case leaves arrowEnd as the raw end value and applies no diffuse
            // color.
            switch (axis.type.Value)
            {
                case PoCartesianAxis.Types.XY:
                case PoCartesianAxis.Types.XZ:

                    arrowEnd -= axis.start.Value[0];

                    // X-directed axes are red, Y-directed axes green and Z-directed axes blue.
                    axis.Set("bodyApp.material", "diffuseColor 1 0 0");
                    break;

                case PoCartesianAxis.Types.YX:
                case PoCartesianAxis.Types.YZ:

                    arrowEnd -= axis.start.Value[1];
                    axis.Set("bodyApp.material", "diffuseColor 0 1 0");
                    break;

                case PoCartesianAxis.Types.ZX:
                case PoCartesianAxis.Types.ZY:

                    arrowEnd -= axis.start.Value[2];
                    axis.Set("bodyApp.material", "diffuseColor 0 0 1");
                    break;
            }


            // Main body of the axis (resized)

            SoCylinder cylinder = new SoCylinder();
            // The cylinder is centered on the origin along y. The transform turns y onto x (−90°
            // about z) and then shifts it by half the length, so a length of 10 spans x from 0 to
            // 10.
            cylinder.height.Value = arrowEnd;
            cylinder.radius.Value = pitch / 2;

            SoTransform t = new SoTransform();

            t.rotation.SetValue(new SbVec3f(0, 0, 1), -(float)Math.PI / 2);
            t.translation.SetValue(arrowEnd / 2, 0, 0);


            // The kit's default body geometry is dropped, so only the new transform and cylinder
            // remain.
            body.RemoveAllChildren();
            body.AddChild(t);
            body.AddChild(cylinder);

            // With the arrow hidden, the axis is drawn as the cylinder alone.
            if (axis.arrowVisibility.Value == PoAxis.Visibilities.VISIBILITY_OFF)
                return;

            // Arrow cone
            float arrowHeight = 0.2f;
            float arrowRadius = 0.1f;

            SoCone cone = new SoCone();
            cone.bottomRadius.Value = arrowRadius;
            cone.height.Value = arrowHeight;

            SoTranslation tt = new SoTranslation();
            // This translation accumulates with the earlier transform in the same group, so it
            // moves along the cylinder's own axis. From the cylinder's center at 5 it shifts 5.1
            // for a length of 10, putting the 0.2-high cone's center at 10.1, its base at 10 and
            // its tip at 10.2.
            tt.translation.SetValue(0, arrowEnd / 2 + arrowHeight / 2, 0);

            body.AddChild(tt);
            body.AddChild(cone);

            // No more needed
            SoGroup arrow = (SoGroup)axis.GetPart("arrow", true);
            // The kit's own arrow is emptied because the cone in body takes its place.
            arrow.RemoveAllChildren();
        }

        /// <summary>
        /// Handles mouse events from the SoEventCallback in _root. A press that hits geometry shows
        /// a label with the hit point's y value, a press that hits nothing hides the label, and
        /// releases are ignored.
        /// </summary>
        protected void mouseButtonCB(SoEventCallback sender)
        {
            SoMouseButtonEvent mEvent = (SoMouseButtonEvent)(sender.GetEvent());

            // Only consider press events
            if (!SoMouseButtonEvent.IsButtonPressEvent(mEvent, mEvent.GetButton()))
                return;

            short x = mEvent.GetPosition()[0];
            short y = mEvent.GetPosition()[1];

            // The current viewport size
            SbVec2s size = _viewer.GetViewportRegion().ViewportSizePixels;

            short viewportWidth = size[0];
            short viewportHeight = size[1];

            // The pick uses the viewer's current viewport, so pixel coordinates map onto the view
            // the user sees; GetPickedPoint returns the closest hit.
            SoRayPickAction pa = new SoRayPickAction(_viewer.GetViewportRegion());
            // The event position already has a bottom-left origin, so it is picked as is.
            pa.SetPoint(new SbVec2s(x, y));

            // Picking all
            pa.Apply(_root);

            SoPickedPoint pointPick = pa.GetPickedPoint();

            if (pointPick == null)
            {
                HideBuble();
                return;
            }

            SoPath path = pointPick.GetPath();

            // A hit without a path leaves the current label unchanged.
            if (path == null)
                return;

            // The explicit cast below throws InvalidCastException when the tail's parent is not an
            // SoGroup.
            SoNode n = path.GetTail();
            // The sphere node is under the transformation-marker node (which is under curvePointApp group)
            SoGroup markerGroup = (SoGroup)path.GetNodeFromTail(1);

            // More generally : find the path
            int index = markerGroup.FindChild(n);

            // The child index is halved by integer division, so indices 6 and 7 both give point_3,
            // and an index of -1 gives point_0. The value shown is the hit's y coordinate, as in
            // "point_3 = 6.3".
            ShowBuble(pointPick.GetPoint(), "point_" + index / 2 + " = " + pointPick.GetPoint()[1]);
        }

        /// <summary>
        /// Runs on every dragger change, with translation x as the water level. Out-of-range values
        /// are written back at the bound: dragging to 12.3 sets (10, 0, 0), and the title then
        /// reads "Comparing curves - level : 10".
        /// </summary>
        void valueChangedDraggerCB(SoDragger sender)
        {
            // Clamp between MIN_MAX_DRAGGER values
            if (waterLevelDragger.translation.Value[0] > MIN_MAX_DRAGGER[1])
                waterLevelDragger.translation.SetValue(MIN_MAX_DRAGGER[1], 0, 0);
            else if (waterLevelDragger.translation.Value[0] < MIN_MAX_DRAGGER[0])
                waterLevelDragger.translation.SetValue(MIN_MAX_DRAGGER[0], 0, 0);

            title.stringField.SetValue("Comparing curves - level : " + waterLevelDragger.translation.Value[0].ToString());
        }


        /// <summary>
        /// Moves the label to pos, sets its text and shows it; the SoAnnotation parent draws it
        /// over other geometry.
        /// </summary>
        void ShowBuble(SbVec3f pos, String label)
        {
            bubleTransl.translation.Value = pos;
            bubleText.stringField.SetValue(label);

            bubleSwitch.whichChild.Value = SoSwitch.SO_SWITCH_ALL;
        }

        void HideBuble()
        {
            bubleSwitch.whichChild.Value = SoSwitch.SO_SWITCH_NONE;
        }

        #endregion

        #region Demo management

        /// <summary>
        /// Launch demo
        /// </summary>
        public void LaunchDemo()
        {
            // The viewer is created inside _parent, so a SetParent call only takes effect if it
            // comes before this.
            _viewer = new SoWinExaminerViewer(_parent);


            // Red color
            redColor = new SbColor(1, 0, 0);
            greenColor = new SbColor(0, 0, 1);
            blueColor = new SbColor(0, 1, 0);
            yellowColor = new SbColor(1, 0, 1);

            /* This is the seafloor */
            domain = new PoDomain();
            // The domain spans 0 to 10 on each axis; its max is read below as domainSize.
            domain.SetValues(
                                new SbVec3f(0, 0, 0),
                                new SbVec3f(10, 10, 10),
                                PoDomain.BoundingBoxTypes.AS_IS
                            );

            PoRectangle r = new PoRectangle();

            domainSize = new SbVec3f();
            SbVec3f currMax = domain.max.Value;
            domainSize.SetValue(currMax[0], currMax[1], currMax[2]);

            // With domainSize (10,10,10), the rectangle corners are p = (0,-10) and q = (10,0).
            r.p.SetValue(0, -domainSize[0]);
            r.q.SetValue(domainSize[2], 0);


            // domainSep is the dragger's idle look: a half-transparent rectangle turned −90° about
            // y. domainView, shown while dragging, repeats those nodes and then draws r a second
            // time in line style with mat, which adds an outline.
            SoSeparator domainSep = new SoSeparator();
            SoMaterial mat = new SoMaterial();
            mat.diffuseColor.SetValue(blueColor);


            // Add base + transformation + domainViewer(rotation + hField)
            SoSeparator domainView = new SoSeparator();
            SoMaterial domainMat = new SoMaterial();
            domainMat.diffuseColor.SetValue(blueColor);
            domainMat.transparency.SetValue(0.5f);

            SoRotation objRot = new SoRotation();
            objRot.rotation.SetValue(new SbVec3f(0, 1, 0), (float)-Math.PI / 2);

            // viewerDomain, domainMat, objRot and r are shared; the same node instances appear in
            // both separators.
            PoDomain viewerDomain = new PoDomain();

            domainSep.AddChild(viewerDomain);
            domainSep.AddChild(domainMat);
            domainSep.AddChild(objRot);
            domainSep.AddChild(r);

            //Used for dragging domain corner
            SoDrawStyle dstyle = new SoDrawStyle();
            dstyle.style.Value = SoDrawStyle.Styles.LINES;

            domainView.AddChild(viewerDomain);
            domainView.AddChild(domainMat);
            domainView.AddChild(objRot);
            domainView.AddChild(r);
            domainView.AddChild(mat);
            domainView.AddChild(dstyle);
            domainView.AddChild(r);


            /* Creating dragger */

            waterLevelDragger = new SoTranslate1Dragger();
            // The translator part is shown while idle and translatorActive while dragging.
            waterLevelDragger.SetPart("translator", domainSep);
            waterLevelDragger.SetPart("translatorActive", domainView);

            /* Creating translation transformation to override scene graph one (which has rotation 90 degres around x axe) */

            SoSeparator tTransf = new SoSeparator();
            SoTransform tTransform = new SoTransform();

            // Rotating +90° about z turns the dragger's x motion onto the domain's y axis, so the
            // translation's x reads as height; it starts at domain.min, the origin here.
            tTransform.rotation.SetValue(new SbVec3f(0, 0, 1), (float)Math.PI / 2);
            tTransform.translation.Value = domain.min.Value;

            // The domain transform comes first, so the dragger moves in domain coordinates.
            tTransf.AddChild(domain.GetTransform());
            tTransf.AddChild(tTransform);
            tTransf.AddChild(waterLevelDragger);

            /* Creating text */

            SoSeparator titleSep = new SoSeparator();

            title = new SoText2();
            title.stringField.SetValue("Comparing curves - level : 0");
            title.justification.Value = SoText2.Justifications.CENTER;

            SoFont titlePolicy = new SoFont();
            titlePolicy.size.Value = 14;
            titlePolicy.name.Value = "Arial";

            titleSep.AddChild(titlePolicy);
            titleSep.AddChild(title);

            // Bind value changed callback :
            // when user move the surface, GUI is updated
            waterLevelDragger.ValueChanged += valueChangedDraggerCB;

            /** 2D Viewport **/
            PoSceneView viewPort = new PoSceneView();
            // The title's scene view covers width 1 and height 0.1 from origin (0,0) and has its
            // own orthographic camera.
            viewPort.viewportOrigin.SetValue(0, 0);
            viewPort.viewportSize.SetValue(1, 0.1f);

            viewPort.SetPart("camera", new SoOrthographicCamera());
            viewPort.SetPart("scene", titleSep);

            // This text attribute node goes into _root ahead of the axes, so the axes after it are
            // affected by it.
            PoMiscTextAttr ta = new PoMiscTextAttr();

            // Best to use FreeType font in OpenInventor Viewer
            ta.fontName.Value = "Courier New";

            /* The interactive surface */
            unpickablePickStyle = new SoPickStyle();
            unpickablePickStyle.style.Value = SoPickStyle.Styles.UNPICKABLE;

            shapePickStyle = new SoPickStyle();
            shapePickStyle.style.Value = SoPickStyle.Styles.SHAPE;

            /* Curve */

            PoCurve currCurve = new PoCurve();
            // All 14 points of curvePts are set starting at index 0.
            currCurve.point.SetValues(0, curvePts);

            currCurve.isCurveFilled.Value = true;
            currCurve.markerFilterType.Value = PoCurve.FilterTypes.ALL_POINTS;

            currCurve.Set("markerApp.material", "diffuseColor 0.8 0.8 0.8");
            currCurve.Set("markerApp.drawStyle", "pointSize 5.0");


            // Curve color
            currCurve.Set("curvePointApp.material", "diffuseColor 0.8 0.8 0.8");

            curve = currCurve;


            /* The level axes*/
            PoLinearAxis levelXAxe = new PoLinearAxis();
            PoLinearAxis levelYAxe = new PoLinearAxis();
            PoLinearAxis levelZAxe = new PoLinearAxis();


            /* Defining orientation for labels */
            levelXAxe.start.Value = new SbVec3f(0, 0, 10);

            // The X axis starts at z = 10, while the Y and Z axes start at the origin.
            levelXAxe.end.Value = 10.0f;
            levelXAxe.type.Value = PoCartesianAxis.Types.XY;

            levelYAxe.start.Value = new SbVec3f(0, 0, 0);
            levelYAxe.end.Value = 10.0f;

            levelYAxe.type.Value = PoCartesianAxis.Types.YX;

            levelZAxe.start.Value = new SbVec3f(0, 0, 0);
            levelZAxe.end.Value = 10.0f;

            levelZAxe.type.Value = PoCartesianAxis.Types.ZX;
            levelZAxe.gradPath.Value = PoAxis.TextPaths.PATH_UP;
            levelZAxe.gradPosition.Value = PoAxis.GradPositions.GRAD_BELOW;

	        // Translations accumulate inside globalMarkersGroup. With domainSize (10,10,10), each
	        // copy adds (0,-1,2.5), placing the curves at (0,-1,2.5), (0,-2,5) and (0,-3,7.5).
	        SoTranslation ltransform = new SoTranslation();
            ltransform.translation.SetValue(0, -0.1f*domainSize[1], 0.25f*domainSize[2]);

            /* The red curve */
            SoMaterial firstPolicy = new SoMaterial();
            firstPolicy.diffuseColor.SetValue(redColor);

            /* The blue curve */
            SoMaterial secondPolicy = new SoMaterial();
            secondPolicy.diffuseColor.SetValue(blueColor);


            /* The green curve */
            SoMaterial thirdPolicy = new SoMaterial();
            thirdPolicy.diffuseColor.SetValue(greenColor);

            /* Global Marker group */
            SoSeparator globalMarkersGroup = new SoSeparator();

            // The same curve node is added three times; only the preceding material and
            // translation differ between the copies.
            globalMarkersGroup.AddChild(ltransform);
            globalMarkersGroup.AddChild(firstPolicy);
            globalMarkersGroup.AddChild(curve);
            globalMarkersGroup.AddChild(ltransform);
            globalMarkersGroup.AddChild(secondPolicy);
            globalMarkersGroup.AddChild(curve);
            globalMarkersGroup.AddChild(ltransform);
            globalMarkersGroup.AddChild(thirdPolicy);
            globalMarkersGroup.AddChild(curve);

            SoAnnotation annotation = new SoAnnotation();

            bubleTransl = new SoTranslation();

            SoMaterial labelMat = new SoMaterial();
            labelMat.diffuseColor.SetValue(1, 1, 1);

            SoFont labelPolicy = new SoFont();
            labelPolicy.size.Value = 0.8f;
            bubleText = new SoAnnoText3();

            bubleSwitch = new SoSwitch();
            bubleSwitch.AddChild(bubleText);

            annotation.AddChild(bubleTransl);
            annotation.AddChild(labelMat);
            annotation.AddChild(labelPolicy);
            annotation.AddChild(bubleSwitch);

            // Build scene
            _root = new SoSeparator();

            SoOrthographicCamera camera = new SoOrthographicCamera();

            _root.AddChild(camera);

            _root.AddChild(ta);

            _root.AddChild(domain);

            _root.AddChild(globalMarkersGroup);

            _root.AddChild(levelXAxe);
            _root.AddChild(levelYAxe);
            _root.AddChild(levelZAxe);

            _root.AddChild(viewPort);

            _root.AddChild(shapePickStyle);
            _root.AddChild(tTransf);

            _root.AddChild(annotation);

            // The callback sits after tTransf in _root, so a press the dragger handles stops
            // traversal before reaching mouseButtonCB.
            SoEventCallback ec = new SoEventCallback();
            ec.AddEventCallback(typeof(SoMouseButtonEvent), mouseButtonCB);

            _root.AddChild(ec);


            // Sorted-object transparency draws the half-transparent rectangle after opaque shapes,
            // so the curves show through it.
            _viewer.SetTransparencyType(SoGLRenderAction.TransparencyTypes.SORTED_OBJECT);

            _viewer.SetSceneGraph(_root);
            _viewer.ViewAll();

            // The axes are restyled after ViewAll, so the camera fit used their default geometry.
            CustomizeAxisCB(levelXAxe);
            CustomizeAxisCB(levelYAxe);
            CustomizeAxisCB(levelZAxe);

            //Sphere markers found in curve scene graph
            SoGroup markers = (SoGroup)curve.GetPart("marker", true);
            // Inserting at index 0 puts shape picking ahead of the marker geometry and shifts the
            // part's existing children up by one index.
            markers.InsertChild(shapePickStyle, 0);

        }

        /// <summary>
        /// Start demo
        /// </summary>
        public void Start()
        {
            // Builds the whole scene; Main calls it once, before the form is shown.
            LaunchDemo();
        }

        /// <summary>
        /// Initialize demo
        /// </summary>
        /// <param name="parent">The parent panel</param>
        /// <returns>true if successful</returns>
        public bool Init(Panel parent)
        {
            // Always returns true; to affect the viewer, it must run before Start.
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// Stop demo
        /// </summary>
        public void Stop()
        {
            // Needs the _viewer created by LaunchDemo; otherwise a NullReferenceException is
            // thrown before the form closes.
            HideViewer();
            Close();
        }

        /// <summary>
        /// Specify parent panel
        /// </summary>
        /// <param name="P">The parent panel</param>
        public void SetParent(Panel P)
        {
            _parent = P;
        }

        /// <summary>
        /// Hide viewer
        /// </summary>
        public void HideViewer()
        {
            _viewer.Hide();
        }
        #endregion
    }

}
