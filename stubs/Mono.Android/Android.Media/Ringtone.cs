// Stand-in for Android.Media.Ringtone, RingtoneManager and MediaPlayer (Android host API): nothing is heard;
// a ringtone only keeps whether it is playing.
namespace Android.Media
{
    public class Ringtone : Java.Lang.Object
    {
        internal Ringtone(Android.Net.Uri uri) => Uri = uri;

        public Android.Net.Uri Uri { get; }

        public bool IsPlaying { get; private set; }

        public void Play() => IsPlaying = true;

        public void Stop() => IsPlaying = false;
    }

    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2
    }

    public static class RingtoneManager
    {
        public static Android.Net.Uri GetDefaultUri(RingtoneType type) =>
            Android.Net.Uri.Parse("content://settings/system/" + (type == RingtoneType.Ringtone ? "ringtone" : "notification_sound"));

        private static readonly Dictionary<string, Ringtone> Ringtones = new();

        /// <summary>The phone has one player per sound: the same uri gives the same ringtone.</summary>
        public static Ringtone GetRingtone(Android.Content.Context context, Android.Net.Uri uri)
        {
            lock (Ringtones)
            {
                var key = uri.ToString();
                if (!Ringtones.TryGetValue(key, out var ringtone)) Ringtones[key] = ringtone = new(uri);
                return ringtone;
            }
        }
    }

    public partial class MediaPlayer : Java.Lang.Object
    {
        public bool IsPlaying { get; private set; }
    }
}
