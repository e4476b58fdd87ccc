/*
 * Entry point that turns on visual styles and runs the MeshThreshold form, which builds and shows
 * the mesh scene, on a single-threaded apartment message loop until the form closes.
 */
using System;
using System.Windows.Forms;
using IXLAVIK.MeshViz.Nodes;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Logger;
using IXLAVIK.Inventor.Win.Viewers;
using IXLAVIK.MeshViz.Data;

namespace MeshThreshold
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MeshThreshold());
        }
    }
}
