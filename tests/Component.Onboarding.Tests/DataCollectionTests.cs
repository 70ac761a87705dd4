using System.Net;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DataCollection.Models;
using Component.DataCollection.Services;
using Newtonsoft.Json.Linq;
using static Component.Onboarding.Tests.Partner;
using Keys = Component.DataCollection.Models.DataCollectionConfigurationKeys;

namespace Component.Onboarding.Tests;

/// <summary>
/// 034 in the paired app: usage events stored in the app's database and sent to the telemetry backend its settings name
/// (the backend stand-in; answers of other statuses from the canned backend).
/// </summary>
public sealed class DataCollectionTests
{
    private const string Telemetry = "POST /telemetry";

    public DataCollectionTests()
    {
        Set(Keys.BackendUrl, Backend.Url + "/telemetry");
        Set(Keys.HttpFunctionsKey, "key-1");
        Set(Keys.DocumentType, "HiUsage");
        Set(Keys.ProductSource, "App");
        Set(Keys.ClientId, "client");
        Set(Keys.ProductSourceVersion, "1.0");
        Set(Keys.OrganizationId, "org");
        Set(Keys.IsUsageStatisticsEnabled, true);
        Set(Keys.IntervalThreshold, 0d);
        Backend.Answer(Telemetry, new { }, HttpStatusCode.Created);
    }

    private static void Set<T>(ConfigurationKey<T> key, T value) => Get<IConfigurationService>().SetConfiguration(key, value).Wait();

    private static IDataTrackingService Tracking => Get<IDataTrackingService>();

    private static string[] SentEvents() => Backend.Received(Telemetry)
        .SelectMany(body => (JArray)JObject.Parse(body!)["Payload"]!).Select(payload => (string)payload["EventType"]!).ToArray();

    [Fact]
    public async Task ATrackedEventIsStoredAndSentToTheBackend()
    {
        Set(Keys.BackendUrl, StartedApp.App.Backend.Url + "/telemetry");
        var name = "RCChange-" + Guid.NewGuid().ToString("N");
        await Tracking.TrackEvent(new DataTrackingEvent(name).Add("Volume", 3));

        var batch = Stored("telemetry").Last();
        Assert.Equal("HiUsage", (string)batch["TaltalinDocumentType"]!);
        var payload = Assert.Single((JArray)batch["Payload"]!, p => (string)p["EventType"]! == name);
        // The payload goes out in its ISerializable form: the field count, then each key and value.
        Assert.Equal(("Volume", "3"), ((string)payload["Key_0"]!, (string)payload["Value_0"]!));
        Assert.True(await Get<IConfigurationService>().GetConfiguration(Keys.LastSyncDate) > DateTime.UtcNow.AddMinutes(-1));
    }

    [Fact]
    public async Task QueuedDataWaitsForTheIntervalOrAForcedSendAndStaysPendingUntilTheBackendAcceptsIt()
    {
        Set(Keys.IntervalThreshold, 60d);
        Set(Keys.LastSyncDate, DateTime.UtcNow);
        var name = "MyMode-" + Guid.NewGuid().ToString("N");
        await Tracking.TrackEvent(new DataTrackingEvent(name));
        Assert.DoesNotContain(name, SentEvents());

        var sender = Get<IDeferredDataSender>();
        Backend.Answer(Telemetry, null, HttpStatusCode.InternalServerError);
        Assert.False(await sender.SendDeferredDataAsync());
        Backend.Answer(Telemetry, new { }, HttpStatusCode.Created);
        await Tracking.TrySendingDataToRemote(true);
        Assert.Equal(2, SentEvents().Count(e => e == name));

        Set(Keys.IsUsageStatisticsEnabled, false);
        var unsent = "Off-" + Guid.NewGuid().ToString("N");
        await Tracking.TrackEvent(new DataTrackingEvent(unsent));
        await Tracking.TrySendingDataToRemote(true);
        Assert.DoesNotContain(unsent, SentEvents());
    }

    [Fact]
    public async Task EventsStoredBeforeTheBackendAddressChangedGoToTheAddressTheyWereStoredFor()
    {
        Set(Keys.IntervalThreshold, 60d);
        Set(Keys.LastSyncDate, DateTime.UtcNow);
        var earlier = "Earlier-" + Guid.NewGuid().ToString("N");
        await Tracking.TrackEvent(new DataTrackingEvent(earlier));
        Set(Keys.BackendUrl, StartedApp.App.Backend.Url + "/telemetry");
        var later = "Later-" + Guid.NewGuid().ToString("N");
        await Tracking.TrackEvent(new DataTrackingEvent(later));

        await Tracking.TrySendingDataToRemote(true);

        var standIn = Stored("telemetry").SelectMany(batch => (JArray)batch["Payload"]!).Select(p => (string)p["EventType"]!).ToArray();
        Assert.Equal((true, false), (SentEvents().Contains(earlier), SentEvents().Contains(later)));
        Assert.Equal((false, true), (standIn.Contains(earlier), standIn.Contains(later)));
    }

    [Fact]
    public async Task AnEventTrackedWhileTheDebugPageSendsStaysForTheNextBatch()
    {
        Set(Keys.IntervalThreshold, 60d);
        Set(Keys.LastSyncDate, DateTime.UtcNow);
        // A telemetry backend that holds its answer to the first batch until told to.
        var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        using var slow = new HttpListener();
        slow.Prefixes.Add(url);
        slow.Start();
        var (received, answer) = (new TaskCompletionSource(), new TaskCompletionSource());
        _ = Task.Run(async () =>
        {
            while (slow.IsListening)
            {
                var context = await slow.GetContextAsync();
                received.TrySetResult();
                await answer.Task;
                context.Response.StatusCode = (int)HttpStatusCode.Created;
                context.Response.Close();
            }
        });
        Set(Keys.BackendUrl, url + "telemetry");
        await Tracking.TrackEvent(new DataTrackingEvent("Sent-" + Guid.NewGuid().ToString("N")));

        var send = Get<DRALADEX.Core.ViewModels.DataSender.DataSenderDebugPageViewModel>().SendCommand.ExecuteAsync(null);
        await received.Task;
        var later = "Later-" + Guid.NewGuid().ToString("N");
        var tracked = Tracking.TrackEvent(new DataTrackingEvent(later));
        await Task.WhenAny(tracked, Task.Delay(1000));
        answer.SetResult();
        await Task.WhenAll(send, tracked);

        Assert.Contains((await Get<IStorageService>().GetAllAsync()).ToList(), data => data.Payload.EventType == later);
        await Tracking.TrySendingDataToRemote(true);
    }

    [Fact]
    public async Task TheSenderAnswersBadRequestWithoutAnEndpointOrPayloadAndServerErrorOtherwise()
    {
        var sender = Get<IDataSender>();
        var data = new HITelemetryData("HiUsage", "App", "client", "1.0", "org");

        var noEndpoint = sender.Send(" ", data);
        var noPayload = sender.Send(Backend.Url + "/telemetry", data);
        data.Payload = new List<DataTrackingPayload>();
        Backend.Answer(Telemetry, new { });
        var notCreated = sender.Send(Backend.Url + "/telemetry", data);

        Assert.Equal(HttpStatusCode.BadRequest, noEndpoint.StatusCode);
        Assert.StartsWith("E002: (400|BadRequest)", await noEndpoint.Content.ReadAsStringAsync());
        Assert.StartsWith("E003:", await noPayload.Content.ReadAsStringAsync());
        Assert.StartsWith("E005: (200|OK)", await notCreated.Content.ReadAsStringAsync());
    }
}
