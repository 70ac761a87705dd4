using System.Globalization;
using System.Net;
using System.Text;
using Component.Contracts;
using Component.Contracts.Models;

// The phone's key-value store, which MAUI does not give on plain net10.0, and the app core's
// colour, text and lifecycle services, which are not in the tree; plus the partner backends on 127.0.0.1.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Onboarding.Tests;

internal sealed class DefaultColors : IColorRepository
{
    public Task<System.Drawing.Color> Retrieve(ColorKey colorKey) => Task.FromResult(colorKey.DefaultColor);
}

internal sealed class KeyTexts : ILocalizationService
{
    public string GetLocalizedString(string key, params object[] formatArguments) => key;
    public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => key;
}

internal sealed class Lifecycle : IApplicationLifecycle
{
    public event EventHandler<LifecycleState>? LifecycleStateChanged;
    public void Raise(LifecycleState state) => LifecycleStateChanged?.Invoke(this, state);
}

/// <summary>
/// A backend on 127.0.0.1 that answers every request with the next queued status and records the requests.
/// </summary>
internal sealed class LocalServer : IDisposable
{
    private readonly HttpListener _listener = new();
    public Queue<HttpStatusCode> Answers { get; } = new();
    public List<(string Path, string? Authorization, string? FunctionsKey, string Body)> Requests { get; } = new();
    public string Url { get; }

    public LocalServer()
    {
        var port = new Random().Next(20000, 60000);
        Url = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(Url);
        _listener.Start();
        _ = Task.Run(Serve);
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            var context = await _listener.GetContextAsync();
            using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
            lock (Requests)
                Requests.Add((context.Request.Url!.AbsolutePath, context.Request.Headers["Authorization"], context.Request.Headers["x-functions-key"], reader.ReadToEnd()));
            context.Response.StatusCode = (int)(Answers.Count > 0 ? Answers.Dequeue() : HttpStatusCode.Created);
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}
