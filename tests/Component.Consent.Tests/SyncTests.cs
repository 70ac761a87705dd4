/*
 * Drives the consent services of a running app against a local backend that records every request
 * and returns whatever answer a test sets for it. Each test first calls FittedInGermany, with a
 * country, a patient id and whether data collection is allowed, and then acts through the services
 * that Get resolves. Pending consent changes live in configuration under ConsentStatusTracker,
 * which Queue reads back. The backend's record keeps earlier requests, so tests count what was
 * received before acting and compare only the new part.
 */
using System.Net;
using Apps.Component.DataCollection.Contracts;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Consent.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Newtonsoft.Json.Linq;
using static Component.Consent.Tests.ConsentApp;
using Keys = Component.DataCollection.Models.DataCollectionConfigurationKeys;

namespace Component.Consent.Tests;

/// <summary>006 in the background and 001: backend sync, the data-collection guards, the patient id, text versions.</summary>
public class SyncTests
{
    /// <summary>
    /// Request line the backend records for a consent update; it holds the Upid from ConsentApp, so
    /// only posts for that patient id match.
    /// </summary>
    private const string Update = $"POST /api/app/DataCollection/UpdateConsent/{Upid}";

    /// <summary>
    /// Reads the stored list of consent changes not yet accepted by the backend; tests check its
    /// length, feature keys and RetryCount.
    /// </summary>
    private static Task<List<ConsentStatusTrackerRequest>> Queue() => Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.ConsentStatusTracker);

    [Fact]
    public async Task ChangesMadeOfflineAreQueuedAndTheLatestIsSentOnceOnline()
    {
        await FittedInGermany();
        var sync = Get<IConsentStatusService>();
        // Posts received before this test are counted so that only later ones are looked at
        // through Skip(sent).
        var sent = Backend.Received(Update).Length;
        RunningApp.Phone.Network(false);
        await sync.SendConsentStatusToBackend("Telecare", true, true);
        // The short pause keeps the two queued changes from being made at the same instant, so one
        // of them is plainly the later one.
        await Task.Delay(20);
        await sync.SendConsentStatusToBackend("Telecare", false, true);
        // Offline, both changes stay in the queue as two separate entries for Telecare rather than
        // one merged entry.
        Assert.Equal(2, (await Queue()).Count(r => r.FeatureKey == "Telecare"));

        RunningApp.Phone.Network(true);
        await Eventually(async () => (await Queue()).Count == 0);
        // Exactly one new Telecare post once online, so the two queued entries result in a single
        // send.
        var post = Assert.Single(Backend.Received(Update).Skip(sent).Select(body => JObject.Parse(body!)), p => (string?)p["FeatureKey"] == "Telecare");
        // The post carries the later value (false), the fitting country DE and text version 2.0.
        Assert.Equal((false, "DE", "2.0"), ((bool)post["ConsentStatus"]!, (string?)post["Country"], (string?)post["Version"]));
    }

    [Fact]
    public async Task AFailedSendStaysQueuedAndCountsItsRetries()
    {
        await FittedInGermany();
        // Every consent update now fails with 500, so the first send cannot leave the queue.
        Backend.Answer(Update, new { ErrorMessage = "down" }, HttpStatusCode.InternalServerError);
        var sync = Get<IConsentStatusService>();
        await sync.SendConsentStatusToBackend("General", true, false);
        // A failed first send is queued with RetryCount 0, and each failed retry adds one: 0, then
        // 1, then 2 after the two calls below.
        Assert.Equal(0, Assert.Single(await Queue()).RetryCount);

        await sync.SendPendingConsentsToBackend();
        await sync.SendPendingConsentsToBackend();
        Assert.Equal(2, Assert.Single(await Queue()).RetryCount);

        // With the failing answer replaced, the next pending send succeeds and its entry is
        // removed.
        Backend.Answer(Update, new { });
        await sync.SendPendingConsentsToBackend();
        Assert.Empty(await Queue());
    }

    [Fact]
    public async Task UsageEventsWaitForDataConsentAndAreSentOnlyWhileItIsGiven()
    {
        await FittedInGermany();
        // 034's telemetry settings point at this machine's backend.
        var settings = Get<IConfigurationService>();
        // Points the telemetry settings at this backend's /telemetry path, so usage events land in
        // its request record.
        foreach (var (key, value) in new[] { (Keys.BackendUrl, Backend.Url + "/telemetry"), (Keys.DocumentType, "HiUsage"), (Keys.ProductSource, "App"),
                     (Keys.ClientId, "client"), (Keys.ProductSourceVersion, "1.0"), (Keys.OrganizationId, "org") })
            await settings.SetConfiguration(key, value);
        await settings.SetConfiguration(Keys.IsUsageStatisticsEnabled, true);
        // Telemetry posts are answered with 201 Created.
        Backend.Answer("POST /telemetry", new { }, HttpStatusCode.Created);
        // Flattens the Payload array of every telemetry post received so far into the list of
        // EventType names.
        string[] Sent() => Backend.Received("POST /telemetry").SelectMany(body => (JArray)JObject.Parse(body!)["Payload"]!)
            .Select(payload => (string)payload["EventType"]!).ToArray();
        var tracking = Get<IFeatureTrackingService>();
        // GUID suffixes make both event names unique, so a name found in Sent can only come from
        // this test.
        var (chat, lesson) = ("Chat-" + Guid.NewGuid().ToString("N"), "Lesson-" + Guid.NewGuid().ToString("N"));

        await Consents.UpdateDataCollectionConsent("Telecare", ConsentStatus.NotRequested);
        await tracking.TrackEvent(DataTrackingContext.Telecare, new DataTrackingEvent(chat));
        // While data consent is NotRequested, the tracked event is not sent.
        Assert.DoesNotContain(chat, Sent());
        await Consents.UpdateDataCollectionConsent("Telecare", ConsentStatus.Consented);
        // Giving consent is enough for the held event to go out later, with no second TrackEvent,
        // so it was kept while waiting.
        await Eventually(() => Task.FromResult(Sent().Contains(chat)));

        await Consents.UpdateDataCollectionConsent("Telecare", ConsentStatus.Declined);
        await tracking.TrackEvent(DataTrackingContext.Telecare, new DataTrackingEvent(lesson));
        // Even a send forced with true after Declined does not carry the new event.
        await Get<IDataTrackingService>().TrySendingDataToRemote(true);
        Assert.DoesNotContain(lesson, Sent());
    }

    [Fact]
    public async Task DataCollectionIsNotAskedOfflineNorWhereTheCountryForbidsIt()
    {
        // Data collection is disallowed for the fitting country NO.
        await FittedInGermany(dataCollectionAllowed: false, country: "NO");
        await Consents.UpdateConsent("General", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.NotRequested);
        RunningApp.Phone.Network(false);
        // Offline, the request returns NotRequested but still records in configuration that the
        // General data consent was asked for.
        Assert.Equal(ConsentStatus.NotRequested, await Begin(() => Consents.RequestDataCollectionConsentFromUser("General")));
        Assert.True(await Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.GeneralDataConsentRequested));

        RunningApp.Phone.Network(true);
        // Online, the country's refusal makes the answer Forbidden, and that status is then
        // stored.
        Assert.Equal(ConsentStatus.Forbidden, await Begin(() => Consents.RequestDataCollectionConsentFromUser("General")));
        Assert.Equal(ConsentStatus.Forbidden, await Consents.GetDataCollectionConsentStatus("General"));
        // No consent page was opened in either case.
        Assert.Equal(0, ConsentPages);
    }

    [Fact]
    public async Task ThePatientIdComesFromTheStoreElseTheTelecareBackendAndOnlyAValidOneIsKept()
    {
        var adapter = Get<IDataCollectionAdapter>();
        var upid = Guid.NewGuid().ToString();
        await FittedInGermany(upid: upid);
        // With a stored patient id, the adapter returns it for country DE.
        Assert.Equal(upid, await adapter.GetAndUpdateUniquePatientId(null!, "DE"));
        var request = Backend.Requests.Last(r => r.Request.StartsWith("GET /api/patients/meta/upid"));
        // The latest lookup carried the country as a query parameter and the signed-out bearer
        // token.
        Assert.Equal(("GET /api/patients/meta/upid?countryCode=DE", "Bearer signed-out"), (request.Request, request.Authorization));
        Backend.Answer("GET /api/patients/meta/upid", new { Upid = Guid.NewGuid().ToString() });
        // A backend offering a different id does not replace the stored one.
        Assert.Equal(upid, await adapter.GetAndUpdateUniquePatientId(null!, "DE"));

        await adapter.ResetUniquePatientId();
        Assert.Null(await adapter.GetUniquePatientId());
        Backend.Answer("GET /api/patients/meta/upid", new { Upid = Guid.Empty.ToString("N") });
        // After a reset, neither an answer without a usable id nor a failed lookup yields an id,
        // and nothing is stored.
        Assert.Null(await adapter.GetAndUpdateUniquePatientId(null!, "DE"));
        Backend.Answer("GET /api/patients/meta/upid", null, HttpStatusCode.InternalServerError);
        Assert.Null(await adapter.GetAndUpdateUniquePatientId(null!, "DE"));
        Assert.Null(await adapter.GetUniquePatientId());
    }

    [Fact]
    public async Task APatientIdCountsOnlyWhenTheBackendKnowsItAndThatAnswerIsKept()
    {
        var upid = Guid.NewGuid().ToString();
        await FittedInGermany(upid: upid);
        var verify = $"GET /api/DataCollection/id/{upid}/verify";
        var service = Get<IUpidService>();
        Backend.Answer(verify, null, HttpStatusCode.ServiceUnavailable);
        // When the verify call fails with 503, the service returns an empty string instead of the
        // id.
        Assert.Equal("", await service.GetUniquePatientId("DE"));
        Backend.Answer(verify, new { Exists = true });
        // A positive verify answer makes the stored id count.
        Assert.Equal(upid, await service.GetUniquePatientId("DE"));
        Backend.Answer(verify, new { Exists = false });
        Assert.Equal(upid, await service.GetUniquePatientId());
        // Only two verify requests were made, so the third call did not ask again and the earlier
        // positive answer held despite the changed response.
        Assert.Equal(2, Backend.Received(verify).Length);
    }

    [Fact]
    public async Task ANewPatientIdWithdrawsTheConsentsGivenForThePreviousOne()
    {
        await FittedInGermany();
        // Marks the current Upid as the one whose consents were given.
        await Get<IConfigurationService>().SetConfiguration(ConfigurationKeys.ConsentedUpid, Upid);
        await Consents.UpdateConsent("Telecare", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        await Consents.ResetAllConsentStatus();
        // Resetting while the patient id is unchanged keeps the Telecare consent.
        Assert.Equal(ConsentStatus.Consented, await Consents.GetConsentStatus("Telecare"));

        // Refitting with a fresh id makes the consents belong to a previous patient.
        await FittedInGermany(upid: Guid.NewGuid().ToString());
        await Consents.ResetAllConsentStatus();

        Assert.Equal(ConsentStatus.NotSet, await Consents.GetConsentStatus("Telecare"));
        Assert.Equal(ConsentStatus.NotRequested, await Consents.GetDataCollectionConsentStatus("General"));
        // The withdrawal also clears the recorded consented id to an empty string.
        Assert.Equal("", await Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.ConsentedUpid));
    }

    [Fact]
    public async Task OnlyAMajorChangeOfTheConsentedTextAsksForDataConsentAgain()
    {
        await FittedInGermany();
        var texts = (ConsentTextService)Get<IConsentTextService>();
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        // Starting point: consented data collection with text version 1.0 saved.
        await texts.SaveConsentedDataCollectionText("General", new LegalTextElement { Version = "1.0", Language = "en", Text = "old" });

        NewText("1.1");
        texts.StartTrackingConsentedTextVersionChange("General");
        await Eventually(async () => (await texts.RetrieveConsentedDataCollectionText("General"))!.Version == "1.1");
        // Going from 1.0 to 1.1 updates the saved text version but leaves the consent as
        // Consented.
        Assert.Equal(ConsentStatus.Consented, await Consents.GetDataCollectionConsentStatus("General"));

        NewText("2.0");
        // Backdating the text's update time by 25 hours puts it more than a day in the past before
        // tracking starts again.
        await Get<IConfigurationService>().SetConfiguration(texts.CreateDataCollectionConsentTextUpdatedAt("General"), DateTime.Now.AddHours(-25));
        texts.StartTrackingConsentedTextVersionChange("General");
        await Eventually(async () => await Consents.GetDataCollectionConsentStatus("General") == ConsentStatus.NotRequested);
        // Going to 2.0 resets the consent to NotRequested and removes the saved consented text.
        Assert.Null(await texts.RetrieveConsentedDataCollectionText("General"));
    }

    /// <summary>
    /// Sets the backend's RTApp legal text answer to one English text with the given version.
    /// </summary>
    private static void NewText(string version) => Backend.Answer("GET /api/DataCollection/LegalText/RTApp",
        new { LegalTexts = new[] { new LegalTextElement { Version = version, Title = "Help us", Text = "new", Language = "en" } } });

    [Fact]
    public async Task TheAnonymousDataCollectionAnswerIsKeptForADay()
    {
        await FittedInGermany(country: "AT");
        var countries = Get<IFittingCountryService>();
        var austria = (await countries.GetFittingCountry())!;
        // The first question for AT goes to the backend and is allowed.
        Assert.True(await countries.IsAnonymousDataCollectionAllowed(austria));
        await FittedInGermany(dataCollectionAllowed: false, country: "AT");
        // After refitting with collection disallowed, the answer for AT is still true, so it came
        // from the kept result, not from a new request.
        Assert.True(await countries.IsAnonymousDataCollectionAllowed(austria));
        Assert.False(await countries.IsAnonymousDataCollectionAllowed(new IsoCountry()));
        // Only one IsAllowed request for AT was made across both checks.
        Assert.Single(Backend.Requests, r => r.Request.StartsWith("GET /api/DataCollection/IsAllowed/AT"));

        // Another fitting country is asked for at once.
        await FittedInGermany(dataCollectionAllowed: false);
        // A different fitting country gets its own answer, here the refusal set by the refit.
        Assert.False(await countries.IsAnonymousDataCollectionAllowed((await countries.GetFittingCountry())!));
    }
}
