/*
 * Holds Android audio focus through the system AudioManager, fetched from the application context
 * on every call. It requests and abandons transient focus on the music stream, and reports whether
 * music is playing.
 */
using Android.Media;
using Android.OS;
using Component.AudioVideoCall.Services.Platform;

namespace Component.AudioVideoCall.Droid.Services
{
    public class PlatformBelroTo : IPlatformBelroTo
    {
        public void RequestAudioFocus()
        {
            var audioManager = (AudioManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.AudioService);
#pragma warning disable CA1422 // Validate platform compatibility
            // The null listener means focus changes made by other apps are not reported back. This
            // overload is deprecated, hence the suppressed platform warning.
            audioManager?.RequestAudioFocus(null, Stream.Music, AudioFocus.GainTransient);
#pragma warning restore CA1422 // Validate platform compatibility
        }

        public void ReleaseAudioFocus()
        {
            var audioManager = (AudioManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.AudioService);
#pragma warning disable CA1422 // Validate platform compatibility
            audioManager?.AbandonAudioFocus(null);
#pragma warning restore CA1422 // Validate platform compatibility
        }

        public bool IsMediaPlaying()
        {
            var audioManager = (AudioManager)global::Android.App.Application.Context.GetSystemService(global::Android.Content.Context.AudioService);
            // Reports false when the audio service is unavailable.
            return audioManager?.IsMusicActive ?? false;
        }
    }
}
