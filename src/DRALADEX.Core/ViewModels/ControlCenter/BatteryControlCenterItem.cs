/*
 * Wraps the shared battery status view model as one control center entry; the control center
 * refreshes it through BatteryStatus.
 */
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.ControlCenter
{
    /// <summary>
    /// The control center's battery entry.
    /// </summary>
    public class BatteryControlCenterItem : PropertyChangedHandlerBase
    {
        public BatteryControlCenterItem(BatteryStatusViewModel batteryStatus)
        {
            BatteryStatus = batteryStatus;
        }

        public BatteryStatusViewModel BatteryStatus { get; }
    }
}
