using Android.Media;
using Component.Contracts.Models;
using Component.RemoteControl.Models;
using Component.RemoteControl.ViewModels;
using RENBEVIA.Foundation.Audio.Abstractions.Exception;
using RENBEVIA.Foundation.Audio.Droid.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Tests;

/// <summary>The rules, branches and error paths that 021's jobs rest on.</summary>
public class RuleTests
{
    private readonly RemoteControlApp _app = new();

    private static List<byte[]> Speaker(out Action stop)
    {
        var tones = new List<byte[]>();
        void OnOutput(AudioTrack track, byte[] pcm) => tones.Add(pcm);
        AudioTrack.Output += OnOutput;
        stop = () => AudioTrack.Output -= OnOutput;
        return tones;
    }

    [Fact]
    public async Task DebugPageOpensOnEverySixthTapOnly()
    {
        var vm = _app.Get<VolumeViewModel>();
        for (var tap = 1; tap <= 11; tap++)
            await vm.OpenDebugCommand.ExecuteAsync();

        Assert.Single(_app.Client.Args("OpenDebugPage"));
    }

    [Fact]
    public async Task TooQuietPhoneStopsTheToneAndShowsItsErrorWithoutTracking()
    {
        await _app.UseAcousticAsync();
        var phone = RemoteControlApp.Resolve<IDeviceVolumeManager>();
        var tones = Speaker(out var stop);
        try
        {
            phone.SetVolume(7);
            var vm = _app.Get<VolumeViewModel>();
            vm.CommonSliderValue = 12;
            await vm.CommonSliderValueChangedCommand.ExecuteAsync();
        }
        finally
        {
            phone.SetVolume(10);
            stop();
        }

        Assert.Empty(tones);
        Assert.IsType<VolumeTooLowException>(Assert.Single(_app.Client.Args("DisplayToneStatusErrorAsync"))[0]);
        Assert.Empty(_app.Tracked);
    }

    [Fact]
    public async Task WithoutAnyHearingSystemAVolumeWriteFailsQuietly()
    {
        _app.HearingSystems.SetBle(null);
        var vm = _app.Get<VolumeViewModel>();
        vm.CommonSliderValue = 12;

        await vm.CommonSliderValueChangedCommand.ExecuteAsync();

        Assert.Empty(_app.Tracked);
        Assert.Equal(8, _app.Programs.Rows[0].VcValueLeft);
    }

    [Fact]
    public async Task WithOneSideOffBluetoothEachSideIsWrittenOverItsOwnLink()
    {
        await _app.UseAcousticAsync(keepBluetooth: true);
        _app.Ble.Ext<IDeviceStateExtension>().Answers["GetConnectionStatus"] = a => (Side)a[0]! == Side.Right ? ConnectionStatus.Disconnected : ConnectionStatus.Connected;
        var tones = Speaker(out var stop);
        try
        {
            var vm = _app.Get<VolumeViewModel>();
            vm.CommonSliderValue = 12;
            await vm.CommonSliderValueChangedCommand.ExecuteAsync();
        }
        finally
        {
            stop();
        }

        Assert.Equal(ReceiverSide.Left, Assert.Single(_app.Ble.Ext<IVolumeExtension>().Args("WriteAsync"))[2]);
        Assert.Single(tones);
    }

    [Fact]
    public async Task VolumeAvailabilityIsAskedOfTheAidsOnlyForBluetoothPairings()
    {
        _app.Ble.Ext<IVolumeExtension>().Answers["IsSupportedAsync"] = _ => false;
        var vm = _app.Get<VolumeViewModel>();

        await vm.Refresh();
        Assert.False(vm.IsCommonSliderEnabled);

        _app.Pairing.Answers["GetPairingType"] = _ => PairingType.Telecare;
        await vm.Refresh();
        Assert.True(vm.IsCommonSliderEnabled);
    }

    [Fact]
    public async Task AdjustIndependentlyNeedsTheFeatureAndTheAidsAndTheUsersChoiceOutlivesTheScreen()
    {
        _app.Ble.Ext<IVolumeExtension>().Answers["IsDecoupledAsync"] = _ => false;
        var vm = _app.Get<VolumeViewModel>();
        await vm.OnNavigatedTo();
        Assert.False(vm.AdjustIndependentlyIsVisible);

        _app.AppFeatures.Answers["GetApplicationFeatureStatus"] = a => (string)a[0]! == "UserCanDecoupleVolumeSlider" ? FeatureStatus.Enabled : FeatureStatus.Unknown;
        await vm.Refresh();
        Assert.True(vm.AdjustIndependentlyIsVisible);
        Assert.False(vm.AdjustIndependentlyEnabled);

        vm.AdjustIndependentCommand.Execute(null);
        var next = _app.Get<VolumeViewModel>();
        await next.Refresh();
        Assert.True(next.AdjustIndependentlyEnabled);
        Assert.Contains(("AppSetup", "VolumeDecoupleAction", (object)"True"), _app.Tracked);
    }

    [Fact]
    public async Task MaskModeWhileStreamingExplainsInsteadOfWriting()
    {
        _app.Ble.Ext<IMaskModeExtension>().Answers["CanBeEnabledAsync"] = _ => ModeLimitations.StreamingEnabled;
        var vm = _app.Get<TopBannerViewModel>();

        await vm.MaskModeCommand.ExecuteAsync();

        Assert.Equal("MaskMode_OngoingStreaming_Error_Text", Assert.Single(_app.Alerts.Args("CreateAlert"))[0]);
        Assert.Empty(_app.Ble.Ext<IMaskModeExtension>().Args("WriteAsync"));
    }

    [Fact]
    public async Task SelectingTheActiveSoundModeTurnsItOff()
    {
        var vm = _app.Get<ModesBannerViewModel>();
        vm.BabyBoomerState = BabyBoomer.Boost;

        await vm.BabyBoomerCommand.ExecuteAsync(BabyBoomer.Boost);

        Assert.Equal(BabyBoomer.Off, Assert.Single(_app.Ble.Ext<IBabyBoomerExtension>().Args("WriteAsync"))[0]);
    }

    [Fact]
    public async Task InEditModeTappingAnotherProgramOnlyMovesTheFocus()
    {
        var vm = _app.Get<ProgramListingViewModel>();
        await vm.OnNavigatedTo(null!);
        vm.EditProgramsCommand.Execute(null);

        await vm.ProgramChangedCommand.ExecuteAsync(vm.Programs[1]);

        Assert.Empty(_app.Ble.Ext<IProgramExtension>().Args("WriteAsync"));
        Assert.Equal((true, false), (vm.Programs[0].ShouldFocusProgram, vm.Programs[1].ShouldFocusProgram));
    }
}
