/*
 * Binds the log generator debug page to its injected view model, then loads the XAML layout.
 */
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Core.Views.Utilities
{
    public partial class LogGeneratorDebugPage
    {
        public LogGeneratorDebugPage(LogGeneratorDebugViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
