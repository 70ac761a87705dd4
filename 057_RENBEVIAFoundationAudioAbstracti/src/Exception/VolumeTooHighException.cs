using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, since the device volume is too high.
    /// </summary>
    public class VolumeTooHighException : ToneStatusException
    {
        /// <summary>
        /// The base message names this status, ending in "Current tone status: VolumeTooHigh".
        /// </summary>
        public VolumeTooHighException()
            : base(AcousticToneStatus.VolumeTooHigh)
        {
        }
    }
}
