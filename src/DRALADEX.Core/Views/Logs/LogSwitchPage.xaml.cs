/*
 * Binds the log switch page to the injected view model, then builds its XAML layout.
 */
using DRALADEX.Core.ViewModels.Logs;

namespace DRALADEX.Core.Views.Logs
{
    public partial class LogSwitchPage
    {
        public LogSwitchPage(LogSwitchPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
