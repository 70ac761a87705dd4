using Component.Contracts;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.ViewModels.PairingSetup;
using DRALADEX.Core.ViewModels.ProgramSetup;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Screens.Tests;

public class ProgramSetupTests
{
    [Fact]
    public async Task SelectingAProgramOnTheProgramSelectorSwitchesTheAidsAndOpensItsConfiguration()
    {
        var app = App.Current;
        await app.StartAsync();
        // Configuration checksum 258; slots 1 and 2 selectable (Universal, Music), slot 3 not (Tv).
        var configuration = new byte[75];
        configuration[0] = 2;
        configuration[1] = 1;
        byte[] slots = [0x03, 0x40, 0x00, 0x03, 0x80, 0x01, 0x01, 0xC0, 0x01];
        slots.CopyTo(configuration, 18);
        var aid = new HearingAid(Side.Right, 0, configuration);
        await Screens.PairAsync(aid);
        await App.Shown<ConnectionSuccessViewModel>().ContinueCommand.ExecuteAsync(null);
        // Toolbars of earlier tests read the battery of newly paired aids; 058's configuration
        // readout fails when it overlaps that read, so the program list is read after it.
        await app.Get<IBleHearingSystemProvider>().BleHearingSystem.Battery().GetBatteryLevelAsync(Side.Right);

        await app.Get<INavigationService>().NavigateAsync(DraladexViewPaths.ProgramSelectorPage);
        var selector = App.Shown<ProgramSelectorViewModel>();
        Assert.Equal(new[] { "Universal", "Music", "Tv" }, selector.Programs.Select(p => p.UserDefinedName));
        Assert.False(selector.SelectProgramCommand.CanExecute(selector.Programs[2]));

        await selector.SelectProgramCommand.ExecuteAsync(selector.Programs[1]);

        Assert.Equal(new byte[] { 5, 1 }, aid.BasicControl.Written.Last());
        Assert.Equal("Music", App.Shown<ProgramConfigurationViewModel>().Program.UserDefinedName);
    }
}
