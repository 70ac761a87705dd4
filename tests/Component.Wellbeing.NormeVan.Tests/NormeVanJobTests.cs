using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.MAUI.Charts;
using Component.Wellbeing.NormeVan.MAUI.Views;
using Component.Wellbeing.NormeVan.MAUI.Views.PhysicalActivity;
using Component.Wellbeing.NormeVan.MAUI.Views.Settings;
using Component.Wellbeing.NormeVan.ViewModel.Settings;
using Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;
using Component.Wellbeing.NormeVan.ViewModel;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using Component.Wellbeing.NormeVan.ViewModel.StepCounter;
using Mopups.Services;

namespace Component.Wellbeing.NormeVan.Tests;

/// <summary>033's pages with their view models on the simulated aids' wellbeing data.</summary>
[Collection(nameof(NormeVanApp))]
public sealed class NormeVanJobTests : IDisposable
{
    private readonly NormeVanApp _app = new();

    [Fact]
    public async Task MainMenu_ShowsTodaysProgressPerCategory()
    {
        await _app.ReadOutSimulatedPacketAsync();
        var menu = _app.Get<MainMenu>();

        await menu.Setup();

        var vm = Assert.IsType<MainMenuViewModel>(menu.BindingContext);
        Assert.Equal(1500, vm.StepsCounterTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(25, vm.StepsCounterTileViewModel.DailyProgressViewModel.Progress);
        Assert.Equal(15, vm.MovementTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(15, vm.HearingTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(5, vm.SocialTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.True(vm.ShowStepCounter && vm.ShouldShowSocialActivity);
        // The step tile's card shows today's steps.
        Assert.Contains("1,500", Descendants(menu).OfType<Label>().SelectMany(l => l.FormattedText?.Spans.Select(span => span.Text) ?? new[] { l.Text }));
        vm.MovementTileViewModel.NavigateToDashboardCommand.Execute(null);
        Assert.Equal(NavigationPaths.PhysicalActivityDashboard, _app.Navigation.Opened.Last());
    }

    [Fact]
    public async Task Goal_IsChangedInThePopupAndKept()
    {
        var dashboard = _app.Get<PhysicalActivityDashboard>();
        var vm = Assert.IsType<PhysicalActivityDashboardViewModel>(dashboard.BindingContext);
        await vm.Initialize();

        vm.TargetSettingsViewModel.EditTargetSettingsCommand.Execute(null);
        var popup = Assert.IsType<TargetSettingsPopup>(MopupService.Instance.PopupStack.Last());
        var popupVm = Assert.IsType<TargetSettingsPopupViewModel>(popup.BindingContext);
        popupVm.SelectedItem = "1h 15min";
        popupVm.SaveCommand.Execute(null);
        await Task.Delay(100);

        Assert.Empty(MopupService.Instance.PopupStack);
        Assert.Equal(75, await _app.Get<ITargetService>().GetTarget(NormeVanCategory.PhysicalActivity));
        Assert.Equal(75, vm.TargetSettingsViewModel.ActivityTargetDisplayViewModel.Value);
        Assert.Equal(75, await _app.Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.PhysicalActivityTarget));
    }

    [Fact]
    public async Task StepCounterAndActivityDashboards_ShowTheDaysHistory()
    {
        await _app.ReadOutSimulatedPacketAsync();
        var steps = _app.Get<StepCounterDashboard>();
        var activity = _app.Get<PhysicalActivityDashboard>();

        await ((StepCounterDashboardViewModel)steps.BindingContext).Initialize();
        await ((PhysicalActivityDashboardViewModel)activity.BindingContext).Initialize();

        var stepChart = Assert.IsType<WellbeingStepCounterHistoryChart>(Descendants(steps).OfType<WellbeingChartView>().Single().Chart);
        Assert.Equal(HistoricPeriod.Day, stepChart.CurrentHistorySelection);
        Assert.Equal(1500f, stepChart.Entries.Sum(e => e.Value ?? 0));
        Assert.Equal(4, stepChart.Entries.Count());
        var activityChart = Assert.IsType<WellbeingPhysicalActivityHistoryChart>(Descendants(activity).OfType<WellbeingChartView>().Single().Chart);
        Assert.Equal(0.25f, activityChart.Entries.Sum(e => e.Value ?? 0), 3);
        Assert.Equal(0f, activityChart.FastMovementEntries.Sum(e => e.Value ?? 0));
    }

    [Fact]
    public async Task CalorieSettings_StoreHeightAndWeightForDistanceAndCalories()
    {
        await _app.ReadOutSimulatedPacketAsync();
        var page = _app.Get<CalorieCalculationSettingsPage>();
        var vm = Assert.IsType<CalorieCalculationSettingsViewModel>(page.BindingContext);
        await vm.Initialize();

        vm.HeightSettingsViewModel.PreferredUnit = Units.FeetAndInches;
        vm.HeightSettingsViewModel.DisplayHeightInFeet = "6";
        vm.HeightSettingsViewModel.DisplayHeightInInches = "0";
        vm.HeightSettingsViewModel.HeightInFeetAndInchesUnfocusedCommand.Execute(null);
        vm.WeightSettingsViewModel.DisplayWeightInKg = "80";
        vm.WeightSettingsViewModel.WeightInKgUnfocusedCommand.Execute(null);
        Assert.True(vm.CanStoreUserValues);
        vm.StoreUserValuesCommand.Execute(null);
        var steps = (StepCounterDashboardViewModel)_app.Get<StepCounterDashboard>().BindingContext;
        await steps.Initialize();

        Assert.Equal(182.9, await _app.Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.HeightInCm));
        Assert.True(steps.DistanceAndCalories.IsTileVisible);
        Assert.Equal("1.1", steps.DistanceAndCalories.TileContentViewModel.DistanceWalked);
        Assert.Equal("60", steps.DistanceAndCalories.TileContentViewModel.CaloriesBurned);
        vm.ResetUserValuesCommand.Execute(null);
        await steps.Initialize();
        Assert.False(steps.DistanceAndCalories.IsTileVisible);
    }

    [Fact]
    public async Task EveryRoute_BuildsItsView()
    {
        var repository = _app.Get<IViewRepository>();
        foreach (var path in new[] { NavigationPaths.MainMenu, NavigationPaths.PhysicalActivityDashboard, NavigationPaths.SocialActivityDashboard,
                     NavigationPaths.HearingActivityDashboard, NavigationPaths.StepCounterDashboard, NavigationPaths.InfoPopup, NavigationPaths.DataUpdatePopup,
                     NavigationPaths.TargetSettingsPopup, NavigationPaths.DebugMenuView, NavigationPaths.Onboarding, NavigationPaths.CalorieConfigurationSettingsPage,
                     NavigationPaths.WelcomePopup, NavigationPaths.AboutPage })
        {
            Assert.NotNull(await repository.Retrieve<VisualElement>(path));
        }
    }

    private static IEnumerable<Element> Descendants(Element element) =>
        ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(child => Descendants(child).Prepend(child));

    public void Dispose() => _app.Dispose();
}
