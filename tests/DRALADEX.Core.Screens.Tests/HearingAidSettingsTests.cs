using Component.Branding.Abstractions.Enums;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using FapiAccessLayer;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;

namespace DRALADEX.Core.Screens.Tests;

/// <summary>The paired aids' settings pages under the hearing-aid settings: each reads the aids and writes the choice to both.</summary>
public class HearingAidSettingsTests
{
    private static readonly Phone.PhoneApp Phone = RunningApp.Phone;

    [Fact]
    public async Task TheLowBatteryIntervalPickedIsWhatBothAidsReport()
    {
        var aids = await Open("Low battery interval", Phone.Aids.Take(2).ToArray());

        Phone.Run("pick 1 Minutes5");

        // The aids report the interval in their active program info (byte 4, bits 3 and 4).
        Assert.All(aids, aid => Assert.Equal(2, (aid.ActiveProgramInfo.Value[4] >> 3) & 3));
        Reopen("Low battery interval");
        Assert.Contains("[picker 1] Minutes5 (", Phone.Show());
    }

    [Fact]
    public async Task ThePowerOnDelayPickedIsWhatBothAidsReport()
    {
        var aids = await Open("Power-on delay", Phone.Aids.Take(2).ToArray());

        Phone.Run("pick 1 Seconds12");

        // The aids report the delay in their active program info (byte 4, bits 5 to 7).
        Assert.All(aids, aid => Assert.Equal(2, aid.ActiveProgramInfo.Value[4] >> 5));
        Reopen("Power-on delay");
        Assert.Contains("[picker 1] Seconds12 (", Phone.Show());
    }

    [Fact]
    public async Task CallControlSwitchedOnIsOnInBothAids()
    {
        var aids = await Open("Call control", Phone.Aids.Take(2).ToArray());
        Assert.Contains("[switch 1] off", Phone.Show());

        Phone.Run("toggle 1");

        // User control 36, tapping enable (client input 17).
        Assert.All(aids, aid => Assert.Equal([1u], aid.Fapi.Get(36, 17, FapiParameterType.ClientInput)));
        Reopen("Call control");
        Assert.Contains("[switch 1] on", Phone.Show());
    }

    [Fact]
    public async Task StreamingFromTheTvBoxIsSwitchedOnAndOffInTheAids()
    {
        // The app starts, with its own aids, before these are made: aids made first come first in every later search.
        _ = RunningApp.Phone;
        var aids = await Open("Audio streaming", HearingAid.Pair().Select(aid => aid.WithModesAndStreaming()).ToArray());
        Assert.Contains("[switch 1] off", Phone.Show());

        Phone.Run("toggle 1");
        // The aids stream from their TV streamer (source 4 in byte 6 of their active program info).
        Assert.All(aids, aid => Assert.Equal(4, aid.ActiveProgramInfo.Value[6]));
        Reopen("Audio streaming");
        Assert.Contains("[switch 1] on", Phone.Show());

        Phone.Run("toggle 1");
        Assert.All(aids, aid => Assert.Equal(0, aid.ActiveProgramInfo.Value[6]));
    }

    [Fact]
    public async Task HandsFreeIsNotOffered_TheBrandsHandsFreeToggleIsOff()
    {
        await Open("Call control", Phone.Aids.Take(2).ToArray());
        Phone.Run("back");
        Assert.Contains("Call control", RunningApp.Buttons());
        Assert.DoesNotContain("Hands-free", RunningApp.Buttons());
    }

    [Fact]
    public async Task HandsFreeSwitchesTheHeadsetModeOfBothAids()
    {
        // Calrono (display id BrandTest) turns Hands-free on.
        var configuration = RunningApp.Get<IConfigurationManager>();
        var brand = configuration.BrandDisplayId;
        configuration.BrandDisplayId = BrandDisplayId.BrandTest;
        try
        {
            var aids = await Open("Hands-free", HearingAid.Pair().Select(aid => aid.WithModesAndStreaming()).ToArray());
            Assert.Contains("[switch 1] off", Phone.Show());

            Phone.Run("toggle 1");
            // Headset mode 60, HsmEnable (client input 0).
            Assert.All(aids, aid => Assert.Equal([1u], aid.Fapi.Get(60, 0, FapiParameterType.ClientInput)));
            Reopen("Hands-free");
            Assert.Contains("[switch 1] on", Phone.Show());

            Phone.Run("toggle 1");
            Assert.All(aids, aid => Assert.Equal([0u], aid.Fapi.Get(60, 0, FapiParameterType.ClientInput)));
        }
        finally
        {
            configuration.BrandDisplayId = brand;
        }
    }

    [Fact]
    public async Task TheVersionsPageShowsTheAppsVersionAndEachAidsFirmware()
    {
        await Open("Low battery interval", Phone.Aids.Take(2).ToArray());
        foreach (var line in new[] { "drawer", "tap SettingsPageTitle", "tap App settings", "tap Versions" })
            Phone.Run(line);

        var lines = Phone.Show().ReplaceLineEndings("\n").Split('\n');
        Assert.Equal(new[] { $"  App {AppInfo.Current.VersionString}", "  Left 4.7.0", "  Right 4.7.0" }, lines[1..4].Order());
    }

    /// <summary>The page of a setting under the hearing-aid settings, with these aids paired through the screens.</summary>
    private static async Task<HearingAid[]> Open(string setting, HearingAid[] aids)
    {
        var paired = RunningApp.Get<IHearingSystemProvider>().BleHearingSystem;
        if (paired?.DiscoveryInformation().GetGuid(Side.Left) != aids[0].Radio.Id)
        {
            foreach (var aid in aids)
                aid.ComeIntoReach();
            await Screens.SetupSelection();
            Phone.Run("tap Bluetooth hearing aids");
            Phone.Run("tap Continue");
            var devices = (DiscoveredDevicesPageViewModel)RunningApp.Top.BindingContext;
            bool Holds(IDiscoveryResult result) => result.IsComplete && result.HearingSystem.DiscoveryInformation().GetGuid(Side.Left) == aids[0].Radio.Id;
            await Screens.WaitFor(() => devices.DiscoveredDevices.Any(Holds));
            await RunningApp.OnMain(() => devices.SelectCommand.ExecuteAsync(devices.DiscoveredDevices.First(Holds)));
            // The connection success page, then the program setup's selector, which goes home without a choice.
            Phone.Run("tap Continue");
            Phone.Run("tap Continue");
        }

        foreach (var line in new[] { "drawer", "tap SettingsPageTitle", "tap Hearing aid settings", "tap " + setting })
            Phone.Run(line);
        return aids;
    }

    private static void Reopen(string setting)
    {
        Phone.Run("back");
        Phone.Run("tap " + setting);
    }
}
