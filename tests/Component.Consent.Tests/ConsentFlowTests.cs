/*
 * Drives the consent flows through the running app's pages. Each test first sets stored statuses
 * through Consents, then starts a request or a navigation on the main thread. It waits for the
 * expected view model with Shown, answers by tapping a text or running a command, and checks the
 * stored status, the request's result and that no consent pages remain. Requests that wait for the
 * user are started through Begin and awaited later with a 30 s timeout, so the test can work the
 * pages while the request is pending. Operational consents and data-collection consents are stored
 * separately per feature key, and the tests check both.
 */
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Consent.Maui.Views.Components;
using Component.Consent.Maui.Views.General.DataCollection;
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.Components;
using Component.Consent.ViewModels.DataCollection;
using Component.Consent.ViewModels.Operational;
using Component.Contracts;
using Newtonsoft.Json.Linq;
using static Component.Consent.Tests.ConsentApp;

namespace Component.Consent.Tests;

/// <summary>006 through 007's consent pages in the running app: the first-run gate, asking the user, and what each answer stores.</summary>
public class ConsentFlowTests
{
    [Fact]
    public async Task TheFirstRunWelcomeGatesTheLaunchUntilACountryIsPickedAndTheGeneralConsentGiven()
    {
        // The app as it starts without a general consent: its launch page is the welcome page.
        await Consents.UpdateConsent("General", ConsentStatus.NotSet);
        // The launch page is chosen again after the general consent was cleared, and it has to run
        // on the main thread because it replaces the UI.
        await OnMain(() => { ((DRALADEX.Maui.App)Application.Current!).ShowLaunchPage(); return Task.CompletedTask; });
        var welcome = await Shown<GeneralConsentViewModel>();

        // The terms-and-conditions link in the disclaimer.
        RunningApp.Phone.Run("tap AppDisclaimer2");
        await Shown<TermsAndConditionsViewModel>();
        // Going back from the terms returns to the welcome page.
        RunningApp.Phone.Run("back");
        // Single requires exactly one country picker on the page shown.
        var picker = RunningApp.Top.GetVisualTreeDescendants().OfType<CountryPickerView>().Single();
        await OnMain(picker.OpenCountrySearch);
        var search = await Shown<CountrySearchViewModel>();
        // The popup's selected row names the country picked so far.
        Assert.Equal(picker.SelectedCountry.Alpha2Code, search.SelectedCountry?.Alpha2Code);
        await OnMain(() =>
        {
            // The search "fran" must narrow the list to one country; picking it closes the popup
            // and brings back the welcome page, and FR is checked below.
            search.SearchText = "fran";
            search.SelectedCountry = search.FilterCountries.Single();
            return Task.CompletedTask;
        });
        await Shown<GeneralConsentViewModel>();
        // Continue must both store the picked fitting country and the general consent and let the
        // launch move on to setup selection.
        Tap("Continue");

        Assert.Equal("SetupSelectionPage", RunningApp.Top.GetType().Name);
        Assert.Equal("FR", (await Get<IFittingCountryService>().GetFittingCountry())!.Alpha2Code);
        Assert.Equal(ConsentStatus.Consented, await Consents.GetConsentStatus("General"));
    }

    [Fact]
    public async Task AFeatureAskedForFirstAsksForTheGeneralConsentThenItsOwnAndKeepsTheAnswer()
    {
        await Consents.UpdateConsent("General", ConsentStatus.NotSet);
        await Consents.UpdateConsent("Telecare", ConsentStatus.NotSet);
        // With both consents NotSet, the Telecare request must ask for the general consent first,
        // so the general page is expected before the Telecare setup page.
        var telecare = Begin(() => Consents.RequestConsentFromUser("Telecare"));

        await Shown<GeneralConsentViewModel>();
        Tap("Continue");
        await Shown<OperationalConsentSetupViewModel>();
        Tap("AcceptConsent_ButtonText");

        Assert.Equal(ConsentStatus.Consented, await telecare.WaitAsync(TimeSpan.FromSeconds(30)));
        Assert.Equal(ConsentStatus.Consented, await Consents.GetConsentStatus("General"));
        // A second request returns Consented at once, with no setup page shown, which the next
        // line confirms.
        Assert.Equal(ConsentStatus.Consented, await Begin(() => Consents.RequestConsentFromUser("Telecare")));
        Assert.IsNotType<OperationalConsentSetupViewModel>(RunningApp.Top.BindingContext);
    }

    [Fact]
    public async Task TheTelecarePagesStoreEachAnswerAndADeclineAlsoDeclinesDataCollection()
    {
        await FittedInGermany();
        await Consents.UpdateConsent("Telecare", ConsentStatus.NotSet);
        await OnMain(() => Get<INavigationService>().NavigateAsync("/telecarewelcome"));
        var telecare = await Shown<TelecareViewModel>();
        Tap("Continue");
        await Shown<OperationalConsentSetupViewModel>();
        Tap("AcceptConsent_ButtonText");
        // The operational answer is stored asynchronously, so it is polled rather than read once.
        await Eventually(async () => await Consents.GetConsentStatus("Telecare") == ConsentStatus.Consented);

        // The data-privacy page: consenting thanks the user, declining says it is no problem; each closes the flow.
        foreach (var (consent, answer, page) in new[] { (true, ConsentStatus.Consented, typeof(ThankYouPage)), (false, ConsentStatus.Declined, typeof(NoProblemPage)) })
        {
            await OnMain(() => Get<IConsentNavigationService>().NavigateAsync(ViewPaths.TelecareDataCollectionConsent));
            var privacy = await Shown<TelecareViewModel>();
            // Each pass runs the consent or decline command as the loop tuple chooses, then checks
            // the page shown and the stored data-collection answer.
            await OnMain(() => (consent ? privacy.ConsentDataCollectionCommand : privacy.DeclineDataCollectionCommand).ExecuteAsync(null));
            var shown = await Shown<DataCollectionViewModel>();
            Assert.IsType(page, RunningApp.Top);
            Assert.Equal(answer, await Consents.GetDataCollectionConsentStatus("Telecare"));
            await OnMain(() => shown.CloseCommand.ExecuteAsync(null));
            // Closing the result page must leave no consent pages open before the next pass.
            Assert.Equal(0, ConsentPages);
        }

        // Data collection is set to Consented first, so the decline below can show that declining
        // Telecare also declines data collection.
        await Consents.UpdateDataCollectionConsent("Telecare", ConsentStatus.Consented);
        await OnMain(() => telecare.DeclineCommand.ExecuteAsync(null));
        Assert.Equal(ConsentStatus.Declined, await Consents.GetConsentStatus("Telecare"));
        // The data-collection decline follows asynchronously, so it is polled.
        await Eventually(async () => await Consents.GetDataCollectionConsentStatus("Telecare") == ConsentStatus.Declined);
    }

    [Fact]
    public async Task DataCollectionConsentIsAskedOnceItsGuardsPassAndTheConsentedTextIsKept()
    {
        // The start program's backend: its patient id, countries and legal texts.
        await AtTheBackend();
        // General consent is given and data collection is NotRequested, which are the
        // preconditions for the data page to be asked for.
        await Consents.UpdateConsent("General", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.NotRequested);
        var request = Begin(() => Consents.RequestDataCollectionConsentFromUser("General"));

        var page = await Shown<DataCollectionConsentPageViewModel>();
        // The legal text loads asynchronously. Accepting before it arrives would store no
        // consented text to compare below.
        await Eventually(() => Task.FromResult(page.LegalText != null));
        Tap("AcceptConsent_ButtonText");
        var thankYou = await Shown<DataCollectionViewModel>();
        await OnMain(() => thankYou.CloseCommand.ExecuteAsync(null));

        Assert.Equal(ConsentStatus.Consented, await request.WaitAsync(TimeSpan.FromSeconds(30)));
        Assert.Contains("The app may send how you use it", page.LegalText);
        // The stored consented text must match the exact text the user saw.
        Assert.Equal(page.LegalText, (await Get<IConsentTextService>().RetrieveConsentedDataCollectionText("General"))!.Text);
        // The consent reached the backend for the patient it knows.
        await Eventually(() => Task.FromResult(JArray.Parse(RunningApp.Phone.Backend.Run("show consents")).Any(c =>
            ((string?)c["FeatureKey"], (bool)c["ConsentStatus"]!, (bool)c["IsOperationalConsent"]!, (string?)c["Upid"]) == ("General", true, false, JObject.Parse(RunningApp.Phone.Backend.Run("show patient"))["Upid"]!.ToString()))));
        Assert.True(await Consents.IsDataCollectionAllowed("General"));
        // Once consented, a second request returns at once with no page.
        Assert.Equal(ConsentStatus.Consented, await Begin(() => Consents.RequestDataCollectionConsentFromUser("General")));
    }

    [Fact]
    public async Task AFeatureWithoutGeneralDataConsentCountsAsDeclinedWhenTheGeneralOneIsRefused()
    {
        await FittedInGermany();
        await Consents.UpdateConsent("Telecare", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.NotRequested);
        await Consents.UpdateDataCollectionConsent("Telecare", ConsentStatus.NotRequested);
        // Telecare has no data-collection consent of its own yet, and the General one is
        // NotRequested, so the request must ask for General first.
        var request = Begin(() => Consents.RequestDataCollectionConsentFromUser("Telecare"));

        var general = await Shown<DataCollectionConsentPageViewModel>();
        Assert.Equal("General", general.FeatureKey);
        Tap("DeclineConsent_ButtonText");
        var noProblem = await Shown<DataCollectionViewModel>();
        await OnMain(() => noProblem.CloseCommand.ExecuteAsync(null));

        Assert.Equal(ConsentStatus.Declined, await request.WaitAsync(TimeSpan.FromSeconds(30)));
        Assert.Equal(ConsentStatus.Declined, await Consents.GetDataCollectionConsentStatus("General"));
        // Declining General resolves the Telecare request as Declined, yet nothing is stored for
        // Telecare, which stays NotRequested.
        Assert.Equal(ConsentStatus.NotRequested, await Consents.GetDataCollectionConsentStatus("Telecare"));
    }

    [Fact]
    public async Task TheDataSharingNotificationIsShownOnceAndItsRefusalIsStored()
    {
        await FittedInGermany();
        await Consents.UpdateConsent("Telecare", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("Telecare", ConsentStatus.NotRequested);
        await OnMain(() => Consents.ShowDataCollectionConsentNotification("Telecare"));

        var popup = await Shown<DataCollectionConsentPopUpViewModel>();
        // Denying closes the popup and stores Declined for Telecare's data collection.
        await OnMain(() => popup.DeniededCommand.ExecuteAsync(null));
        Assert.IsNotType<DataCollectionConsentPopUpViewModel>(RunningApp.Top.BindingContext);
        Assert.Equal(ConsentStatus.Declined, await Consents.GetDataCollectionConsentStatus("Telecare"));

        // With the refusal stored, a second call must show no popup.
        await OnMain(() => Consents.ShowDataCollectionConsentNotification("Telecare"));
        Assert.IsNotType<DataCollectionConsentPopUpViewModel>(RunningApp.Top.BindingContext);
    }

    [Fact]
    public async Task TheConsentFlowCompletesOnceAndNeverPopsItsFirstPage()
    {
        await FittedInGermany();
        var navigation = Get<IConsentNavigationService>();
        var answers = new List<ConsentStatus>();
        navigation.ConsentRequestCompleted += (_, e) => answers.Add(e.ConsentStatus);
        await OnMain(async () =>
        {
            await navigation.NavigateAsync("/telecarewelcome");
            await navigation.NavigateAsync("/telecareconsent", new Core.Navigation.NavigationParameters { { "FeatureKey", "Telecare" } });
            // The first back leaves the consent page; the second must not pop the welcome page,
            // because it is the flow's first page.
            await navigation.NavigateBackAsync();
            await navigation.NavigateBackAsync();
        });
        Assert.IsType<Maui.Views.Telecare.WelcomePage>(RunningApp.Top);

        Tap("Skip telecare");
        // The skip tap already completed the flow as UserCancelled, so this later completion must
        // not add a second answer.
        await OnMain(() => navigation.CompleteConsentAsync(ConsentStatus.Consented));
        Assert.Equal([ConsentStatus.UserCancelled], answers);
        Assert.Equal(0, ConsentPages);
    }

    [Fact]
    public async Task DenyingAFeaturesOperationalConsentStoresItAndEndsTheRequest()
    {
        await FittedInGermany();
        await Consents.UpdateConsent("General", ConsentStatus.Consented);
        await Consents.UpdateConsent("Telecare", ConsentStatus.NotSet);
        var telecare = Begin(() => Consents.RequestConsentFromUser("Telecare"));

        var setup = await Shown<OperationalConsentSetupViewModel>();
        await OnMain(() => setup.DeniededCommand.ExecuteAsync(null));

        // Deny is both what the request returns and what gets stored, and it is distinct from
        // Declined.
        Assert.Equal(ConsentStatus.Deny, await telecare.WaitAsync(TimeSpan.FromSeconds(30)));
        Assert.Equal(ConsentStatus.Deny, await Consents.GetConsentStatus("Telecare"));
        Assert.Equal(0, ConsentPages);
    }

    [Fact]
    public async Task SettingUpTelecareFromItsWelcomeEndsTheFlowAsConsented()
    {
        await FittedInGermany();
        var navigation = Get<IConsentNavigationService>();
        var answers = new List<ConsentStatus>();
        navigation.ConsentRequestCompleted += (_, e) => answers.Add(e.ConsentStatus);
        await OnMain(() => navigation.NavigateAsync("/telecarewelcome"));

        var welcome = await Shown<TelecareViewModel>();
        // Setting up Telecare from its welcome page completes the flow exactly once, as Consented,
        // and closes every consent page.
        await OnMain(() => welcome.SetUpTelecareCommand.ExecuteAsync(null));

        Assert.Equal([ConsentStatus.Consented], answers);
        Assert.Equal(0, ConsentPages);
    }

    [Fact]
    public async Task ChoosingDataSharingInTheNotificationAsksForTheDataConsent()
    {
        await FittedInGermany();
        await Consents.UpdateConsent("General", ConsentStatus.Consented);
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.NotRequested);
        await OnMain(() => Consents.ShowDataCollectionConsentNotification("General"));

        var popup = await Shown<DataCollectionConsentPopUpViewModel>();
        // The command is wrapped in Begin with a placeholder true result, so its task can run
        // while the data page opens and be awaited after the page is answered.
        var request = Begin(async () => { await popup.DataSharingClickedCommand.ExecuteAsync(null); return true; });

        var page = await Shown<DataCollectionConsentPageViewModel>();
        await Eventually(() => Task.FromResult(page.LegalText != null));
        // Cancelling the flow must finish the pending command and close every consent page.
        await OnMain(() => Get<IConsentNavigationService>().CompleteConsentAsync(ConsentStatus.UserCancelled));
        await request.WaitAsync(TimeSpan.FromSeconds(30));
        Assert.Equal(0, ConsentPages);
    }
}
