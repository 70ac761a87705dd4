using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.HandsFree
{
    public class HandsFreeViewModel : PropertyChangedHandlerBase
    {
    }
}
