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
    RequiresNoMuteChange = 5,

    // Names the volume converters and protocols use: states read from the aid or its preset,
    // and changes requested by the user or by a volume that needs the receiver muted.
    Muted = IsMuted,
    Unmuted = IsNotMuted,
    MutedByPreset = IsMuted,
    UnmutedByPreset = IsNotMuted,
    MutedPermanently = IsMuted,
    MutedByUser = RequiresToMute,
    UnmutedByUser = RequiresToUnmute,
    Soft = RequiresToMute,
    MuteTemporarily = RequiresToMute,
    On = RequiresToUnmute,
    Off = RequiresNoMuteChange
}
