using System.Net;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Consent.Services;
using Component.Consent.ViewModels;
using Component.Contracts;
using Component.Contracts.Models;
using Newtonsoft.Json.Linq;

namespace Component.Consent.Tests;

/// <summary>006 in the background: backend sync, consent-gated tracking, the patient id behind a consent, text versions.</summary>
public class SyncTests : IDisposable
{
    private const string OtherUpid = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
    private readonly ConsentApp _app = new();

    public void Dispose() => _app.Dispose();

    private Task<List<ConsentStatusTrackerRequest>> Queue() => _app.Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.ConsentStatusTracker);

    private IEnumerable<string?> Posts => _app.Backend.Requests.Where(r => r.Request.StartsWith("POST")).Select(r => r.Body);

    [Fact]
    public async Task ChangesMadeOfflineAreQueuedAndTheLatestDeclineIsSentOnceOnline()
    {
        await _app.FittedInGermany();
        var sync = _app.Get<IConsentStatusService>();
        _app.Internet.Connected = false;
        await sync.SendConsentStatusToBackend("Telecare", true, true);
        await Task.Delay(20);
        await sync.SendConsentStatusToBackend("Telecare", false, true);
        Assert.Equal(2, (await Queue()).Count);
        Assert.Empty(Posts);

        _app.Internet.Change(true);
        await ConsentApp.Eventually(async () => (await Queue()).Count == 0);
        var post = JObject.Parse(Assert.Single(Posts)!);
        Assert.Equal((false, "DE", "2.0"), ((bool)post["ConsentStatus"]!, (string?)post["Country"], (string?)post["Version"]));
        Assert.Contains(_app.Host.Events, e => e.Name == "Data Collection Consent Tracker");
    }

    [Fact]
    public async Task AFailedSendStaysQueuedAndIsReportedFromTheThirdRetry()
    {
        await _app.FittedInGermany();
        _app.Backend.Answers[$"POST /api/app/DataCollection/UpdateConsent/{ConsentApp.Upid}"] = (HttpStatusCode.InternalServerError, new { ErrorMessage = "down" });
        var sync = _app.Get<IConsentStatusService>();
        await sync.SendConsentStatusToBackend("General", true, false);
        Assert.Single(await Queue());

        await sync.SendPendingConsentsToBackend();
        await sync.SendPendingConsentsToBackend();
        Assert.DoesNotContain(_app.Host.Events, e => e.Name == "ConsentStatusSyncToBackendFailure");
        await sync.SendPendingConsentsToBackend();
        Assert.Equal(3, Assert.Single(await Queue()).RetryCount);
        Assert.Contains(_app.Host.Events, e => e.Name == "ConsentStatusSyncToBackendFailure" && e.Properties!["FeatureKey"] == "General");
    }

    [Fact]
    public async Task UsageEventsWaitForDataConsentAndAreSentOnlyOnceItIsGiven()
    {
        await _app.FittedInGermany();
        var tracking = _app.Get<IFeatureTrackingService>();
        await tracking.TrackEvent(DataTrackingContext.Telecare, new DataTrackingEvent("Chat").Add("Opened", true));
        Assert.Empty(_app.Host.Sent);

        await _app.Consent.UpdateDataCollectionConsent("Telecare", ConsentStatus.Consented);
        await ConsentApp.Eventually(() => Task.FromResult(_app.Host.Sent.Count == 1));
        Assert.Equal(("Chat", true), (_app.Host.Sent[0].EventType, _app.Host.Sent[0].Fields["Opened"]));
        await tracking.TrackEvent(DataTrackingContext.Telecare, new DataTrackingEvent("Lesson"));
        Assert.Equal("Lesson", _app.Host.Sent[^1].EventType);

        await _app.Consent.UpdateDataCollectionConsent("Telecare", ConsentStatus.Declined);
        await tracking.TrackEvent(DataTrackingContext.Telecare, new DataTrackingEvent("Chat"));
        Assert.Equal(2, _app.Host.Sent.Count);
        await Assert.ThrowsAsync<ArgumentNullException>(() => tracking.TrackEvent(DataTrackingContext.Telecare, null!));
    }

    [Fact]
    public async Task APatientIdCountsOnlyWhenTheBackendKnowsItAndThatAnswerIsKept()
    {
        await _app.FittedInGermany();
        var verify = $"GET /api/DataCollection/id/{ConsentApp.Upid}/verify";
        var upid = _app.Get<IUpidService>();
        _app.Backend.Answers[verify] = (HttpStatusCode.ServiceUnavailable, null);
        Assert.Equal("", await upid.GetUniquePatientId("DE"));
        _app.Backend.Answers[verify] = (HttpStatusCode.OK, new { Exists = true });
        Assert.Equal(ConsentApp.Upid, await upid.GetUniquePatientId("DE"));
        _app.Backend.Answers[verify] = (HttpStatusCode.OK, new { Exists = false });
        Assert.Equal(ConsentApp.Upid, await upid.GetUniquePatientId());
        Assert.Equal(2, _app.Backend.Requests.Count(r => r.Request == verify));
    }

    [Fact]
    public async Task ANewPatientIdWithdrawsTheConsentsGivenForThePreviousOne()
    {
        await _app.FittedInGermany();
        await _app.Consent.UpdateConsent("Telecare", ConsentStatus.Consented);
        await _app.Consent.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        await _app.Consent.ResetAllConsentStatus();
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetConsentStatus("Telecare"));

        _app.Host.Aids.Upid = OtherUpid;
        _app.Backend.Answers[$"GET /api/DataCollection/id/{OtherUpid}/verify"] = (HttpStatusCode.OK, new { Exists = true });
        await _app.Consent.ResetAllConsentStatus();

        Assert.Equal(ConsentStatus.NotSet, await _app.Consent.GetConsentStatus("Telecare"));
        Assert.Equal(ConsentStatus.NotRequested, await _app.Consent.GetDataCollectionConsentStatus("General"));
        Assert.Equal("", await _app.Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.ConsentedUpid));
    }

    [Fact]
    public async Task OnlyAMajorChangeOfTheConsentedTextAsksForDataConsentAgain()
    {
        await _app.FittedInGermany();
        var texts = (ConsentTextService)_app.Get<IConsentTextService>();
        await _app.Consent.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        await texts.SaveConsentedDataCollectionText("General", new LegalTextElement { Version = "1.0", Language = "en", Text = "old" });

        NewText("1.1");
        texts.StartTrackingConsentedTextVersionChange("General");
        await ConsentApp.Eventually(async () => (await texts.RetrieveConsentedDataCollectionText("General"))!.Version == "1.1");
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetDataCollectionConsentStatus("General"));

        NewText("2.0");
        await _app.Get<IConfigurationService>().SetConfiguration(texts.CreateDataCollectionConsentTextUpdatedAt("General"), DateTime.Now.AddHours(-25));
        texts.StartTrackingConsentedTextVersionChange("General");
        await ConsentApp.Eventually(async () => await _app.Consent.GetDataCollectionConsentStatus("General") == ConsentStatus.NotRequested);
        Assert.Null(await texts.RetrieveConsentedDataCollectionText("General"));
    }

    private void NewText(string version) => _app.Backend.Answers["GET /api/DataCollection/LegalText/RTApp"] = (HttpStatusCode.OK,
        new { LegalTexts = new[] { new LegalTextElement { Version = version, Title = "Help us", Text = "new", Language = "en" } } });

    [Fact]
    public async Task TheDataSharingNotificationIsShownOnceAndItsRefusalIsStored()
    {
        await _app.FittedInGermany();
        await _app.Consent.UpdateConsent("Telecare", ConsentStatus.Consented);
        await _app.Consent.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        await _app.Consent.ShowDataCollectionConsentNotification("Telecare");

        var popup = Assert.IsType<DataCollectionConsentPopUpViewModel>(ConsentApp.Popup);
        Assert.Equal("Telecare_DataCollection_NotificationText", popup.NotificationText);
        await popup.DeniededCommand.ExecuteAsync(null);
        Assert.Null(ConsentApp.Popup);
        Assert.Equal(ConsentStatus.Declined, await _app.Consent.GetDataCollectionConsentStatus("Telecare"));

        await _app.Consent.ShowDataCollectionConsentNotification("Telecare");
        Assert.Null(ConsentApp.Popup);
    }

    [Fact]
    public async Task TheAnonymousDataCollectionAnswerIsKeptForADay()
    {
        await _app.FittedInGermany();
        var countries = _app.Get<IFittingCountryService>();
        var germany = (await countries.GetFittingCountry())!;
        Assert.True(await countries.IsAnonymousDataCollectionAllowed(germany));
        await _app.FittedInGermany(dataCollectionAllowed: false);
        Assert.True(await countries.IsAnonymousDataCollectionAllowed(germany));
        Assert.False(await countries.IsAnonymousDataCollectionAllowed(new IsoCountry()));
        Assert.Single(_app.Backend.Requests, r => r.Request.StartsWith("GET /api/DataCollection/IsAllowed/DE"));
    }
}
