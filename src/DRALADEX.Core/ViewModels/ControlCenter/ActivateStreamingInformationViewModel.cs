/*
 * Page model with no state or commands of its own, only property change support.
 */
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.ControlCenter
{
    public class ActivateStreamingInformationViewModel : PropertyChangedHandlerBase
    {
    }
}
