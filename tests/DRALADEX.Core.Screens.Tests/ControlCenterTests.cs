/*
 * Checks that the toolbar's view model reports the paired aids' connection and battery levels. Its
 * single toolbar item opens the control-center popup, which is also reachable from pages opened
 * through the drawer.
 */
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
        // Both levels must be known before the popup text is compared, because the expected text
        // interpolates them.
        await Screens.WaitFor(() => toolbar.BatteryStatus.LeftLevel != null && toolbar.BatteryStatus.RightLevel != null);
        // Single also asserts that the toolbar has exactly one item. Its command runs on the main
        // thread, as a tap would run it.
        await RunningApp.OnMain(() => { toolbar.ToolbarItems.Single().Command.Execute(null); return Task.CompletedTask; });

        RunningApp.Phone.Run("tap Refresh");
        Assert.Equal($"==  (PopupPage) ==\n  Connected: True\n  Left battery: {toolbar.BatteryStatus.LeftLevel} %\n  Right battery: {toolbar.BatteryStatus.RightLevel} %\n  [button] Refresh\n  [button] Close\n",
            RunningApp.Phone.Show().ReplaceLineEndings("\n"));
        RunningApp.Phone.Run("tap Close");
        // Closing the popup leaves the home page on top.
        Assert.Equal("HomePage", RunningApp.Top.GetType().Name);
    }

    [Fact]
    public async Task ThePagesTheDrawerShowsCarryItsToolbarWhoseItemOpensTheControlCenter()
    {
        await Screens.SetupSelection();
        Screens.PairBluetooth();

        RunningApp.Phone.Run("tap Control center");
        await Screens.WaitFor(() => RunningApp.Phone.Show().Contains("Connected: True"));
        RunningApp.Phone.Run("tap Close");
        RunningApp.Phone.Run("drawer");
        RunningApp.Phone.Run("tap SettingsPageTitle");
        // The page reached through the drawer must offer the same Control center entry.
        Assert.Contains("== Settings (SettingsPage) ==\n  [tap] Control center\n", RunningApp.Phone.Show().ReplaceLineEndings("\n"));
    }
}
