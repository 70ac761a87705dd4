using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.ViewModels.Logs;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.Settings;
using DRALADEX.Core.ViewModels.Settings.Version;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.Help;
using DRALADEX.Core.Views.Logs;
using DRALADEX.Core.Views.Permission;
using DRALADEX.Core.Views.Settings;
using DRALADEX.Core.Views.Settings.Version;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;
using PermissionType = Component.Permission.Abstractions.Enums.PermissionType;

namespace DRALADEX.Core.Settings.Tests;

public class SettingsScreensTests
{
    private readonly App _app = App.Current;

    public SettingsScreensTests() => _app.Start();

    [Fact]
    public async Task TheSettingsMenusLeadToEachPageRegisteredUnderThem()
    {
        var opened = new List<string>();
        foreach (var menu in new[] { DraladexViewPaths.SettingsPage, DraladexViewPaths.AppSettingsPage, DraladexViewPaths.WellbeingSettingsPage, DraladexViewPaths.ImprintPage })
        {
            var page = await _app.OpenAsync<ContentPage>(menu);
            foreach (var entry in ((Layout)page.Content).Children.OfType<Button>().Where(button => button.CommandParameter is string))
            {
                await ((IAsyncCommand<string>)entry.Command).ExecuteAsync((string)entry.CommandParameter);
                Assert.IsType(App.Pages[(string)entry.CommandParameter], App.Top);
                opened.Add((string)entry.CommandParameter);
                await _app.Get<INavigationService>().GoBackAsync();
            }
        }

        Assert.Equal(new[]
        {
            DraladexViewPaths.HearingAidSettingsPage, DraladexViewPaths.LowBatteryInterval, DraladexViewPaths.PowerOnDelays, DraladexViewPaths.HandsFreePage,
            DraladexViewPaths.CallControlPage, DraladexViewPaths.AudioStreamUsage, DraladexViewPaths.AppSettingsPage, DraladexViewPaths.ImprintPage,
            DraladexViewPaths.WellbeingSettingsPage, DraladexViewPaths.VersionsPage, DraladexViewPaths.MeasurementUnitSelectionPage,
            DraladexViewPaths.LegalNoticePage, DraladexViewPaths.AppInfoPage, DraladexViewPaths.PrivacyPolicyPage, DraladexViewPaths.TermsAndConditionsPage,
            DraladexViewPaths.PersonalDataPage, DraladexViewPaths.TelecareConsentPersonalDataPage
        }, opened);
    }

    [Fact]
    public async Task TheVersionsPageShowsTheAppVersionAndTheFirmwareOfEachAid()
    {
        _app.Aids.Firmware[Side.Left] = new Version(4, 7);
        _app.Aids.Firmware[Side.Right] = new Version(4, 8, 1);
        try
        {
            var page = await _app.OpenAsync<VersionsPage>(DraladexViewPaths.VersionsPage);

            var labels = ((Layout)page.Content).Children;
            Assert.Equal("App 2.4.1", ((Label)labels[0]).Text);
            Assert.Equal(new[] { "Left 4.7", "Right 4.8.1" }, (IEnumerable<string>)((CollectionView)labels[1]).ItemsSource);
        }
        finally
        {
            _app.Aids.Firmware.Clear();
        }

        await _app.Get<INavigationService>().GoBackAsync();
        await _app.Get<INavigationService>().NavigateAsync(DraladexViewPaths.VersionsPage);
        Assert.Empty(Assert.IsType<VersionsPageViewModel>(App.Top.BindingContext).FirmwareVersions);
    }

    [Fact]
    public async Task TheLogSwitchesStoreTheChannelsTheLoggerStartsWith()
    {
        _app.Get<IConfigurationManager>().LogChannel = LogChannels.Console | LogChannels.Database;
        var page = await _app.OpenAsync<LogSwitchPage>(DraladexViewPaths.LogSwitchPage);
        var switches = ((Layout)page.Content).Children.Cast<Layout>().Select(row => row.Children.OfType<Switch>().Single()).ToList();
        Assert.Equal(new[] { true, true, false }, switches.Select(s => s.IsToggled));

        switches[2].IsToggled = true;
        switches[0].IsToggled = false;

        Assert.Equal(LogChannels.Database | LogChannels.Remote, _app.Get<IConfigurationManager>().LogChannel);
    }

    [Fact]
    public async Task TheDrawerShowsTheControlPageSettingsAndHelpAndOpensTheSelectedOne()
    {
        await _app.Get<ISetHomepageHelperService>().SetHomePage();

        var drawer = Assert.IsType<MainDrawerPage>(Application.Current!.MainPage);
        var items = ((MainDrawerPageViewModel)drawer.BindingContext).MasterPageViewModel.MasterPageItems.ToList();
        Assert.Equal(new[] { LocalizationKeys.ControlPageTitle, LocalizationKeys.SettingsPageTitle, LocalizationKeys.HelpPageTitle }, items.Select(item => item.Title));
        Assert.IsType<HomePage>(App.Top);

        ((MainDrawerPageViewModel)drawer.BindingContext).MasterPageViewModel.SelectedItem = items[1];
        await WaitFor(() => App.Top is SettingsPage);
        await ((SettingsViewModel)App.Top.BindingContext).NavigateCommand.ExecuteAsync(DraladexViewPaths.ImprintPage);
        Assert.IsType<DRALADEX.Core.Views.Imprint.ImprintPage>(App.Top);
        ((MainDrawerPageViewModel)drawer.BindingContext).MasterPageViewModel.SelectedItem = items[2];
        await WaitFor(() => App.Top is HelpPage);
    }

    [Fact]
    public async Task ADeniedPermissionSendsTheUserToThePhonesSettingsAndIsReadAgainOnTheirReturn()
    {
        var utility = _app.Get<IPermissionViewModelUtility>();
        _app.Phone.Bluetooth.Status = PermissionStatus.Denied;
        Assert.Equal(PermissionStatus.Denied, (await utility.RequestPermission(PermissionType.Bluetooth, false, new TaskCompletionSource<bool>())).Status);

        await _app.Get<INavigationService>().NavigateAsync(DraladexViewPaths.SettingsPage);
        var request = utility.RequestPermission(PermissionType.Bluetooth, true, new TaskCompletionSource<bool>());
        await WaitFor(() => App.Top is PermissionPage);
        var permissionPage = (PermissionPage)App.Top;
        Assert.Equal(PermissionType.Bluetooth, ((PermissionViewModel)permissionPage.BindingContext).PermissionType);

        await ((IAsyncCommand)((Layout)permissionPage.Content).Children.OfType<Button>().Single().Command).ExecuteAsync(null);
        Assert.Equal(1, _app.Phone.SettingsOpened);
        _app.Phone.Bluetooth.Status = PermissionStatus.Granted;
        // MainActivity, on the return from the settings screen.
        _app.Get<IPermissionIntentViewModelHolder>().CurrentCallbackHandler?.PermissionCallback();

        var permission = await request;
        Assert.Equal((PermissionType.Bluetooth, PermissionStatus.Granted), (permission.Type, permission.Status));
        Assert.IsType<SettingsPage>(App.Top);
        Assert.Null(_app.Get<IPermissionIntentViewModelHolder>().CurrentCallbackHandler);
    }

    private static async Task WaitFor(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(20);
        Assert.True(condition());
    }
}
