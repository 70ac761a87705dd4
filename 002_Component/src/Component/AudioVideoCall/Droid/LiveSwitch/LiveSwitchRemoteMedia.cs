using Android.Content;
using Android.Views;
using FM.LiveSwitch;
using FM.LiveSwitch.Android;
using System.Diagnostics.CodeAnalysis;

namespace Component.AudioVideoCall.Droid.LiveSwitch
{
    /// <summary>
    /// The remote party's audio and video; its view is added to the layout beside the local view.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class LiveSwitchRemoteMedia : RemoteMedia<View>
    {
        public LiveSwitchRemoteMedia(Context context, bool enableSoftwareH264, bool disableAudio, bool disableVideo,
            LiveSwitchAecContext aecContext)
            : base(disableAudio, disableVideo, aecContext)
        {
            View = new View();
        }
    }
}
