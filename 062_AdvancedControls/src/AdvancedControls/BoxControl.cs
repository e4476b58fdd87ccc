/*
 * Lets the user pick an integer sub-box inside a bounding SbBox3i32 using a Min and a Max slider
 * for each of X, Y and Z. BoxBounds sets the slider ranges, and the Box setter clamps a box into
 * those ranges. The Box getter reads it back from the slider values. Every slider change goes
 * through ValueChanged. It pulls a crossed Min/Max pair back in line, refreshes the per-axis size
 * boxes and raises BoxChanged. BoxBounds must be set before Box, or the Box setter does nothing.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

namespace AdvancedControls
{
    public class BoxControl : UserControl
    {
        #region Init Members

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Each axis has a Min and a Max slider and a disabled text box that shows the inclusive
        /// size between them.
        /// </summary>
        private RealSlider xMin;
        private RealSlider xMax;
        private AdvancedTextBox xSize;
        private TableLayoutPanel tableLayoutPanel3;
        private RealSlider yMin;
        private RealSlider yMax;
        private AdvancedTextBox ySize;
        private TableLayoutPanel tableLayoutPanel4;
        private RealSlider zMin;
        private RealSlider zMax;
        private AdvancedTextBox zSize;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.xMin = new AdvancedControls.RealSlider();
            this.xMax = new AdvancedControls.RealSlider();
            this.xSize = new AdvancedControls.AdvancedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.yMin = new AdvancedControls.RealSlider();
            this.yMax = new AdvancedControls.RealSlider();
            this.ySize = new AdvancedControls.AdvancedTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.zMin = new AdvancedControls.RealSlider();
            this.zMax = new AdvancedControls.RealSlider();
            this.zSize = new AdvancedControls.AdvancedTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(340, 270);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(334, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "X";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.35418F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.64582F));
            this.tableLayoutPanel2.Controls.Add(this.xMin, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.xMax, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.xSize, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(328, 65);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // xMin
            // 
            this.xMin.ContentType = AdvancedControls.Mask.Digit;
            this.xMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xMin.Location = new System.Drawing.Point(3, 3);
            this.xMin.Maximum = 0F;
            this.xMin.Minimum = 0F;
            this.xMin.MinimumSize = new System.Drawing.Size(250, 30);
            this.xMin.Name = "xMin";
            this.xMin.Precision = 3;
            this.xMin.Size = new System.Drawing.Size(257, 30);
            this.xMin.SliderTitle = " Min";
            this.xMin.TabIndex = 0;
            this.xMin.Tracking = false;
            this.xMin.Value = 0F;
            this.xMin.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // xMax
            // 
            this.xMax.ContentType = AdvancedControls.Mask.Digit;
            this.xMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xMax.Location = new System.Drawing.Point(3, 35);
            this.xMax.Maximum = 0F;
            this.xMax.Minimum = 0F;
            this.xMax.MinimumSize = new System.Drawing.Size(250, 30);
            this.xMax.Name = "xMax";
            this.xMax.Precision = 3;
            this.xMax.Size = new System.Drawing.Size(257, 30);
            this.xMax.SliderTitle = "Max";
            this.xMax.TabIndex = 1;
            this.xMax.Tracking = false;
            this.xMax.Value = 0F;
            this.xMax.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // xSize
            // 
            this.xSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xSize.ContentType = AdvancedControls.Mask.Digit;
            this.xSize.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.xSize.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, true);
            this.xSize.Enabled = false;
            this.xSize.Location = new System.Drawing.Point(266, 23);
            this.xSize.Name = "xSize";
            this.xSize.Precision = 3;
            this.tableLayoutPanel2.SetRowSpan(this.xSize, 2);
            this.xSize.Size = new System.Drawing.Size(59, 20);
            this.xSize.TabIndex = 2;
            this.xSize.Trackbar = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(334, 84);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Y";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.35418F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.64582F));
            this.tableLayoutPanel3.Controls.Add(this.yMin, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.yMax, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.ySize, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(328, 65);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // yMin
            // 
            this.yMin.ContentType = AdvancedControls.Mask.Digit;
            this.yMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yMin.Location = new System.Drawing.Point(3, 3);
            this.yMin.Maximum = 1F;
            this.yMin.Minimum = 0F;
            this.yMin.MinimumSize = new System.Drawing.Size(250, 30);
            this.yMin.Name = "yMin";
            this.yMin.Precision = 3;
            this.yMin.Size = new System.Drawing.Size(257, 30);
            this.yMin.SliderTitle = " Min";
            this.yMin.TabIndex = 0;
            this.yMin.Tracking = false;
            this.yMin.Value = 0F;
            this.yMin.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // yMax
            // 
            this.yMax.ContentType = AdvancedControls.Mask.Digit;
            this.yMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yMax.Location = new System.Drawing.Point(3, 36);
            this.yMax.Maximum = 1F;
            this.yMax.Minimum = 0F;
            this.yMax.MinimumSize = new System.Drawing.Size(250, 30);
            this.yMax.Name = "yMax";
            this.yMax.Precision = 3;
            this.yMax.Size = new System.Drawing.Size(257, 30);
            this.yMax.SliderTitle = "Max";
            this.yMax.TabIndex = 1;
            this.yMax.Tracking = false;
            this.yMax.Value = 0F;
            this.yMax.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ySize
            // 
            this.ySize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ySize.ContentType = AdvancedControls.Mask.Digit;
            this.ySize.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.ySize.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, true);
            this.ySize.Enabled = false;
            this.ySize.Location = new System.Drawing.Point(266, 23);
            this.ySize.Name = "ySize";
            this.ySize.Precision = 3;
            this.tableLayoutPanel3.SetRowSpan(this.ySize, 2);
            this.ySize.Size = new System.Drawing.Size(59, 20);
            this.ySize.TabIndex = 2;
            this.ySize.Trackbar = null;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 183);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(334, 84);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Z";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.13245F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.86755F));
            this.tableLayoutPanel4.Controls.Add(this.zMin, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.zMax, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.zSize, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(328, 65);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // zMin
            // 
            this.zMin.ContentType = AdvancedControls.Mask.Digit;
            this.zMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zMin.Location = new System.Drawing.Point(3, 3);
            this.zMin.Maximum = 1F;
            this.zMin.Minimum = 0F;
            this.zMin.MinimumSize = new System.Drawing.Size(250, 30);
            this.zMin.Name = "zMin";
            this.zMin.Precision = 3;
            this.zMin.Size = new System.Drawing.Size(256, 30);
            this.zMin.SliderTitle = " Min";
            this.zMin.TabIndex = 0;
            this.zMin.Tracking = false;
            this.zMin.Value = 0F;
            this.zMin.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // zMax
            // 
            this.zMax.ContentType = AdvancedControls.Mask.Digit;
            this.zMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zMax.Location = new System.Drawing.Point(3, 35);
            this.zMax.Maximum = 1F;
            this.zMax.Minimum = 0F;
            this.zMax.MinimumSize = new System.Drawing.Size(250, 30);
            this.zMax.Name = "zMax";
            this.zMax.Precision = 3;
            this.zMax.Size = new System.Drawing.Size(256, 30);
            this.zMax.SliderTitle = "Max";
            this.zMax.TabIndex = 1;
            this.zMax.Tracking = false;
            this.zMax.Value = 0F;
            this.zMax.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // zSize
            // 
            this.zSize.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.zSize.ContentType = AdvancedControls.Mask.Digit;
            this.zSize.DecimalControl = new AdvancedControls.DecimalControlBounds(0F, 0F, false);
            this.zSize.DigitControl = new AdvancedControls.DigitControlBounds(0, 0, true);
            this.zSize.Enabled = false;
            this.zSize.Location = new System.Drawing.Point(265, 22);
            this.zSize.Name = "zSize";
            this.zSize.Precision = 3;
            this.tableLayoutPanel4.SetRowSpan(this.zSize, 2);
            this.zSize.Size = new System.Drawing.Size(60, 20);
            this.zSize.TabIndex = 2;
            this.zSize.Trackbar = null;
            // 
            // BoxControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(340, 270);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(340, 270);
            this.Name = "BoxControl";
            this.Size = new System.Drawing.Size(340, 270);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor
        public BoxControl()
        {
            InitializeComponent();
            // Starting with empty bounds makes the Box setter ignore every value until a non-empty
            // BoxBounds is assigned.
            boxBounds.MakeEmpty();
        }
        #endregion

        #region Data Constructor

        private SbBox3i32 boxBounds;

        public SbBox3i32 BoxBounds
        {
            get => boxBounds;
            set
            {
                // An empty box is ignored, so the previous bounds and slider ranges stay in place.
                if (value.Empty)
                {
                    return;
                }
                boxBounds = value;

                var min = boxBounds.Min;
                var max = boxBounds.Max;

                // Min and Max share one range per axis, and indices 0, 1 and 2 are X, Y and Z.
                xMin.Minimum = xMax.Minimum = min[0];
                yMin.Minimum = yMax.Minimum = min[1];
                zMin.Minimum = zMax.Minimum = min[2];

                xMin.Maximum = xMax.Maximum = max[0];
                yMin.Maximum = yMax.Maximum = max[1];
                zMin.Maximum = zMax.Maximum = max[2];
            }
        }

        public SbBox3i32 Box
        {
            get
            {
                // Slider values are floats, and the cast truncates toward zero, so 3.7 becomes 3.
                var minVec = new SbVec3i32((int)xMin.Value, (int)yMin.Value, (int)zMin.Value);
                var maxVec = new SbVec3i32((int)xMax.Value, (int)yMax.Value, (int)zMax.Value);
                return new SbBox3i32(minVec, maxVec);

            }
            set
            {
                if (boxBounds.Empty)
                {
                    return;
                }

                // A box that does not intersect the bounds is dropped, and the sliders keep their
                // current values.
                if (!boxBounds.Intersect(value))
                {
                    return;
                }

                var min = value.Min;
                var max = value.Max;
                var localMin = boxBounds.Min;
                var localMax = boxBounds.Max;

                // Every slider change runs ValueChanged, which pulls a Min above its Max back
                // down, so the Max sliders go to the top of the bounds before the Min ones move.
                xMax.Value = localMax[0];
                yMax.Value = localMax[1];
                zMax.Value = localMax[2];
                // Each axis is clamped into the bounds: with bounds 0..10 and a value of -5..4,
                // Min becomes 0 and Max becomes 4.
                xMin.Value = Math.Max(min[0], localMin[0]);
                xMax.Value = Math.Min(max[0], localMax[0]);

                yMin.Value = Math.Max(min[1], localMin[1]);
                yMax.Value = Math.Min(max[1], localMax[1]);

                zMin.Value = Math.Max(min[2], localMin[2]);
                zMax.Value = Math.Min(max[2], localMax[2]);
            }
        }

        #endregion

        #region Callbacks

        public event EventHandler BoxChanged;

        private void ValueChanged(object sender, EventArgs e)
        {
            // Only the first axis found with Min above Max is corrected in one call. The slider
            // that was just moved is the one snapped back to its partner.
            if (xMin.Value > xMax.Value)
            {
                if (sender == xMin)
                {
                    xMin.Value = xMax.Value;
                }
                else
                {
                    xMax.Value = xMin.Value;
                }

            }
            else if (yMin.Value > yMax.Value)
            {
                if (sender == yMin)
                {
                    yMin.Value = yMax.Value;
                }
                else
                {
                    yMax.Value = yMin.Value;
                }
            }
            else if (zMin.Value > zMax.Value)
            {
                if (sender == zMin)
                {
                    zMin.Value = zMax.Value;
                }
                else
                {
                    zMax.Value = zMin.Value;
                }

            }

            // Sizes count both ends, so Min 2 and Max 5 shows 4.
            xSize.Text = Convert.ToString(xMax.Value - xMin.Value + 1);
            ySize.Text = Convert.ToString(yMax.Value - yMin.Value + 1);
            zSize.Text = Convert.ToString(zMax.Value - zMin.Value + 1);

            
            // Raised on every slider change, including each intermediate change the Box setter
            // makes.
            BoxChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion
    }
}
