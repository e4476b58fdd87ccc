using System;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Gestures.Events;

namespace WinFormTouchEvent
{
    public partial class MainForm
    {
        private Random random = new Random();

        /// <summary>
        /// A double tap frames the whole scene again, as at start.
        /// </summary>
        public void myDoubleTapCB(SoEventCallback node)
        {
            SoDoubleTapGestureEvent de = node.GetEvent() as SoDoubleTapGestureEvent;
            if (de != null)
            {
                Camera.ViewAll(renderArea.GetSceneGraph(), renderArea.GetViewportRegion(), 2.0f);
                node.SetHandled();
            }
        }

        /// <summary>
        /// A long tap gives the cone a new random colour.
        /// </summary>
        public void myLongTapCB(SoEventCallback node)
        {
            SoLongTapGestureEvent le = node.GetEvent() as SoLongTapGestureEvent;
            if (le != null)
            {
                coneMaterial.diffuseColor.SetValue((float)random.NextDouble(), (float)random.NextDouble(), (float)random.NextDouble());
                node.SetHandled();
            }
        }
    }
}
