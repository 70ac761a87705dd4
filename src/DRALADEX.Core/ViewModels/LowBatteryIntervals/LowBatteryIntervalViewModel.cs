using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.LowBatteryIntervals
{
    public class LowBatteryIntervalViewModel : PropertyChangedHandlerBase
    {
    }
}
