using System;
using System.Windows.Forms;

namespace VolRend
{
    /// <summary>
    /// The viewer on the left, a tab for each of the factory's panels on the right.
    /// </summary>
    public class MainForm : Form
    {
        private static readonly VolRendPanelFactory.FactoryType[] Tabs =
        {
            VolRendPanelFactory.FactoryType.DATA, VolRendPanelFactory.FactoryType.VR_VOLUME_COLORMAP,
            VolRendPanelFactory.FactoryType.GC_COLORMAP, VolRendPanelFactory.FactoryType.VOLUME_RENDERING,
            VolRendPanelFactory.FactoryType.VR_RENDERING_STYLE, VolRendPanelFactory.FactoryType.VR_TEXTURE,
            VolRendPanelFactory.FactoryType.VR_GEOMETRY_CONTROL, VolRendPanelFactory.FactoryType.VR_EDGE_CONTROL,
            VolRendPanelFactory.FactoryType.FAUX_SHADING, VolRendPanelFactory.FactoryType.SLICE_CONTROL,
            VolRendPanelFactory.FactoryType.CLIPPING_CONTROL, VolRendPanelFactory.FactoryType.ROI,
            VolRendPanelFactory.FactoryType.LDM_CONTROL
        };

        public MainForm()
        {
            Text = "VolRend";
            ClientSize = new System.Drawing.Size(1100, 700);
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            split.SplitterDistance = 600;
            Controls.Add(split);
            split.Panel1.Controls.Add(VolRendPanelFactory.Instance.GetObject(VolRendPanelFactory.FactoryType.VIEWER));
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            split.Panel2.Controls.Add(tabs);
            foreach (VolRendPanelFactory.FactoryType type in Tabs)
            {
                Control panel = VolRendPanelFactory.Instance.GetObject(type);
                TabPage page = new TabPage(type.ToString());
                panel.Dock = panel is TabPageControl ? ((TabPageControl)panel).DockStyle : DockStyle.Fill;
                page.Controls.Add(panel);
                tabs.TabPages.Add(page);
            }
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
