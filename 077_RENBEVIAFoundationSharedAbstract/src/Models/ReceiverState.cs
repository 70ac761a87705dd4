namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// NotMuted is zero, so the numbers differ from MicrophoneState.
/// </summary>
public enum ReceiverState
{
    NotMuted = 0,
    Muted = 1,
    Unknown = 255,

    // Other names the callers use for the values above.
    Unmuted = NotMuted,
    On = Muted,
    Off = NotMuted
}
