using System;
using System.Collections;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EventCallBackHandlers
{
    public class EventCallBackHandlers : System.Windows.Forms.Form
    {
        private IXLAVIK.Inventor.Nodes.SoSeparator root;
        private IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer viewer;
        private System.Windows.Forms.Panel _parent;

        // @section Declaration

        // Declare an SoTransform node. This node can be used to position objects anywhere in 3D.
        IXLAVIK.Inventor.Nodes.SoTransform transformRoot;
        // Les positions en x et y courantes du transform qui permet de déplacer les objets
        private float currentTranslationx;
        /// <summary>
        /// These hold the total translation built up from key releases. They start at 0, and
        /// transformRoot is set from them.
        /// </summary>
        private float currentTranslationy;

        // Liste contenant les positions des objets a déplacer
        private System.Collections.ArrayList pathSelected = new System.Collections.ArrayList();

        private System.Windows.Forms.Panel viewerControl;

        private System.Windows.Forms.Panel viewerPanel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        public EventCallBackHandlers()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // LaunchDemo uses _parent as the viewer's host, so it must be set before Start runs.
            _parent = viewerPanel;
        }

        public void HideViewer()
        {
            this.viewer.Hide();
        }


        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.viewerControl = new System.Windows.Forms.Panel();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // viewerControl
            // 
            this.viewerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.viewerControl.Location = new System.Drawing.Point(879, 0);
            this.viewerControl.Name = "viewerControl";
            this.viewerControl.Size = new System.Drawing.Size(0, 523);
            this.viewerControl.TabIndex = 1;
            // 
            // viewerPanel
            // 
            this.viewerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(879, 523);
            this.viewerPanel.TabIndex = 0;
            // 
            // EventCallBackHandlers
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(879, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.viewerControl);
            this.Name = "EventCallBackHandlers";
            this.Text = "EventCallBackHandlers - Main Form";
            this.ResumeLayout(false);

        }
        #endregion

        // The main entry point for the application.

        [STAThread]
        static void Main()
        {
            EventCallBackHandlers CBHdempo = new EventCallBackHandlers();
            // The scene and viewer are built before the message loop starts.
            CBHdempo.Start();
            System.Windows.Forms.Application.Run(CBHdempo);
        }

        /// <summary>
        /// This function builds a complete Open Inventor graph
        /// Adds a light node, a perspective camera to have a nice view
        /// </summary>
        public void LaunchDemo()
        {
            // Create a viewer to display the Open Inventor scene.
            // Make sure we can build our Open Inventor scene before
            // opening the viewer window for it.
            try
            {
                // The viewer is built inside _parent, so SetParent only takes effect if it is
                // called before Start.
                this.viewer = new IXLAVIK.Inventor.Win.Viewers.SoWinExaminerViewer(_parent, "Name", true, IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }

            #region Creation Scenegraph

            root = new IXLAVIK.Inventor.Nodes.SoSeparator();
            root.AddChild(new IXLAVIK.Inventor.Nodes.SoPerspectiveCamera());

            // the following creates a transform node which manages all the translations and rotations happening
            // to it's children..
            transformRoot = new IXLAVIK.Inventor.Nodes.SoTransform();
            // transformRoot comes before every shape in root, so its translation moves the whole
            // scene; the key callback sets its value.
            root.AddChild(transformRoot);

            #region Construction des noeuds de base

            IXLAVIK.Inventor.Nodes.SoGradientBackground background = new IXLAVIK.Inventor.Nodes.SoGradientBackground();
            root.AddChild(background);

            IXLAVIK.Inventor.Nodes.SoMaterial materialbase = new IXLAVIK.Inventor.Nodes.SoMaterial();
            materialbase.diffuseColor.SetValue(0, 0, 1);
            root.AddChild(materialbase);

            #region Construction de chacune des lignes d'objets

            IXLAVIK.Inventor.Nodes.SoSeparator separatorconecyl = new IXLAVIK.Inventor.Nodes.SoSeparator();

            IXLAVIK.Inventor.Nodes.SoMaterial materialconecyl = new IXLAVIK.Inventor.Nodes.SoMaterial();
            materialconecyl.diffuseColor.SetValue(1, 0.5f, 0);
            separatorconecyl.AddChild(materialconecyl);

            IXLAVIK.Inventor.Nodes.SoTransform transformconecyl = new IXLAVIK.Inventor.Nodes.SoTransform();
            // This transform is inside the cone's separator, so its (2, 0, 0) offset moves only
            // the cone.
            transformconecyl.translation.SetValue(2, 0, 0);
            separatorconecyl.AddChild(transformconecyl);
            separatorconecyl.AddChild(new IXLAVIK.Inventor.Nodes.SoCone());


            IXLAVIK.Inventor.Nodes.SoSeparator separatorcube = new IXLAVIK.Inventor.Nodes.SoSeparator();

            IXLAVIK.Inventor.Nodes.SoMaterial materialcube = new IXLAVIK.Inventor.Nodes.SoMaterial();
            materialcube.diffuseColor.SetValue(0.4f, 0.5f, 0.9f);
            separatorcube.AddChild(materialcube);

            IXLAVIK.Inventor.Nodes.SoTransform transformcube = new IXLAVIK.Inventor.Nodes.SoTransform();
            transformcube.translation.SetValue(5, 0, 0);

            separatorcube.AddChild(new IXLAVIK.Inventor.Nodes.SoCube());


            IXLAVIK.Inventor.Nodes.SoSeparator separatorcyl = new IXLAVIK.Inventor.Nodes.SoSeparator();

            IXLAVIK.Inventor.Nodes.SoMaterial materialcyl = new IXLAVIK.Inventor.Nodes.SoMaterial();
            materialcyl.diffuseColor.SetValue(1, 0.5f, 0);
            separatorcyl.AddChild(materialcyl);

            IXLAVIK.Inventor.Nodes.SoTransform transformcyl = new IXLAVIK.Inventor.Nodes.SoTransform();
            transformcyl.translation.SetValue(0, 2, 0);
            separatorcyl.AddChild(transformcyl);
            separatorcyl.AddChild(new IXLAVIK.Inventor.Nodes.SoCylinder());

            #endregion Fin construction de chaques lignes d'objets
            
            root.AddChild(separatorconecyl);
            // This transform sits in root rather than inside separatorcube, so it shifts every
            // later sibling too. The cylinder ends up at (5, 0, 0) + (0, 2, 0) = (5, 2, 0), and
            // the cube at (5, 0, 0).
            root.AddChild(transformcube);
            root.AddChild(separatorcube);
            root.AddChild(separatorcyl);

            #endregion Fin construction des noeuds de base

            #region Construction du noeud callback

            IXLAVIK.Inventor.Nodes.SoEventCallback CallBackNode = new IXLAVIK.Inventor.Nodes.SoEventCallback();

            //sets the function for key events to the KeyCB
            CallBackNode.AddEventCallback(typeof(SoKeyboardEvent), keyCB);

            //sets the function for mouse events to the mouseButtonCB
            CallBackNode.AddEventCallback(typeof(SoMouseButtonEvent), mouseButtonCB);

            // One callback node receives both keyboard and mouse button events for the whole
            // scene.
            root.AddChild(CallBackNode);
            #endregion Fin construction du noeud callback

            #endregion Fin construction du scenegraph


            // Attach our graph to the viewer.  (The viewer will automatically
            // register with the sensor manager for redraws.)
            this.viewer.SetSceneGraph(root);
            this.viewer.ViewAll();
        }

        public void Start()
        {
            this.LaunchDemo();
            this.Show();
        }

        public bool Init(Panel parent)
        {
            return false;
        }

        public void Stop()
        {
            this.HideViewer();
            this.Close();
        }

        public void SetParent(Panel P)
        {
            _parent = P;
        }

        #region CALLBACk

        /// <summary>
        /// Callback sur les evenements clavier
        /// </summary>
        /// <param name="sender"></param>
        private void keyCB(SoEventCallback sender)
        {
            // Get the event from the eventCB node
            SoKeyboardEvent keyboardEvent = (SoKeyboardEvent)sender.GetEvent();

            //Action sur le relachement d'une touche du clavier
            if (SoKeyboardEvent.IsKeyReleaseEvent(keyboardEvent, keyboardEvent.GetKey()))
            {
                //En fonction de la touche utiliser on operera une translation differente
                if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.LEFT_ARROW)
                    //Translation de -0.2f en x
                    this.currentTranslationx -= 0.2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.UP_ARROW)
                    //Translation de 0.2f en y
                    this.currentTranslationy += 0.2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.RIGHT_ARROW)
                    //Translation de 0.2f en x
                    this.currentTranslationx += 0.2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.DOWN_ARROW)
                    //Translation de -0.2f en y
                    this.currentTranslationy -= 0.2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.PAGE_UP)
                    //Translation de 2f en y
                    this.currentTranslationy += 2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.PAGE_DOWN)
                    //Translation de -2f en y
                    this.currentTranslationy -= 2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.HOME)
                    //Translation de -2f en x
                    this.currentTranslationx -= 2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.END)
                    //Translation de 2f en x
                    this.currentTranslationx += 2f;
                else if (keyboardEvent.GetKey() == SoKeyboardEvent.Keys.KEY_DELETE)
                {
                    //Parcourir le tableau contenant les objets selectionnés
                    //deselectionner les conditions reset Controle
                    for (int i = 0; i < pathSelected.Count; i++)
                    {
                        IXLAVIK.Inventor.Nodes.SoSeparator tempNodeSep;
                        // The picked path ends at the shape, so one step up from the tail is the
                        // separator that holds it. Every shape must stay a direct child of a
                        // separator that is itself a direct child of root, or this cast or
                        // RemoveChild fails.
                        tempNodeSep = (IXLAVIK.Inventor.Nodes.SoSeparator)((IXLAVIK.Inventor.SoPath)pathSelected[i]).GetNodeFromTail(1);
                        // Removing the separator takes its material, transform and shape out of
                        // the scene together.
                        root.RemoveChild(tempNodeSep);

                    }
                    // The removed paths are dropped so later clicks do not recolour nodes no
                    // longer in the graph.
                    pathSelected.Clear();
                }
                //Fin du parcours

                //apply the translation to the transform node
                transformRoot.translation.SetValue(new IXLAVIK.Inventor.SbVec3f(this.currentTranslationx, this.currentTranslationy, 0));

                //Sets the state of the event to not continue to be processed by other viewers in this scene
                sender.SetHandled();
            }
        }

        /// <summary>
        /// /// Callback sur les evenements souris
        /// </summary>
        /// <param name="sender"></param>
        private void mouseButtonCB(SoEventCallback sender)
        {
            // Get the event from the eventCB node
            SoMouseButtonEvent mouseButtonEvent = (SoMouseButtonEvent)sender.GetEvent();

            //Action sur l'appuie d'un bouton de la sourie
            if (SoMouseButtonEvent.IsButtonPressEvent(mouseButtonEvent, mouseButtonEvent.GetButton()))
            {
                // If Left-button pressed, select the object that was hit
                if (mouseButtonEvent.GetButton() == SoMouseButtonEvent.Buttons.BUTTON1)
                {
                    // Get the mouse position to use for picking
                    short mouseLoc0 = mouseButtonEvent.GetPosition()[0];
                    // Pixel position of the click within the viewer window, used for the pick ray.
                    short mouseLoc1 = mouseButtonEvent.GetPosition()[1];

                    // Create a SoRayPickAction using the current viewport
                    IXLAVIK.Inventor.Actions.SoRayPickAction rayPickAction = new IXLAVIK.Inventor.Actions.SoRayPickAction(this.viewer.GetViewportRegion());
                    // Specify the mouse location in the action
                    rayPickAction.SetPoint(new IXLAVIK.Inventor.SbVec2s(mouseLoc0, mouseLoc1));

                    // Apply the pick action to the root
                    rayPickAction.Apply(root);

                    // Get the picked path from the action, and
                    // if not NULL, update the selection with it.

                    if (rayPickAction.GetPickedPoint(0) != null)
                    {
                        IXLAVIK.Inventor.SoPath pickedPath = rayPickAction.GetPickedPoint(0).GetPath();
                        //Add the clicked node to the node list if shift is pressed
                        if (mouseButtonEvent.WasShiftDown())
                        {
                            // The same path can be added more than once, so the count printed
                            // below can exceed the number of distinct shapes.
                            pathSelected.Add(pickedPath);
                        }
                        //Otherwise reset the list and add the object to it
                        else
                        {
                            //Parcourir le tableau contenant les objets selectionnés
                            //deselectionner les conditions reset Controle

                            for (int i = 0; i < pathSelected.Count; i++)
                            {

                                IXLAVIK.Inventor.Nodes.SoSeparator tempNodeSep;
                                tempNodeSep = (IXLAVIK.Inventor.Nodes.SoSeparator)((IXLAVIK.Inventor.SoPath)pathSelected[i]).GetNodeFromTail(1);
                                // Shapes leaving the selection get a random red and blue with zero
                                // green, so they no longer look selected.
                                IXLAVIK.Inventor.Nodes.SoMaterial tempNodeMat = (IXLAVIK.Inventor.Nodes.SoMaterial)tempNodeSep.GetChild(0);


                                System.Random rnd = new System.Random();
                                tempNodeMat.diffuseColor.SetValue((float)rnd.NextDouble(), 0, (float)rnd.NextDouble());
                            }

                            // A plain click replaces the whole selection with the picked shape.
                            pathSelected.Clear();
                            pathSelected.Add(pickedPath);
                        }
                    }
                }

            }

            //Changer la couleur a toute les objets dans la liste pathSelected
            for (int i = 0; i < pathSelected.Count; i++)
            {

                IXLAVIK.Inventor.Nodes.SoSeparator tempNodeSep;
                // Child 0 of each shape's separator must be its SoMaterial; the cast relies on
                // that order in LaunchDemo.
                tempNodeSep = (IXLAVIK.Inventor.Nodes.SoSeparator)((IXLAVIK.Inventor.SoPath)pathSelected[i]).GetNodeFromTail(1);
                IXLAVIK.Inventor.Nodes.SoMaterial tempNodeMat = (IXLAVIK.Inventor.Nodes.SoMaterial)tempNodeSep.GetChild(0);

                 //Change toute les couleurs en vert
                 tempNodeMat.diffuseColor.SetValue(0, 1, 0);
            }
            // Counts entries, duplicates included.
            System.Console.WriteLine("Nombre de noeuds selectionnés : " + pathSelected.Count);
        }

        #endregion CALLBACK
    }
}
