using System;
using System.Windows.Forms;

namespace VolRend
{
    /// <summary>
    /// Chooses the volume file that VolRendGraph loads.
    /// </summary>
    public class DataControl : UserControl
    {
        private static DataControl _Instance;

        public static DataControl Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new DataControl();
                return _Instance;
            }
        }

        private readonly OpenFileDialog openFileDialog = new OpenFileDialog();

        private DataControl()
        {
            Button load = new Button();
            load.Text = "Load ...";
            load.Click += load_Click;
            Controls.Add(load);
            openFileDialog.FileOk += (sender, e) => VolRendGraph.Instance.LoadFile(openFileDialog.FileName);
        }

        private void load_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = VolRendGraph.Instance.DataPath;
            openFileDialog.ShowDialog();
        }
    }
}
