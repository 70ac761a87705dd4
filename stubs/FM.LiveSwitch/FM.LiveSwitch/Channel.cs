// Stand-in for FM.LiveSwitch.Channel (LiveSwitch SDK) and for the media server's channels, kept in process: the
// clients registered to one channel id see each other, each other's open upstream connections and messages. Server
// events reach the other clients at once; an exception in their handlers is logged, as the SDK does.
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
        // The media server: the channels of the clients registered to each channel id.
        private static readonly Dictionary<string, List<Channel>> Server = new();
        private readonly List<Channel> _members;
        private readonly List<ManagedConnection> _connections = new();
        private readonly ClientInfo _clientInfo;
        private bool _left;

        internal Channel(string id, ClientInfo clientInfo)
        {
            Id = id;
            _clientInfo = clientInfo;
            lock (Server)
            {
                if (!Server.TryGetValue(id, out _members))
                    Server[id] = _members = new List<Channel>();
            }
            foreach (var member in Others())
                Raise(() => member.OnRemoteClientJoin?.Invoke(clientInfo));
            lock (_members) _members.Add(this);
        }

        public string Id { get; }
        public ClientInfo[] RemoteClientInfos => Others().Select(m => m._clientInfo).ToArray();
        public ConnectionInfo[] RemoteUpstreamConnectionInfos =>
            Others().SelectMany(m => m.Connections<SfuUpstreamConnection>()).Where(c => c.State == ConnectionState.Connected).Select(c => c.Info).ToArray();
        public long MessagesSent { get; private set; }

        public event Action1<ClientInfo> OnRemoteClientJoin;
        public event Action1<ClientInfo> OnRemoteClientLeave;
        public event Action1<ConnectionInfo> OnRemoteUpstreamConnectionOpen;
        public event Action1<ConnectionInfo> OnRemoteUpstreamConnectionClose;
        public event Action2<ClientInfo, string> OnMessage;

        /// <summary>The server hands the message to every client in the channel, the sender's own included.</summary>
        public Future<object> SendMessage(string message)
        {
            if (_left)
                return Promise<object>.RejectNow(new InvalidOperationException("The client has left the channel."));
            MessagesSent++;
            foreach (var member in Members())
                Raise(() => member.OnMessage?.Invoke(_clientInfo, message));
            return Promise<object>.ResolveNow(null);
        }

        public ConnectionInfo GetRemoteConnectionInfo(string connectionId) =>
            RemoteUpstreamConnectionInfos.FirstOrDefault(c => c.Id == connectionId);

        public SfuUpstreamConnection CreateSfuUpstreamConnection(AudioStream audioStream, VideoStream videoStream) =>
            Add(new SfuUpstreamConnection(this, audioStream, videoStream));

        public SfuDownstreamConnection CreateSfuDownstreamConnection(ConnectionInfo remoteConnectionInfo, AudioStream audioStream, VideoStream videoStream) =>
            Add(new SfuDownstreamConnection(this, remoteConnectionInfo, audioStream, videoStream));

        private T Add<T>(T connection) where T : ManagedConnection
        {
            lock (_connections) _connections.Add(connection);
            return connection;
        }

        public Future<object> CloseAll()
        {
            foreach (var connection in Connections<ManagedConnection>())
                connection.Close();
            lock (_connections) _connections.Clear();
            return Promise<object>.ResolveNow(null);
        }

        /// <summary>The client unregisters: its connections close and the others see it leave.</summary>
        internal void Leave()
        {
            CloseAll();
            lock (_members) _members.Remove(this);
            _left = true;
            foreach (var member in Others())
                Raise(() => member.OnRemoteClientLeave?.Invoke(_clientInfo));
        }

        /// <summary>An upstream opened or closed: the others see it; on close the server closes their downstreams from it.</summary>
        internal void UpstreamChanged(SfuUpstreamConnection upstream, bool opened)
        {
            var info = upstream.Info;
            foreach (var member in Others())
            {
                if (opened)
                {
                    Raise(() => member.OnRemoteUpstreamConnectionOpen?.Invoke(info));
                    continue;
                }
                foreach (var downstream in member.Connections<SfuDownstreamConnection>().Where(d => d.RemoteId == info.Id))
                    Raise(() => downstream.Close());
                Raise(() => member.OnRemoteUpstreamConnectionClose?.Invoke(info));
            }
        }

        private Channel[] Members()
        {
            lock (_members) return _members.ToArray();
        }

        private IEnumerable<Channel> Others() => Members().Where(m => m != this);

        private T[] Connections<T>() where T : ManagedConnection
        {
            lock (_connections) return _connections.OfType<T>().ToArray();
        }

        private static void Raise(Action serverEvent)
        {
            try { serverEvent(); }
            catch (Exception e) { Log.Error("An event handler failed.", e); }
        }
    }
}
