using System.Net;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.DataCollection;
using Component.Consent.ViewModels.Operational;
using Component.Contracts;
using Component.Core.Navigation;

namespace Component.Consent.Tests;

/// <summary>006 through the consent pages of 007: asking the user, and what each answer stores.</summary>
public class ConsentFlowTests : IDisposable
{
    private readonly ConsentApp _app = new();

    public void Dispose() => _app.Dispose();

    [Fact]
    public async Task GeneralWelcomeContinueSavesTheCountryAcceptsAndRunsTheCallback()
    {
        var viewModel = _app.Get<GeneralConsentViewModel>();
        var resumed = 0;
        await viewModel.OnNavigatedTo(new NavigationParameters { { "OnGeneralOperationConsented", (Func<Task>)(() => { resumed++; return Task.CompletedTask; }) } });

        Assert.Equal("WelcomeToAppLabel(AppName)", viewModel.WelcomeToAppText);
        Assert.Equal("DE", viewModel.SelectedCountry.Alpha2Code);
        viewModel.SelectedCountry = viewModel.Countries.Single(c => c.Alpha2Code == "FR");
        await viewModel.OperationalContinueCommand.ExecuteAsync(null);

        Assert.Equal("FR", (await _app.Get<IFittingCountryService>().GetFittingCountry())!.Alpha2Code);
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetConsentStatus("General"));
        Assert.Equal(1, resumed);

        viewModel.SelectedCountry = null!;
        await viewModel.OperationalContinueCommand.ExecuteAsync(null);
        Assert.Equal(1, resumed);
    }

    [Fact]
    public async Task AFeatureAskedForFirstAsksForTheGeneralConsentAndReturnsTheAnswer()
    {
        var telecare = _app.Consent.RequestConsentFromUser("Telecare");
        var general = Assert.IsType<GeneralConsentViewModel>(ConsentApp.ConsentPage.BindingContext);
        await general.OperationalContinueCommand.ExecuteAsync(null);

        var operational = Assert.IsType<OperationalConsentSetupViewModel>(ConsentApp.ConsentPage.BindingContext);
        Assert.Equal("Telecare_OperationConsent_Text@en", operational.LegalText);
        Assert.Equal("Telecare_AppSetUpConsent_Title", operational.Title);
        await operational.ConsentedCommand.ExecuteAsync(null);

        Assert.Equal(ConsentStatus.Consented, await telecare);
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetConsentStatus("General"));
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.RequestConsentFromUser("Telecare"));
        Assert.Contains(_app.Host.Events, e => e.Name == "OperationalConsentConsented" && e.Properties!["Feature"] == "Telecare");
        Assert.Empty(Application.Current!.MainPage!.Navigation.ModalStack);
    }

    [Fact]
    public async Task TelecareConsentPagesStoreEachAnswerAndADeclineAlsoDeclinesDataCollection()
    {
        await _app.FittedInGermany();
        await _app.Get<INavigationService>().NavigateAsync("/telecarewelcome");
        var telecare = Assert.IsType<TelecareViewModel>(ConsentApp.AppPage.BindingContext);

        await telecare.ConsentDataCollectionCommand.ExecuteAsync(null);
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetDataCollectionConsentStatus("Telecare"));
        Assert.IsType<DataCollectionViewModel>(ConsentApp.ConsentPage.BindingContext);
        Assert.IsType<Maui.Views.General.DataCollection.ThankYouPage>(ConsentApp.ConsentPage);

        var noProblem = (DataCollectionViewModel)ConsentApp.ConsentPage.BindingContext;
        await noProblem.DataCollectionDeclineCommand.ExecuteAsync(null);
        Assert.Equal(ConsentStatus.Declined, await _app.Consent.GetDataCollectionConsentStatus("Telecare"));
        Assert.IsType<Maui.Views.General.DataCollection.NoProblemPage>(ConsentApp.ConsentPage);

        await telecare.ConsentCommand.ExecuteAsync(null);
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.GetConsentStatus("Telecare"));
        await telecare.DeclineCommand.ExecuteAsync(null);
        Assert.Equal(ConsentStatus.Declined, await _app.Consent.GetConsentStatus("Telecare"));
        await ConsentApp.Eventually(async () => await _app.Consent.GetDataCollectionConsentStatus("Telecare") == ConsentStatus.Declined);
    }

    [Fact]
    public async Task DataCollectionConsentIsAskedOnceItsGuardsPassAndTheConsentedTextIsKept()
    {
        await _app.FittedInGermany();
        await _app.Consent.UpdateConsent("General", ConsentStatus.Consented);
        var request = _app.Consent.RequestDataCollectionConsentFromUser("General");

        var page = await ConsentApp.Shown<DataCollectionConsentPageViewModel>();
        await ConsentApp.Eventually(() => Task.FromResult(page.LegalText != null));
        Assert.Equal(("RTApp collects", "General"), (page.LegalText, page.FeatureKey));
        Assert.Equal(["en"], page.Languages.Select(l => l.Name));
        await page.ConsentCommand.ExecuteAsync(null);
        var thankYou = Assert.IsType<DataCollectionViewModel>(ConsentApp.ConsentPage.BindingContext);
        Assert.Equal("DataCollectionConsent_AcceptedText", thankYou.ThankYou);
        await thankYou.CloseCommand.ExecuteAsync(null);

        Assert.Equal(ConsentStatus.Consented, await request);
        Assert.Equal("1.0", (await _app.Get<IConsentTextService>().RetrieveConsentedDataCollectionText("General"))!.Version);
        Assert.Equal(ConsentApp.Upid, await _app.Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.ConsentedUpid));
        Assert.True(await _app.Consent.IsDataCollectionAllowed("General"));
        Assert.Equal(ConsentStatus.Consented, await _app.Consent.RequestDataCollectionConsentFromUser("General"));
    }

    [Fact]
    public async Task DataCollectionIsNotAskedWhenAGuardFails()
    {
        Assert.Equal(ConsentStatus.NotRequested, await _app.Consent.RequestDataCollectionConsentFromUser("General"));
        await _app.FittedInGermany(dataCollectionAllowed: false);
        Assert.Equal(ConsentStatus.NotRequested, await _app.Consent.RequestDataCollectionConsentFromUser("General"));

        await _app.Consent.UpdateConsent("General", ConsentStatus.Consented);
        _app.Internet.Connected = false;
        Assert.Equal(ConsentStatus.NotRequested, await _app.Consent.RequestDataCollectionConsentFromUser("General"));
        Assert.True(await _app.Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.GeneralDataConsentRequested));

        _app.Internet.Connected = true;
        Assert.Equal(ConsentStatus.Forbidden, await _app.Consent.RequestDataCollectionConsentFromUser("General"));
        Assert.Equal(ConsentStatus.Forbidden, await _app.Consent.GetDataCollectionConsentStatus("General"));
        Assert.Empty(Application.Current!.MainPage!.Navigation.ModalStack);
    }

    [Fact]
    public async Task AFeatureWithoutGeneralDataConsentCountsAsDeclinedWhenTheGeneralOneIsRefused()
    {
        await _app.FittedInGermany();
        await _app.Consent.UpdateConsent("Telecare", ConsentStatus.Consented);
        var request = _app.Consent.RequestDataCollectionConsentFromUser("Telecare");

        var general = await ConsentApp.Shown<DataCollectionConsentPageViewModel>();
        Assert.Equal(("General", "General_DataCollectionConsent_Title"), (general.FeatureKey, general.Title));
        await general.DeclineCommand.ExecuteAsync(null);
        await Assert.IsType<DataCollectionViewModel>(ConsentApp.ConsentPage.BindingContext).CloseCommand.ExecuteAsync(null);

        Assert.Equal(ConsentStatus.Declined, await request);
        Assert.Equal(ConsentStatus.Declined, await _app.Consent.GetDataCollectionConsentStatus("General"));
        Assert.Equal(ConsentStatus.NotRequested, await _app.Consent.GetDataCollectionConsentStatus("Telecare"));
    }
}
