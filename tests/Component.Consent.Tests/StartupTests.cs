using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Maui.Views.Components;
using Component.Consent.ViewModels;
using Component.Consent.ViewModels.Components;
using Component.Core.Navigation;

namespace Component.Consent.Tests;

/// <summary>007: the first-launch gate and the consent flow's own navigation.</summary>
public class StartupTests : IDisposable
{
    private readonly ConsentApp _app = new();

    public void Dispose() => _app.Dispose();

    [Fact]
    public async Task TheWelcomePageGatesTheLaunchUntilCountryAndGeneralConsentAreGiven()
    {
        var launches = 0;
        Maui.Startup.RequestFittingCountry(() => { launches++; return Task.CompletedTask; });
        var root = (NavigationPage)Application.Current!.MainPage!;
        var welcome = Assert.IsType<Maui.Views.General.Operational.WelcomePage>(root.RootPage);
        var viewModel = Assert.IsType<GeneralConsentViewModel>(welcome.BindingContext);
        await ConsentApp.Eventually(() => Task.FromResult(viewModel.Countries != null));

        await welcome.GetVisualTreeDescendants().OfType<CountryPickerView>().Single().OpenCountrySearch();
        var search = Assert.IsType<CountrySearchViewModel>(ConsentApp.Popup);
        search.SearchText = "fran";
        search.SelectedCountry = Assert.Single(search.FilterCountries);
        Assert.Equal("FR", viewModel.SelectedCountry.Alpha2Code);
        Assert.Null(ConsentApp.Popup);
        Assert.Equal(0, launches);

        await viewModel.OperationalContinueCommand.ExecuteAsync(null);
        Assert.Equal(1, launches);
        Maui.Startup.RequestFittingCountry(() => { launches++; return Task.CompletedTask; });
        Assert.Equal(2, launches);
        Assert.Same(root, Application.Current.MainPage);
    }

    [Fact]
    public async Task TheConsentFlowCompletesOnceAndNeverPopsItsFirstPage()
    {
        await _app.FittedInGermany();
        var navigation = _app.Get<IConsentNavigationService>();
        var answers = new List<ConsentStatus>();
        navigation.ConsentRequestCompleted += (_, e) => answers.Add(e.ConsentStatus);
        await navigation.CompleteConsentAsync(ConsentStatus.Declined);
        Assert.Empty(answers);

        await navigation.NavigateAsync("/telecarewelcome");
        await navigation.NavigateAsync(ViewPaths.DataCollectionNoProblem, new NavigationParameters { { "FeatureKey", "Telecare" } });
        await navigation.NavigateBackAsync();
        await navigation.NavigateBackAsync();
        Assert.IsType<Maui.Views.Telecare.WelcomePage>(ConsentApp.ConsentPage);

        await Assert.IsType<TelecareViewModel>(ConsentApp.ConsentPage.BindingContext).SkipCommand.ExecuteAsync(null);
        await navigation.CompleteConsentAsync(ConsentStatus.Consented);
        Assert.Equal([ConsentStatus.UserCancelled], answers);
        Assert.Empty(Application.Current!.MainPage!.Navigation.ModalStack);
    }
}
