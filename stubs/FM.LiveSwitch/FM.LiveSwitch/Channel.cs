// Stand-in for FM.LiveSwitch.Channel (LiveSwitch SDK): a channel holding this client's own connections;
// messages are counted, not delivered anywhere.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FM.LiveSwitch
{
    public class ConnectionInfo
    {
        public string Id { get; set; }
        public bool HasAudio { get; set; }
        public bool HasVideo { get; set; }
    }

    public class Channel
    {
        private readonly Client _client;
        private readonly List<ManagedConnection> _connections = new();

        public Channel(Client client) => _client = client;

        public string Id { get; } = Guid.NewGuid().ToString("N");
        public ClientInfo[] RemoteClientInfos { get; } = Array.Empty<ClientInfo>();
        public ConnectionInfo[] RemoteUpstreamConnectionInfos { get; } = Array.Empty<ConnectionInfo>();
        public long MessagesSent { get; private set; }

        public event Action1<ClientInfo> OnRemoteClientJoin;
        public event Action1<ClientInfo> OnRemoteClientLeave;
        public event Action1<ConnectionInfo> OnRemoteUpstreamConnectionOpen;
        public event Action1<ConnectionInfo> OnRemoteUpstreamConnectionClose;
        public event Action2<ClientInfo, string> OnMessage;

        public Future<object> SendMessage(string message)
        {
            MessagesSent++;
            return Promise<object>.ResolveNow(null);
        }

        public ConnectionInfo GetRemoteConnectionInfo(string connectionId) =>
            RemoteUpstreamConnectionInfos.FirstOrDefault(c => c.Id == connectionId);

        public SfuUpstreamConnection CreateSfuUpstreamConnection(AudioStream audioStream, VideoStream videoStream) =>
            Add(new SfuUpstreamConnection(audioStream, videoStream));

        public SfuDownstreamConnection CreateSfuDownstreamConnection(ConnectionInfo remoteConnectionInfo, AudioStream audioStream, VideoStream videoStream) =>
            Add(new SfuDownstreamConnection(remoteConnectionInfo, audioStream, videoStream));

        private T Add<T>(T connection) where T : ManagedConnection
        {
            _connections.Add(connection);
            return connection;
        }

        public Future<object> CloseAll()
        {
            foreach (var connection in _connections.ToArray())
                connection.Close();
            _connections.Clear();
            return Promise<object>.ResolveNow(null);
        }
    }
}
