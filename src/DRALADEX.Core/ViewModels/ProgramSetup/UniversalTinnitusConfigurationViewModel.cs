/*
 * Empty view model for universal tinnitus configuration, nothing beyond its base.
 */
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.ProgramSetup
{
    public class UniversalTinnitusConfigurationViewModel : PropertyChangedHandlerBase
    {
    }
}
