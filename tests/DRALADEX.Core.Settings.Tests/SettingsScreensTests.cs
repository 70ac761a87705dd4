/*
 * Drives the running app through its phone harness to check the settings, help and debug screens.
 * Each test first puts the home page in front, then sends text commands such as drawer, tap, type,
 * pick, toggle and back. It reads the screen back as text from Show, or reads the page in front
 * from RunningApp.Top. All tests share one app and one phone, so a test that changes a stored
 * setting, the Bluetooth state or the brand puts it back before it ends. Stored values are checked
 * through services resolved from the app.
 */
using Component.Branding.Abstractions.Enums;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts;
using Component.Wellbeing.NormeVan.ViewModel.Settings;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Logger;
using INavigationService = Component.Contracts.INavigationService;

// One app per process: the tests share it and run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Core.Settings.Tests;

public class SettingsScreensTests
{
    /// <summary>
    /// Read once, when the class is first used, so every test drives this same phone instance.
    /// </summary>
    private static readonly Phone.PhoneApp Phone = RunningApp.Phone;

    [Fact]
    public async Task TheSettingsMenusLeadToEachPageRegisteredUnderThem()
    {
        await Home();
        Phone.Run("drawer");
        // Only lines of the drawer's text that start with the six-character "[tap] " prefix are
        // tappable entries. line[6..] cuts that prefix off, so the titles compare in drawer order.
        Assert.Equal(new[] { "ControlPageTitle", "SettingsPageTitle", "HelpPageTitle" },
            Phone.Show().Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("[tap] ")).Select(line => line[6..]));
        Phone.Run("tap SettingsPageTitle");

        // Walk's order is depth-first: a submenu page is listed, then every page reached from it,
        // then the next button of the outer menu.
        Assert.Equal(new[]
        {
            "HearingAidSettingsPage", "LowBatteryInterval", "PowerOnDelays", "CallControlPage", "AudioStreamUsage", "TvSoundUnpairingPage",
            "AppSettingsPage", "WellbeingSettingsPage", "MeasurementUnitSelectionPage", "CalorieCalculationSettingsPage", "VersionsPage",
            "ConsentManagementSettingsPage", "ImprintPage", "LegalNoticePage", "AppInfoPage", "PrivacyPolicyPage", "TermsAndConditionsPage", "PersonalDataPage",
            "TelecareConsentPersonalDataPage"
        }, Walk());
        Phone.Run("drawer");
        Phone.Run("tap HelpPageTitle");
        // Help opens straight from the drawer, outside the settings walk.
        Assert.Equal("HelpPage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task HelpListsTheBrandsHelpAddressesAndEachOpensItsAddress()
    {
        await Home();
        Phone.Run("drawer");
        Phone.Run("tap HelpPageTitle");

        // The shipped brand has a FAQ and how-to videos, no contact address, and its user guide toggle is on.
        Assert.Equal(new[] { "FAQ", "How-to videos", "User guide" }, RunningApp.Buttons());
        Phone.Run("tap FAQ");
        // StartedActivities[^1] is the most recent activity start, the one the FAQ tap caused; the
        // address must reach Android as a view intent.
        var opened = Android.Content.Context.StartedActivities[^1];
        Assert.Equal((Android.Content.Intent.ActionView, "https://www.hearing-brand-two.example/support/faq/"), (opened.Action, opened.Data?.ToString()));
    }

    [Fact]
    public async Task EachDebugPageOpensFromTheDebugMenu()
    {
        await Home();
        // OpenDebugPage is called directly on the main thread, without the gesture in the app that
        // leads to it.
        await RunningApp.OnMain(RunningApp.Get<IRemoteControlClientHelper>().OpenDebugPage);
        var menu = RunningApp.Top;
        Assert.Equal("DebugPage", menu.GetType().Name);

        var opened = new List<string>();
        // Three options are left out of the walk. Every other option, in the service's order, must
        // open a page, and that page's type name is recorded.
        foreach (var title in RunningApp.Get<global::DRALADEX.DebugPages.Contracts.IDebugViewItemService>().Options.Select(option => option.Title)
                     .Where(title => title is not ("Crash The App" or "Digital Assistant Context Information" or "Onboarding")))
        {
            Phone.Run($"tap {title}");
            opened.Add(RunningApp.Top.GetType().Name);
            // An option can push more than one page, so back repeats until the debug menu itself
            // is in front again, ready for the next tap.
            while (RunningApp.Top != menu)
                Phone.Run("back");
        }

        Assert.Equal(new[]
        {
            "LogPage", "FakeHearingAidsPage", "EventDebugPage", "EnvironmentSwitchDebugPage", "LogGeneratorDebugPage", "PracticeInfoPage", "WelcomePage",
            "ForegroundServiceControlPage", "PushNotificationDebugPage", "VideoCallDebugPage", "DataSenderDebugPage", "LogSwitchPage",
            "LoadedAssembliesPage", "DigitalAssistantWelcomePage", "UserRatingRequestDebugPage", "DataCollectionDebugPage",
            "WellbeingDataDebugView"
        }, opened);
    }

    [Fact]
    public async Task TheLogSwitchesStoreTheChannelsTheLoggerStartsWith()
    {
        var configuration = RunningApp.Get<IConfigurationManager>();
        // The channels are stored before the debug page opens, so the switches start from Console
        // and Database.
        configuration.LogChannel = LogChannels.Console | LogChannels.Database;
        await Home();
        await RunningApp.OnMain(RunningApp.Get<IRemoteControlClientHelper>().OpenDebugPage);
        Phone.Run("tap Log Switch");
        // Switches 1 and 2 on and 3 off match Console and Database set and Remote unset, so the
        // switches follow the stored flags.
        Assert.Equal(new[] { "[switch 1] on", "[switch 2] on", "[switch 3] off" }, Phone.Show().Split('\n').Select(line => line.Trim()).Where(line => line.StartsWith("[switch")));

        // Worked through: switch 3 turns Remote on and switch 1 turns Console off, which leaves
        // Database | Remote as the stored channels.
        Phone.Run("toggle 3");
        Phone.Run("toggle 1");

        Assert.Equal(LogChannels.Database | LogChannels.Remote, configuration.LogChannel);
        // Puts back the channels this test set, because the next test shares the same
        // configuration.
        configuration.LogChannel = LogChannels.Console | LogChannels.Database;
    }

    [Fact]
    public async Task TheLegalNoticeAndAppInfoNameTheAppItsVersionAndBrand()
    {
        await Home();
        foreach (var item in new[] { "drawer", "tap SettingsPageTitle", "tap Imprint", "tap Legal notice" })
            Phone.Run(item);
        // Text entries of a page show up in Show indented by two spaces, so each check includes
        // that indent.
        Assert.Contains("  DRALADEX", Phone.Show());
        Assert.Contains("  Published under the brand Brivivia", Phone.Show());

        Phone.Run("back");
        Phone.Run("tap App info");
        // The version comes from AppInfo at run time, so the check holds for any build.
        Assert.Contains($"  Version {AppInfo.Current.VersionString}", Phone.Show());
        Assert.Contains("  Brand Brivivia", Phone.Show());
    }

    [Fact]
    public async Task TheMeasurementUnitsPickedAreTheOnesTheWellbeingSettingsShow()
    {
        await Home();
        foreach (var item in new[] { "drawer", "tap SettingsPageTitle", "tap App settings", "tap Wellbeing", "tap Measurement unit" })
            Phone.Run(item);
        // A picker shows as its number, its current value and its options in parentheses. Height
        // starts in cm and weight in kg.
        Assert.Contains("[picker 1] cm (cm | ft/in)", Phone.Show());
        Assert.Contains("[picker 2] kg (kg | lbs)", Phone.Show());

        // pick takes the picker's number and the option to choose.
        Phone.Run("pick 1 ft/in");
        Phone.Run("pick 2 lbs");

        // The calorie settings, opened beside it, read them.
        Phone.Run("back");
        Phone.Run("tap Calorie settings");
        var calories = Assert.IsType<CalorieCalculationSettingsViewModel>(RunningApp.Top.BindingContext);
        // Initialize is run on the main thread before the units are read; the view model then
        // reports the units picked on the other page.
        await RunningApp.OnMain(calories.Initialize);
        Assert.Equal(("ft/in", "lbs"), (calories.HeightSettingsViewModel.PreferredUnit, calories.WeightSettingsViewModel.PreferredUnit));
        Phone.Run("back");
        Phone.Run("tap Measurement unit");
        // Reopening the unit page shows the picked units kept. The check stops at the parenthesis,
        // so the option list is not compared.
        Assert.Contains("[picker 1] ft/in (", Phone.Show());
        Assert.Contains("[picker 2] lbs (", Phone.Show());
    }

    [Fact]
    public async Task HeightAndWeightTypedIntoTheCalorieSettingsApplyAsTheUserGoesOnAndAreSaved()
    {
        await Home();
        // Each entry applies its value when it loses the focus: the next entry, then the tap on Save, takes it.
        foreach (var item in new[] { "drawer", "tap SettingsPageTitle", "tap App settings", "tap Wellbeing", "tap Calorie settings", "tap cm", "tap kg",
                     "type 1 180", "type 2 80", "tap Wellbeing_Save_Settings" })
            Phone.Run(item);

        // The typed values end up in the app's configuration service as numbers in cm and kg, read
        // back here as doubles.
        var settings = RunningApp.Get<Component.Contracts.IConfigurationService>();
        Assert.Equal((180d, 80d), (await settings.GetConfiguration(Component.Wellbeing.NormeVan.Helper.ConfigurationKeys.HeightInCm),
            await settings.GetConfiguration(Component.Wellbeing.NormeVan.Helper.ConfigurationKeys.WeightInKg)));
    }

    [Fact]
    public async Task TheWellbeingBannerTellsWhileThePhonesBluetoothIsOff()
    {
        await Home();
        // The wellbeing page is opened directly through the navigation service, not through the
        // menus.
        await RunningApp.OnMain(() => RunningApp.Get<INavigationService>().NavigateAsync(DraladexViewPaths.NormeVanPage));
        // Polls up to 50 times, 100 ms apart, so about five seconds, until the banner's text is
        // present or absent as wanted. It then reports whether that state was reached.
        bool Banner(bool shown)
        {
            // The adapter reports the switch on its own thread.
            for (var i = 0; i < 50 && Phone.Show().Contains("Wellbeing_BluetoothBanner_Message") != shown; i++)
                Thread.Sleep(100);
            return Phone.Show().Contains("Wellbeing_BluetoothBanner_Message") == shown;
        }

        // The banner must be absent while Bluetooth is on, before the switch.
        Assert.True(Banner(shown: false));

        Phone.Run("bluetooth off");
        try
        {
            Assert.True(Banner(shown: true));
        }
        finally
        {
            // Bluetooth is turned back on even when the banner check fails, so later tests find
            // the phone as this test found it.
            Phone.Run("bluetooth on");
        }

        // Once Bluetooth is on again, the banner has to go away.
        Assert.True(Banner(shown: false));
    }

    [Fact]
    public void ABrandThatNamesItsAidsRunDevicesMakesThemRunDevicesToTheRemoteControl()
    {
        var configuration = RunningApp.Get<IConfigurationManager>();
        var helper = RunningApp.Get<IRemoteControlClientHelper>();
        // The current brand is kept so the finally block can put it back.
        var brand = configuration.BrandDisplayId;
        Assert.False(helper.IsRunDevice);

        configuration.BrandDisplayId = BrandDisplayId.Vibe;
        try
        {
            // The same helper instance changes its answer after the brand changes, so IsRunDevice
            // follows the stored brand at each read.
            Assert.True(helper.IsRunDevice);
        }
        finally
        {
            configuration.BrandDisplayId = brand;
        }
    }

    /// <summary>The home page, as the app opens it once a pairing is stored.</summary>
    private static Task Home()
    {
        // The pairing type is stored before SetHomePage runs on the main thread, so the home page
        // opens for a paired app. The pairing is not reset afterwards.
        RunningApp.Get<IFoundationConfigurationManager>().PairingType = PairingType.BleBi;
        return RunningApp.OnMain(RunningApp.Get<ISetHomepageHelperService>().SetHomePage);
    }

    /// <summary>Taps each button of the menu in front and names the page it opens, the pages of a submenu after it.</summary>
    private static List<string> Walk()
    {
        var opened = new List<string>();
        var menu = RunningApp.Top;
        // Forget hearing aids is never tapped. A button that leaves the same page in front opened
        // nothing, so it is skipped.
        foreach (var button in RunningApp.Buttons().Where(button => button != "Forget hearing aids"))
        {
            Phone.Run($"tap {button}");
            if (RunningApp.Top == menu)
                continue;
            opened.Add(RunningApp.Top.GetType().Name);
            // Only these four pages are menus of their own. Their buttons are walked the same way,
            // and their pages are listed before going back out.
            if (RunningApp.Top.GetType().Name is "HearingAidSettingsPage" or "AppSettingsPage" or "WellbeingSettingsPage" or "ImprintPage")
                opened.AddRange(Walk());
            // Back returns to the menu this call walks, ready for its next button.
            Phone.Run("back");
        }

        return opened;
    }
}
