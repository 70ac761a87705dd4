/*
 * Plays and stops the device's default ringtone. The tone is resolved once, when the service is
 * built from the current activity, so a later change to the default ringtone doesn't reach this
 * instance.
 */
using Android.Content.Res;
using Android.Media;
using Component.AudioVideoCall.Services.Platform;
using Microsoft.Maui.ApplicationModel;

namespace Component.AudioVideoCall.Droid.Services
{
    public class RingtoneService : IRingtoneService
    {
        private readonly Ringtone _ringtone;

        public RingtoneService()
        {
            var platformCtx = Platform.CurrentActivity;
            var ringtoneNotificationUri = RingtoneManager.GetDefaultUri(RingtoneType.Ringtone);
            _ringtone = RingtoneManager.GetRingtone(platformCtx, ringtoneNotificationUri);
        }

        public void PlayRingtone(string ringtoneName, string fileType)
        {
            _ringtone.Play();
        }

        public void StopRingtone()
        {
            _ringtone.Stop();
        }
    }
}
