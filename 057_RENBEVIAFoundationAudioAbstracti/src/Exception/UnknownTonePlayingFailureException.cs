using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, e.g. Bluetooth audio is connected.
    /// </summary>
    public class UnknownTonePlayingFailureException : ToneStatusException
    {
        /// <summary>
        /// Carries UndefinedError (0xFF), the status for errors that occur while the tone is
        /// playing.
        /// </summary>
        public UnknownTonePlayingFailureException()
            : base(AcousticToneStatus.UndefinedError)
        {
        }
    }
}
