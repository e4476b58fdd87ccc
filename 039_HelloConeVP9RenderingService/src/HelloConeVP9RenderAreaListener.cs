using IXLAVIK.RemoteViz.Rendering;
using System;

namespace HelloConeVP9RenderingService
{
  /// <summary>
  /// Listens for new connections and closed connections.
  /// One HelloConeVP9RenderAreaListener instance per render area. Can listen to many connections.
  /// </summary>
  class HelloConeVP9RenderAreaListener : RenderAreaListener
  {
    /// <summary>
    /// This function is called by the IXLAVIK remote visualization service when a connection has been opened from the client.
    /// Lets you control which encoder to use for real-time frames (interactive frame) and still frames.
    /// </summary>
    /// <param name="renderArea">The render area.</param>
    /// <param name="connection">The new connection</param>
    /// <param name="frameEncoders">Desired encoders (that can be changed by the rendering service).</param>
    public override void OnOpenedConnection(RenderArea renderArea, Connection connection, FrameEncoders frameEncoders)
    {
      // VP9 is requested for both frame kinds first. If the client refuses it, OnRefusedEncoder
      // picks the next option.
      frameEncoders.InteractiveEncoder = FrameEncoders.Encoders.VP9_VPX;
      frameEncoders.StillEncoder = FrameEncoders.Encoders.VP9_VPX;
    }

    /// <summary>
    /// This function is called by the IXLAVIK remote visualization service once the encoders of a connection have been selected.
    /// Lets you know which encoder has been selected by the client and the rendering service.
    /// </summary>
    /// <param name="renderArea">The render area.</param>
    /// <param name="sender">The new connection.</param>
    /// <param name="frameEncoders">The encoders selected now.</param>
    public override void OnInitializedConnection(RenderArea renderArea, Connection sender, FrameEncoders frameEncoders)
    {
      // Only the pairs this listener can choose are named. Anything else is reported as a plain
      // new connection.
      if (frameEncoders.InteractiveEncoder == FrameEncoders.Encoders.JPEG && frameEncoders.StillEncoder == FrameEncoders.Encoders.JPEG)
        Console.WriteLine("New connection using JPEG encoder for interactive and still frames.");
      else if (frameEncoders.InteractiveEncoder == FrameEncoders.Encoders.JPEG && frameEncoders.StillEncoder == FrameEncoders.Encoders.PNG)
        Console.WriteLine("New connection using JPEG encoder for interactive frames and PNG encoder for still frames.");
      else if (frameEncoders.InteractiveEncoder == FrameEncoders.Encoders.VP9_VPX && frameEncoders.StillEncoder == FrameEncoders.Encoders.VP9_VPX)
        Console.WriteLine("New connection using VPX encoder (CPU encoding) for interactive and still frames.");
      else
        Console.WriteLine("New connection.");
    }

    /// <summary>
    /// This function is called by the IXLAVIK remote visualization service when the offered encoders (still and interactive) were refused.
    /// Selects fallback encoders, or closes the connection when none is left.
    /// </summary>
    /// <param name="renderArea">The render area.</param>
    /// <param name="sender">Offering connection.</param>
    /// <param name="frameEncoders">Offered encoders for interactive and still frames.</param>
    public override void OnRefusedEncoder(RenderArea renderArea, Connection sender, FrameEncoders frameEncoders)
    {
      // Fallback chain: VP9 for both, then JPEG with PNG stills, then JPEG for both. Each refusal
      // moves one step down.
      if (frameEncoders.InteractiveEncoder == FrameEncoders.Encoders.VP9_VPX && frameEncoders.StillEncoder == FrameEncoders.Encoders.VP9_VPX)
      {
        // fallback with JPEG / PNG encoders
        frameEncoders.InteractiveEncoder = FrameEncoders.Encoders.JPEG;
        // PNG keeps still frames lossless while interactive frames stay on the smaller JPEG.
        frameEncoders.StillEncoder = FrameEncoders.Encoders.PNG;
      }
      else if (frameEncoders.InteractiveEncoder == FrameEncoders.Encoders.JPEG && frameEncoders.StillEncoder == FrameEncoders.Encoders.PNG)
      {
        // fallback
        frameEncoders.InteractiveEncoder = FrameEncoders.Encoders.JPEG;
        // Tried when JPEG with PNG was refused, so PNG is dropped and only JPEG remains.
        frameEncoders.StillEncoder = FrameEncoders.Encoders.JPEG;
      }
      else if (frameEncoders.InteractiveEncoder == FrameEncoders.Encoders.JPEG && frameEncoders.StillEncoder == FrameEncoders.Encoders.JPEG)
      {
        // JPEG for both is the last option, so refusing it leaves no encoder and the connection is
        // closed rather than retried.
        Console.WriteLine("Error: RemoteViz codec libraries are missing.");
        sender.Close();
      }
      else
      {
        // fallback to last usable encoder
        frameEncoders.InteractiveEncoder = FrameEncoders.Encoders.JPEG;
        // Any other refused pair goes straight to the last step instead of through VP9 again, so
        // an unknown combination cannot loop.
        frameEncoders.StillEncoder = FrameEncoders.Encoders.JPEG;
      }
    }
  }
}
