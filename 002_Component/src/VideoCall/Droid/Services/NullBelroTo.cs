using Component.AudioVideoCall.Services.Platform;

namespace VideoCall.Droid.Services
{
    /// <summary>
    /// A basic IBelroTo that does not do anything
    /// This is for platforms that do not require permissions or other platform specific setup things
    /// </summary>
    public class NullBelroTo : IBelroTo
    {
        /// <summary>
        /// Left empty on purpose: this platform needs no session setup.
        /// </summary>
        public void InitializeAudioSession()
        {
        }

        public void TerminateAudioSession()
        {
        }
    }
}
