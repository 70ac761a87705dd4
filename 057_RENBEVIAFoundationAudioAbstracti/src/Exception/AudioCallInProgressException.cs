using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, since a call is in progress.
    /// </summary>
    public class AudioCallInProgressException : ToneStatusException
    {
        /// <summary>
        /// The base message names this status, ending in "Current tone status: CallInProgress".
        /// </summary>
        public AudioCallInProgressException()
            : base(AcousticToneStatus.CallInProgress)
        {
        }
    }
}
