// Stand-in for Android.Widget.SeekBar (Android host API): a slider track with a thumb. A change of progress reaches
// ProgressChanged; the user's touches (and StopTrackingTouch) only come from a screen, which is not here.
using Android.Graphics.Drawables;

namespace Android.Widget
{
    public class SeekBar : Android.Views.View
    {
        private int _progress;

        public SeekBar(Android.Content.Context context)
        {
        }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        public int Max { get; set; } = 100;

        /// <summary>Kept between 0 and Max.</summary>
        public int Progress
        {
            get => _progress;
            set
            {
                var progress = Math.Clamp(value, 0, Max);
                if (progress == _progress) return;
                _progress = progress;
                ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, progress));
            }
        }

        public Drawable ProgressDrawable { get; set; }

        public Drawable Thumb { get; private set; } = new();

        public void SetThumb(Drawable thumb) => Thumb = thumb;

        public int ThumbOffset { get; set; }

        public bool SplitTrack { get; set; }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress)
            {
                SeekBar = seekBar;
                Progress = progress;
            }

            public SeekBar SeekBar { get; }

            public int Progress { get; }
        }

        public class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar) => SeekBar = seekBar;

            public SeekBar SeekBar { get; }
        }
    }
}
