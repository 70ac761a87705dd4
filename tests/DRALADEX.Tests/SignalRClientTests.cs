/*
 * Checks that the trigger hub client reports a refused connection as false, using a one-shot HTTP
 * server on loopback.
 */
using System.Net;
using System.Net.Sockets;
using Component.CloudProMobile.SignalRClient;
using Component.CloudProMobile.SignalRClient.Services;
using Microsoft.Extensions.DependencyInjection;

namespace DRALADEX.Tests;

public class SignalRClientTests
{
    /// <summary>Serves one request on loopback with the status.</summary>
    private static (string url, Task server) ServeOnce(HttpStatusCode status)
    {
        // Port 0 lets the system pick a free port. The probe is stopped at once so that
        // HttpListener can bind the same number.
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
            // Answers the first request with the given status, closes the response and stops
            // listening.
            var context = await listener.GetContextAsync();
            context.Response.StatusCode = (int)status;
            context.Response.Close();
            listener.Stop();
        });
        return (url, server);
    }

    [Fact]
    public async Task ARefusedTriggerHubConnectionReportsFailure()
    {
        var services = new ServiceCollection().AddLogging();
        // Startup.ConfigureServices registers the client's services on the same collection, after
        // AddLogging.
        Startup.ConfigureServices(services);
        var trigger = services.BuildServiceProvider().GetRequiredService<IRFRequestTriggerService>();
        var (url, server) = ServeOnce(HttpStatusCode.Unauthorized);

        // An Unauthorized reply makes Connect return false instead of throwing.
        var connected = await trigger.Connect("cxx", url, "token", "trigger", _ => { });
        // Awaiting the server makes sure the request reached it and the listener stopped before
        // the test ends.
        await server;

        Assert.False(connected);
    }
}
