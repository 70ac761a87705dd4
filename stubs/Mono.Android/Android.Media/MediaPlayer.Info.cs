// Stand-in for Android.Media.MediaPlayer's info event and MediaInfo (Android host API).
namespace Android.Media
{
    public partial class MediaPlayer
    {
        public class InfoEventArgs : EventArgs
        {
            public InfoEventArgs(MediaInfo what) => What = what;

            public MediaInfo What { get; }
        }
    }

    public enum MediaInfo
    {
        BufferingStart = 701,
        BufferingEnd = 702
    }
}
