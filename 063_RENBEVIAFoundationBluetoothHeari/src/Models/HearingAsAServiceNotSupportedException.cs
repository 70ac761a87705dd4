namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models
{
    /// <summary>
    /// Thrown when a hearing aid lacks the leasing service, so callers should check
    /// IsSupportedAsync before enabling or disabling.
    /// </summary>
    public class HearingAsAServiceNotSupportedException : HearingAsAServiceException
    {
        /// <summary>
        /// Constructs a new instance of <see cref="HearingAsAServiceNotSupportedException"/>
        /// </summary>
        public HearingAsAServiceNotSupportedException()
            : base($"Hearing as A Service is not supported!")
        {
        }
    }
}
