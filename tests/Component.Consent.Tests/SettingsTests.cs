using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.DataCollection;
using Component.Consent.ViewModels.PrivacyManagement;
using Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings;
using Component.Contracts;
using Component.Core.Navigation;
using DryIoc;
using System.Globalization;

namespace Component.Consent.Tests;

/// <summary>006/007 from the app's settings: privacy management, a feature's consent switch, the legal texts.</summary>
public class SettingsTests : IDisposable
{
    private readonly ConsentApp _app = new();

    public void Dispose() => _app.Dispose();

    private sealed class TelecareActivation : IFeatureActivationProvider
    {
        public List<bool> Calls { get; } = new();
        public Task Activate(bool isRequestFromConsentSwitch) { Calls.Add(isRequestFromConsentSwitch); return Task.CompletedTask; }
    }

    [Fact]
    public async Task PrivacyManagementLeadsToAFeaturesConsentSwitchThatActivatesTheFeature()
    {
        await _app.FittedInGermany();
        await _app.Consent.UpdateConsent("Telecare", ConsentStatus.Consented);
        await _app.Get<IConsentManagementService>().ManageConsents();

        var settings = Assert.IsType<ConsentManagementSettingsPageViewModel>(ConsentApp.AppPage.BindingContext);
        Assert.Equal(["General", "Telecare", "PrivacyNotice"], settings.ConsentSettingsItems.Select(i => i.FeatureKey));
        await settings.ItemTappedCommand.ExecuteAsync(settings.ConsentSettingsItems[1]);
        var feature = Assert.IsType<FeaturePrivacySettingsViewModel>(ConsentApp.AppPage.BindingContext);
        Assert.Equal([true, false], feature.FeaturePrivacySettingsItems!.Select(i => i.IsEnabled));

        await feature.ItemTappedCommand.ExecuteAsync(feature.FeaturePrivacySettingsItems![0]);
        var consentSwitch = Assert.IsType<ConsentSwitchViewModel>(ConsentApp.AppPage.BindingContext);
        Assert.True(consentSwitch.IsToggled);
        Assert.Equal("Telecare_OperationConsent_Text@en", consentSwitch.LegalText);
        Assert.Null(ConsentApp.Popup);

        var activation = new TelecareActivation();
        _app.Container.RegisterInstance(typeof(TelecareActivation), activation);
        _app.Get<IFeatureActivationAdapter>().RegisterProvider<TelecareActivation>("Telecare");
        await consentSwitch.ActivateFeatureCommand.ExecuteAsync(null);
        Assert.Equal([true], activation.Calls);

        await _app.Get<INavigationService>().NavigateAsync(ViewPaths.PrivacyNoticePage);
        await _app.Get<IConsentNavigationService>().PopConsentSwitchPage();
        Assert.Same(consentSwitch, ConsentApp.AppPage.BindingContext);
    }

    [Fact]
    public async Task SwitchingAConsentOffAsksFirstAndStoresOnlyAConfirmedDecline()
    {
        await _app.FittedInGermany();
        await _app.Consent.UpdateConsent("Telecare", ConsentStatus.Consented);
        await _app.Get<INavigationService>().NavigateAsync(ViewPaths.ConsentSwitchPage,
            new NavigationParameters { { StringConstants.FeatureKey, "Telecare" }, { StringConstants.IsOperationalConsent, true } });
        var consentSwitch = Assert.IsType<ConsentSwitchViewModel>(ConsentApp.AppPage.BindingContext);

        consentSwitch.IsToggled = false;
        await ConsentApp.Eventually(() => Task.FromResult(ConsentApp.Popup is DialogAndPopUpPageViewModel));
        var dialog = (DialogAndPopUpPageViewModel)ConsentApp.Popup!;
        Assert.Equal(("Telecare_Operational_Disable_Popup_Title", true), (dialog.Title, dialog.IsDestructive));
        dialog.CancelCommand.Execute(null);
        await ConsentApp.Eventually(() => Task.FromResult(consentSwitch.IsToggled));
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetConsentStatus("Telecare"));

        consentSwitch.IsToggled = false;
        await ConsentApp.Eventually(() => Task.FromResult(ConsentApp.Popup is DialogAndPopUpPageViewModel));
        ((DialogAndPopUpPageViewModel)ConsentApp.Popup!).ConfirmCommand.Execute(null);
        await ConsentApp.Eventually(() => Task.FromResult(ConsentApp.Popup is ToastMessageViewModel));
        Assert.Equal("Telecare_Declined_Operational_Toast_Message_Text", ((ToastMessageViewModel)ConsentApp.Popup!).MessageText);
        Assert.Equal(ConsentStatus.Declined, await _app.Consent.GetConsentStatus("Telecare"));
        Assert.False(consentSwitch.IsToggled);
    }

    [Fact]
    public async Task PrivacyNoticeAndTermsShowInTheLanguageTheUserPicked()
    {
        var management = _app.Get<IConsentManagementService>();
        await management.ShowTermsAndConditions();
        var terms = Assert.IsType<TermsAndConditionsViewModel>(ConsentApp.AppPage.BindingContext);
        Assert.Equal(("TermsAndConditionsLegalTitle@en", "TermsAndConditionsLegalText@en"), (terms.Title, terms.LegalText));

        var picker = _app.Get<LangauageSearchViewModel>();
        picker.Languages = new([new CultureInfo("en"), new CultureInfo("de")]);
        picker.SearchText = "deu";
        picker.SelectedLanguage = Assert.Single(picker.FilteredLanguages!);
        await ConsentApp.Eventually(async () => (await _app.Get<IConsentTextService>().GetUserSelectedCulture())!.Name == "de");

        await management.ShowPrivacyNotice();
        var notice = Assert.IsType<PrivacyNoticeViewModel>(ConsentApp.AppPage.BindingContext);
        Assert.Equal("PrivacyNoticeLegalText@de", notice.LegalText);
        notice.SelectedLanguage = notice.Languages.Single();
        await ConsentApp.Eventually(() => Task.FromResult(notice.Title == "PrivacyNoticeLegalTextTitle@en"));
    }

    [Fact]
    public async Task AFeatureNeedsConsentOnlyWhileItsConfigurationIsRegistered()
    {
        var registration = _app.Get<IConsentRegistrationService>();
        Assert.True(await _app.Consent.IsConsentRequired("Telecare"));
        Assert.False(await _app.Consent.IsConsentRequired("DigitalAssistant"));
        Assert.True(await registration.Register("DigitalAssistant", new Configurations.ConsentConfiguration { FeaturesSupported = ["DigitalAssistant"] }));
        Assert.True(await _app.Consent.IsConsentRequired("DigitalAssistant"));
        Assert.True(await registration.DeRegister("DigitalAssistant"));
        Assert.False(await _app.Consent.IsConsentRequired("DigitalAssistant"));
        Assert.False(await registration.Register("", new Configurations.ConsentConfiguration()));
    }
}
