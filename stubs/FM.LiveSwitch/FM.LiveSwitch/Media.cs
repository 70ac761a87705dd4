// Stand-in for the LiveSwitch SDK's media classes (capture, tracks, streams): no audio or video is captured
// or played; sources and media only keep their started/stopped and muted state and their tracks.
using System;

namespace FM.LiveSwitch
{
    public enum MediaSourceState { New, Started, Stopped }

    public enum SimulcastMode { Disabled, Managed }

    public class AudioConfig
    {
        /// <summary>
        /// Both arguments are dropped; the LiveSwitch class keeps them as ClockRate and
        /// ChannelCount.
        /// </summary>
        public AudioConfig(int clockRate, int channelCount)
        {
        }
    }

    public class VideoConfig
    {
        /// <summary>
        /// The size and frame rate are dropped, whereas LiveSwitch keeps them as Width, Height and
        /// FrameRate.
        /// </summary>
        public VideoConfig(int width, int height, double frameRate)
        {
        }
    }

    public class AudioSink
    {
        public AudioSink(AudioConfig config)
        {
        }
    }

    public class ViewSink<TView>
    {
        public TView View { get; protected set; }
    }

    public class VideoSource
    {
        public MediaSourceState State { get; private set; } = MediaSourceState.New;

        public Future<object> Start()
        {
            State = MediaSourceState.Started;
            return Promise<object>.ResolveNow(null);
        }

        public Future<object> Stop()
        {
            State = MediaSourceState.Stopped;
            return Promise<object>.ResolveNow(null);
        }
    }

    public class AudioTrack
    {
    }

    public class VideoTrack
    {
    }

    public abstract class Media
    {
        public string Id { get; } = Guid.NewGuid().ToString("N");
        public AudioTrack AudioTrack { get; protected set; }
        public VideoTrack VideoTrack { get; protected set; }
        public bool AudioMuted { get; set; }
        public bool VideoMuted { get; set; }
        /// <summary>Releases the tracks.</summary>
        public void Destroy()
        {
            AudioTrack = null;
            VideoTrack = null;
        }
    }

    public abstract class LocalMedia : Media
    {
        public VideoSource VideoSource { get; protected set; }

        public Future<LocalMedia> Start()
        {
            VideoSource?.Start();
            return Promise<LocalMedia>.ResolveNow(this);
        }

        public Future<LocalMedia> Stop()
        {
            VideoSource?.Stop();
            return Promise<LocalMedia>.ResolveNow(this);
        }
    }

    public abstract class RemoteMedia : Media
    {
    }

    public class AudioStream
    {
        public AudioStream(LocalMedia localMedia, RemoteMedia remoteMedia = null)
        {
        }
    }

    public class VideoStream
    {
        public VideoStream(LocalMedia localMedia, RemoteMedia remoteMedia = null)
        {
        }
        public SimulcastMode SimulcastMode { get; set; }
    }
}
