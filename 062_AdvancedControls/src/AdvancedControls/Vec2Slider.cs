using System;
using System.Windows.Forms;

namespace AdvancedControls
{
    /// <summary>
    /// Two RealSliders sharing one range and one content type, for the X and Y components of a
    /// 2D value. ValueChanged fires when either component changes.
    /// </summary>
    public class Vec2Slider : UserControl
    {
        #region Init Members

        private TableLayoutPanel tableLayoutPanel1;
        private RealSlider xSlider;
        private RealSlider ySlider;

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xSlider = new AdvancedControls.RealSlider();
            this.ySlider = new AdvancedControls.RealSlider();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xSlider, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ySlider, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // xSlider
            // 
            this.xSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xSlider.Name = "xSlider";
            this.xSlider.ValueChanged += new System.EventHandler(this.ComponentValueChanged);
            // 
            // ySlider
            // 
            this.ySlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ySlider.Name = "ySlider";
            this.ySlider.ValueChanged += new System.EventHandler(this.ComponentValueChanged);
            // 
            // Vec2Slider
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(250, 66);
            this.Name = "Vec2Slider";
            this.Size = new System.Drawing.Size(250, 66);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor
        public Vec2Slider()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties

        public Mask ContentType
        {
            get { return xSlider.ContentType; }
            set { xSlider.ContentType = ySlider.ContentType = value; }
        }

        public float Minimum
        {
            get { return xSlider.Minimum; }
            set { xSlider.Minimum = ySlider.Minimum = value; }
        }

        public float Maximum
        {
            get { return xSlider.Maximum; }
            set { xSlider.Maximum = ySlider.Maximum = value; }
        }

        public string XComponentTitle
        {
            get { return xSlider.SliderTitle; }
            set { xSlider.SliderTitle = value; }
        }

        public string YComponentTitle
        {
            get { return ySlider.SliderTitle; }
            set { ySlider.SliderTitle = value; }
        }

        public float XValue
        {
            get { return xSlider.Value; }
            set { xSlider.Value = value; }
        }

        public float YValue
        {
            get { return ySlider.Value; }
            set { ySlider.Value = value; }
        }

        #endregion

        #region Callbacks

        public event EventHandler ValueChanged;

        private void ComponentValueChanged(object sender, EventArgs e)
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion
    }
}
