/*
 * Vibrates the device in a repeating ringing pattern until stopped, marking the vibration as a
 * notification ringtone.
 */
using Android.Content;
using Android.Media;
using Android.OS;
using Component.AudioVideoCall.Services.Platform;
using Microsoft.Maui.ApplicationModel;

namespace Component.AudioVideoCall.Droid.Services
{
    public class VibrationService : IVibrationService
    {
        private readonly Vibrator _vibrator;
        private readonly AudioAttributes _audioAttributes;
        /// <summary>
        /// The pattern alternates off and on times: wait 0 ms, vibrate 1000 ms, then pause 300 ms.
        /// </summary>
        private readonly long[] pattern = { 0, 1000, 300 };

        public VibrationService()
        {
            var platformCtx = Platform.CurrentActivity;
            _vibrator = (Vibrator)platformCtx.GetSystemService(Context.VibratorService);
            _audioAttributes = new AudioAttributes.Builder().SetUsage(AudioUsageKind.NotificationRingtone).Build();
        }

        public void StartVibration()
        {
            // Repeat index 0 restarts the pattern from its first entry, so vibration continues
            // until Cancel.
            _vibrator.Vibrate(pattern,0, _audioAttributes);
        }

        public void StopVibration()
        {
            _vibrator.Cancel();
        }
    }
}
