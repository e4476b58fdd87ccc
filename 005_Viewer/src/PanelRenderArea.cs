/*
 * Builds a scene with its own camera and light, turns the model read from harley.iv by two
 * rotations, then aims the camera so the whole graph is in view.
 */
using IXLAVIK.Inventor.Nodes;
using System;
using System.Windows.Forms;
using IXLAVIK.Inventor;

namespace Viewer
{
    public class PanelRenderArea : ViewerPanels
    {

        private string _pathData; // Chemin d'access du dossier data

        public  PanelRenderArea(string pathData)
            : base()
        {
            Initialize();
            _pathData = pathData;
            BuildSceneGraph();
        }
      
        public override void BuildSceneGraph()
        {
            base.BuildSceneGraph();
            _root = new SoSeparator();
            SoPerspectiveCamera cam = new SoPerspectiveCamera();
            (_root as SoGroup).AddChild(cam as SoNode);
            (_root as SoGroup).AddChild(new SoDirectionalLight());
            SoRotation rotX = new SoRotation();
            // Tilts every node after it by -0.4π radians, that is -72 degrees, about the X axis.
            rotX.rotation.SetValue(new SbVec3f(1.0f, 0.0f, 0.0f), (float)-Math.PI*0.4f);
            (_root as SoGroup).AddChild(rotX as SoNode);
            SoRotation rotZ = new SoRotation();
            rotZ.rotation.SetValue(new SbVec3f(0.0f, 0.0f, 1.0f), (float)Math.PI * 0.4f);
            (_root as SoGroup).AddChild(rotZ as SoNode);
            (_root as SoGroup).AddChild(SoDB.ReadAll($"{_pathData}/harley.iv"));
            // Runs last so the bounding box it frames includes the loaded model; the camera, added
            // first, applies to all later nodes.
            cam.ViewAll(_root as SoNode, new SbViewportRegion());
        }
    }
}
