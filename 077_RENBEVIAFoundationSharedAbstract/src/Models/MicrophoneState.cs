namespace RENBEVIA.Foundation.Shared.Abstractions.Models;
/// <summary>
/// Muted is zero here, which is the reverse of ReceiverState.
/// </summary>
public enum MicrophoneState
{
    Muted = 0,
    NotMuted = 1,
    Unknown = 2,

    // Other names the callers use for the values above.
    Unmuted = NotMuted,
    Unmute = NotMuted,
    Normal = NotMuted
}
