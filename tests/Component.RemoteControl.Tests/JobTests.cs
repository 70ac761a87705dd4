using Android.Media;
using Component.Contracts.Models;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Models;
using Component.RemoteControl.ViewModels;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Tests;

/// <summary>021's jobs, from the view models down to the hearing system's feature extensions.</summary>
public class JobTests
{
    private readonly RemoteControlApp _app = new();

    [Fact]
    public async Task HomeRefreshesItsPanelsAndItsTabBarSwitchesTabsAndOpensTheProgramList()
    {
        _app.Ble.Ext<ICrosVolumeExtension>().Answers["IsCrosAsync"] = _ => false;
        _app.Ble.Ext<ICrosVolumeExtension>().Answers["IsBiCrosAsync"] = _ => false;
        // Joined as 022's HomeView joins them.
        var home = _app.Get<HomeViewModel>();
        var tabs = _app.Get<TabControlViewModel>();
        home.HomeViewChildViewModels.Add(tabs);
        home.HomeViewChildViewModels.Add(_app.Get<ModesBannerViewModel>());
        home.HomeViewChildViewModels.Add(_app.Get<TopBannerViewModel>());

        await home.Refresh();
        await home.ResetToDefaultTab();
        Assert.Equal(Enums.Tab.Volume, tabs.HomeModel.TabContent.SelectedTab);
        Assert.Equal("Universal", tabs.HomeModel.CurrentProgramListModel.ProgramName);
        Assert.True(tabs.HomeModel.ProgramSwitchAvailable);

        await tabs.ClickedCommand.ExecuteAsync(Enums.Tab.Tinnitus);
        Assert.Equal(Enums.Tab.Tinnitus, tabs.HomeModel.TabContent.SelectedTab);
        await tabs.ProgramBarTapped.ExecuteAsync();
        Assert.Equal("Component.RemoteControl/view/programlistingview", Assert.Single(_app.Navigation.Args("NavigateAsync"))[0]);
    }

    [Fact]
    public async Task CommonVolumeSliderWritesBothAidsStoresTheProgramAndTracks()
    {
        var vm = _app.Get<VolumeViewModel>();
        var notified = new List<VolumeChangedEventArgs>();
        _app.Get<global::Component.Contracts.INotifyVolumeChanged>().VolumeChanged += (_, e) => notified.Add(e);
        vm.CommonSliderValue = 11;

        await vm.CommonSliderValueChangedCommand.ExecuteAsync();

        var write = Assert.Single(_app.Ble.Ext<IVolumeExtension>().Args("WriteAsync"));
        Assert.Equal(11, ((IVolume)write[0]!).SliderValue);
        Assert.Equal(ReceiverSide.Both, write[2]);
        Assert.Equal((11, 11), (_app.Programs.Rows[0].VcValueLeft, _app.Programs.Rows[0].VcValueRight));
        Assert.Contains(("RCChange", "VolumeChangeValue", (object)"11"), _app.Tracked);
        var change = Assert.Single(notified);
        Assert.Equal((8, 11, VolumeStatus.Increased), (change.OldValue, change.NewValue, change.Action));
    }

    [Fact]
    public async Task VolumeOfAnAcousticSystemIsPlayedAsTones()
    {
        await _app.UseAcousticAsync();
        var tones = new List<byte[]>();
        void OnOutput(AudioTrack track, byte[] pcm) => tones.Add(pcm);
        AudioTrack.Output += OnOutput;
        try
        {
            var vm = _app.Get<VolumeViewModel>();
            vm.CommonSliderValue = 10;
            await vm.CommonSliderValueChangedCommand.ExecuteAsync();
        }
        finally
        {
            AudioTrack.Output -= OnOutput;
        }

        Assert.Single(tones);
        Assert.Contains(("RCChange", "VolumeChangeValue", (object)"10"), _app.Tracked);
    }

    [Fact]
    public async Task ProgramIsSelectedAndRenamed()
    {
        var vm = _app.Get<ProgramListingViewModel>();
        await vm.OnNavigatedTo(null!);
        Assert.True(vm.Programs[0].IsSelected);

        await vm.ProgramChangedCommand.ExecuteAsync(vm.Programs[1]);
        var write = Assert.Single(_app.Ble.Ext<IProgramExtension>().Args("WriteAsync"));
        Assert.Equal((ProgramId.Program2, ReceiverSide.Both), ((ProgramId)write[0]!, (ReceiverSide)write[2]!));
        Assert.Single(_app.Navigation.Args("GoBackAsync"));

        vm.EditProgramsCommand.Execute(null);
        vm.Programs[1].EditableProgramName = "Concert";
        vm.Programs[0].EditableProgramName = " ";
        vm.SaveProgramsCommand.Execute(null);
        Assert.Equal(("Universal", "Concert"), (_app.Programs.Rows[0].UserDefinedName, _app.Programs.Rows[1].UserDefinedName));
        Assert.Contains(("AppSetup", "NumberOfProgramNamesModified", (object)"1"), _app.Tracked);
    }

    [Fact]
    public async Task TinnitusSoundBalanceAndCrosSlidersReachTheirExtensions()
    {
        var tinnitus = _app.Get<TinnitusVolumeViewModel>();
        tinnitus.LeftSliderValue = 3;
        await tinnitus.LeftSliderValueChangedCommand.ExecuteAsync();
        var soundBalance = _app.Get<SoundBalanceViewModel>();
        soundBalance.SliderValue = 2;
        await soundBalance.SliderValueChangedCommand!.ExecuteAsync();
        var cros = _app.Get<CrosBiCrosViewModel>();
        cros.LeftSliderValue = 4;
        await cros.LeftSliderValueChangedCommand.ExecuteAsync();

        var tinnitusWrite = Assert.Single(_app.Ble.Ext<ITinnitusExtension>().Args("WriteAsync"));
        // Tinnitus sides are coupled unless the user adjusts them independently.
        Assert.Equal((3, ReceiverSide.Both), (((ITinnitusVolume)tinnitusWrite[0]!).SliderValue, (ReceiverSide)tinnitusWrite[2]!));
        var soundBalanceWrite = Assert.Single(_app.Ble.Ext<ISoundBalanceExtension>().Args("WriteAsync"));
        Assert.Equal((2, ReceiverSide.Both), (((ISoundBalance)soundBalanceWrite[0]!).SliderValue, (ReceiverSide)soundBalanceWrite[2]!));
        Assert.Equal(4, ((ICrosVolume)Assert.Single(_app.Ble.Ext<ICrosVolumeExtension>().Args("WriteAsync"))[0]!).SliderValue);
    }

    [Fact]
    public async Task StreamingVolumeAndTvSourceReachTheStreamingExtension()
    {
        var vm = _app.Get<StreamingViewModel>();
        vm.StreamingData.ObleVolumeSliderValue = 6.6;
        await vm.OnStreamingValueChangedCommand!.ExecuteAsync();
        Assert.Equal(7, ((IStreamingVolume)Assert.Single(_app.Ble.Ext<IStreamingExtension>().Args("WriteVolumeAsync"))[0]!).SliderValue);

        // Not streaming from a TV, so the button starts TV streaming and stays disabled until the aid confirms.
        _app.Ble.Ext<IStreamingExtension>().Answers["GetSourceAsync"] = _ => StreamingSource.None;
        var press = vm.TvSource.TvSourceCommand.ExecuteAsync();
        Assert.Single(_app.Ble.Ext<IStreamingExtension>().Args("EnableStreamingDeviceAsync"));
        Assert.False(vm.TvSource.IsTvSourceButtonEnabled);
        await press;
        Assert.True(vm.TvSource.IsTvSourceButtonEnabled);
        Assert.Contains(("RCChange", "TVStreaming", (object)"start"), _app.Tracked);
    }

    [Fact]
    public async Task DirectionalHearingWritesSideLookAndThe360Zoom()
    {
        // The aids look to the front with the default zoom.
        _app.Ble.Ext<ISlnfExtension>().Answers["GetAsync"] = _ => Slnf.Front;
        _app.Ble.Ext<IIntelliZoomExtension>().Answers["GetAsync"] = _ => IntelliZoom.DirMicStaticAdaptive;
        var vm = _app.Get<DirectionalHearingViewModel>();
        await vm.OnNavigatedTo();

        await vm.LeftSlnfCommand.ExecuteAsync();
        await vm.Status360Command.ExecuteAsync();

        Assert.Equal(Slnf.Left, Assert.Single(_app.Ble.Ext<ISlnfExtension>().Args("WriteAsync"))[0]);
        Assert.Equal(IntelliZoom.OmniDirectional2, Assert.Single(_app.Ble.Ext<IIntelliZoomExtension>().Args("WriteAsync"))[0]);
        Assert.Contains(("RCChange", "SpatialDirection", (object)"Left"), _app.Tracked);
    }

    [Fact]
    public async Task ModesBannerAndMyModeListWriteTheModes()
    {
        var banner = _app.Get<ModesBannerViewModel>();
        await banner.BabyBoomerCommand.ExecuteAsync(BabyBoomer.Boost);
        Assert.Equal(BabyBoomer.Boost, Assert.Single(_app.Ble.Ext<IBabyBoomerExtension>().Args("WriteAsync"))[0]);

        var list = _app.Get<MyModeListViewModel>();
        list.SelectedMode = list.MyModes.First(m => m.MyMode == TemporaryHearingInstrumentSetting.MusicMode);
        list.SetMyModeCommand.Execute(null);

        Assert.Equal(TemporaryHearingInstrumentSetting.MusicMode,
            Assert.Single(_app.Ble.Ext<ITemporaryHearingInstrumentSettingsExtension>().Args("WriteAsync"))[0]);
        Assert.Equal(TemporaryHearingInstrumentSetting.MusicMode, await _app.Get<IMyModeService>().GetFavoriteMode());
        Assert.Single(_app.Navigation.Args("GoBackAsync"));
    }

    [Fact]
    public async Task TopBannerTogglesMaskModeAfterItsDialogAndOpensTheAssistantAndNormeVan()
    {
        var vm = _app.Get<TopBannerViewModel>();

        await vm.MaskModeCommand.ExecuteAsync();
        await vm.DigitalAssistantCommand.ExecuteAsync();
        await vm.NormeVanCommand.ExecuteAsync();

        Assert.Equal("MaskModeInfoDialog_Message", Assert.Single(_app.Alerts.Args("CreateAlert"))[0]);
        Assert.Equal(MaskMode.On, Assert.Single(_app.Ble.Ext<IMaskModeExtension>().Args("WriteAsync"))[0]);
        Assert.Single(_app.Features.Args("OpenDigitalAssistantAsync"));
        Assert.Single(_app.Features.Args("OpenNormeVanAsync"));
    }

    [Fact]
    public async Task VolumeAndStreamingVolumeChangedOnTheAidsMoveTheSlidersAndAreStored()
    {
        var vm = _app.Get<VolumeViewModel>();
        var streaming = _app.Get<StreamingViewModel>();

        _app.Ble.Ext<IVolumeExtension>().Raise("Changed", _app.Ble,
            new VolumeChangedArgs(Side.Right, RemoteControlApp.Resolve<IVolumeProvider>().FromSlider(13)));
        _app.Ble.Ext<IStreamingExtension>().Raise("VolumeChanged", _app.Ble, new StreamingVolumeChangedArgs(Side.Left, new StreamingVolume(5)));
        await Task.Yield();

        Assert.Equal(13, vm.RightSliderValue);
        Assert.Equal(13, _app.Programs.Rows[0].VcValueRight);
        Assert.Equal(5, streaming.StreamingData.ObleVolumeSliderValue);
    }
}
