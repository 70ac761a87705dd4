/*
 * Empty view model for the user satisfaction popup, nothing beyond its base.
 */
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.UserStatisficationPopup
{
    public class UserSatisfactionPopupViewModel : PropertyChangedHandlerBase
    {
    }
}
