using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, since the device volume is too low.
    /// </summary>
    public class VolumeTooLowException : ToneStatusException
    {
        /// <summary>
        /// The base message names this status, ending in "Current tone status: VolumeTooLow".
        /// </summary>
        public VolumeTooLowException()
            : base(AcousticToneStatus.VolumeTooLow)
        {
        }
    }
}
