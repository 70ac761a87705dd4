// Stand-in for the app's backends, served on 127.0.0.1 at a free port: it keeps its state in a folder of the phone's
// data folder and pushes to the phone as Firebase delivers a data message.
using System.Net;
using System.Net.Sockets;

namespace Backends;

public sealed class BackendServer : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly string _folder;
    private readonly Action<string, string> _push;

    /// <param name="folder">where the backend keeps what the app posts</param>
    /// <param name="push">delivers a push message (type, payload) to the phone</param>
    public BackendServer(string folder, Action<string, string> push)
    {
        _folder = Directory.CreateDirectory(folder).FullName;
        _push = push;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}";
        _listener.Prefixes.Add(Url + "/");
        _listener.Start();
        _ = Task.Run(ServeAsync);
    }

    public string Url { get; }

    /// <summary>An operator's or the audiologist's command; returns what it did.</summary>
    public string Run(string command) => throw new ArgumentException($"Unknown backend command \"{command}\".");

    public void Dispose() => _listener.Close();

    private async Task ServeAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch (Exception) when (!_listener.IsListening) { return; }
            context.Response.StatusCode = 404;
            context.Response.Close();
        }
    }
}
