// Stand-in for FM.LiveSwitch.Client (LiveSwitch SDK and gateway): registering completes locally and joins one
// channel of this client alone; no server is reached, so no remote clients are ever present.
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
        public Client(string gatewayUrl, string applicationId, string userId, string deviceId)
        {
            GatewayUrl = gatewayUrl;
            ApplicationId = applicationId;
            UserId = userId;
            DeviceId = deviceId;
        }

        public string Id { get; } = Guid.NewGuid().ToString("N");
        public string GatewayUrl { get; }
        public string ApplicationId { get; }
        public string UserId { get; }
        public string DeviceId { get; }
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
            SetState(ClientState.Registering);
            SetState(ClientState.Registered);
            return Promise<Channel[]>.ResolveNow(new[] { new Channel(this) });
        }

        public Future<object> Unregister()
        {
            SetState(ClientState.Unregistering);
            SetState(ClientState.Unregistered);
            return Promise<object>.ResolveNow(null);
        }
    }
}
