using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the base <see cref="System.Exception"/> when a tone status check fails.
    /// </summary>
    public abstract class ToneStatusException : AudioException
    {
        /// <summary>
        /// The enum name goes into the message, e.g. "Current tone status: VolumeTooHigh", rather
        /// than its number.
        /// </summary>
        protected ToneStatusException(AcousticToneStatus toneStatus)
            :base($"Acoustic tone status check failed. Current tone status: {toneStatus}")
        {
        }
    }
}
