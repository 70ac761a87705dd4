using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.PowerOnDelays
{
    public class PowerOnDelayViewModel : PropertyChangedHandlerBase
    {
    }
}
