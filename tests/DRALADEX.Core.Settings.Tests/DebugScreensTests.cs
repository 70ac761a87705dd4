using Component.Contracts;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.Views.MetaInformation;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.MetaInformation;
using VideoCall.Ui.ViewModels;
using Environment = Component.Contracts.Models.Environment;

namespace DRALADEX.Core.Settings.Tests;

public class DebugScreensTests
{
    private readonly App _app = App.Current;

    public DebugScreensTests() => _app.Start();

    [Fact]
    public async Task EachDebugPageOpensFromTheDebugMenu()
    {
        // The remote control opens the menu by its view model.
        var menu = _app.Get<DebugViewModel>();
        await Application.Current!.MainPage!.Navigation.PushAsync(await _app.Get<IFormsPageCache>().GetPageForViewModel(menu));
        Assert.Equal(App.DebugMenu.Select(entry => entry.Title), menu.Options.Select(option => option.Title));

        foreach (var (option, path) in menu.Options.Zip(App.DebugMenu.Select(entry => entry.Path)))
        {
            await option.Open();
            Assert.IsType(App.Pages[path], App.Top);
            if (App.Top.BindingContext is DRALADEX.Core.ViewModels.RateTheApp.UserRatingRequestDebugViewModel rating)
            {
                await rating.RequestReviewCommand.ExecuteAsync(null);
                Assert.Equal(1, _app.Phone.ReviewsRequested);
            }

            if (App.Top.BindingContext is DRALADEX.Core.ViewModels.NormeVan.WellbeingDataDebugViewModel wellbeing)
            {
                await wellbeing.OpenDataDebugCommand.ExecuteAsync(null);
                Assert.IsType<Component.Wellbeing.Data.Processing.DebugDataPage>(App.Top);
                await _app.Get<INavigationService>().GoBackAsync();
            }

            if (App.Top.BindingContext is DRALADEX.Core.ViewModels.Utilities.ForegroundServiceControlViewModel foregroundService)
            {
                foregroundService.StartCommand.Execute(null);
                Assert.True(_app.Phone.ForegroundServiceRunning);
                foregroundService.StopCommand.Execute(null);
                Assert.Equal((false, "Stopped"), (_app.Phone.ForegroundServiceRunning, foregroundService.Result));
            }

            if (App.Top.BindingContext is PushNotificationDebugViewModel push)
            {
                push.Title = "Incoming call";
                push.TriggerPushCommand.Execute(null);
                Assert.Equal(new[] { "Incoming call: " }, _app.Phone.Shade);
            }

            await _app.Get<INavigationService>().GoBackAsync();
        }
    }

    [Fact]
    public async Task TheLoadedAssembliesPageListsTheAppsAssembliesWithTheirVersions()
    {
        var page = await _app.OpenAsync<LoadedAssembliesPage>(DraladexViewPaths.LoadedAssembliesPage);

        var assemblies = ((IEnumerable<MetaInformationData>)((CollectionView)page.Content).ItemsSource).ToList();
        var core = Assert.Single(assemblies, assembly => assembly.ComponentName == "DRALADEX.Core");
        Assert.Equal(typeof(App).Assembly.GetReferencedAssemblies().Single(name => name.Name == "DRALADEX.Core").Version, core.ComponentVersion);
        Assert.Contains(assemblies, assembly => assembly.ComponentName == "DRALADEX.Core.DebugPages");
        Assert.Equal(assemblies.Select(a => a.ComponentName).Order(StringComparer.Ordinal), assemblies.Select(a => a.ComponentName));
    }

    [Fact]
    public async Task TheEnvironmentSwitchStoresThePickedEnvironment()
    {
        var configuration = _app.Get<IConfigurationService>();
        await configuration.DeleteConfiguration(GlobalConfigurationKeys.Environment);
        var picker = (Picker)((Layout)(await _app.OpenAsync<EnvironmentSwitchDebugPage>(DraladexViewPaths.EnvironmentSwitchDebugPage)).Content).Children[0];
        Assert.Equal(new[] { Environment.Development, Environment.Staging, Environment.Production }, picker.ItemsSource.Cast<Environment>());
        Assert.Equal(Environment.Production, picker.SelectedItem);

        picker.SelectedItem = Environment.Staging;

        Assert.Equal(Environment.Staging, await configuration.GetConfiguration(GlobalConfigurationKeys.Environment));
        picker = (Picker)((Layout)(await _app.OpenAsync<EnvironmentSwitchDebugPage>(DraladexViewPaths.EnvironmentSwitchDebugPage)).Content).Children[0];
        Assert.Equal(Environment.Staging, picker.SelectedItem);
    }
}
