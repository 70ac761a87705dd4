// Stand-in for the remote-fitting relay of the fitting software (a SignalR 2 hub; no server package is served here),
// from what 043's SignalR client calls.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Backends;

/// <summary>
/// A SignalR 2 hub served on 127.0.0.1, as the fitting software's relay serves one: negotiate, the
/// server-sent-events transport the client picks (connect, and reconnect after a dropped stream), start, send (hub
/// invocations, answered by id) and abort. It records the calls the app makes and calls the app's hub methods. A set Token refuses
/// other bearer tokens.
/// </summary>
public sealed class FittingHub : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly object _lock = new();
    private Stream? _stream;
    private TaskCompletionSource _aborted = new();
    private string _hub = "";
    private int _cursor;

    public readonly ConcurrentQueue<(string Method, JArray Args)> Calls = new();
    public event Action<string, JArray>? Invoked;
    public string? Token;

    public FittingHub()
    {
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        _listener.Prefixes.Add(Url);
        _listener.Start();
        _ = Serve();
    }

    public string Url { get; }

    public T Answer<T>(string method) => Calls.Last(call => call.Method == method).Args.Last!.ToObject<T>()!;

    /// <summary>Calls a hub method on the connected app.</summary>
    public void Raise(string method, params object[] args) =>
        Push(new JObject { ["C"] = $"c-{Interlocked.Increment(ref _cursor)}", ["M"] = new JArray(new JObject
        {
            ["H"] = _hub, ["M"] = method, ["A"] = new JArray(args.Select(JToken.FromObject)),
        }) });

    /// <summary>Drops the app's stream, as a network failure does; the client connects again.</summary>
    public void Drop() => _aborted.TrySetResult();

    private void Push(JToken message)
    {
        lock (_lock)
        {
            var bytes = Encoding.UTF8.GetBytes($"data: {message.ToString(Newtonsoft.Json.Formatting.None)}\n\n");
            _stream?.Write(bytes);
            _stream?.Flush();
        }
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            try
            {
                var context = await _listener.GetContextAsync();
                _ = Task.Run(() => Handle(context.Request, context.Response));
            }
            catch (Exception) when (!_listener.IsListening)
            {
            }
        }
    }

    private async Task Handle(HttpListenerRequest request, HttpListenerResponse response)
    {
        if (Token != null && request.Headers["Authorization"] != "Bearer " + Token)
        {
            response.StatusCode = (int)HttpStatusCode.Unauthorized;
            response.Close();
            return;
        }

        switch (request.Url!.Segments[^1])
        {
            case "negotiate":
                _hub = (string)JArray.Parse(request.QueryString["connectionData"]!)[0]["Name"]!;
                // The connection token and id are fixed, unlike a SignalR 2 server, which issues a
                // new pair on each negotiate.
                Reply(response, new JObject
                {
                    ["Url"] = "/signalr", ["ConnectionToken"] = "connection", ["ConnectionId"] = "1", ["KeepAliveTimeout"] = null,
                    ["DisconnectTimeout"] = 30.0, ["ConnectionTimeout"] = 110.0, ["TryWebSockets"] = false,
                    ["ProtocolVersion"] = request.QueryString["clientProtocol"], ["TransportConnectTimeout"] = 5.0, ["LongPollDelay"] = 0.0,
                });
                break;
            case "connect" or "reconnect" when request.QueryString["transport"] == "serverSentEvents":
                response.ContentType = "text/event-stream";
                response.SendChunked = true;
                var aborted = new TaskCompletionSource();
                // Only one stream is held: each connect or reconnect replaces the last one for
                // every later Push, where a real hub keeps a stream per connection.
                lock (_lock)
                {
                    (_stream, _aborted) = (response.OutputStream, aborted);
                    _stream.Write("data: initialized\n\n"u8);
                }
                Push(new JObject { ["C"] = "c-0", ["S"] = 1, ["M"] = new JArray() });
                await aborted.Task;
                lock (_lock) _stream = null;
                response.Abort();
                break;
            case "start":
                Reply(response, new JObject { ["Response"] = "started" });
                break;
            case "send":
                var form = await new StreamReader(request.InputStream).ReadToEndAsync();
                var invocation = JObject.Parse(HttpUtility.ParseQueryString(form)["data"]!);
                var (method, args) = ((string)invocation["M"]!, (JArray)invocation["A"]!);
                Calls.Enqueue((method, args));
                Invoked?.Invoke(method, args);
                // The reply carries only the invocation id, with no result or error, because no
                // hub method runs here.
                Reply(response, new JObject { ["I"] = invocation["I"] });
                break;
            case "abort":
                _aborted.TrySetResult();
                Reply(response, new JObject());
                break;
            default:
                response.StatusCode = (int)HttpStatusCode.NotFound;
                response.Close();
                break;
        }
    }

    private static void Reply(HttpListenerResponse response, JObject body)
    {
        response.ContentType = "application/json";
        response.Close(Encoding.UTF8.GetBytes(body.ToString()), false);
    }

    public void Dispose()
    {
        _aborted.TrySetResult();
        _listener.Close();
    }
}
