namespace RENBEVIA.Foundation.Bluetooth.HearingAsAService.Abstractions.Models
{
    public class HearingAsAServiceRequestFailedException : HearingAsAServiceException
    {
        /// <summary>
        /// Constructs a new instance of <see cref="HearingAsAServiceRequestFailedException"/>
        /// </summary>
        public HearingAsAServiceRequestFailedException(string message)
            : base($"Requesting {message} failed")
        {
        }
    }
}
