/*
 * When a client connection to a render area is initialized, sends that client one text message
 * holding this service's own address as "IP:Port", read from the running service's settings.
 */
using IXLAVIK.RemoteViz.Rendering;

namespace LoadBalancedRenderingService
{
    class LoadBalancedRenderAreaListener : RenderAreaListener
    {
        public override void OnInitializedConnection(RenderArea renderArea,
                                                     Connection connection,
                                                     FrameEncoders frameEncoders)
        {
            var settings = Service.Instance.GetSettings();
            renderArea.SendMessage(settings.IP + ":" + settings.Port);
        }
    }
}
