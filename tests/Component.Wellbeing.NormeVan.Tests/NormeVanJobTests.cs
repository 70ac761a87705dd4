/*
 * Drives the wellbeing screens end to end in the started app. A shared, lazily built main menu
 * wears the master aid, starts the read-out and waits for two of them. Most tests await that menu
 * and then check the tiles, charts and legends against its quarter hour of 1,500 steps and talk.
 * Other tests work screens through App.Run commands, the navigation service and Mopups' popup
 * stack, and many end with Home() so the next test starts from the home page. The last tests check
 * that a separate phone process keeps its last sync over a restart, and that concurrent SQLite
 * stores made while the app logs never fail.
 */
using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.MAUI.Charts;
using Component.Wellbeing.NormeVan.MAUI.Views;
using Component.Wellbeing.NormeVan.Models;
using Component.Wellbeing.NormeVan.MAUI.Views.PhysicalActivity;
using Component.Wellbeing.NormeVan.MAUI.Views.Settings;
using Component.Wellbeing.NormeVan.ViewModel.Settings;
using Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;
using Component.Wellbeing.NormeVan.ViewModel;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using Component.Wellbeing.NormeVan.ViewModel.SocialActivity;
using Component.RemoteControl.Contracts;
using Component.Wellbeing.NormeVan.ViewModel.StepCounter;
using Mopups.Services;
using static PairedAids;
using static StartedApp;
using Keys = Component.FitPacketReadout.ConfigurationKeys;

namespace Component.Wellbeing.NormeVan.Tests;

/// <summary>
/// 033's pages from the app's container, their data read out of the paired stand-in aids by 013 as the main menu
/// starts it; the wellbeing screen (045) as the home page's banner opens it.
/// </summary>
public sealed class NormeVanJobTests
{
    /// <summary>
    /// Built on the first await and shared by every test that awaits it, so the two read-outs and
    /// the data they store happen once per test run. Tests that don't await it may run before or
    /// after it.
    /// </summary>
    private static readonly Lazy<Task<MainMenu>> Menu = new(async () =>
    {
        // The master aid is worn a quarter hour before the first read-out, then a quarter hour walking 100 steps a minute
        // and talking.
        var side = Selected.MasterSide;
        var aid = App.Aids.Single(aid => aid.Radio == Device(side));
        aid.Wear(15);
        var config = Get<IConfigurationService>();
        // Set before the menu is built, so the read-out that the data update starts already sees
        // this polling interval.
        await config.SetConfiguration(Keys.FitDataPollingInterval, 200);
        // The wellbeing screen sets its main menu up as it appears (NormeVanPage); the data update starts the read-out.
        var menu = OnMainThread(async () =>
        {
            var page = Get<MainMenu>();
            await page.Setup();
            ((MainMenuViewModel)page.BindingContext).ShowDataUpdatePopupCommand.Execute(null);
            return page;
        });
        // The waits below watch the operation time counter of the master aid's side. It is
        // compared as a uint and reaches 1 after the first read-out and 2 after the second.
        var key = side == RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Left ? Keys.OperationTimeCounterLeft : Keys.OperationTimeCounterRight;
        await Eventually(() => config.GetConfiguration(key).Result == 1U);
        // The aid wears the second quarter hour only after the first read-out is counted, with
        // 1,500 steps (100 a minute) and talk, so these appear in the second read-out.
        aid.Wear(15, steps: 1500, talking: true);
        await Eventually(() => config.GetConfiguration(key).Result == 2U);
        // Pops the popups left open by the data update, so later checks that expect an empty popup
        // stack can start from none.
        OnMainThread(() => MopupService.Instance.PopAllAsync());
        return menu;
    });

    [Fact]
    public async Task Main_menu_reads_the_aids_out_and_shows_todays_progress_per_category()
    {
        var menu = await Menu.Value;
        var vm = Assert.IsType<MainMenuViewModel>(menu.BindingContext);
        // The tiles fill after the menu is returned, so the step value is polled until it shows
        // all 1,500 steps. The other values are then read once.
        await Eventually(() => vm.StepsCounterTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value == 1500);

        // The step tile reports 25 as its progress for 1,500 steps. The movement and hearing tiles
        // each show the quarter hour as 15.
        Assert.Equal(25, vm.StepsCounterTileViewModel.DailyProgressViewModel.Progress);
        Assert.Equal(15, vm.MovementTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.Equal(15, vm.HearingTileViewModel.DailyProgressViewModel.ActivityDisplayViewModel.Value);
        Assert.True(vm.ShowStepCounter);
        // The step tile's card shows today's steps.
        App.Looper.Invoke(() => Assert.Contains("1,500", Descendants(menu).OfType<Label>().SelectMany(l => l.FormattedText?.Spans.Select(span => span.Text) ?? new[] { l.Text })));
        // Opening the dashboard from the movement tile must bring PhysicalActivityDashboard to the
        // front.
        OnMainThread(async () => vm.MovementTileViewModel.NavigateToDashboardCommand.Execute(null));
        Assert.Contains("(PhysicalActivityDashboard)", Front);
        Home();
    }

    [Fact]
    public async Task A_goal_is_changed_in_the_popup_and_kept()
    {
        // The dashboard is built on its own, not through the shared menu, and its view model is
        // initialized on the main thread before the popup is opened.
        var dashboard = OnMainThread(async () =>
        {
            var page = Get<PhysicalActivityDashboard>();
            await ((PhysicalActivityDashboardViewModel)page.BindingContext).Initialize();
            return page;
        });
        var vm = (PhysicalActivityDashboardViewModel)dashboard.BindingContext;

        OnMainThread(async () => vm.TargetSettingsViewModel.EditTargetSettingsCommand.Execute(null));
        // The edit command must have pushed the target popup onto the top of Mopups' stack.
        App.Looper.Invoke(() => Assert.IsType<TargetSettingsPopup>(MopupService.Instance.PopupStack.Last()));
        // The wheels turned to 1 h and 15 min, then saved.
        App.Run("pick 1 1 15");
        App.Run("tap Wellbeing_TargetSettings_SaveButton");

        // 1 h and 15 min is 75 minutes. The target is polled until the save has gone through.
        // After that the popup stack must be empty, and both the view model and the stored
        // PhysicalActivityTarget must show 75.
        await Eventually(() => Get<ITargetService>().GetTarget(NormeVanCategory.PhysicalActivity).Result == 75);
        App.Looper.Invoke(() => Assert.Empty(MopupService.Instance.PopupStack));
        Assert.Equal(75, vm.TargetSettingsViewModel.ActivityTargetDisplayViewModel.Value);
        Assert.Equal(75, await Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.PhysicalActivityTarget));
    }

    [Fact]
    public async Task Step_counter_and_activity_dashboards_show_the_days_history()
    {
        await Menu.Value;
        // Both dashboards are built and initialized on the main thread after the shared read-outs,
        // so their day charts draw today's data.
        var (steps, activity) = OnMainThread(async () =>
        {
            var stepsPage = Get<StepCounterDashboard>();
            var activityPage = Get<PhysicalActivityDashboard>();
            await ((StepCounterDashboardViewModel)stepsPage.BindingContext).Initialize();
            await ((PhysicalActivityDashboardViewModel)activityPage.BindingContext).Initialize();
            return (stepsPage, activityPage);
        });

        App.Looper.Invoke(() =>
        {
            // Each page must hold exactly one WellbeingChartView; Single fails on none or on more
            // than one.
            var stepChart = Assert.IsType<WellbeingStepCounterHistoryChart>(Descendants(steps).OfType<WellbeingChartView>().Single().Chart);
            Assert.Equal(HistoricPeriod.Day, stepChart.CurrentHistorySelection);
            // Entries without a value count as 0, and the step chart's day entries add up to the
            // 1,500 steps.
            Assert.Equal(1500f, stepChart.Entries.Sum(e => e.Value ?? 0));
            var activityChart = Assert.IsType<WellbeingPhysicalActivityHistoryChart>(Descendants(activity).OfType<WellbeingChartView>().Single().Chart);
            // The activity chart counts in hours. Its quarter hour sums to 0.25, compared to three
            // decimals because the entries are floats.
            Assert.Equal(0.25f, activityChart.Entries.Sum(e => e.Value ?? 0), 3);
        });
    }

    [Fact]
    public async Task The_day_history_legends_show_the_days_totals_and_the_social_level_of_the_day()
    {
        await Menu.Value;
        // Today's quarter hour walked, talked and worn, whichever of the day's three parts it fell in: 1,500 steps, 15 min
        // of moderate movement, a time below an hour in hours, and the social level of 15 minutes, Low.
        foreach (var (path, legend) in new[]
        {
            (NavigationPaths.StepCounterDashboard, "Wellbeing_StepCounter_Graph_Legend_Title|1,500"),
            (NavigationPaths.PhysicalActivityDashboard, "Wellbeing_HistoryChart_Moderate_Activity|15 Wellbeing_MinutesAbbreviation"),
            (NavigationPaths.HearingActivityDashboard, "Wellbeing_Hearing_Graph_Legend_Title|0.2 Wellbeing_HoursAbbreviation"),
            (NavigationPaths.SocialActivityDashboard, "Wellbeing_Social_Graph_Legend_Title:|Wellbeing_Social_Low_Level")
        })
        {
            Home();
            OnMainThread(() => Get<INavigationService>().NavigateAsync(path));
            // Each screen line is trimmed and the lines are joined with "|", so a legend title and
            // the value on the line below it match as one string. The hearing legend shows its
            // quarter hour to one decimal, as 0.2.
            await Eventually(() => string.Join("|", App.Show().Split(Environment.NewLine).Select(line => line.Trim())).Contains(legend));
        }
        Home();
    }

    [Fact]
    public async Task The_week_historys_average_data_shows_its_info()
    {
        Home();
        OnMainThread(() => Get<INavigationService>().NavigateAsync(NavigationPaths.StepCounterDashboard));
        // The average data button is tapped while the week period is selected, and its info popup
        // title must appear before back closes the popup.
        App.Run("tap Wellbeing_HistoryChart_Period_Week");
        App.Run("tap Wellbeing_HistoryChart_Average_Data");
        await Eventually(() => App.Show().Contains("Wellbeing_InfoPopup_AverageDataPopupView_Title"));
        App.Run("back");
        Home();
    }

    [Fact]
    public async Task Four_days_of_seven_hours_talk_make_the_weeks_average_day_very_high()
    {
        await Menu.Value;
        // Stored as the read-out stores the hours: with today's quarter hour 1,695 minutes of talk in the week, 242 a day.
        var storage = Get<IDatabaseStorageService>();
        // Days 1 to 4 before today, hours 9 through 15, each hour with 60 minutes of talk and 60
        // of wearing. Today is left out, so it keeps only the shared read-out's quarter hour.
        foreach (var day in Enumerable.Range(1, 4))
            foreach (var hour in Enumerable.Range(9, 7))
                await storage.SaveEntry(new HourlyActivity { Hour = DateTime.Today.AddDays(-day).AddHours(hour), ConversationMinutes = 60, WearingMinutes = 60 });
        Home();
        OnMainThread(() => Get<INavigationService>().NavigateAsync(NavigationPaths.SocialActivityDashboard));
        App.Run("tap Wellbeing_HistoryChart_Period_Week");
        // With those hours stored, the week legend must read the very high social level.
        await Eventually(() => string.Join("|", App.Show().Split(Environment.NewLine).Select(line => line.Trim())).Contains("Wellbeing_Social_Graph_Legend_Title:|Wellbeing_Social_VeryHigh_Level"));
        Home();
    }

    [Fact]
    public void The_main_menu_shows_the_last_read_out_again_after_a_restart()
    {
        // A separate phone process started with aids; the using disposes it when the test ends.
        using var phone = new PhoneProcess("--aids");
        foreach (var step in new[] { "tap Continue", "tap Bluetooth hearing aids", "tap Continue", "tap Select", "tap Continue", "tap Universal", "tap Continue",
                     "tap NormeVanCommand", "tap \\ue904", "back", "aid right talk 15", "tap \\ue904", "back" })
            phone.Run(step);
        // Polls the screen up to 60 times, 500 ms apart (about 30 s), and returns the first line
        // holding the last sync label, or null if none appears. The query is lazy, so polling
        // stops at the first hit.
        string LastSync() => Enumerable.Range(0, 60).Select(_ => { Thread.Sleep(500); return phone.Run("show"); })
            .Select(screen => screen.Split('\n').FirstOrDefault(line => line.Contains("Wellbeing_MainMenu_LastSync"))).FirstOrDefault(line => line != null);
        var lastSync = LastSync();
        Assert.NotNull(lastSync);

        // After the restart the wellbeing screen is opened again, and the same last sync line must
        // show as before the restart.
        phone.Restart();
        phone.Run("tap NormeVanCommand");
        Assert.Equal(lastSync, LastSync());
    }

    [Fact]
    public async Task Calorie_settings_store_height_and_weight_for_distance_and_calories()
    {
        await Menu.Value;
        var vm = OnMainThread(async () =>
        {
            var model = Assert.IsType<CalorieCalculationSettingsViewModel>(Get<CalorieCalculationSettingsPage>().BindingContext);
            await model.Initialize();
            return model;
        });
        // The step dashboard's view model is taken before the settings change and initialized
        // again afterwards, so it reads the new values.
        var steps = (StepCounterDashboardViewModel)Get<StepCounterDashboard>().BindingContext;

        OnMainThread(async () =>
        {
            // 6 ft 0 in is 72 in, and 72 × 2.54 = 182.88 cm, stored as 182.9. Each unfocused
            // command commits the typed value, and the values are only stored once
            // CanStoreUserValues is true.
            vm.HeightSettingsViewModel.PreferredUnit = Units.FeetAndInches;
            vm.HeightSettingsViewModel.DisplayHeightInFeet = "6";
            vm.HeightSettingsViewModel.DisplayHeightInInches = "0";
            vm.HeightSettingsViewModel.HeightInFeetAndInchesUnfocusedCommand.Execute(null);
            vm.WeightSettingsViewModel.DisplayWeightInKg = "80";
            vm.WeightSettingsViewModel.WeightInKgUnfocusedCommand.Execute(null);
            Assert.True(vm.CanStoreUserValues);
            vm.StoreUserValuesCommand.Execute(null);
            await steps.Initialize();
        });

        Assert.Equal(182.9, await Get<IConfigurationService>().GetConfiguration(ConfigurationKeys.HeightInCm));
        Assert.True(steps.DistanceAndCalories.IsTileVisible);
        // With height and weight stored, the distance and calorie tile shows for today's 1,500
        // steps, as 1.1 and 60.
        Assert.Equal("1.1", steps.DistanceAndCalories.TileContentViewModel.DistanceWalked);
        Assert.Equal("60", steps.DistanceAndCalories.TileContentViewModel.CaloriesBurned);
        OnMainThread(async () =>
        {
            // After the values are reset and the dashboard is initialized again, the tile is
            // hidden.
            vm.ResetUserValuesCommand.Execute(null);
            await steps.Initialize();
        });
        Assert.False(steps.DistanceAndCalories.IsTileVisible);
    }

    [Fact]
    public async Task The_wellbeing_screen_sets_its_main_menu_up_as_it_appears_and_its_welcome_popup_closes_over_it()
    {
        await Menu.Value;
        Home();
        // The wellbeing screen is opened through the remote control helper's NormeVan call, as the
        // home page's banner opens it.
        OnMainThread(() => Get<IRemoteControlClientFeatureHelper>().OpenNormeVanAsync());

        // The hearing tile shows its target of 8 hours once the menu has read its targets.
        await Eventually(() => App.Show().Contains("8Wellbeing_HoursAbbreviation"));
        // The welcome popup over it closes and leaves the screen.
        OnMainThread(() => Get<IPopupNavigationService>().ShowPopupAsync(NavigationPaths.WelcomePopup));
        App.Run("tap Wellbeing_Welcome_Button");
        // After the welcome button is tapped, the popup stack must be empty and NormeVanPage must
        // still be in front.
        App.Looper.Invoke(() => Assert.Empty(MopupService.Instance.PopupStack));
        Assert.Contains("(NormeVanPage)", Front);
        Home();
    }

    [Fact]
    public async Task Social_dashboard_keeps_its_banner_closed_and_shows_the_categorys_info()
    {
        await Menu.Value;
        var config = Get<IConfigurationService>();
        // The closed flag is cleared first, so the banner shows whatever an earlier run stored.
        await config.SetConfiguration(ConfigurationKeys.SocialInfoBannerClosed, false);
        Home();
        OnMainThread(() => Get<INavigationService>().NavigateAsync(NavigationPaths.SocialActivityDashboard));
        SocialActivityDashboardViewModel vm = null!;
        // Reads the current page's view model on the looper.
        App.Looper.Invoke(() => vm = (SocialActivityDashboardViewModel)App.Screen.CurrentPage.BindingContext);
        await Eventually(() => vm.ShouldShowInfoBanner);

        // Tapping ✕ must hide the banner at once and store the closed flag.
        App.Run("tap ✕");
        Assert.False(vm.ShouldShowInfoBanner);
        Assert.True(await config.GetConfiguration(ConfigurationKeys.SocialInfoBannerClosed));

        // The info icon with the default popup type opens an info popup as the current page. Its
        // title key is checked before back closes it.
        OnMainThread(async () => vm.SocialActivity.TileContentViewModel.ActivityTileInfoIconCommand.Execute(InfoPopupType.DefaultPopupView));
        var popup = "";
        App.Looper.Invoke(() => popup = ((InfoPopupViewModel)App.Screen.CurrentPage.BindingContext).Title);
        Assert.Equal("Wellbeing_InfoPopup_Social_Title", popup);
        App.Run("back");
        Home();
    }

    [Fact]
    public void The_movement_dashboards_today_header_opens_the_debug_menu_and_its_data_pages()
    {
        Home();
        OnMainThread(() => Get<INavigationService>().NavigateAsync(NavigationPaths.PhysicalActivityDashboard));

        // The menu's title is sized by a named font size, which the phone's platform sizes.
        App.Run("tap Wellbeing_Header_Today");
        // Tapping the today header opens the debug menu, and its long-term activity entry opens
        // LongTermActivityDebugPage.
        Assert.Contains("Debug Menu", App.Show());
        App.Run("tap Long-term activity");
        Assert.Contains("(LongTermActivityDebugPage)", Front);
        App.Run("back");
        Home();
    }

    [Fact]
    public void The_wellbeing_onboarding_page_joins_the_apps_onboarding()
    {
        // The wellbeing page is registered with the onboarding service before it is shown for all
        // but the welcome scope. The feature shell is then the top popup, and its content views
        // must include WellbeingOnboardingPage.
        OnMainThread(() => Wellbeing.MAUI.Startup.RegisterWellbeingOnboarding(Get<IOnboardingService>()));
        OnMainThread(() => Get<IOnboardingService>().Show(Component.Contracts.Models.OnboardingScope.NotSeenAllButWelcome));

        App.Looper.Invoke(() =>
        {
            var features = (Component.Onboarding.ViewModels.FeaturePageShellViewModel)MopupService.Instance.PopupStack.Last().BindingContext;
            Assert.Contains(features.OnboardingContentViews, view => view is MAUI.Views.Onboarding.WellbeingOnboardingPage);
        });
        // Pops the onboarding shell so that no popup stays open for later tests.
        OnMainThread(() => MopupService.Instance.PopAllAsync());
    }

    /// <summary>
    /// A read-out's two stores run at once on the app's async connection, the fit packets (FitPacketRecorder's
    /// repository) and the hours, while the log writes through the other connection: none fails.
    /// </summary>
    [Fact]
    public async Task A_read_outs_fit_packet_and_hour_stores_at_once_while_the_app_logs_all_succeed()
    {
        // The repository and the concrete WellbeingDataService, cast so that StoreAsync can be
        // called, are the two stores run against each other in each round.
        var (packets, hours) = (Get<Component.Wellbeing.Data.DeviceReadout.FitPacketRepository>(), (Services.WellbeingDataService)Get<IWellbeingDataService>());
        using var logging = new CancellationTokenSource();
        // Logs a message about every millisecond until cancelled, so log writes overlap every
        // store.
        var log = Task.Run(async () => { while (!logging.IsCancellationRequested) { RENBEVIA.Foundation.Logger.Log.Message("logging"); await Task.Delay(1); } });
        var failures = 0;
        // Runs 200 rounds. Each packet has its own ID and an end time 15 minutes after the
        // previous one, counted from the start of 1998.
        for (var i = 0; i < 200; i++)
        {
            var packet = new RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models.FitPacketDto { FitPacketID = (uint)i, PacketNumber = 1 };
            var end = new DateTime(1998, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMinutes(15 * i);
            // Both stores start together, and each round waits for both before the next one
            // begins.
            await Task.WhenAll(Count(() => packets.AddAsync([Component.Wellbeing.Data.DeviceReadout.StoredFitPacket.From(packet, Selected.MasterSide, end)])),
                Count(() => hours.StoreAsync([packet], end)));
        }

        // Logging is stopped and awaited before the count is checked, so an exception in the log
        // loop also fails the test.
        logging.Cancel();
        await log;
        Assert.Equal(0, failures);

        // Runs one store on the thread pool and counts only SQLiteException. Any other exception
        // faults the task, and Task.WhenAll then throws it into the test.
        Task Count(Func<Task> store) => Task.Run(async () =>
        {
            try { await store(); }
            catch (SQLite.SQLiteException) { Interlocked.Increment(ref failures); }
        });
    }

    /// <summary>
    /// Walks the visual tree depth first, returning each child before its own descendants. The
    /// element it starts from is not returned.
    /// </summary>
    private static IEnumerable<Element> Descendants(Element element) =>
        ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(child => Descendants(child).Prepend(child));
}
