/*
 * Drives the shared running app the way a user would: it calls consent services and navigation on
 * the main thread through OnMain, then waits with Shown for the expected view model to reach the
 * front and asserts on it. Most tests first set up a fitted German patient against canned backend
 * answers with FittedInGermany, so earlier tests' consents and cached ids do not carry over.
 * Because the app is shared and tests run one after another, a test that changes a lasting choice,
 * such as the text language, sets it back before it ends.
 */
using System.Globalization;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.DataCollection;
using Component.Consent.ViewModels.PrivacyManagement;
using Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings;
using Component.Contracts;
using static Component.Consent.Tests.ConsentApp;

namespace Component.Consent.Tests;

/// <summary>006/007 from the app's settings: privacy management, a feature's consent switch, the legal texts.</summary>
public class SettingsTests
{
    [Fact]
    public async Task PrivacyManagementLeadsToAFeaturesConsentSwitch()
    {
        await FittedInGermany();
        // Telecare is consented before the settings open, so the feature row and the switch
        // reached from it are expected to start enabled and on.
        await Consents.UpdateConsent("Telecare", ConsentStatus.Consented);
        await OnMain(() => Get<IConsentManagementService>().ManageConsents());

        var settings = await Shown<ConsentManagementSettingsPageViewModel>();
        Assert.Contains("PrivacyNotice", settings.ConsentSettingsItems.Select(i => i.FeatureKey));
        await OnMain(() => settings.ItemTappedCommand.ExecuteAsync(settings.ConsentSettingsItems.Single(i => i.FeatureKey == "Telecare")));
        var feature = await Shown<FeaturePrivacySettingsViewModel>();
        Assert.True(feature.FeaturePrivacySettingsItems![0].IsEnabled);

        await OnMain(() => feature.ItemTappedCommand.ExecuteAsync(feature.FeaturePrivacySettingsItems![0]));
        var consentSwitch = await Shown<ConsentSwitchViewModel>();
        Assert.True(consentSwitch.IsToggled);
        // Activating Telecare opens its code setup.
        await OnMain(() => consentSwitch.ActivateFeatureCommand.ExecuteAsync(null));
        await Shown<DRALADEX.Core.ViewModels.PairingSetup.Telecare.TelecareCodeSetupViewModel>();

        // The privacy notice is pushed over the code setup page; PopConsentSwitchPage is expected
        // to drop every page above the switch and leave that same switch view model in front.
        await OnMain(() => Get<INavigationService>().NavigateAsync(ViewPaths.PrivacyNoticePage));
        await OnMain(() => Get<IConsentNavigationService>().PopConsentSwitchPage());
        Assert.Same(consentSwitch, RunningApp.Top.BindingContext);
    }

    [Fact]
    public async Task AFeaturesPrivacySettingsFollowConsentChangesUntilThePageIsLeft()
    {
        await FittedInGermany();
        // General data collection is consented but Telecare is declined, so the sharing row at
        // index 1 is expected to start disabled.
        await Consents.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
        await Consents.UpdateConsent("Telecare", ConsentStatus.Declined);
        await OnMain(() => Get<INavigationService>().NavigateAsync(ViewPaths.FeaturePrivacySettings,
            new Core.Navigation.NavigationParameters { { StringConstants.FeatureKey, "Telecare" } }));
        var feature = await Shown<FeaturePrivacySettingsViewModel>();
        Assert.False(feature.FeaturePrivacySettingsItems![1].IsEnabled);

        // Consented on the switch page above it, the sharing row opens on the way back.
        await OnMain(() => feature.ItemTappedCommand.ExecuteAsync(feature.FeaturePrivacySettingsItems![0]));
        await Shown<ConsentSwitchViewModel>();
        await Consents.UpdateConsent("Telecare", ConsentStatus.Consented);
        RunningApp.Phone.Run("back");
        // The row is re-read by polling, because the page is expected to refresh its items only
        // once it is shown again after the switch page closes.
        await Eventually(() => Task.FromResult(feature.FeaturePrivacySettingsItems![1].IsEnabled));

        // Left, the page no longer follows the consent.
        RunningApp.Phone.Run("back");
        // The list reference is kept so that Assert.Same can show that a later consent change did
        // not rebuild it after the page was left.
        var items = feature.FeaturePrivacySettingsItems;
        await Consents.UpdateConsent("Telecare", ConsentStatus.Declined);
        // Waiting on the main thread gives any consent-change handler time to run before the list
        // is compared.
        await OnMain(() => Task.Delay(500));
        Assert.Same(items, feature.FeaturePrivacySettingsItems);
    }

    [Fact]
    public async Task SwitchingAConsentOffAsksFirstAndStoresOnlyAConfirmedDecline()
    {
        await FittedInGermany();
        await Consents.UpdateConsent("Telecare", ConsentStatus.Consented);
        await OnMain(() => Get<INavigationService>().NavigateAsync(ViewPaths.ConsentSwitchPage,
            new Core.Navigation.NavigationParameters { { StringConstants.FeatureKey, "Telecare" }, { StringConstants.IsOperationalConsent, true } }));
        var consentSwitch = await Shown<ConsentSwitchViewModel>();

        // Setting IsToggled directly stands in for the user flipping the switch, and this is
        // expected to raise a destructive confirmation dialog.
        await OnMain(() => { consentSwitch.IsToggled = false; return Task.CompletedTask; });
        var dialog = await Shown<DialogAndPopUpPageViewModel>();
        Assert.True(dialog.IsDestructive);
        // The phone's back key does not dismiss the question: only its buttons answer it.
        RunningApp.Phone.Run("back");
        Assert.Same(dialog, await Shown<DialogAndPopUpPageViewModel>());
        // Cancelling is expected to flip the switch back on and leave Consented stored.
        await OnMain(() => { dialog.CancelCommand.Execute(null); return Task.CompletedTask; });
        await Eventually(() => Task.FromResult(consentSwitch.IsToggled));
        Assert.Equal(ConsentStatus.Consented, await Consents.GetConsentStatus("Telecare"));

        await OnMain(() => { consentSwitch.IsToggled = false; return Task.CompletedTask; });
        dialog = await Shown<DialogAndPopUpPageViewModel>();
        await OnMain(() => { dialog.ConfirmCommand.Execute(null); return Task.CompletedTask; });
        await Shown<ToastMessageViewModel>();
        Assert.Equal(ConsentStatus.Declined, await Consents.GetConsentStatus("Telecare"));
        Assert.False(consentSwitch.IsToggled);
    }

    [Fact]
    public async Task PrivacyNoticeAndTermsShowInTheLanguageTheUserPicked()
    {
        var management = Get<IConsentManagementService>();
        // The method group is passed straight to OnMain, so ShowTermsAndConditions runs on the
        // main thread and the screen settles before Shown looks.
        await OnMain(management.ShowTermsAndConditions);
        var terms = await Shown<TermsAndConditionsViewModel>();
        Assert.False(string.IsNullOrEmpty(terms.LegalText));

        await Pick("deu", "de");
        await OnMain(management.ShowPrivacyNotice);
        var notice = await Shown<PrivacyNoticeViewModel>();
        Assert.Equal("de", notice.SelectedLanguage.Name);
        // English is picked again because the app, and the language chosen in it, are shared with
        // the tests that run after this one.
        await Pick("eng", "en");
    }

    private static async Task Pick(string search, string language)
    {
        var picker = Get<LangauageSearchViewModel>();
        await OnMain(() =>
        {
            // Only English and German are offered, so each search text ("deu" or "eng") filters to
            // exactly one language and Single does not throw.
            picker.Languages = new([new CultureInfo("en"), new CultureInfo("de")]);
            picker.SearchText = search;
            picker.SelectedLanguage = picker.FilteredLanguages!.Single();
            return Task.CompletedTask;
        });
        // The chosen culture is stored asynchronously after the selection, so it is polled until
        // GetUserSelectedCulture reports the expected name.
        await Eventually(async () => (await Get<IConsentTextService>().GetUserSelectedCulture())!.Name == language);
    }

    [Fact]
    public async Task AFeatureNeedsConsentOnlyWhileItsConfigurationIsRegistered()
    {
        var registration = Get<IConsentRegistrationService>();
        // Telecare needs consent from the start, while Wellbeing is expected to need it only while
        // a configuration is registered under its key.
        Assert.True(await Consents.IsConsentRequired("Telecare"));
        Assert.False(await Consents.IsConsentRequired("Wellbeing"));
        Assert.True(await registration.Register("Wellbeing", new Configurations.ConsentConfiguration { FeaturesSupported = ["Wellbeing"] }));
        Assert.True(await Consents.IsConsentRequired("Wellbeing"));
        Assert.True(await registration.DeRegister("Wellbeing"));
        Assert.False(await Consents.IsConsentRequired("Wellbeing"));
        // Registering under an empty key is expected to be refused, so Register returns false.
        Assert.False(await registration.Register("", new Configurations.ConsentConfiguration()));
    }
}
