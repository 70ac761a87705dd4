namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

/// <summary>
/// Streaming device.
/// </summary>
public enum StreamingDevice
{
    /// <summary>
    /// TV Box.
    /// </summary>
    TvBox,

    /// <summary>
    /// Phone Clip.
    /// </summary>
    PhoneClip,

    /// <summary>
    /// TV streamer as a streaming device, separate from TvBox.
    /// </summary>
    TvStreamer,
    HearingAidStreaming,

    // Another name the remote control uses for the TV box.
    TvBoxA2dpBleDual = TvBox,

    // Other names the callers use for the values above.
    Clip = PhoneClip
}
