using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Core.ViewModels.ProgramSetup;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE;

namespace DRALADEX.Core.Screens.Tests;

public class ProgramSetupTests
{
    [Fact]
    public async Task SelectingAProgramOnTheProgramSelectorSwitchesTheAidsAndOpensItsConfiguration()
    {
        // The app starts, with its own aids, before these are made: aids made first come first in every later search.
        _ = RunningApp.Phone;
        // Configuration checksum 258; slots 1 and 2 selectable (Universal, Music), slot 3 not (Tv).
        var configuration = new byte[75];
        configuration[0] = 2;
        configuration[1] = 1;
        new byte[] { 0x03, 0x40, 0x00, 0x03, 0x80, 0x01, 0x01, 0xC0, 0x01 }.CopyTo(configuration, 18);
        var aids = HearingAid.Pair(configuration);
        foreach (var aid in aids)
            aid.ComeIntoReach();
        await Screens.SetupSelection();
        RunningApp.Phone.Run("tap Bluetooth hearing aids");
        RunningApp.Phone.Run("tap Continue");
        var devices = (DiscoveredDevicesPageViewModel)RunningApp.Top.BindingContext;
        await Screens.WaitFor(() => devices.DiscoveredDevices.Any(Holds));
        await RunningApp.OnMain(() => devices.SelectCommand.ExecuteAsync(devices.DiscoveredDevices.First(Holds)));
        RunningApp.Phone.Run("tap Continue");

        Assert.Equal("== Programs (ProgramSelectorPage) ==\n  Universal\n  Music\n  Tv\n  [button] Continue\n", RunningApp.Phone.Show().ReplaceLineEndings("\n"));
        // The rows are text cells, which the phone's screen does not tap: the page's command runs as a row's tap runs it.
        var selector = (ProgramSelectorViewModel)RunningApp.Top.BindingContext;
        Assert.False(selector.SelectProgramCommand.CanExecute(selector.Programs[2]));
        await RunningApp.OnMain(() => selector.SelectProgramCommand.ExecuteAsync(selector.Programs[1]));

        Assert.Contains(aids, aid => aid.BasicControl.Written.LastOrDefault() is [5, 1]);
        Assert.Equal("ProgramConfigurationPage", RunningApp.Top.GetType().Name);
        Assert.Contains("Music", RunningApp.Phone.Show());

        bool Holds(IDiscoveryResult result) => result.IsComplete && result.HearingSystem.DiscoveryInformation().GetGuid(Side.Left) == aids[0].Radio.Id;
    }
}
