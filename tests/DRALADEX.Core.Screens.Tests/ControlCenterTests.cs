using DRALADEX.Core.ViewModels.Toolbar;

namespace DRALADEX.Core.Screens.Tests;

public class ControlCenterTests
{
    [Fact]
    public async Task TheToolbarAndTheControlCenterShowTheConnectionAndBatteryStateOfThePairedAids()
    {
        await Screens.SetupSelection();
        var toolbar = RunningApp.Get<RTAppToolbarViewModel>();
        Screens.PairBluetooth();

        // 058 reports the connection and the battery shortly after the pairing.
        await Screens.WaitFor(() => toolbar.ConnectionStatus.IsConnected);
        await Screens.WaitFor(() => toolbar.BatteryStatus.LeftLevel != null && toolbar.BatteryStatus.RightLevel != null);
        await RunningApp.OnMain(() => { toolbar.ToolbarItems.Single().Command.Execute(null); return Task.CompletedTask; });

        RunningApp.Phone.Run("tap Refresh");
        Assert.Equal($"==  (PopupPage) ==\n  Connected: True\n  Left battery: {toolbar.BatteryStatus.LeftLevel} %\n  Right battery: {toolbar.BatteryStatus.RightLevel} %\n  [button] Refresh\n  [button] Close\n",
            RunningApp.Phone.Show().ReplaceLineEndings("\n"));
        RunningApp.Phone.Run("tap Close");
        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
    }
}
