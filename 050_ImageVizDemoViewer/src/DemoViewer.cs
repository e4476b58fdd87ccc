/*
 * Wraps a single DemoViewerForm behind a lazily created shared instance. The first access to
 * Instance sets up WinForms rendering and builds the form. AddImage, ShowImage and ViewAll forward
 * to that form, and Run starts the message loop, which blocks until the form closes.
 */
using System.Windows.Forms;

namespace ImageVizDemoViewer
{
    public class DemoViewer
    {
        private DemoViewerForm _viewerForm;

        public static DemoViewer s_instance = null;

        private DemoViewer()
        {
            Application.EnableVisualStyles();
            // Visual styles and text rendering are set before the form is created, because
            // WinForms rejects this setting once a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            _viewerForm = new DemoViewerForm();
        }


        public static DemoViewer Instance
        {
            get
            {
                // The form is built on first access only; later calls return the same viewer and
                // form.
                if (s_instance == null)
                    s_instance = new DemoViewer();

                return s_instance;
            }
        }



        public void Run()
        {
            Application.Run(_viewerForm);
        }

        /// <summary> Add image in viewer
        /// <para>image : Image SoImageDataAdapter</para>
        /// </summary>
        public void AddImage(IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter image, int position = 0, string legend = "")
        {
            _viewerForm.AddImage(image, position, legend);
        }


        /// <summary> Show image with given id
        /// <para>id: Id to display <see cref="AddImage(SoImageDataAdapter)"/></para>
        /// </summary>
        public void ShowImage(int id = 0)
        {
            _viewerForm.showImage(id);
        }

        public void ViewAll()
        {
            _viewerForm.ViewAll();
        }
    }
}
