using Component.RemoteControl.Contracts;
using Component.RemoteControl.MAUI.Views;
using Component.RemoteControl.Models;
using Component.RemoteControl.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;
using static Component.RemoteControl.Tests.RemoteControl;
using static StartedApp;
using INavigationService = Component.Contracts.INavigationService;

namespace Component.RemoteControl.Tests;

/// <summary>
/// 021's jobs through the started app: its own view models and pages from its container and navigation, down to
/// what the stand-in aids are sent (basic control: 4 volume, 5 program, 6 sound balance, 7 tinnitus, 8 CROS; FAPI
/// commands of the newer model: 50 baby boomer and mask modes, 57 My Mode).
/// </summary>
public class JobTests
{
    private const string ProgramList = "Component.RemoteControl/view/programlistingview";

    /// <summary>The home page's remote control, as its HomeView joins it.</summary>
    private static (HomeViewModel Home, TabControlViewModel Tabs) HomeView()
    {
        Home();
        var home = (HomeViewModel)Top.GetVisualTreeDescendants().OfType<HomeView>().Single().BindingContext;
        return (home, home.HomeViewChildViewModels.OfType<TabControlViewModel>().Single());
    }

    [Fact]
    public void HomeShowsTheCurrentProgramAndOpensOnTheVolumeTab()
    {
        var (home, tabs) = HomeView();

        Run(async () =>
        {
            await home.Refresh();
            await home.ResetToDefaultTab();
        });

        Assert.Equal(Enums.Tab.Volume, tabs.HomeModel.TabContent.SelectedTab);
        Assert.Equal("Universal", tabs.HomeModel.CurrentProgramListModel.ProgramName);
        Assert.True(tabs.HomeModel.ProgramSwitchAvailable);
    }

    [Fact]
    public void CommonVolumeSliderWritesBothAids()
    {
        var volume = Get<VolumeViewModel>();
        Sent();

        Run(async () =>
        {
            await volume.OnNavigatedTo();
            volume.CommonSliderValue = volume.CommonSliderValue == 11 ? 12 : 11;
            await volume.CommonSliderValueChangedCommand.ExecuteAsync();
        });

        Assert.All(Sent(), sent => Assert.StartsWith("04", sent));
    }

    [Fact]
    public void TabBarSwitchesTheTabAndItsProgramBarOpensTheProgramList()
    {
        var (home, tabs) = HomeView();

        Run(async () =>
        {
            await home.Refresh();
            await home.ResetToDefaultTab();
            await tabs.ClickedCommand.ExecuteAsync(Enums.Tab.Tinnitus);
        });
        Assert.Equal(Enums.Tab.Tinnitus, tabs.HomeModel.TabContent.SelectedTab);
        Run(() => tabs.ProgramBarTapped.ExecuteAsync());

        Assert.IsType<ProgramListingView>(Top);
        Home();
    }

    [Fact]
    public void ProgramListSelectsAProgramOnTheAidsAndRenamesIt()
    {
        Home();
        Run(() => Get<INavigationService>().NavigateAsync(ProgramList));
        var list = (ProgramListingViewModel)Top.BindingContext;
        Sent();

        Run(() => list.ProgramChangedCommand.ExecuteAsync(list.Programs[1]));
        Assert.Equal(new[] { "0501", "0501" }, Sent());
        Assert.Contains("(HomePage)", Front);

        Run(() => Get<INavigationService>().NavigateAsync(ProgramList));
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
    public void TinnitusSoundBalanceAndCrosSlidersWriteBothAids()
    {
        var tinnitus = Get<TinnitusVolumeViewModel>();
        var soundBalance = Get<SoundBalanceViewModel>();
        var cros = Get<CrosBiCrosViewModel>();
        Sent();

        Run(async () =>
        {
            await tinnitus.Refresh();
            tinnitus.LeftSliderValue = 3;
            await tinnitus.LeftSliderValueChangedCommand.ExecuteAsync();
            await soundBalance.Refresh();
            soundBalance.SliderValue = 2;
            await soundBalance.SliderValueChangedCommand!.ExecuteAsync();
            cros.LeftSliderValue = 4;
            await cros.LeftSliderValueChangedCommand.ExecuteAsync();
        });

        Assert.All(Sent(), sent => Assert.Matches("^07..,06..,08..$", sent));
    }

    [Fact]
    public void DirectionalHearingTurnsBothAidsToTheLeft()
    {
        var directional = Get<DirectionalHearingViewModel>();
        Sent(advanced: true);

        Run(async () =>
        {
            await directional.OnNavigatedTo();
            await directional.LeftSlnfCommand.ExecuteAsync();
        });

        // Command 7 (side look) with its direction.
        Assert.Equal(new[] { "0707000000", "0707000000" }, Sent(advanced: true));
    }

    [Fact]
    public void TvSourceStartsTheTvOnBothAidsAndTheStreamingSliderSetsItsVolume()
    {
        var aids = NotStreaming();
        var streaming = Get<StreamingViewModel>();
        Run(streaming.OnNavigatedTo, aids);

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
        var aids = NotStreaming();
        var banner = Get<ModesBannerViewModel>();
        Home();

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

        // The ambient mode is the omnidirectional zoom, which the configured aids offer (they are paired again).
        Sent(advanced: true);
        Run(() => banner.AmbientCommand.ExecuteAsync());
        // Advanced control command 5 5, the zoom, omnidirectional (after side look to the front, command 7 5).
        Assert.All(Sent(advanced: true), sent => Assert.EndsWith("0505000001", sent));
    }

    [Fact]
    public void TopBannerTurnsMaskModeOnAndOpensTheDigitalAssistantAndNormeVan()
    {
        var aids = NotStreaming();
        var banner = Get<TopBannerViewModel>();

        Home();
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
        var volume = Get<VolumeViewModel>();
        Run(volume.OnNavigatedTo);

        // The right aid reports its active program info (version 2) with another volume position in its lowest bits:
        // position 0 is slider 16, position 2 slider 13.
        // Under load a report handled while the view model still reads the aids may be overtaken by that read: the aid
        // reports the other position first (a report of the position the app holds changes nothing), then the awaited
        // one each second until the slider follows.
        var (position, slider) = volume.RightSliderValue == 13 ? (0, 16) : (2, 13);
        var info = new byte[20];
        info[0] = (byte)(2 - position);
        Aids[1].ActiveProgramInfo.Notify(info);
        Thread.Sleep(1000);
        info[0] = (byte)position;
        for (var report = 0; report < 30 && volume.RightSliderValue != slider; report++)
        {
            Aids[1].ActiveProgramInfo.Notify(info);
            Thread.Sleep(1000);
        }

        Assert.Equal(slider, volume.RightSliderValue);
    }
}
