using System;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.VolumeViz.Nodes;

namespace VolRend
{
    /// <summary>
    /// The scene graph shared by every panel: the volume data, the volume rendering branch
    /// (VolRenderSwitch) and the slices (SlicesGroup), each with its own transfer function.
    /// </summary>
    public class VolRendGraph
    {
        private static VolRendGraph _instance;

        public static VolRendGraph Instance
        {
            get
            {
                if (_instance == null)
                    new VolRendGraph();
                return _instance;
            }
        }

        /// <summary>
        /// Raised before and after the volume data takes a new file.
        /// </summary>
        public event EventHandler FileChanging;
        public event EventHandler FileChanged;

        public SoSeparator Root { get; private set; }
        public SoVolumeData VolumeData { get; private set; }
        public VolRenderSwitch VolRenderSwitch { get; private set; }
        public SlicesGroup SlicesGroup { get; private set; }
        public SoTransferFunction VolumeTransferFunction { get; private set; }
        public SoTransferFunction SliceTransferFunction { get; private set; }
        public VolumeInfo VolumeInfo { get; private set; }

        /// <summary>
        /// Folder the file dialogs open in.
        /// </summary>
        public string DataPath
        {
            get { return SbFileHelper.ExpandString("$OIVNETHOME/examples/data/VolumeViz"); }
        }

        private VolRendGraph()
        {
            // Set first: the nodes built below reach the graph through Instance.
            _instance = this;

            Root = new SoSeparator();
            VolumeData = new SoVolumeData();
            VolumeTransferFunction = new SoTransferFunction();
            SliceTransferFunction = new SoTransferFunction();

            VolumeInfo = new VolumeInfo();
            Root.AddChild(VolumeInfo);
            Root.AddChild(VolumeData);

            VolRenderSwitch = new VolRenderSwitch(this);
            Root.AddChild(VolRenderSwitch);

            SoSeparator slices = new SoSeparator();
            slices.AddChild(SliceTransferFunction);
            SlicesGroup = new SlicesGroup(this);
            slices.AddChild(SlicesGroup);
            Root.AddChild(slices);
        }

        /// <summary>
        /// Loads fileName into the volume data, telling the panels before and after.
        /// </summary>
        public void LoadFile(string fileName)
        {
            if (FileChanging != null)
                FileChanging(this, EventArgs.Empty);
            VolumeData.fileName.Value = fileName;
            if (FileChanged != null)
                FileChanged(this, EventArgs.Empty);
        }
    }
}
