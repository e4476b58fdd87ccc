/*
 * Builds a scene with a red cone and gives it to an examiner viewer with custom key bindings,
 * using the form as its parent once InitializeComponent has set up the form.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Nodes;
using System.Windows.Forms;

namespace SetKeyBinding
{
    public partial class MainForm : Form
    {
        SoWinExaminerViewer _myViewer;

        public MainForm()
        {
            InitializeComponent();

            CreateSample();
        }

        public void CreateSample()
        {
            SoSeparator root = new SoSeparator();
            SoMaterial myMaterial = new SoMaterial();
            // The three values are red, green and blue, so (1, 0, 0) gives pure red.
            myMaterial.diffuseColor.SetValue(1f, 0f, 0f);
            root.AddChild(myMaterial);
            // The material is added before the cone so that it comes first when the scene is
            // traversed.
            root.AddChild(new SoCone());

            _myViewer = new ViewerKeyBinding(this);
            _myViewer.SetSceneGraph(root);
            _myViewer.SetTitle("Examiner Viewer");
            _myViewer.SetFeedbackVisibility(true);
            _myViewer.SetFeedbackSize(100);
        }
    }
}
