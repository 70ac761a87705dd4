/*
 * Play-status results: six distinct values, and every later name is an alias.
 */
namespace RENBEVIA.Foundation.Audio.Abstractions.Models
{
    public enum SoundPlayStatus
    {
        Success,
        VolumeTooLow,
        VolumeTooHigh,
        WiredHeadsetConnected,
        /// <summary>
        /// CallInProgress is 4 here but 5 in AcousticToneStatus, so casting between them
        /// mismatches.
        /// </summary>
        CallInProgress,
        DoNotDisturb,

        // Other names the callers use for the values above.
        BlockedByPhoneCall = CallInProgress,
        /// <summary>
        /// Aliases share values, so a switch cannot label both, and ToString may return either
        /// name.
        /// </summary>
        BlockedByDoNotDisturb = DoNotDisturb,
        BlockedByHeadset = WiredHeadsetConnected,
        BlockedByVolumeTooLow = VolumeTooLow,
        BlockedByVolumeTooHigh = VolumeTooHigh,
        Normal = Success,
        ExternalHeadsetConnected = WiredHeadsetConnected,
        DoNotDisturbActivated = DoNotDisturb
    }
}
