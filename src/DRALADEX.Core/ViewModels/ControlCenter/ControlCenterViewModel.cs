/*
 * Holds the control center popup's parts, which the constructor receives, and two commands.
 * Refresh asks the battery entry's status model to read again. Close removes the popup through the
 * popup navigation service.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.ControlCenter
{
    /// <summary>
    /// The control center popup: connection and battery state of the aids; refresh reads the
    /// battery levels again.
    /// </summary>
    public class ControlCenterViewModel : PropertyChangedHandlerBase
    {
        public ControlCenterViewModel(ConnectionStatusViewModel connectionStatus, BatteryControlCenterItem batteryItem,
            IPopupNavigationService popupNavigationService)
        {
            ConnectionStatus = connectionStatus;
            BatteryItem = batteryItem;
            // Refresh goes through BatteryItem, so it acts on the same status object that the
            // entry shows.
            RefreshCommand = new AsyncCommand(_ => BatteryItem.BatteryStatus.RefreshAsync());
            CloseCommand = new AsyncCommand(_ => popupNavigationService.RemovePopupAsync());
        }

        public ConnectionStatusViewModel ConnectionStatus { get; }

        public BatteryControlCenterItem BatteryItem { get; }

        public IAsyncCommand RefreshCommand { get; }

        public IAsyncCommand CloseCommand { get; }
    }
}
