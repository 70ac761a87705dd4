using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, since the Do Not Disturb modes is active.
    /// </summary>
    public class DoNotDisturbModeActivatedException : ToneStatusException
    {
        /// <summary>
        /// The base message names this status, ending in "Current tone status: DoNotDisturb".
        /// </summary>
        public DoNotDisturbModeActivatedException()
            : base(AcousticToneStatus.DoNotDisturb)
        {
        }
    }
}
