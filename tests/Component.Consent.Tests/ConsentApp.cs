using Apps.Component.DataCollection.Contracts;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Services;
using Component.Contracts;

// One app per test process: the tests share it and run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Consent.Tests;

/// <summary>
/// The app as the start program starts it (first-run screen), with the phone's network on. The consent backend setting
/// (006's BackendUrl, which also serves 001's Telecare patient-id call) names the start program's backend stand-in or,
/// for answers the tests choose, a backend on 127.0.0.1 with canned answers.
/// </summary>
internal static class ConsentApp
{
    public const string Upid = "0f8fad5b-d9cb-469f-a165-70867728950e";

    private static readonly Lazy<LocalBackend> Started = new(() =>
    {
        RunningApp.Phone.Network(true);
        return new LocalBackend();
    });

    public static LocalBackend Backend => Started.Value;

    public static T Get<T>()
    {
        _ = Backend;
        return RunningApp.Get<T>();
    }

    public static IConsentService Consents => Get<IConsentService>();

    /// <summary>
    /// Fitting country Germany (or the one given), a patient id the Telecare backend gives and the consent backend
    /// knows, data collection allowed (or not) there; the id the phone kept from before is forgotten and no consent
    /// flow is left open.
    /// </summary>
    public static async Task FittedInGermany(bool dataCollectionAllowed = true, string upid = Upid, string country = "DE")
    {
        await AtTheBackend(Backend.Url, country);
        Backend.Answer("GET /api/patients/meta/upid", new { Upid = upid });
        Backend.Answer($"GET /api/DataCollection/id/{upid}/verify", new { Exists = true });
        Backend.Answer($"GET /api/DataCollection/IsAllowed/{country}",
            new { IsPseudonymousDataCollectionAllowed = dataCollectionAllowed, IsAnonymousDataCollectionAllowed = dataCollectionAllowed });
        foreach (var service in new[] { "RTApp", "Telecare" })
            Backend.Answer($"GET /api/DataCollection/LegalText/{service}",
                new { LegalTexts = new[] { new LegalTextElement { Version = "1.0", Title = "Help us", Text = $"{service} collects", Language = "en" } } });
        Backend.Answer($"POST /api/app/DataCollection/UpdateConsent/{upid}", new { });
    }

    /// <summary>
    /// Fitting country Germany (or the one given) at the backend (default: the stand-in, whose patient id, countries and
    /// texts count); the id and the general texts the phone kept from before are forgotten and no consent flow is left open.
    /// </summary>
    public static async Task AtTheBackend(string? url = null, string country = "DE")
    {
        await Get<IConfigurationService>().SetConfiguration(Constant.ConfigurationKeys.BackendUrl, url ?? RunningApp.Phone.Backend.Url);
        await Get<IConfigurationService>().DeleteConfiguration(((Services.ConsentTextService)Get<Abstraction.Services.IConsentTextService>()).CreateDataCollectionTextConfigurationKey("General"));
        await OnMain(() => Get<IConsentNavigationService>().CompleteConsentAsync(Abstraction.Enum.ConsentStatus.UserCancelled));
        await Get<IFittingCountryService>().SaveFittingCountry(new IsoCountry { EnglishShortName = country, Alpha2Code = country });
        await Get<IDataCollectionAdapter>().ResetUniquePatientId();
    }

    /// <summary>Starts work on the app's main thread, as a tap does, and hands back its task without waiting for it.</summary>
    public static Task<T> Begin<T>(Func<Task<T>> work)
    {
        Task<T> task = null!;
        RunningApp.Phone.Looper.Invoke(() => task = work());
        return task;
    }

    public static void Tap(string text) => RunningApp.Phone.Run("tap " + text);

    /// <summary>Runs UI work on the app's main thread, as a tap does, and waits until the screen settles.</summary>
    public static Task OnMain(Func<Task> work) => RunningApp.OnMain(work);

    /// <summary>The view model of the page (or popup) in front once it is a T.</summary>
    public static async Task<T> Shown<T>()
    {
        // Read once per look, so that a page coming over it in between is not cast.
        object shown = null;
        await Eventually(() => Task.FromResult((shown = RunningApp.Top?.BindingContext is T t ? t : shown) != null));
        return (T)shown!;
    }

    /// <summary>The consent flow's pages shown over the app's own (its modal stack).</summary>
    public static int ConsentPages
    {
        get
        {
            var count = 0;
            RunningApp.Phone.Looper.Invoke(() => count = Application.Current!.MainPage!.Navigation.ModalStack.Count);
            return count;
        }
    }

    public static async Task Eventually(Func<Task<bool>> condition)
    {
        for (var i = 0; i < 1200 && !await condition(); i++)
            await Task.Delay(25);
        Assert.True(await condition(), "Waited in vain; the screen:" + System.Environment.NewLine + RunningApp.Phone.Show());
    }
}
