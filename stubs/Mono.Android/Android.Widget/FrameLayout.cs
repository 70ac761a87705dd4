// Stand-in for Android.Widget.FrameLayout, ProgressBar, VideoView and MediaController (Android host API): the views of
// the video player. No video is decoded here: a video view given a source reports it prepared with no length, and
// playing only keeps its state.
using Android.Content;

namespace Android.Widget
{
    public class FrameLayout : Android.Views.ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public Android.Views.GravityFlags Gravity { get; set; }
        }
    }

    public class ProgressBar : Android.Views.View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public bool Indeterminate { get; set; }
    }

    public interface IMediaPlayerControl
    {
    }

    public class VideoView : Android.Views.View, IMediaPlayerControl
    {
        public VideoView(Context context) : base(context)
        {
        }

        public event EventHandler Prepared;

        public event EventHandler<Android.Media.MediaPlayer.InfoEventArgs> Info;

        public Android.Net.Uri VideoUri { get; private set; }

        public MediaController MediaController { get; private set; }

        /// <summary>
        /// This is always 0 here, so SeekTo always leaves the position at 0. Android reports the
        /// video's length in milliseconds once it is prepared.
        /// </summary>
        public int Duration => 0;

        public int CurrentPosition { get; private set; }

        public bool IsPlaying { get; private set; }

        public void SetVideoURI(Android.Net.Uri uri)
        {
            VideoUri = uri;
            CurrentPosition = 0;
            // Prepared fires at once here, during this call. Android raises it later, after the
            // media has loaded.
            Prepared?.Invoke(this, EventArgs.Empty);
        }

        public void SetMediaController(MediaController controller) => MediaController = controller;

        public void Start() => IsPlaying = VideoUri != null;

        public void Pause() => IsPlaying = false;

        public void StopPlayback()
        {
            IsPlaying = false;
            CurrentPosition = 0;
        }

        public void SeekTo(int msec) => CurrentPosition = Math.Clamp(msec, 0, Duration);
    }

    public class MediaController : Android.Views.View
    {
        public MediaController(Context context) : base(context)
        {
        }

        public bool Enabled { get; set; } = true;

        public IMediaPlayerControl Player { get; private set; }

        public void SetMediaPlayer(IMediaPlayerControl player) => Player = player;
    }

    public partial class CompoundButton
    {
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) => IsChecked = isChecked;

            public bool IsChecked { get; }
        }
    }

    public partial class ImageView
    {
        public ImageView()
        {
        }

        public ImageView(Context context) : base(context)
        {
        }

        public Android.Graphics.Bitmap ImageBitmap { get; private set; }

        public Android.Graphics.ColorFilter ColorFilter { get; private set; }

        public void SetImageBitmap(Android.Graphics.Bitmap bm) => ImageBitmap = bm;

        public void SetColorFilter(Android.Graphics.ColorFilter cf) => ColorFilter = cf;

        public void ClearColorFilter() => ColorFilter = null;
    }
}

namespace AndroidX.AppCompat.Widget
{
    public partial class SearchView
    {
        public SearchView(Android.Content.Context context) : base(context)
        {
        }
    }
}
