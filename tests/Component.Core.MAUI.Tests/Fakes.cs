using Component.Core.MAUI.Wrappers.SecureStorageWrapper;

// The phone's key-value stores, secure storage and network state, which MAUI does not give on plain net10.0.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Core.MAUI.Tests;

internal sealed class InMemorySecureStorage : ISecureStorageWrapper
{
    private readonly Dictionary<string, string> _values = new();
    public Task<string?> GetAsync(string key) => Task.FromResult(_values.GetValueOrDefault(key));
    public Task SetAsync(string key, string value) => Task.FromResult(_values[key] = value);
    public bool Remove(string key) => _values.Remove(key);
    public void RemoveAll() => _values.Clear();
}

internal sealed class FakeConnectivity : IConnectivity
{
    public NetworkAccess NetworkAccess { get; private set; } = NetworkAccess.None;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;

    public void Change(NetworkAccess access)
    {
        NetworkAccess = access;
        ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(access, ConnectionProfiles));
    }
}
