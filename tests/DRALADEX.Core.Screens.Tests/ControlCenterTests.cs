using DRALADEX.Core.ViewModels.Toolbar;

namespace DRALADEX.Core.Screens.Tests;

public class ControlCenterTests
{
    [Fact]
    public async Task TheToolbarAndTheControlCenterShowTheConnectionAndBatteryStateOfThePairedAids()
    {
        await Screens.SetupSelection();
        Screens.PairBluetooth();
        var toolbar = RunningApp.Get<RTAppToolbarViewModel>();

        // 058 reports the connection and the battery shortly after the pairing.
        await Screens.WaitFor(() => toolbar.ConnectionStatus.IsConnected);
        await Screens.WaitFor(() => toolbar.BatteryStatus.LeftLevel != null && toolbar.BatteryStatus.RightLevel != null);
        await RunningApp.OnMain(() => { toolbar.ToolbarItems.Single().Command.Execute(null); return Task.CompletedTask; });

        var shown = RunningApp.Phone.Show();
        Assert.Contains("ControlCenter", shown);
        Assert.Contains("Connected: True", shown);
        Assert.Contains($"Left battery: {toolbar.BatteryStatus.LeftLevel} %", shown);
        RunningApp.Phone.Run("tap Close");
        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
    }
}
