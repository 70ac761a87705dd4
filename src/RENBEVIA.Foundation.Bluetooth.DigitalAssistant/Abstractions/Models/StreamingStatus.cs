namespace RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;

/// <summary>
/// What the side streams now and what it streamed last, with the time since then as the device
/// counts it.
/// </summary>
public class StreamingStatus
{
    public ActiveStreamedSource StreamingSource { get; set; }
    public ActiveStreamedSource LastStreamingSource { get; set; }
    public bool IsSbssEnabled { get; set; }
    public int TimeSinceLastStreaming { get; set; }
}
