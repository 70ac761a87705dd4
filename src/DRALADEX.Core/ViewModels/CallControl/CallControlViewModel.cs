using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.CallControl
{
    public class CallControlViewModel : PropertyChangedHandlerBase
    {
    }
}
