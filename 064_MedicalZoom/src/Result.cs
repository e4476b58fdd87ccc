using System;
using System.Windows.Forms;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Win;

namespace MedicalZoom
{
  /// <summary>
  /// Second window: shows the scene it is given (the magnifier's view of the slice).
  /// </summary>
  public class Result : System.Windows.Forms.Form
  {
    SoWinRenderArea m_renderArea;

    public Result()
    {
      this.ClientSize = new System.Drawing.Size(300, 300);
      this.Text = "Magnifier";
      m_renderArea = new SoWinRenderArea(this);
    }

    public void setSceneGraph(SoNode sceneGraph)
    {
      m_renderArea.SetSceneGraph(sceneGraph);
    }
  }
}
