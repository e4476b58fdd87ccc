/*
 * A Windows Forms window hosts an examiner viewer whose scene holds a gradient background, a
 * selection node and a keyboard callback. Each of the four buttons adds a coloured shape group
 * under the selection node, laid out on a grid of up to five per row. Picking a shape turns it
 * green and gives the previously picked one back its shape colour. Pressing Delete removes the
 * picked group and lays out the remaining groups again. The constructor must run before Start,
 * since the viewer is built inside the panel the constructor assigns.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Events;


namespace StandardSceneGraphHandling {
    public class StandardSceneGraphHandling : Form {

        private enum Shape {
            CONE,
            CUBE,
            SPHERE,
            CYLINDER
        }

        /// <summary>
        /// Row width of the grid: once the selection node's child count is a multiple of this, the
        /// next shape opens a new row.
        /// </summary>
        private const int MAX_NUM_OF_SHAPE_PER_LINE = 5;
        /// <summary>
        /// Resource suffixes appended to the namespace; their order fixes the image indices 0 to 3
        /// used by the buttons.
        /// </summary>
        private String[] listImage = { ".img.cube.bmp", ".img.cone.bmp", ".img.sphere.bmp", ".img.cylinder.bmp" };

        #region attributes

        private SoSeparator root;

        private SoWinExaminerViewer viewer;

        private SoSelection graphSelection;
        /// <summary>
        /// Maps each Shape value to its RGB colour, so a shape's colour can be restored after it is
        /// shown as selected.
        /// </summary>
        private Hashtable colorMap = new Hashtable();
        /// <summary>
        /// Components are 0–255 values divided by 255, giving the 0–1 range used for diffuse
        /// colours.
        /// </summary>
        private float[] CUBE_COLOR = { 238.0f / 255.0f, 216.0f / 255.0f, 161.0f / 255.0f };
        private float[] CONE_COLOR = { 145.0f / 255.0f, 44.0f / 255.0f, 238.0f / 255.0f };
        private float[] SPHERE_COLOR = { 72.0f / 255.0f, 118.0f / 255.0f, 255.0f / 255.0f };
        private float[] CYLINDER_COLOR = { 255.0f / 255.0f, 153.0f / 255.0f, 0.0f / 255.0f };
        /// <summary>
        /// The group picked most recently, removed on Delete; null when nothing is picked.
        /// </summary>
        SoSeparator nodeToDelete;

        /// <summary>
        /// The group picked before the current one, whose colour is restored on the next selection.
        /// </summary>
        SoSeparator lastNodeSelected;

        /// <summary>
        /// Grid position used for the next shape added; GetBegin and OrganizeNodesAfterDelete both
        /// update it.
        /// </summary>
        float _currentTranslationx = 0.0f;
        float _currentTranslationy = 0.0f;

        private Panel viewerPanel;
        private Panel viewerControl;
        private Button ConeButton;
        private Button CubeButton;
        private Button CylinderButton;
        private Button SphereButton;
        private System.ComponentModel.IContainer components;
        private ImageList imageButtonList;

        #endregion

        public StandardSceneGraphHandling() {
            InitializeComponent();
            InitializeMap();
            AddPictureToImageList();
            // The viewer is later created inside this panel unless SetParent replaces it before
            // Start.
            _parent= this.viewerControl;
        }

        public void HideViewer()
        {
            viewer.Hide();
        }

        #region IOIVSample members

        #region callbacks

        #region attributes

        private Panel _parent;

        #endregion

        #endregion
        #endregion
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SphereButton = new System.Windows.Forms.Button();
            this.imageButtonList = new System.Windows.Forms.ImageList(this.components);
            this.CylinderButton = new System.Windows.Forms.Button();
            this.CubeButton = new System.Windows.Forms.Button();
            this.ConeButton = new System.Windows.Forms.Button();
            this.viewerControl = new System.Windows.Forms.Panel();
            this.viewerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewerPanel
            // 
            this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerPanel.Controls.Add(this.SphereButton);
            this.viewerPanel.Controls.Add(this.CylinderButton);
            this.viewerPanel.Controls.Add(this.CubeButton);
            this.viewerPanel.Controls.Add(this.ConeButton);
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.viewerPanel.Location = new System.Drawing.Point(912, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(104, 719);
            this.viewerPanel.TabIndex = 1;
            // 
            // SphereButton
            // 
            this.SphereButton.ImageList = this.imageButtonList;
            this.SphereButton.Location = new System.Drawing.Point(16, 264);
            this.SphereButton.Name = "SphereButton";
            this.SphereButton.Size = new System.Drawing.Size(72, 72);
            this.SphereButton.TabIndex = 3;
            this.SphereButton.Click += new System.EventHandler(this.SphereButton_Click);
            // 
            // imageButtonList
            // 
            this.imageButtonList.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageButtonList.ImageSize = new System.Drawing.Size(72, 72);
            this.imageButtonList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // CylinderButton
            // 
            this.CylinderButton.ImageList = this.imageButtonList;
            this.CylinderButton.Location = new System.Drawing.Point(16, 152);
            this.CylinderButton.Name = "CylinderButton";
            this.CylinderButton.Size = new System.Drawing.Size(72, 72);
            this.CylinderButton.TabIndex = 2;
            this.CylinderButton.Click += new System.EventHandler(this.CylinderButton_Click);
            // 
            // CubeButton
            // 
            this.CubeButton.ImageList = this.imageButtonList;
            this.CubeButton.Location = new System.Drawing.Point(16, 376);
            this.CubeButton.Name = "CubeButton";
            this.CubeButton.Size = new System.Drawing.Size(72, 72);
            this.CubeButton.TabIndex = 1;
            this.CubeButton.Click += new System.EventHandler(this.CubeButton_Click);
            // 
            // ConeButton
            // 
            this.ConeButton.ImageList = this.imageButtonList;
            this.ConeButton.Location = new System.Drawing.Point(16, 40);
            this.ConeButton.Name = "ConeButton";
            this.ConeButton.Size = new System.Drawing.Size(72, 72);
            this.ConeButton.TabIndex = 0;
            this.ConeButton.Click += new System.EventHandler(this.ConeButton_Click);
            // 
            // viewerControl
            // 
            this.viewerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerControl.Location = new System.Drawing.Point(0, 0);
            this.viewerControl.Name = "viewerControl";
            this.viewerControl.Size = new System.Drawing.Size(912, 719);
            this.viewerControl.TabIndex = 0;
            // 
            // StandardSceneGraphHandling
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1016, 719);
            this.Controls.Add(this.viewerControl);
            this.Controls.Add(this.viewerPanel);
            this.Name = "StandardSceneGraphHandling";
            this.Text = "StandardSceneGraphHandling - Main Form";
            this.viewerPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        [STAThread]
        static void Main() {
            var sample = new StandardSceneGraphHandling();
            sample.Start();
            // Start has already built the scene and shown the form, so Run only drives the message
            // loop.
            Application.Run(sample);
        }
        public void LaunchDemo()
        {
            SoGradientBackground gradientBackground = new SoGradientBackground();
            graphSelection = new SoSelection();
            graphSelection.Selection += new SoSelection.PathCB(selectionCallback);
            // SINGLE keeps at most one path selected, so each pick replaces the last one.
            graphSelection.policy.Value = SoSelection.Policies.SINGLE;

            #region viewer settings
            try
            {
                // Shows the exception text instead of letting construction fail; the form still
                // opens.
                viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            #endregion

            root = new SoSeparator();
            root.AddChild(gradientBackground);
            // Shapes go under the selection node so that picking them raises selectionCallback.
            root.AddChild(graphSelection);
            
            SoCone cone = new SoCone();
            SoTransform transform = new SoTransform();
            transform.translation.SetValue(_currentTranslationx, _currentTranslationy, 0);

            SoEventCallback eventKB = new SoEventCallback();
            // Keyboard events reaching the scene are passed to keyCB, which handles Delete.
            eventKB.AddEventCallback(typeof(SoKeyboardEvent), keyCB);
            root.AddChild(eventKB);

            viewer.SetSceneGraph(root);
            viewer.ViewAll();
        }

        public void Start()
        {
            LaunchDemo();
            Show();
        }


        public bool Init(Panel parent)
        {
            return false;
        }

        public void Stop()
        {
            HideViewer();
            Close();
        }

        public void SetParent(Panel P)
        {
            _parent = P;
        }
        
        private void AddPictureToImageList()
        {
            string nameSpace = this.GetType().Namespace;
            foreach (var item in listImage)
            {
                // Resource names have the form namespace plus suffix, e.g.
                // "StandardSceneGraphHandling.img.cube.bmp".
                Bitmap image = new Bitmap(this.GetType().Assembly.GetManifestResourceStream(nameSpace + item));
                imageButtonList.Images.Add(image);
            }
            // Indices follow listImage: cube 0, cone 1, sphere 2, cylinder 3.
            ConeButton.ImageIndex = 1;
            CubeButton.ImageIndex = 0;
            CylinderButton.ImageIndex = 3;
            SphereButton.ImageIndex = 2;
        }

        /// <summary>
        /// Moves the grid position on and returns a group holding a transform at child 0 and a
        /// material at child 1; callers add the shape as child 2, the layout the selection and
        /// delete code rely on.
        /// </summary>
        private SoSeparator GetBegin(Shape shapeID)
        {
            // Example: with 0 children, y goes to 2.5 and x to 0; with 1 child, x goes to 2.5;
            // with 5, a new row starts 2.5 higher.
            if(graphSelection.GetNumChildren() % MAX_NUM_OF_SHAPE_PER_LINE == 0)
            {
                _currentTranslationy += 2.5f;
                _currentTranslationx = 0.0f;
            }
            else
            {
                _currentTranslationx += 2.5f;
            }

            float[] color = (float[])colorMap[shapeID];
            SoSeparator separatorSphere = new SoSeparator();
            SoMaterial materialSphere = new SoMaterial();
            materialSphere.diffuseColor.SetValue(color[0], color[1], color[2]);
            SoTransform transformSphere = new SoTransform();
            transformSphere.translation.SetValue(_currentTranslationx, _currentTranslationy, 0);
            separatorSphere.AddChild(transformSphere);
            separatorSphere.AddChild(materialSphere);
            return separatorSphere;
        }

        /// <summary>
        /// Walks the remaining groups in order, resets each transform to its grid slot, and resets
        /// each colour from its shape type, which also clears the green of any selected group.
        /// </summary>
        private void OrganizeNodesAfterDelete()
        {
            int numberItemPerLine = 0;
            _currentTranslationy = 0;
            _currentTranslationx = 0;
            for (int i = 0; i < graphSelection.GetNumChildren(); i++)
            {
                numberItemPerLine++;
                // Relies on every child being a group built by GetBegin plus one shape.
                SoSeparator separator = (graphSelection.GetChild(i) as SoSeparator);
                SoTransform transform = (separator.GetChild(0) as SoTransform);
                SoMaterial material = (separator.GetChild(1) as SoMaterial);
                transform.translation.SetValue(_currentTranslationx, _currentTranslationy, 0);
                // After the fifth item in a row, x returns to 0 and y moves up one row.
                if (numberItemPerLine == MAX_NUM_OF_SHAPE_PER_LINE)
                {
                    numberItemPerLine = 0;
                    _currentTranslationx = 0;
                    _currentTranslationy += 2.5f;
                }
                else
                {
                    _currentTranslationx += 2.5f;
                }
                // The shape at child 2 selects the colour; the four type checks exclude each
                // other.
                float[] color = new float[3];
                if (separator.GetChild(2) is SoCone)
                {
                    color = (float[])colorMap[Shape.CONE];
                }
                if (separator.GetChild(2) is SoCube)
                {
                    color = (float[])colorMap[Shape.CUBE];
                }
                if (separator.GetChild(2) is SoSphere)
                {
                    color = (float[])colorMap[Shape.SPHERE];
                }
                if (separator.GetChild(2) is SoCylinder)
                {
                    color = (float[])colorMap[Shape.CYLINDER];
                }
                material.diffuseColor.SetValue(color[0], color[1], color[2]);
            }
            viewer.ViewAll();
            // Undoes the step added after the last group so the next GetBegin lands on the
            // following slot; e.g. three groups end at x 7.5, drop to 5, and GetBegin then adds
            // 2.5.
            _currentTranslationx -= 2.5f;
        }

        private void InitializeMap()
        {
            colorMap.Add(Shape.CONE, CONE_COLOR);
            colorMap.Add(Shape.CUBE, CUBE_COLOR);
            colorMap.Add(Shape.CYLINDER, CYLINDER_COLOR);
            colorMap.Add(Shape.SPHERE, SPHERE_COLOR);
        }

        #region callbacks

        /// <summary>
        /// Each button handler builds a group with GetBegin, adds its shape, attaches it to the
        /// selection node and refits the camera.
        /// </summary>
        private void ConeButton_Click(object sender, EventArgs e)
        {
            SoSeparator separatorCone = GetBegin(Shape.CONE);
            separatorCone.AddChild(new SoCone());
            
            graphSelection.AddChild(separatorCone);
            viewer.ViewAll();
        }

        private void CubeButton_Click(object sender, EventArgs e)
        {
            SoSeparator separatorCube = GetBegin(Shape.CUBE);
            separatorCube.AddChild(new SoCube());

            graphSelection.AddChild(separatorCube);
            viewer.ViewAll();
        }

        private void CylinderButton_Click(object sender, EventArgs e)
        {
            SoSeparator separatorCylinder = GetBegin(Shape.CYLINDER);
            separatorCylinder.AddChild(new SoCylinder());

            graphSelection.AddChild(separatorCylinder);
            viewer.ViewAll();
        }

        private void SphereButton_Click(object sender, EventArgs e)
        {
            SoSeparator separatorSphere = GetBegin(Shape.SPHERE);
            separatorSphere.AddChild(new SoSphere());

            graphSelection.AddChild(separatorSphere);
            viewer.ViewAll();
        }

        private void selectionCallback(SoPath path)
        {
            lastNodeSelected = nodeToDelete;
            // The path ends at the picked shape, so the node one step from the tail is its
            // enclosing group.
            nodeToDelete = (SoSeparator)path.GetNodeFromTail(1);
            ((SoMaterial)nodeToDelete.GetChild(1)).diffuseColor.SetValue(0.0f, 1.0f, 0.0f);
            // The old group gets its colour back after the new one turns green; if the same group
            // is picked twice, this step resets it to its shape colour.
            if(lastNodeSelected != null)
            {
                SoMaterial materialBefore = (SoMaterial)lastNodeSelected.GetChild(1);
                // The shape type at child 2 decides which colour from colorMap is restored.
                float[] validColor = new float[3];
                if (lastNodeSelected.GetChild(2) is SoCone)
                {
                    validColor = (float[])colorMap[Shape.CONE];
                }
                if (lastNodeSelected.GetChild(2) is SoCube)
                {
                    validColor = (float[])colorMap[Shape.CUBE];
                }
                if (lastNodeSelected.GetChild(2) is SoSphere)
                {
                    validColor = (float[])colorMap[Shape.SPHERE];
                }
                if (lastNodeSelected.GetChild(2) is SoCylinder)
                {
                    validColor = (float[])colorMap[Shape.CYLINDER];
                }
                materialBefore.diffuseColor.SetValue(validColor[0], validColor[1], validColor[2]);
            }
           
        }

        private void keyCB(SoEventCallback sender)
        {
            SoKeyboardEvent keyboardEvent = (SoKeyboardEvent)sender.GetEvent();
            // Reacts only to Delete while a group is picked; other keys are ignored.
            if(keyboardEvent.GetKey() == SoKeyboardEvent.Keys.KEY_DELETE && nodeToDelete != null)
            {
                graphSelection.RemoveChild(nodeToDelete);
                OrganizeNodesAfterDelete();
                // Both references are cleared so the next selection does not try to restore a
                // group already removed from the scene.
                nodeToDelete = null;
                lastNodeSelected = null;
            }
        }
        #endregion
    }
}
