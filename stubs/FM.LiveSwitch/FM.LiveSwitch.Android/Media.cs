// Stand-in for the LiveSwitch SDK's Android media classes (camera, audio track/record, layout): no device is
// used; views are plain Android views and the layout manager places none.
using Android.Content;
using Android.Views;

namespace FM.LiveSwitch.Android
{
    public enum LayoutScale { Contain }

    public enum LayoutAlignment { Center }

    public class CameraPreview : ViewSink<View>
    {
        public CameraPreview(Context context, LayoutScale scale)
        {
            View = new View();
        }
    }

    public class CameraSource : VideoSource
    {
        public CameraSource(CameraPreview preview, VideoConfig config)
        {
        }
    }

    public class AudioTrackSink : AudioSink
    {
        public AudioTrackSink(AudioConfig config) : base(config)
        {
        }

        /// <summary>Playback buffer delay in milliseconds (none here: nothing is played).</summary>
        public static int getBufferDelay(AudioConfig config) => 0;
    }

    public static class AudioRecordSource
    {
        /// <summary>Capture buffer delay in milliseconds (none here: nothing is recorded).</summary>
        public static int getBufferDelay(AudioConfig config) => 0;
    }

    public abstract class LocalMedia<TView> : LocalMedia
    {
        protected Context context;
        private readonly bool _disableAudio;
        private readonly bool _disableVideo;

        protected LocalMedia(Context context, bool enableSoftwareH264, bool disableAudio, bool disableVideo, AecContext aecContext)
        {
            this.context = context;
            _disableAudio = disableAudio;
            _disableVideo = disableVideo;
        }

        public bool VideoSimulcastDisabled { get; set; }

        /// <summary>Builds the tracks that are not disabled.</summary>
        protected void Initialize()
        {
            AudioTrack = _disableAudio ? null : new AudioTrack();
            if (!_disableVideo)
            {
                CreateViewSink();
                VideoSource = CreateVideoSource();
                VideoTrack = new VideoTrack();
            }
        }

        protected abstract ViewSink<TView> CreateViewSink();

        protected abstract VideoSource CreateVideoSource();
    }

    public abstract class RemoteMedia<TView> : RemoteMedia
    {
        protected RemoteMedia(bool disableAudio, bool disableVideo, AecContext aecContext)
        {
            AudioTrack = disableAudio ? null : new AudioTrack();
            VideoTrack = disableVideo ? null : new VideoTrack();
        }

        public TView View { get; protected set; }
    }

    // With no screen here, nothing is laid out: the layout manager takes the views and places none.
    public class LayoutManager
    {
        public LayoutManager(ViewGroup container)
        {
        }

        public LayoutAlignment Alignment { get; set; }

        public void SetLocalView(View view)
        {
        }

        public void UnsetLocalView()
        {
        }

        public void AddRemoteView(string id, View view)
        {
        }

        public void RemoveRemoteView(string id)
        {
        }

        public void RemoveRemoteViews()
        {
        }
    }
}
