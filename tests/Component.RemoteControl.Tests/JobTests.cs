using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.ViewModels.PrivacyManagement.FeaturePrivacySettings;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.MAUI.Views;
using Component.RemoteControl.Models;
using Component.RemoteControl.ViewModels;
using Newtonsoft.Json.Linq;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using static Component.RemoteControl.Tests.RemoteControl;
using static StartedApp;

namespace Component.RemoteControl.Tests;

/// <summary>
/// 021's jobs through the started app: the view models behind the home page's views and the pages they open, down to
/// what the stand-in aids are sent (basic control: 4 volume, 5 program, 6 sound balance, 7 tinnitus, 8 CROS; FAPI
/// commands of the newer model: 50 baby boomer and mask modes, 57 My Mode).
/// </summary>
public class JobTests
{
    [Fact]
    public void HomeShowsTheCurrentProgramAndOpensOnTheVolumeTab()
    {
        _ = Aids;
        var (_, tabs) = HomeView();

        Assert.Equal(Enums.Tab.Volume, tabs.HomeModel.TabContent.SelectedTab);
        Assert.IsType<VolumeViewModel>(tabs.HomeModel.TabContent.CurrentViewModel);
        Assert.Equal("Universal", tabs.HomeModel.CurrentProgramListModel.ProgramName);
        Assert.True(tabs.HomeModel.ProgramSwitchAvailable && tabs.IsProgramBarVisible);
        Assert.Contains("[tap] VolumePage_Title", App.Show());
    }

    [Fact]
    public void CommonVolumeSliderWritesBothAids()
    {
        var volume = Tab<VolumeViewModel>(Enums.Tab.Volume);
        Sent();

        // The common slider, as a finger moves it and lifts.
        App.Run($"slide 1 {(volume.CommonSliderValue == 11 ? 12 : 11)}");

        Assert.All(Sent(), sent => Assert.StartsWith("04", sent));
    }

    [Fact]
    public void AVolumeChangeReachesTheTelemetryBackendUnderTheGeneralDataConsent()
    {
        var volume = Tab<VolumeViewModel>(Enums.Tab.Volume);
        App.Network(true);
        try
        {
            // The remote control tracks a volume change as user behaviour, which the general data consent gates.
            Run(() => Get<IConsentService>().UpdateDataCollectionConsent("General", ConsentStatus.Consented));
            var value = volume.CommonSliderValue == 3 ? 4 : 3;
            App.Run($"slide 1 {value}");

            Eventually(() => JArray.Parse(App.Backend.Run("show telemetry")).SelectMany(batch => batch["Payload"]!)
                .Any(e => (string)e["Key_0"]! == "VolumeChangeValue" && (string)e["Value_0"]! == $"{value}"));
        }
        finally
        {
            App.Network(false);
        }
    }

    [Fact]
    public void VolumeChangesKeptUntilTheGeneralDataConsentIsGivenAreEachSentOnce()
    {
        var volume = Tab<VolumeViewModel>(Enums.Tab.Volume);
        App.Network(true);
        try
        {
            // Unanswered, the general data consent keeps the remote control's events in 006's cache.
            Run(() => Get<IConsentService>().UpdateDataCollectionConsent("General", ConsentStatus.NotRequested));
            var values = volume.CommonSliderValue < 8 ? new[] { "10", "11", "12" } : new[] { "3", "4", "5" };
            foreach (var value in values)
                App.Run($"slide 1 {value}");
            var before = Telemetry().Count;
            // Given, 006 tracks the cached events all at once.
            Run(() => Get<IConsentService>().UpdateDataCollectionConsent("General", ConsentStatus.Consented));

            IEnumerable<string> Sent() => Telemetry().Skip(before).Where(e => (string)e["Key_0"]! == "VolumeChangeValue").Select(e => (string)e["Value_0"]!);
            Eventually(() => values.All(Sent().Contains));
            // Copies would follow within a moment.
            Thread.Sleep(1000);
            Assert.Equal(values, Sent().Order());
        }
        finally
        {
            App.Network(false);
        }
    }

    [Fact]
    public void TheAssistantsDataSharingIsGivenInThePrivacySettingsOnceItsProcessingIsAndItsEventsThenReachTheTelemetry()
    {
        _ = Aids;
        var consents = Get<IConsentService>();
        App.Network(true);
        try
        {
            Run(async () =>
            {
                await consents.UpdateDataCollectionConsent("General", ConsentStatus.Consented);
                await consents.UpdateConsent("DigitalAssistant", ConsentStatus.Declined);
                // The aids were found ready for the assistant, so the privacy settings list it.
                await Get<IConfigurationService>().SetConfiguration(Component.DigitalAssistant.ConfigurationKeys.ConnectedHiReadyForDigitalAssistant, true);
            });
            foreach (var step in new[] { "drawer", "tap SettingsPageTitle", "tap Privacy", "tap DigitalAssistant_ConsentPrivacySettings", "tap DataSharingConsent_Title" })
                App.Run(step);
            // Sharing stays shut until the assistant's data processing is consented.
            Assert.Contains("(FeaturePrivacySettingsPage)", Front);
            var feature = (FeaturePrivacySettingsViewModel)Top.BindingContext;
            Run(() => consents.UpdateConsent("DigitalAssistant", ConsentStatus.Consented));
            Eventually(() => feature.FeaturePrivacySettingsItems!.Last().IsEnabled);
            App.Run("tap DataSharingConsent_Title");
            App.Run("toggle 1");

            Eventually(() => JArray.Parse(App.Backend.Run("show consents"))
                .Any(c => (string)c["FeatureKey"]! == "DigitalAssistant" && !(bool)c["IsOperationalConsent"]! && (bool)c["ConsentStatus"]!));
            // An event of the assistant's chat, as 009 tracks it.
            var name = "DigitalAssistantUserSelection-" + Guid.NewGuid().ToString("N");
            Run(() => Get<IFeatureTrackingService>().TrackEvent(DataTrackingContext.Chat, new DataTrackingEvent(name)));
            Eventually(() => Telemetry().Any(e => (string)e["EventType"]! == name));
        }
        finally
        {
            App.Network(false);
        }
    }

    /// <summary>The events that reached the telemetry backend, batch after batch.</summary>
    private static List<JToken> Telemetry() => JArray.Parse(App.Backend.Run("show telemetry")).SelectMany(batch => batch["Payload"]!).ToList();

    [Fact]
    public void ProgramBarOpensTheProgramListWhichSelectsAProgramOnTheAidsAndRenamesIt()
    {
        // Paired before home is shown: the pairing here reads the aids' programs only after home has refreshed on them, with none.
        _ = Aids;
        var (_, tabs) = HomeView();
        Eventually(() => tabs.HomeModel.ProgramSwitchAvailable);
        Run(() => tabs.ProgramBarTapped.ExecuteAsync());
        var list = (ProgramListingViewModel)Top.BindingContext;
        Sent();
        App.Crashes.Clear();

        App.Run("tap " + list.Programs[1].UserDefinedProgramName);
        Assert.Equal(new[] { "0501", "0501" }, Sent());
        Assert.Contains("(HomePage)", Front);
        Eventually(() => tabs.HomeModel.CurrentProgramListModel.ProgramId == 1);
        Assert.Empty(App.Crashes);

        Run(() => tabs.ProgramBarTapped.ExecuteAsync());
        list = (ProgramListingViewModel)Top.BindingContext;
        Run(() =>
        {
            list.EditProgramsCommand.Execute(null);
            list.Programs[1].EditableProgramName = "Concert";
            list.SaveProgramsCommand.Execute(null);
            return list.ProgramChangedCommand.ExecuteAsync(list.Programs[0]);
        });
        Assert.Equal("Concert", Get<IProgramClientHelper>().GetProgram(1).UserDefinedName);
        Assert.Equal(new[] { "0500", "0500" }, Sent());
        Home();
    }

    [Fact]
    public void TheProgramListsGlyphToolbarItemsEditAndSaveAProgramsName()
    {
        _ = Aids;
        var (_, tabs) = HomeView();
        Run(() => tabs.ProgramBarTapped.ExecuteAsync());
        var list = (ProgramListingViewModel)Top.BindingContext;

        // The edit and save items show only their font glyphs.
        App.Run("tap \\ue92c");
        App.Run("type 1 Everyday");
        App.Run("tap \\ue92d");
        Assert.Equal("Everyday", Get<IProgramClientHelper>().GetProgram(list.Programs[0].Program.ProgramID).UserDefinedName);
        Home();
    }

    [Fact]
    public void AProgramRenamedInTheListShowsOnHomesProgramBar()
    {
        var current = HomeView().Tabs.HomeModel.CurrentProgramListModel;

        // The program bar shows the current program's name and opens the list, whose entries are in the list's order.
        App.Run("tap " + current.UserDefinedProgramName);
        App.Run("tap \\ue92c");
        var entry = ((ProgramListingViewModel)Top.BindingContext).Programs.ToList().FindIndex(p => p.ProgramId == current.ProgramId) + 1;
        App.Run($"type {entry} Garden");
        App.Run("tap \\ue92d");
        App.Run("back");

        Assert.Contains("[tap] Garden", App.Show());
    }

    [Fact]
    public void TinnitusAndSoundBalanceTabsWriteBothAids()
    {
        var tinnitus = Tab<TinnitusVolumeViewModel>(Enums.Tab.Tinnitus);
        Sent();
        Run(() =>
        {
            tinnitus.LeftSliderValue = 3;
            return tinnitus.LeftSliderValueChangedCommand.ExecuteAsync();
        });
        var soundBalance = Tab<SoundBalanceViewModel>(Enums.Tab.SoundBalance);
        Run(() =>
        {
            soundBalance.SliderValue = 2;
            return soundBalance.SliderValueChangedCommand!.ExecuteAsync();
        });

        Assert.All(Sent(), sent => Assert.Matches("^07..,06..$", sent));
    }

    [Fact]
    public void DirectionalHearingTurnsBothAidsToTheLeft()
    {
        var directional = Tab<DirectionalHearingViewModel>(Enums.Tab.DirectionalHearing);
        Sent(advanced: true);

        Run(() => directional.LeftSlnfCommand.ExecuteAsync());

        // Command 7 (side look) with its direction.
        Assert.Equal(new[] { "0707000000", "0707000000" }, Sent(advanced: true));
    }

    [Fact]
    public void TvSourceStartsTheTvOnBothAidsAndTheStreamingSliderSetsItsVolume()
    {
        var aids = NotStreaming();
        var streaming = Tab<StreamingViewModel>(Enums.Tab.Streaming, aids);

        // Advanced control command 0x14 0x01 starts the TV box; the aids then report the TV streamer as their source.
        Run(() => streaming.TvSource.TvSourceCommand.ExecuteAsync(), aids);
        Assert.All(aids, aid => Assert.Contains("1401000001", aid.AdvancedControl.Written.ToArray().Select(Convert.ToHexString)));
        Heard(StreamingSource.TvStreamer);
        Eventually(() => streaming.IsStreamingFromTvStreamerDevice);
        var level = aids[0].ObleVolume.Value is [6, 1] ? 8 : 7;
        Run(() =>
        {
            streaming.StreamingData.ObleVolumeSliderValue = level;
            return streaming.OnStreamingValueChangedCommand!.ExecuteAsync();
        }, aids);

        // The OBLE volume: the level less one, and on.
        Assert.All(aids, aid => Assert.Equal(new[] { (byte)(level - 1), (byte)1 }, aid.ObleVolume.Value));
    }

    [Fact]
    public void ModesBannerSwitchesBabyBoomerAndItsMyModeListSetsMyModeOnBothAids()
    {
        // The shipped brand names no mode among its feature toggles; the app core sets the modes so for a brand that does.
        foreach (var mode in new[] { RcConfigurationKeys.IsBabyBoomerFeatureAvailable, RcConfigurationKeys.IsMyModeFeatureAvailable })
            Get<IConfigurationService>().SetConfiguration(mode, true).GetAwaiter().GetResult();
        var aids = NotStreaming();
        var banner = Banner<ModesBannerViewModel>();
        Assert.True(banner.IsBannerVisible && banner.IsBabyBoomerAvailable && banner.IsMyModeAvailable);

        Run(() => banner.BabyBoomerCommand.ExecuteAsync(BabyBoomer.Relax), aids);
        Assert.All(aids, aid => Assert.Contains(Commands(aid), c => c == (50, 2)));
        Run(() => banner.OpenMyModeCommand.ExecuteAsync(), aids);
        var list = Assert.IsType<MyModeListViewModel>(Assert.IsType<MyModeListView>(Top).BindingContext);
        Run(() =>
        {
            list.SelectedMode = list.MyModes.Single(mode => mode.MyMode == TemporaryHearingInstrumentSetting.MusicMode);
            list.SetMyModeCommand.Execute(null);
            return Task.CompletedTask;
        }, aids);

        // The list goes back once the mode is written.
        Eventually(() => Top is not MyModeListView);
        Assert.All(aids, aid => Assert.Contains(Commands(aid), c => c == (57, 3)));
        Home();
    }

    [Fact]
    public void BabyBoomerTurnedOffForTheTvIsBackWhenItEndsAlsoWhenTheAidsReportTheStreamOneAfterTheOther()
    {
        Get<IConfigurationService>().SetConfiguration(RcConfigurationKeys.IsBabyBoomerFeatureAvailable, true).GetAwaiter().GetResult();
        var aids = NotStreaming();
        Run(() => Get<IBabyBoomerService>().WriteAsync(BabyBoomer.Relax), aids);
        var hearingSystem = Get<IHearingSystemProvider>().BleHearingSystem;

        // The left aid reports the TV first, and the app turns the mode off on both; then the right aid reports it.
        aids[0].StreamFromTv(true);
        Eventually(() => hearingSystem.Sides.All(side => hearingSystem.BabyBoomer().GetAsync(side, default).AsTask().GetAwaiter().GetResult() == BabyBoomer.Off));
        aids[1].StreamFromTv(true);
        Heard(StreamingSource.TvStreamer);
        Thread.Sleep(1000);
        var relax = aids.Select(aid => Commands(aid).Count(c => c == (50, 2))).ToArray();
        foreach (var aid in aids)
            aid.StreamFromTv(false);

        // Relax, as before the stream, is written to both aids again.
        Eventually(() => aids.Select(aid => Commands(aid).Count(c => c == (50, 2))).Zip(relax).All(n => n.First > n.Second));
    }

    [Fact]
    public void TopBannerTurnsMaskModeOnAndOpensTheDigitalAssistantAndNormeVan()
    {
        var aids = NotStreaming();
        var banner = Banner<TopBannerViewModel>();
        Assert.True(banner.IsMaskModeAvailable);

        // The first toggle explains the mask mode in a dialog before the aids are switched.
        Assert.True(RunAcknowledging(() => banner.MaskModeCommand.ExecuteAsync()));
        // The baby boomer service's command with mode 3, the mask.
        Assert.All(aids, aid => Assert.Contains(Commands(aid), c => c == (50, 3)));

        Home();
        Run(() => banner.DigitalAssistantCommand.ExecuteAsync(), aids);
        Assert.Contains("(DigitalAssistantWelcomePage)", Front);
        Home();
        Run(() => banner.NormeVanCommand.ExecuteAsync(), aids);
        Assert.Contains("(NormeVanPage)", Front);
        Home();
    }

    [Fact]
    public void AVolumeChangedOnTheAidsMovesTheSliders()
    {
        var volume = Tab<VolumeViewModel>(Enums.Tab.Volume);

        // The right aid reports its active program info (version 2) with another volume position in its lowest bits:
        // position 0 is slider 16, position 2 slider 13.
        // Under load a report handled while the view model still reads the aids may be overtaken by that read: the aid
        // reports the other position first (a report of the position the app holds changes nothing), then the awaited
        // one each second until the slider follows.
        var (position, slider) = volume.RightSliderValue == 13 ? (0, 16) : (2, 13);
        Aids[1].ChangeVolume(2 - position);
        Thread.Sleep(1000);
        for (var report = 0; report < 30 && volume.RightSliderValue != slider; report++)
        {
            Aids[1].ChangeVolume(position);
            Thread.Sleep(1000);
        }

        Assert.Equal(slider, volume.RightSliderValue);
    }

    [Fact]
    public void TheVolumeSlidersAndTheDecoupleButtonAreOnAgainWhenTheAidsReconnectAfterALinkLoss()
    {
        var volume = Tab<VolumeViewModel>(Enums.Tab.Volume);

        App.Run("bluetooth off");
        for (var i = 0; i < 30 && volume.IsCommonSliderEnabled; i++)
            Thread.Sleep(500);
        Assert.False(volume.IsCommonSliderEnabled);
        App.Run("bluetooth on");
        for (var i = 0; i < 60 && !(volume.IsCommonSliderEnabled && volume.AdjustIndependentlyIsVisible); i++)
            Thread.Sleep(500);

        Assert.True(volume.IsCommonSliderEnabled && volume.AdjustIndependentlyIsVisible);
    }
}
