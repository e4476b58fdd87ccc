using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using IXLAVIK.RemoteViz.Rendering;
using System;
using System.Globalization;

namespace FrontBackSyncRenderingService
{
    class FrontBackSyncRenderAreaListener : RenderAreaListener
    {
        public SbMatrix mvp { get; set; }

        // Triggered when a 3D rendering in the back-end is about to be made
        public override bool OnPreRender(RenderArea renderArea, out bool clearWindow, out bool clearZbuffer)
        {
            // To update the matrix
            SoGetBoundingBoxAction bbAction = new SoGetBoundingBoxAction(renderArea.SceneManager.GetViewportRegion());
            // Applying this action runs the scene callback, which refreshes mvp before it is
            // serialized below.
            bbAction.Apply(renderArea.SceneManager.GetSceneGraph());

            // The message is a string concatenating all matrix elements and window size values

            var region = renderArea.SceneManager.GetViewportRegion();
            SbVec2s size = region.WindowSize;

            // A fixed "." separator keeps the numbers parseable by the client whatever the server
            // culture is.
            var formatInfo = new NumberFormatInfo();
            formatInfo.NumberDecimalSeparator = ".";

            // The message is "mat" followed by 16 matrix values in row order, then width and
            // height, separated by spaces, for example "mat 1 0 0 0 ... 0 0 0 1 800 600".
            String mvpString = "mat " + mvp[0, 0].ToString(formatInfo) + " " + mvp[0, 1].ToString(formatInfo) + " " + mvp[0, 2].ToString(formatInfo) + " " + mvp[0, 3].ToString(formatInfo)
                                + " " + mvp[1, 0].ToString(formatInfo) + " " + mvp[1, 1].ToString(formatInfo) + " " + mvp[1, 2].ToString(formatInfo) + " " + mvp[1, 3].ToString(formatInfo)
                                + " " + mvp[2, 0].ToString(formatInfo) + " " + mvp[2, 1].ToString(formatInfo) + " " + mvp[2, 2].ToString(formatInfo) + " " + mvp[2, 3].ToString(formatInfo)
                                + " " + mvp[3, 0].ToString(formatInfo) + " " + mvp[3, 1].ToString(formatInfo) + " " + mvp[3, 2].ToString(formatInfo) + " " + mvp[3, 3].ToString(formatInfo)
                                + " " + size[0].ToString() + " " + size[1].ToString();

            renderArea.FrameMessage = mvpString; // a message sent with each frame
            clearWindow = true;
            clearZbuffer = true;
            return true;
        }

        public override void OnSendingFrame(RenderArea renderArea, Connection sender, out String message)
        {
            // Forwards the message attached to the frame that was actually encoded, so the matrix
            // matches the image the client receives.
            message = sender.LastEncodedFrame.Message; // The frame message to be consumed by the front-end
        }
    }
}
