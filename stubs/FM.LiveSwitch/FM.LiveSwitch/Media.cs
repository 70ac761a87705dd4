// Stand-in for the LiveSwitch SDK's media classes (capture, tracks, streams): no audio or video is captured
// or played; sources and media only keep their started/stopped and muted state.
using System;

namespace FM.LiveSwitch
{
    public enum MediaSourceState { New, Starting, Started, Stopping, Stopped, Destroyed }

    public enum SimulcastMode { Disabled, RtpStreamId, Managed }

    public class AudioConfig
    {
        public AudioConfig(int clockRate, int channelCount)
        {
            ClockRate = clockRate;
            ChannelCount = channelCount;
        }

        public int ClockRate { get; }
        public int ChannelCount { get; }
    }

    public class VideoConfig
    {
        public VideoConfig(int width, int height, double frameRate)
        {
            Width = width;
            Height = height;
            FrameRate = frameRate;
        }

        public int Width { get; }
        public int Height { get; }
        public double FrameRate { get; }
    }

    public class AudioSink
    {
        public AudioSink(AudioConfig config) => Config = config;

        public AudioConfig Config { get; }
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
        public bool IsDestroyed { get; private set; }

        public void Destroy() => IsDestroyed = true;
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
            LocalMedia = localMedia;
            RemoteMedia = remoteMedia;
        }

        public LocalMedia LocalMedia { get; }
        public RemoteMedia RemoteMedia { get; }
    }

    public class VideoStream
    {
        public VideoStream(LocalMedia localMedia, RemoteMedia remoteMedia = null)
        {
            LocalMedia = localMedia;
            RemoteMedia = remoteMedia;
        }

        public LocalMedia LocalMedia { get; }
        public RemoteMedia RemoteMedia { get; }
        public SimulcastMode SimulcastMode { get; set; }
    }
}
