/*
 * Code-behind: the injected view model becomes the binding context before the markup loads.
 */
using DRALADEX.Core.ViewModels.AudioStreamUsage;

namespace DRALADEX.Core.Views.AudioStreamUsage
{
    public partial class AudioStreamUsage
    {
        public AudioStreamUsage(AudioStreamUsageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
