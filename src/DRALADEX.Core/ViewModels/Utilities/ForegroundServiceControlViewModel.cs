using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Utilities
{
    public class ForegroundServiceControlViewModel : PropertyChangedHandlerBase
    {
    }
}
