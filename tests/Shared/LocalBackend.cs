/*
 * Serves as the HTTP backend for tests on top of HttpListener. The constructor picks a port,
 * starts listening and leaves Serve running on the thread pool until Dispose closes the listener.
 * Tests register Answers before sending requests and read Requests or Received afterward.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;

/// <summary>
/// A backend on 127.0.0.1 at a free port: answers "METHOD /path?query", else "METHOD /path", with a status
/// and JSON (else 404), and keeps each request with its Authorization header and (unzipped) body.
/// </summary>
internal sealed class LocalBackend : IDisposable
{
    private readonly HttpListener _listener = new();

    public LocalBackend()
    {
        // Binding to port 0 lets the OS pick a free port, which is freed again so HttpListener can
        // claim it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}";
        probe.Stop();
        _listener.Prefixes.Add(Url + "/");
        _listener.Start();
        // The serve loop is not awaited; it ends when Dispose closes the listener.
        _ = Task.Run(Serve);
    }

    public string Url { get; }
    public Dictionary<string, (HttpStatusCode Status, object? Body)> Answers { get; } = new();
    public List<(string Request, string? Authorization, string? Body)> Requests { get; } = new();

    /// <summary>
    /// A later answer for the same request replaces the earlier one.
    /// </summary>
    public void Answer(string request, object? body, HttpStatusCode status = HttpStatusCode.OK) => Answers[request] = (status, body);

    public string?[] Received(string request)
    {
        // Prefix matching lets "GET /x" also match "GET /x?y=1"; the lock is needed because Serve
        // adds requests from another thread.
        lock (Requests) return Requests.Where(r => r.Request.StartsWith(request)).Select(r => r.Body).ToArray();
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            // GetContextAsync throws once the listener is closed, which ends the loop.
            try { context = await _listener.GetContextAsync(); } catch { return; }
            var input = context.Request.Headers["Content-Encoding"] == "gzip" ? new GZipStream(context.Request.InputStream, CompressionMode.Decompress) : context.Request.InputStream;
            var body = await new StreamReader(input).ReadToEndAsync();
            var request = $"{context.Request.HttpMethod} {context.Request.Url!.PathAndQuery}";
            lock (Requests) Requests.Add((request, context.Request.Headers["Authorization"], body));
            // The exact path with its query is tried first, then the path alone; with neither, the
            // answer is 404.
            var (status, answer) = Answers.TryGetValue(request, out var found)
                || Answers.TryGetValue($"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath}", out found) ? found : (HttpStatusCode.NotFound, null);
            context.Response.StatusCode = (int)status;
            // A null answer serializes as the text "null", so a 404 also carries that body.
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer)));
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}
