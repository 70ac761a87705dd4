using System.Net;
using Component.CloudProMobile.SignalRClient;
using Component.CloudProMobile.SignalRClient.Services;
using Microsoft.Extensions.DependencyInjection;

namespace DRALADEX.Tests;

public class SignalRClientTests
{
    [Fact]
    public async Task ARefusedTriggerHubConnectionReportsFailure()
    {
        var services = new ServiceCollection().AddLogging();
        Startup.ConfigureServices(services);
        var trigger = services.BuildServiceProvider().GetRequiredService<IRFRequestTriggerService>();
        var (url, server) = HttpManagerTests.ServeOnce(HttpStatusCode.Unauthorized);

        var connected = await trigger.Connect("cxx", url, "token", "trigger", _ => { });
        await server;

        Assert.False(connected);
    }
}
