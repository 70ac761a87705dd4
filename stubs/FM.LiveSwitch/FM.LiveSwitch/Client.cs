// Stand-in for FM.LiveSwitch.Client (LiveSwitch SDK and gateway): registering joins the in-process media server's
// channel that the token names (a real token is signed by the server and grants its channels); unregistering
// leaves it. No gateway is reached.
using System;

namespace FM.LiveSwitch
{
    public enum ClientState { New, Registering, Registered, Unregistering, Unregistered }

    public class ClientInfo
    {
        public string Id { get; set; }
        public string UserId { get; set; }
    }

    public class Client
    {
        private Channel _channel;

        public Client(string gatewayUrl, string applicationId, string userId, string deviceId)
        {
            UserId = userId;
        }

        public string Id { get; } = Guid.NewGuid().ToString("N");
        public string UserId { get; }
        public string Tag { get; set; }
        public ClientState State { get; private set; } = ClientState.New;

        public event Action1<Client> OnStateChange;

        private void SetState(ClientState state)
        {
            State = state;
            OnStateChange?.Invoke(this);
        }

        public Future<Channel[]> Register(string token)
        {
            if (string.IsNullOrEmpty(token))
                return Promise<Channel[]>.RejectNow(new ArgumentException("A token is needed to register.", nameof(token)));
            SetState(ClientState.Registering);
            _channel = new Channel(token, new ClientInfo { Id = Id, UserId = UserId });
            SetState(ClientState.Registered);
            return Promise<Channel[]>.ResolveNow(new[] { _channel });
        }

        public Future<object> Unregister()
        {
            SetState(ClientState.Unregistering);
            _channel?.Leave();
            _channel = null;
            SetState(ClientState.Unregistered);
            return Promise<object>.ResolveNow(null);
        }
    }
}
