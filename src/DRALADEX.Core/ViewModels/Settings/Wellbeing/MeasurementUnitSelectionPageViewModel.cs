using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Settings.Wellbeing
{
    public class MeasurementUnitSelectionPageViewModel : PropertyChangedHandlerBase
    {
    }
}
