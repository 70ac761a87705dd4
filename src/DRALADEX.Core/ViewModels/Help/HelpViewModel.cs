using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Help
{
    public class HelpViewModel : PropertyChangedHandlerBase
    {
    }
}
