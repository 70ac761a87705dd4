/*
 * Builds the drawer's toolbar from the connection and battery view models handed in and keeps them
 * for binding; its single item opens the control center as a popup, not as a page.
 */
using Component.Command;
using Component.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// The main drawer's toolbar: the aids' connection and battery state, and one item that opens
    /// the control center.
    /// </summary>
    public class RTAppToolbarViewModel : ToolbarViewModel
    {
        public RTAppToolbarViewModel(ConnectionStatusViewModel connectionStatus, BatteryStatusViewModel batteryStatus,
            IPopupNavigationService popupNavigationService)
        {
            ConnectionStatus = connectionStatus;
            // The battery view model subscribes to pairing and connection events in its own
            // constructor, so its levels update here without any calls from this class.
            BatteryStatus = batteryStatus;
            ToolbarItems = new[]
            {
                new ToolbarItem
                {
                    Text = "Control center",
                    Command = new AsyncCommand(_ => popupNavigationService.ShowPopupAsync(DraladexViewPaths.ControlCenterPopup))
                }
            };
        }

        public ConnectionStatusViewModel ConnectionStatus { get; }

        public BatteryStatusViewModel BatteryStatus { get; }
    }
}
