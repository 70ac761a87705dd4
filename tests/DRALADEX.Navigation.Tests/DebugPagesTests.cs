using Component.AudioVideoCall.Services.Utilities;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.HearingAidConnection;
using Component.HearingAidConnection.MAUI.Views;
using Component.HearingAidConnection.Models;
using Component.HearingAidConnection.Services;
using Component.HearingAidConnection.ViewModels;
using DRALADEX.Core.DebugPages.Models;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.DebugPages.Contracts;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.VideoCall;
using VideoCall.Core.Models;
using VideoCall.Droid.Services;
using VideoCall.Ui.ViewModels;
using DebugKeys = DRALADEX.Core.DebugPages.Contracts.ConfigurationKeys;

namespace DRALADEX.Navigation.Tests;

public class DebugPagesTests
{
    private readonly App _app = new();

    private static Page Root => Assert.IsType<NavigationPage>(App.MainPage).RootPage;

    [Fact]
    public async Task Debug_menu_lists_each_title_once_hides_risk_relevant_items_and_opens_the_tapped_one()
    {
        var registry = _app.Get<IDebugViewItemService>();
        var opened = new List<string>();
        Task Open(string name) { opened.Add(name); return Task.CompletedTask; }
        registry.RegisterDebugViewItem(DebugViewItem.From("Logs", () => Open("Logs")));
        registry.RegisterDebugViewItem(DebugViewItem.From("Logs", () => Open("second Logs")));
        registry.RegisterDebugViewItem(DebugViewItem.From("Crash The App", true, () => Open("Crash")));

        var menu = new DebugViewModel(registry);
        Assert.Equal(new[] { "Logs" }, menu.Options.Select(o => o.Title));
        registry.ShowRiskRelevantDebugViewItems = true;
        Assert.Equal(new[] { "Logs", "Crash The App" }, new DebugViewModel(registry).Options.Select(o => o.Title));

        // The menu page is found for its view model, as the drawer and Core's navigator open it.
        var page = Assert.IsType<DebugPage>(await _app.Get<IFormsPageCache>().GetPageForViewModel(menu));
        var list = Assert.IsType<ListView>(page.Content);
        Assert.Equal("Debug Page", page.Title);
        Assert.Same(menu.Options, list.ItemsSource);
        list.SelectedItem = menu.Options[0];

        Assert.Equal(new[] { "Logs" }, opened);
        Assert.Null(list.SelectedItem);
    }

    [Fact]
    public void Log_viewer_shows_the_visible_entries_in_their_colours_filters_them_and_clears_the_log()
    {
        var configurator = Foundation.Locator.Resolve<ILogEntryConfigurator>();
        configurator.ResolveConfiguration("Trace");
        configurator.UpdateEntry(new LogEntryConfiguration("Trace", "000000", false));
        Log.Message("scan started");
        Log.Warning("battery low");
        Log.TestAutomation("step one");
        Log.Trace("hidden detail");

        var viewModel = _app.Get<LogViewModel>();
        Assert.DoesNotContain(viewModel.Entries, e => e.Type == "Trace");
        var warning = Assert.Single(viewModel.Entries, e => e.Content.Contains("battery low"));
        Assert.Equal(Color.FromArgb("FFEB3B"), warning.TextColor);
        Assert.Equal(0.1f, warning.BackgroundColor.Alpha, 3);

        viewModel.FilterContent = "battery";
        viewModel.FilterCommand.Execute(null);
        Assert.Equal("Warning", Assert.Single(viewModel.Entries).Type);
        viewModel.FilterTestAutomationLogsCommand.Execute(null);
        Assert.Contains("step one", Assert.Single(viewModel.Entries).Content);
        viewModel.ResetCommand.Execute(null);
        Assert.Equal(3, viewModel.Entries.Count(e => e.Content.Contains("scan started") || e.Content.Contains("battery low") || e.Content.Contains("step one")));

        viewModel.ClearCommand.Execute(null);
        Assert.Empty(viewModel.Entries);
    }

    [Fact]
    public async Task Sharing_the_log_writes_it_oldest_first_to_a_new_cache_file_and_removes_earlier_exports()
    {
        var earlier = Path.Combine(_app.CacheDirectory, "AppLog_20200101_000000_old.txt");
        File.WriteAllText(earlier, "old");
        Log.Message("first entry");
        Log.Message("second entry");

        await ((IAsyncCommand)_app.Get<LogViewModel>().ShareLogFileCommand).ExecuteAsync(null);

        var request = Assert.Single(_app.Shared);
        Assert.Matches(@"AppLog_\d{8}_\d{6}_[0-9a-f-]{36}\.txt$", request.File.FullPath);
        var text = File.ReadAllText(request.File.FullPath);
        Assert.True(text.IndexOf("first entry", StringComparison.Ordinal) < text.IndexOf("second entry", StringComparison.Ordinal));
        await App.Eventually(() => !File.Exists(earlier));
    }

    [Fact]
    public async Task Enabled_fakes_appear_on_the_scan_page_and_a_selected_fake_is_stored_and_driven_from_the_fakes_page()
    {
        var configuration = _app.Get<IConfigurationService>();
        await configuration.SetConfiguration(ConfigurationKeys.PagePathToNavigateAfterHearingAidConnection, DraladexViewPaths.FakeHearingAidsPage);
        var fakes = _app.Get<FakeHearingAidsViewModel>();
        Assert.False(fakes.HasFakeHearingSystem);
        Assert.Null(fakes.HearingAidControl);

        fakes.FakeHearingSystemAvailable = true;
        await App.Eventually(() => configuration.GetConfiguration(DebugKeys.FakeHearingSystemEnabled).Result);

        await _app.Get<INavigationService>().SetRootView(PageKeys.ScanPage);
        var scan = Assert.IsType<ScanPageViewModel>(Assert.IsType<ScanPage>(Root).BindingContext);
        var fake = Assert.Single(scan.DiscoveredHearingAids);
        Assert.True(fake.IsFake && fake.IsComplete);
        Assert.Equal("Not a hearing system", fake.Name);
        Assert.Equal("FAKE01 / FAKE02", fake.Description);

        await scan.SelectCommand.ExecuteAsync(fake);

        var page = Assert.IsType<FakeHearingAidsPage>(Root);
        var stored = await _app.Get<IBleHearingSystemPersistenceService>().GetStoredIds();
        Assert.Equal(fake.HearingSystem.DiscoveryInformation().GetGuid(Side.Right), stored[Side.Right]);
        var control = ((FakeHearingAidsViewModel)page.BindingContext).HearingAidControl;
        Assert.Equal("Disconnected", control.SelectedConnectionStatusLeft);
        control.SelectedConnectionStatusLeft = "Connected";
        control.SelectedBatteryPercentageRight = 70;
        // The selected aid itself changes, as the rest of the app reads it.
        var aid = fake.HearingSystem;
        Assert.Equal(ConnectionStatus.Connected, aid.DeviceState().GetConnectionStatus(Side.Left));
        Assert.Equal(ConnectionStatus.Disconnected, aid.DeviceState().GetConnectionStatus(Side.Right));
        await App.Eventually(() => Task.Run(async () => (await aid.Battery().GetBatteryLevelAsync(Side.Right, CancellationToken.None)).Percentage).Result == 70);

        fakes.FakeHearingSystemAvailable = false;
        await App.Eventually(() => FakeHearingSystems.FakeBleHearingSystems == null);
        Assert.False(await configuration.GetConfiguration(DebugKeys.FakeHearingSystemEnabled));
    }

    [Fact]
    public async Task Fakes_page_sets_brand_and_platform_on_every_simulated_aid_refuses_unknown_names_and_runs_sql()
    {
        var fakes = _app.Get<FakeHearingAidsViewModel>();
        await App.Eventually(() => fakes.SelectedBrand == "Telriria");
        fakes.FakeHearingSystemAvailable = true;
        await App.Eventually(() => FakeHearingSystems.FakeBleHearingSystems != null);

        fakes.SelectedBrand = "Telravio";
        await fakes.UpdateHearingSystemBrandsCommand.ExecuteAsync(null);
        fakes.SelectedPlatform = "Unheard";
        await fakes.UpdateHearingSystemPlatformsCommand.ExecuteAsync(null);
        fakes.SqlQuery = "SELECT Brand FROM DiscoveryInformationEntity";
        await fakes.ExecuteSqlCommand.ExecuteAsync(null);
        await fakes.NavigateToSetupPageCommand.ExecuteAsync(null);

        Assert.Equal(new[] { "Success: Set the brand to Telravio on 2 hearing aid(s)", "Error: Could nor parse platform" }, _app.Notifications);
        Assert.Equal(2, fakes.SqlResult.Split($"\"Brand\": {(int)Brand.Telravio}").Length - 1);
        Assert.Equal(1, _app.SetupScreenOpened);
        Assert.Equal(Brand.Telravio, await FakeHearingSystems.FakeBleHearingSystems.Single().HearingSystem.DiscoveryInformation()
            .GetBrandAsync(Side.Left, CancellationToken.None));
    }

    [Fact]
    public async Task Reconnect_page_forgets_aids_that_are_gone_or_on_request_and_returns_to_the_scan_page()
    {
        var configuration = _app.Get<IConfigurationService>();
        var navigation = _app.Get<INavigationService>();
        var stored = _app.Get<IBleHearingSystemPersistenceService>();

        // Nothing stored: the page stays while it looks for the aids.
        await navigation.SetRootView(PageKeys.ReconnectPage);
        var reconnect = Assert.IsType<ReconnectPageViewModel>(Assert.IsType<ReconnectPage>(Root).BindingContext);
        Assert.Equal("Connecting Hearing System", reconnect.StatusText);
        await configuration.SetConfiguration(ConfigurationKeys.LeftHearingAidGuid, Guid.NewGuid());
        await reconnect.DeleteHisCommand.ExecuteAsync(null);
        Assert.IsType<ScanPage>(Root);
        Assert.Empty(await stored.GetStoredIds());

        // A stored aid that is no longer in range is forgotten at once.
        await configuration.SetConfiguration(ConfigurationKeys.RightHearingAidGuid, Guid.NewGuid());
        await navigation.SetRootView(PageKeys.ReconnectPage);
        await App.Eventually(() => Root is ScanPage);
        Assert.Empty(await stored.GetStoredIds());
    }

    /// <summary>The video-call settings that the app's Core (not built yet) supplies.</summary>
    private sealed class CoreVideoCallSettings : IVideoCallConfigurationService
    {
        public VideoCallConfiguration VideoCallConfiguration { get; } = new();
    }

    [Fact]
    public void Push_debugging_posts_an_incoming_call_with_default_or_entered_payload_and_clears_notifications()
    {
        // 002's notification manager, as the app's native services register it, on the phone's status bar.
        Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = new Android.App.Activity();
        var statusBar = (Android.App.NotificationManager)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.GetSystemService(Android.Content.Context.NotificationService);
        var viewModel = new PushNotificationDebugViewModel(new DroidLocalNotificationManager(new CoreVideoCallSettings()), _app) { Title = "Call" };
        string Extra(string name) => statusBar.ActiveNotifications.Values.Single().ContentIntent.Intent.GetStringExtra(name);

        viewModel.TriggerPushCommand.Execute(null);
        Assert.Equal("Call", statusBar.ActiveNotifications.Values.Single().Title);
        Assert.Equal(nameof(PushNotificationType.Incoming), Extra(DroidLocalNotificationManager.NotificationType));
        Assert.Equal("{\"sessionID\":\"12345\",\"callType\":\"VIDEO\",\"callerName\":\"Test HCP\"}", Extra(DroidLocalNotificationManager.NotificationPayload));

        viewModel.SessionId = "777";
        viewModel.TriggerPushCommand.Execute(null);
        Assert.Contains("\"sessionID\":\"777\"", Extra(DroidLocalNotificationManager.NotificationPayload));

        viewModel.ClearNotificationsCommand.Execute(null);
        Assert.Empty(statusBar.ActiveNotifications);
    }
}
