/*
 * Empty view model for the access code page, nothing beyond its base.
 */
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Setup
{
    public class AccessCodePageViewModel : PropertyChangedHandlerBase
    {
    }
}
