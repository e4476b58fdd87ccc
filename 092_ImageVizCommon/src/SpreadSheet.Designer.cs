using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using IXLAVIK.ImageViz.Nodes.Analysis;
using IXLAVIK.ImageViz.Nodes.Measures;

namespace ImageVizCommon
{
    public partial class SpreadSheet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            tableLayoutPanel = new TableLayoutPanel();
            label1 = new Label();
            componentLabel1 = new Label();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.AutoScroll = true;
            tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 54F));
            tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 217F));
            tableLayoutPanel.Controls.Add(label1, 0, 0);
            tableLayoutPanel.Controls.Add(componentLabel1, 1, 0);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.MinimumSize = new Size(250, 500);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 1;
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 524F));
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 524F));
            tableLayoutPanel.Size = new Size(250, 500);
            tableLayoutPanel.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(6, 3);
            label1.Name = "label1";
            label1.Size = new Size(48, 524);
            label1.TabIndex = 0;
            label1.Text = "LabelId";
            label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // componentLabel1
            // 
            componentLabel1.AutoSize = true;
            componentLabel1.Dock = DockStyle.Fill;
            componentLabel1.Location = new Point(63, 3);
            componentLabel1.Name = "componentLabel1";
            componentLabel1.Size = new Size(211, 524);
            componentLabel1.TabIndex = 1;
            componentLabel1.Text = "label2";
            componentLabel1.TextAlign = ContentAlignment.MiddleCenter;

            //
            // SpreadSheet
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(205, 332);
            Controls.Add(tableLayoutPanel);
            MaximizeBox = false;
            MaximumSize = new Size(250, 500);
            Name = "SpreadSheet";
            SizeGripStyle = SizeGripStyle.Hide;
            Text = "ImageViz spreadsheet analysis";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }

        public SpreadSheet(SoLabelAnalysisResult anl)
        {
            InitializeComponent(anl);
            FillTable(anl);
        }

        public void FillTable(SoLabelAnalysisResult anl){
            DoubleBuffered = true;
            if (tableLayoutPanel != null)
            {
                Controls.Remove(tableLayoutPanel);
                InitializeComponent(anl);
            }
            tableLayoutPanel.Visible = false;
            for (int nL = 0; nL < (int)anl.GetNumLabels(); nL++)
            {
                for (int nCol = 0; nCol < anl.GetNumMeasure(); nCol++)
                {
                    string s = null;

                    switch (anl.GetMeasureFormat(nCol))
                    {
                        case SoDataMeasure.ResultFormats.STRING:
                            s = $"\"{anl.GetValueAsString(nL, nCol, 0)}\"";
                            break;
                        case SoDataMeasure.ResultFormats.INT:
                        case SoDataMeasure.ResultFormats.DOUBLE:
                            s = anl.GetValueAsString(nL, nCol, 0);
                            break;
                    }

                    var l = new Label { Text = s };
                    tableLayoutPanel.Controls.Add(l, nCol + 1, nL + 1);
                }
            }

            tableLayoutPanel.Visible = true;
        }

        private void InitializeComponent(SoLabelAnalysisResult anl)
        {
            ulong nLabels = anl.GetNumLabels();
            int nMeasureComponentsNeeded = 1;
            for (int nMeas = 0; nMeas < anl.GetNumMeasure(); nMeas++)
            {
                nMeasureComponentsNeeded = Math.Max(nMeasureComponentsNeeded, anl.GetNumMeasureComponent(nMeas));
            }

            if (nLabels > 0)
            {
                InitTablePanel((int)nLabels + 1, (int)anl.GetNumMeasure(), anl);
            }
        }

        private void InitTablePanel(int nRows, int nCols, SoLabelAnalysisResult anl) {
            tableLayoutPanel = new TableLayoutPanel();
            label1 = new Label();
            tableLayoutPanel.SuspendLayout();
            SuspendLayout();
      
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.AutoScroll = true;
            tableLayoutPanel.ColumnCount = nCols + 1;
            for (int i = 0; i < nCols; i++) {
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60 ));
            }
            tableLayoutPanel.Controls.Add(label1, 0, 0);
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.Location = new Point(0, 0);
            tableLayoutPanel.MaximumSize = new Size(250, 500);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = nRows + 1;
            for (int i = 0; i < nRows; i++)
            {
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
            }
            tableLayoutPanel.Size = new Size(234, 462);
            tableLayoutPanel.TabIndex = 0;
            tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Fill;
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(48, 462);
            label1.TabIndex = 0;
            label1.Text = "LabelId";
            label1.TextAlign = ContentAlignment.MiddleCenter;

            // 
            // componentLabel
            //
            _componentLabels = new Label[nCols];

            for (int col = 0; col < nCols; col++)
            {
                var s = anl.GetMeasureName(col);
                _componentLabels[col] = new Label { AutoSize = true, Dock = DockStyle.Fill, Location = new Point(3 + 54, 0), Name = "componentLabel" + (col + 1), Size = new Size(174, 462), TabIndex = 1, Text = s, TextAlign = ContentAlignment.MiddleCenter };

                var measureVect = CreateGraphics().MeasureString(s, label1.Font);
                tableLayoutPanel.ColumnStyles[col].Width = measureVect.Width * (float)1.1;

                tableLayoutPanel.Controls.Add(_componentLabels[col], col + 1, 0);

            }

            // 
            // label
            // 
            _labelIds = new Label[nRows - 1];
            for (int row = 1; row < nRows; row++)
            {

                _labelIds[row-1] = new Label { AutoSize = true, Dock = DockStyle.Fill, Location = new Point(3, 0), Name = "label" + (row - 1), Size = new Size(57-9, 462), TabIndex = 0, Text = (row-1).ToString(CultureInfo.InvariantCulture), TextAlign = ContentAlignment.MiddleLeft };

                tableLayoutPanel.Controls.Add(_labelIds[row-1], 0, row);
            }
            // 
            // SpreadSheet
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(234, 462);
            MaximumSize = new Size(250, 500);
            Controls.Add(tableLayoutPanel);
            Name = "SpreadSheet";
            Text = "SpreadSheet";
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private TableLayoutPanel tableLayoutPanel;
        private Label label1;
        private Label componentLabel1;
    }
}
