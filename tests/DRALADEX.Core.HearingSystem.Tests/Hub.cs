using System.Collections.Concurrent;
using Component.CloudProMobile.SignalRClient.Services;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Hubs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DRALADEX.Core.HearingSystem.Tests;

/// <summary>
/// The fitting software's SignalR hub (a backend): records what the phone invokes, acknowledges the
/// registration and raises the hub's events on request.
/// </summary>
internal sealed class Hub : IHubConnectionWrapperFactory, IHubConnectionWrapper, IHubProxy
{
    private readonly HubProxy _events = new(new HubConnection("http://127.0.0.1/"), "hub");
    public readonly ConcurrentQueue<(string Method, object[] Args)> Calls = new();

    public IHubConnectionWrapper CreateHubConnectionWrapper(string url) => this;
    private Action<StateChange>? _stateChanged;

    public Task Start() { _stateChanged?.Invoke(new StateChange(ConnectionState.Disconnected, ConnectionState.Connected)); return Task.CompletedTask; }
    public void Stop() { }
    public event Action<StateChange>? StateChanged { add { } remove { } }
    public event Action<Exception>? Error { add { } remove { } }
    public IHubProxy CreateHubProxy(string hubName) => this;
    public void AddHeader(string key, string value) { }
    public void SubscribeToStateChanged(Action<StateChange> handler) => _stateChanged += handler;
    public void UnsubscribeFromStateChanged(Action<StateChange> handler) => _stateChanged -= handler;
    public void SubscribeToError(Action<Exception> handler) { }
    public void UnsubscribeFromError(Action<Exception> handler) { }
    public TimeSpan HubConnectionDeadlockErrorTimeout { get; set; }

    public void Raise(string method, params object[] args) =>
        _events.InvokeEvent(method, args.Select(arg => JToken.FromObject(arg, JsonSerializer)).ToList());

    public Task Invoke(string method, params object[] args)
    {
        Calls.Enqueue((method, args));
        if (method == "RegisterClientWithNotification") Raise("AckRegister", "registered");
        return Task.CompletedTask;
    }

    public Subscription Subscribe(string eventName) => _events.Subscribe(eventName);
    public JsonSerializer JsonSerializer => _events.JsonSerializer;
    public JToken this[string name] { get => _events[name]; set => _events[name] = value; }
    public Task<T> Invoke<T>(string method, params object[] args) => throw new NotSupportedException();
    public Task Invoke<T>(string method, Action<T> onProgress, params object[] args) => throw new NotSupportedException();
    public Task<TResult> Invoke<TResult, TProgress>(string method, Action<TProgress> onProgress, params object[] args) => throw new NotSupportedException();

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
        Assert.True(condition());
    }
}
