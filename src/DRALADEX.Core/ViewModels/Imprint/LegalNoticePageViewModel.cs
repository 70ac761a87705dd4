using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Imprint
{
    public class LegalNoticePageViewModel : PropertyChangedHandlerBase
    {
    }
}
