namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models
{
    /// <summary>
    /// Leasing status
    /// </summary>
    public enum LeasingStatus
    {
        /// <summary>
        /// Unknown is the default, so an unset status reads as Unknown rather than any real state.
        /// </summary>
        Unknown = default,
        NotSupported,
        LeasingOngoing,
        Warning,
        ShutDown,

        // Other names the callers use for the values above.
        NoLeasingDevice = NotSupported,
        BeepingHearingAid = Warning,
        MutingHearingAid = ShutDown
    }
}
