using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Permission
{
    public class PermissionViewModel : PropertyChangedHandlerBase
    {
    }
}
