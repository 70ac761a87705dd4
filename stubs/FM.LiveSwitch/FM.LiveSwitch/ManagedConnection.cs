// Stand-in for FM.LiveSwitch's SFU connections (LiveSwitch SDK and media server): opening connects through the
// in-process media server and each step is reported through OnStateChange; an upstream that opens or closes is
// seen by the other clients of its channel.
using System;

namespace FM.LiveSwitch
{
    public enum ConnectionState { New, Connecting, Connected, Failing, Failed, Closing, Closed }

    public class DtlsCertificate
    {
        /// <summary>
        /// Returns an empty object with no key or certificate, unlike LiveSwitch, which generates
        /// one.
        /// </summary>
        public static DtlsCertificate GenerateCertificate() => new DtlsCertificate();
    }

    public abstract class ManagedConnection
    {
        private readonly AudioStream _audioStream;
        private readonly VideoStream _videoStream;

        protected ManagedConnection(Channel channel, AudioStream audioStream, VideoStream videoStream)
        {
            Channel = channel;
            _audioStream = audioStream;
            _videoStream = videoStream;
        }

        internal Channel Channel { get; }
        internal ConnectionInfo Info => new() { Id = Id, HasAudio = _audioStream != null, HasVideo = _videoStream != null };

        public string Id { get; } = Guid.NewGuid().ToString("N");
        public string Tag { get; set; }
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
            // Both states are reported and the future is resolved before Open returns, with no
            // signalling or media negotiation; in LiveSwitch a connection opens asynchronously and
            // can reach Failed, which this stub never sets.
            SetState(ConnectionState.Connecting);
            SetState(ConnectionState.Connected);
            if (this is SfuUpstreamConnection upstream)
                Channel.UpstreamChanged(upstream, opened: true);
            return Promise<object>.ResolveNow(null);
        }

        public Future<object> Close()
        {
            if (State != ConnectionState.Closed)
            {
                SetState(ConnectionState.Closing);
                SetState(ConnectionState.Closed);
                if (this is SfuUpstreamConnection upstream)
                    Channel.UpstreamChanged(upstream, opened: false);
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
        internal SfuUpstreamConnection(Channel channel, AudioStream audioStream, VideoStream videoStream) : base(channel, audioStream, videoStream)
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
        internal SfuDownstreamConnection(Channel channel, ConnectionInfo remoteConnectionInfo, AudioStream audioStream, VideoStream videoStream)
            : base(channel, audioStream, videoStream)
        {
            RemoteId = remoteConnectionInfo.Id;
        }

        /// <summary>The remote upstream this connection receives.</summary>
        internal string RemoteId { get; }
    }
}
