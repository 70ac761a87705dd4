using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.DataSender
{
    public class DataSenderDebugPageViewModel : PropertyChangedHandlerBase
    {
    }
}
