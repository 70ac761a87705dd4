using System.Net;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Services;
using Component.Core.Services;
using Component.DataCollection.Models;
using Component.DataCollection.Services;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using SQLite;
using Keys = Component.DataCollection.Models.DataCollectionConfigurationKeys;

namespace Component.Onboarding.Tests;

public sealed class DataCollectionTests : IDisposable
{
    private readonly LocalServer _server = new();
    private readonly string _database = Path.Combine(Path.GetTempPath(), $"datacollection-{Guid.NewGuid()}.db");
    private readonly ServiceProvider _provider;
    private readonly IConfigurationService _configuration = new ConfigurationService(new InMemoryPreferences());

    public DataCollectionTests()
    {
        var services = new ServiceCollection()
            .AddSingleton(_configuration)
            .AddSingleton<IApplicationLifecycle, Lifecycle>()
            .AddSingleton(new SQLiteAsyncConnection(_database))
            .AddSingleton<IRepository, DatabaseRepository>();
        DataCollection.Startup.ConfigureServices(services);
        _provider = services.BuildServiceProvider();
        Set(Keys.BackendUrl, _server.Url + "telemetry");
        Set(Keys.HttpFunctionsKey, "key-1");
        Set(Keys.DocumentType, "HiUsage");
        Set(Keys.ProductSource, "App");
        Set(Keys.ClientId, "client");
        Set(Keys.ProductSourceVersion, "1.0");
        Set(Keys.OrganizationId, "org");
        Set(Keys.IsUsageStatisticsEnabled, true);
    }

    private void Set<T>(ConfigurationKey<T> key, T value) => _configuration.SetConfiguration(key, value).Wait();

    private IDataTrackingService Tracking => _provider.GetRequiredService<IDataTrackingService>();

    private Task<IEnumerable<IStorageData>> Stored() => _provider.GetRequiredService<IStorageService>().GetAllAsync();

    [Fact]
    public async Task ATrackedEventIsStoredAndSentToTheBackend()
    {
        await Tracking.TrackEvent(new DataTrackingEvent("RCChange").Add("Volume", 3));

        var request = Assert.Single(_server.Requests);
        Assert.Equal(("/telemetry", "key-1"), (request.Path, request.FunctionsKey));
        var batch = JObject.Parse(request.Body);
        Assert.Equal("HiUsage", (string)batch["TaltalinDocumentType"]!);
        var payload = Assert.Single((JArray)batch["Payload"]!);
        Assert.Equal("RCChange", (string)payload["EventType"]!);
        // The payload goes out in its ISerializable form: the field count, then each key and value.
        Assert.Equal(("Volume", "3"), ((string)payload["Key_0"]!, (string)payload["Value_0"]!));
        Assert.Empty(await Stored());
        Assert.True(await _configuration.GetConfiguration(Keys.LastSyncDate) > DateTime.UtcNow.AddMinutes(-1));
    }

    [Fact]
    public async Task QueuedDataStaysPendingUntilTheBackendAcceptsTheBatch()
    {
        Set(Keys.IntervalThreshold, 60);
        Set(Keys.LastSyncDate, DateTime.UtcNow);
        await Tracking.TrackEvent(new DataTrackingEvent("MyMode"));
        await Tracking.TrackEvent(new DataTrackingEvent("BabyBoomer"));
        // The interval has not elapsed, so the events wait in the database.
        Assert.Empty(_server.Requests);
        Assert.Equal(2, (await Stored()).Count());

        var sender = _provider.GetRequiredService<IDeferredDataSender>();
        var errors = new List<string>();
        sender.OnLogError += errors.Add;
        _server.Answers.Enqueue(HttpStatusCode.InternalServerError);
        Assert.False(await sender.SendDeferredDataAsync());
        Assert.Equal(2, (await Stored()).Count());
        Assert.StartsWith("E009: (500|InternalServerError)", errors.Last());

        Assert.True(await sender.SendDeferredDataAsync());
        Assert.Equal(2, ((JArray)JObject.Parse(_server.Requests.Last().Body)["Payload"]!).Count);
        await Task.Delay(100);
        Assert.Empty(await Stored());
    }

    [Fact]
    public async Task ForcingSendsBeforeTheIntervalAndDisabledStatisticsStoreNothing()
    {
        Set(Keys.IntervalThreshold, 60);
        Set(Keys.LastSyncDate, DateTime.UtcNow);
        await Tracking.TrackEvent(new DataTrackingEvent("MyMode"));
        await Tracking.TrySendingDataToRemote(true);
        Assert.Single(_server.Requests);

        Set(Keys.IsUsageStatisticsEnabled, false);
        await Tracking.TrackEvent(new DataTrackingEvent("MyMode"));
        Assert.Empty(await Stored());
    }

    [Fact]
    public async Task TheSenderAnswersBadRequestWithoutAnEndpointOrPayloadAndServerErrorOtherwise()
    {
        var sender = _provider.GetRequiredService<IDataSender>();
        var data = new HITelemetryData("HiUsage", "App", "client", "1.0", "org");

        var noEndpoint = sender.Send(" ", data);
        var noPayload = sender.Send(_server.Url, data);
        data.Payload = new List<DataTrackingPayload>();
        _server.Answers.Enqueue(HttpStatusCode.OK);
        var notCreated = sender.Send(_server.Url, data);

        Assert.Equal(HttpStatusCode.BadRequest, noEndpoint.StatusCode);
        Assert.StartsWith("E002: (400|BadRequest)", await noEndpoint.Content.ReadAsStringAsync());
        Assert.StartsWith("E003:", await noPayload.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.OK, notCreated.StatusCode);
        Assert.StartsWith("E005: (200|OK)", await notCreated.Content.ReadAsStringAsync());
        Assert.Throws<ArgumentException>(() => new HITelemetryData("HiUsage", "App", " ", "1.0", "org"));
    }

    public void Dispose()
    {
        _server.Dispose();
        _provider.GetRequiredService<SQLiteAsyncConnection>().CloseAsync().Wait();
        File.Delete(_database);
    }
}
