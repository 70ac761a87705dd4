using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.RateTheApp
{
    public class UserRatingRequestDebugViewModel : PropertyChangedHandlerBase
    {
    }
}
