using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.DirectRemoteFitting
{
    public class DirectRemoteFittingViewModel : PropertyChangedHandlerBase
    {
    }
}
