// Stand-in for FM.LiveSwitch's SFU connections (LiveSwitch SDK and media server): opening connects locally and
// each step is reported through OnStateChange.
using System;

namespace FM.LiveSwitch
{
    public enum ConnectionState { New, Initializing, Connecting, Connected, Failing, Failed, Closing, Closed }

    public class DtlsCertificate
    {
        public static DtlsCertificate GenerateCertificate() => new DtlsCertificate();
    }

    public abstract class ManagedConnection
    {
        protected ManagedConnection(AudioStream audioStream, VideoStream videoStream)
        {
            AudioStream = audioStream;
            VideoStream = videoStream;
        }

        public string Id { get; } = Guid.NewGuid().ToString("N");
        public string Tag { get; set; }
        public AudioStream AudioStream { get; }
        public VideoStream VideoStream { get; }
        public DtlsCertificate LocalDtlsCertificate { get; set; }
        public ConnectionState State { get; private set; } = ConnectionState.New;

        public event Action1<ManagedConnection> OnStateChange;

        protected void SetState(ConnectionState state)
        {
            State = state;
            OnStateChange?.Invoke(this);
        }

        public Future<object> Open()
        {
            SetState(ConnectionState.Connecting);
            SetState(ConnectionState.Connected);
            return Promise<object>.ResolveNow(null);
        }

        public Future<object> Close()
        {
            if (State != ConnectionState.Closed)
            {
                SetState(ConnectionState.Closing);
                SetState(ConnectionState.Closed);
            }
            return Promise<object>.ResolveNow(null);
        }
    }

    public class SfuUpstreamConnectionConfig
    {
        public bool LocalAudioMuted { get; set; }
        public bool LocalVideoMuted { get; set; }
    }

    public class SfuUpstreamConnection : ManagedConnection
    {
        public SfuUpstreamConnection(AudioStream audioStream, VideoStream videoStream) : base(audioStream, videoStream)
        {
        }

        /// <summary>A copy; changes apply through Update.</summary>
        public SfuUpstreamConnectionConfig Config => new() { LocalAudioMuted = _config.LocalAudioMuted, LocalVideoMuted = _config.LocalVideoMuted };

        private SfuUpstreamConnectionConfig _config = new();

        public Future<bool> Update(SfuUpstreamConnectionConfig config)
        {
            _config = config;
            return Promise<bool>.ResolveNow(true);
        }
    }

    public class SfuDownstreamConnection : ManagedConnection
    {
        public SfuDownstreamConnection(ConnectionInfo remoteConnectionInfo, AudioStream audioStream, VideoStream videoStream) : base(audioStream, videoStream)
        {
            RemoteConnectionInfo = remoteConnectionInfo;
        }

        public ConnectionInfo RemoteConnectionInfo { get; }
    }
}
