using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.AudioStreamUsage
{
    public class AudioStreamUsageViewModel : PropertyChangedHandlerBase
    {
    }
}
