namespace RENBEVIA.Foundation.Shared.Abstractions.Models;

/// <summary>
/// Mixes observed states (IsMuted, IsNotMuted) with requested changes (RequiresTo...); Unknown is
/// the default.
/// </summary>
public enum ReceiverMute
{
    Unknown = 0,
    IsMuted = 1,
    IsNotMuted = 2,
    RequiresToMute = 3,
    RequiresToUnmute = 4,
    RequiresNoMuteChange = 5
}
