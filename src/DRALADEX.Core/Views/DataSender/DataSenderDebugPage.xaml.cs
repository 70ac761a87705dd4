/*
 * Code-behind that binds the injected view model before the markup is initialized.
 */
using DRALADEX.Core.ViewModels.DataSender;

namespace DRALADEX.Core.Views.DataSender
{
    public partial class DataSenderDebugPage
    {
        public DataSenderDebugPage(DataSenderDebugPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
