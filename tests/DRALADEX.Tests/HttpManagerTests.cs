using System.Net;
using System.Net.Sockets;
using System.Text;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Http.Model;
using Component.Http.Services.Contracts;
using Component.Http.Services.HttpManager;
using Microsoft.Extensions.DependencyInjection;

namespace DRALADEX.Tests;

public class HttpManagerTests
{
    public class Item
    {
        public string Name { get; set; }
    }

    private class Watchdog(bool connected) : IInternetConnectivityWatchdog
    {
        public event EventHandler<InternetConnectivityState> InternetConnectivityChanged;
        public Task<bool> IsInternetConnected() => Task.FromResult(connected);
    }

    private static IHttpManager CreateManager(bool connected)
    {
        var services = new ServiceCollection().AddLogging();
        services.AddSingleton<IInternetConnectivityWatchdog>(new Watchdog(connected));
        Component.Http.Startup.ConfigureServices(services);
        return services.BuildServiceProvider().GetRequiredService<IHttpManager>();
    }

    /// <summary>Serves one request on loopback, answering with the Authorization header it got.</summary>
    internal static (string url, Task server) ServeOnce(HttpStatusCode status)
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var url = $"http://127.0.0.1:{port}/";
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        var server = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            var body = Encoding.UTF8.GetBytes($"{{\"Name\":\"{context.Request.Headers["Authorization"]}\"}}");
            context.Response.StatusCode = (int)status;
            await context.Response.OutputStream.WriteAsync(body);
            context.Response.Close();
            listener.Stop();
        });
        return (url, server);
    }

    [Fact]
    public async Task GetSendsTheTokenAndReadsTheJsonBody()
    {
        var (url, server) = ServeOnce(HttpStatusCode.OK);
        var request = new RequestBuilder<Item>().WithUrl(url).WithAuthenticationToken("abc").Build();

        var response = await CreateManager(true).GetAsync<Item>(request);
        await server;

        Assert.Equal(HttpOperationResultState.Success, response.ResultState);
        Assert.Equal("Bearer abc", response.Content.Name);
    }

    [Fact]
    public async Task AnErrorStatusIsMappedAndOfflineIsAPreconditionFailure()
    {
        var (url, server) = ServeOnce(HttpStatusCode.NotFound);
        var request = new RequestBuilder<Item>().WithUrl(url).WithAuthenticationToken("Basic  xyz").Build();

        Assert.Equal(HttpOperationResultState.NotFound, (await CreateManager(true).GetAsync<Item>(request)).ResultState);
        await server;
        Assert.Equal(HttpOperationResultState.PreconditionFailed, (await CreateManager(false).GetAsync<Item>(request)).ResultState);
    }

    [Fact]
    public void AuthenticationTokensOfThreePartsAreRefused()
    {
        Assert.Throws<ArgumentException>(() => new RequestBuilder<Item>().WithAuthenticationToken("a b c"));
    }
}
