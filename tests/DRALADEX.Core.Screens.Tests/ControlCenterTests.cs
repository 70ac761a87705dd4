using DRALADEX.Core.ViewModels.ControlCenter;
using DRALADEX.Core.ViewModels.PairingSetup;
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Core.Views.ControlCenter;
using Mopups.Services;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Screens.Tests;

public class ControlCenterTests
{
    [Fact]
    public async Task TheToolbarAndTheControlCenterShowTheConnectionAndBatteryStateOfThePairedAids()
    {
        var app = App.Current;
        await app.StartAsync();
        var toolbar = app.Get<RTAppToolbarViewModel>();
        Assert.False(toolbar.ConnectionStatus.IsConnected);

        await Screens.PairAsync(new HearingAid(Side.Right, 0));
        await App.Shown<ConnectionSuccessViewModel>().ContinueCommand.ExecuteAsync(null);

        // 058 reports connection changes fire-and-forget, so the state settles shortly after.
        await Screens.WaitForAsync(() => toolbar.ConnectionStatus.IsConnected ? "connected" : null);
        await Screens.WaitForAsync(() => toolbar.BatteryStatus.RightLevel is 80 ? "read" : null);
        Assert.Null(toolbar.BatteryStatus.LeftLevel);

        toolbar.ToolbarItems.Single().Command.Execute(null);
        var view = Assert.IsType<ControlCenterView>(await Screens.WaitForAsync(() => MopupService.Instance.PopupStack.LastOrDefault()?.Content));
        var controlCenter = Assert.IsType<ControlCenterViewModel>(view.BindingContext);
        Assert.True(controlCenter.ConnectionStatus.IsConnected);
        await controlCenter.RefreshCommand.ExecuteAsync(null);
        Assert.Equal((null, 80), (controlCenter.BatteryItem.BatteryStatus.LeftLevel, controlCenter.BatteryItem.BatteryStatus.RightLevel));
        await controlCenter.CloseCommand.ExecuteAsync(null);
        Assert.Empty(MopupService.Instance.PopupStack);
    }
}
