using RENBEVIA.Foundation.Audio.Abstractions.Models;

namespace RENBEVIA.Foundation.Audio.Abstractions.Exception
{
    /// <summary>
    /// Represents the <see cref="System.Exception"/> thrown if an acoustic signal cannot be generated, since a wired headset is connected.
    /// </summary>
    public class ExternalAudioHeadsetConnectedException : ToneStatusException
    {
        /// <summary>
        /// The base message takes the HeadsetConnected status, the counterpart of
        /// SoundPlayStatus.WiredHeadsetConnected.
        /// </summary>
        public ExternalAudioHeadsetConnectedException()
            : base(AcousticToneStatus.HeadsetConnected)
        {
        }
    }
}
