/*
 * Opens a Windows Forms window whose right-hand panel is zero-width and whose filled panel hosts a
 * 3D examiner viewer showing a multiple histogram of eight month rows by three location columns.
 * Main builds the form, calls Start to build the scene and viewer, then runs the message loop. The
 * constructor's layout must finish first, because the viewer is created inside _parent. The root
 * separator holds the domain, then the text attribute node, then the histogram, so both are
 * traversed ahead of the histogram.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.MeshViz.Graph;

namespace MultiHistogram
{
    public class MultiHistogram : System.Windows.Forms.Form
    {
        private SoSeparator _root;
        private SoWinExaminerViewer _viewer;
        private System.Windows.Forms.Panel _parent;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Panel viewerPanel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;
		public MultiHistogram()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // viewerPanel only exists after InitializeComponent, and LaunchDemo creates the viewer
            // inside _parent.
            _parent = viewerPanel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Designer generated code

		private void InitializeComponent()
		{
            this.controlPanel = new System.Windows.Forms.Panel();
            this.viewerPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // controlPanel
            // 
            this.controlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.controlPanel.Location = new System.Drawing.Point(872, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Size = new System.Drawing.Size(0, 523);
            this.controlPanel.TabIndex = 0;
            // 
            // viewerPanel
            // 
            this.viewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewerPanel.Location = new System.Drawing.Point(0, 0);
            this.viewerPanel.Name = "viewerPanel";
            this.viewerPanel.Size = new System.Drawing.Size(872, 523);
            this.viewerPanel.TabIndex = 1;
            // 
            // MultiHistogram
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(872, 523);
            this.Controls.Add(this.viewerPanel);
            this.Controls.Add(this.controlPanel);
            this.Name = "MultiHistogram";
            this.Text = "MultiHistogram - Main Form";
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			MultiHistogram window = new MultiHistogram();
            // Start runs before Application.Run, so the scene graph is already attached when the
            // window first shows.
            window.Start();
			Application.Run(window);
		}
		public void LaunchDemo()
		{

			// create viewer
			_viewer = new SoWinExaminerViewer(_parent, "Name", true, SoWinFullViewer.BuildFlags.BUILD_ALL, SoWinViewer.Types.BROWSER);
			const int numRows = 8;
			const int numColumns = 3;

			string[] months = new string[numRows] {"JAN","FEB","MAR",
				"APR","MAY","JUNE",
				"JULY","AUG"};
			string[] locations = new string[numColumns] {"EAU","GAZ","EDF"};

			// Holds numRows*numColumns = 24 entries, written three per month in location order;
			// for example, FEB at EDF is values[1*3+2] = 1.3f.
			float[] values 
				= new float[numRows*numColumns]{5.0f ,4.1f ,3.3f ,
					7.0f, 2.8f, 1.3f,
					4.0f, 2.0f, 3.0f,
					3.0f, 2.0f, 1.2f,
					6.0f, 3.1f, 1.5f,
					5.0f, 3.2f, 2.5f,
					4.0f, 2.2f, 5.8f,
					3.0f, 5.1f, 1.9f};

			// Holds one colour per column, so each location keeps its colour across all months.
			SbColor[] hcolors = new SbColor[numColumns] {new SbColor(0.0f, 0.0f, 1.0f), 
				new SbColor(1.0f, 0.0f,0.0f), 
				new SbColor(0.0f,0.7f,0.0f)};

			// 2D domain
           PoDomain domain = new PoDomain();
            domain.min.SetValue(0.0f, 0.0f, 0.0f);
            domain.max.SetValue(10.0f, 10.0f, 0.0f);

			// method for changing the text font
			PoMiscTextAttr toto = new PoMiscTextAttr();
			toto.fontName.Value = "Courier New";      

			// Set Multi Histogram
			PoMultipleHistogram histo = new PoMultipleHistogram();

			histo.start.Value = new SbVec2f(-3.0f, 0.0f);
			histo.end.Value = 13.0f;
			histo.type.Value = PoHistogram.Types.X;
			// The fields take ushort; 8 and 3 fit without loss.
			histo.numRows.Value = (ushort)numRows;
			histo.numColumns.Value = (ushort)numColumns;

			// Each array is written from index 0.
			histo.value.SetValues(0, values);
			histo.rowName.SetValues(0, months);
			histo.columnName.SetValues(0, locations);

			// method setting new material for displaying text with other color
			histo.Set("valueTextApp.material", "diffuseColor 1 1 1");
			histo.Set("nameTextApp.material", "diffuseColor 1 1 1");
			histo.Set("sumTextApp.material", "diffuseColor 0.8 0 0");
			

			// the values are displayed besides the histogram
			histo.valuePath.Value = PoHistogram.TextPaths.PATH_RIGHT;

			histo.color.SetValues(0, hcolors);
			histo.valueFontSize.Value = 0.05f;
			histo.nameFontSize.Value = 0.07f;
			histo.sumFontSize.Value = 0.05f;

			_root = new SoSeparator();
			_root.AddChild(domain);
			_root.AddChild(toto);
			_root.AddChild(histo);

			_viewer.SetSceneGraph(_root);
			_viewer.ViewAll();
		}
        public void Start()
        {
            LaunchDemo();
        }

        /// <summary>
        /// This only changes _parent, so it affects a viewer created by a later LaunchDemo call; it
        /// returns true unconditionally.
        /// </summary>
        public bool Init(System.Windows.Forms.Panel parent)
        {
            SetParent(parent);
            return true;
        }

        /// <summary>
        /// This needs a prior LaunchDemo, because HideViewer uses _viewer, which only LaunchDemo
        /// assigns.
        /// </summary>
        public void Stop()
        {
            HideViewer();
            Close();
        }

        public void SetParent(System.Windows.Forms.Panel P)
        {
            _parent = P;
        }

        public void HideViewer()
        {
            _viewer.Hide();
        }

	}
}
