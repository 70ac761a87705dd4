/*
 * Binds the data collection debug page to the injected view model, then builds the controls
 * declared in its XAML.
 */
using DRALADEX.Core.ViewModels.Utilities;

namespace DRALADEX.Core.Views.Utilities
{
    public partial class DataCollectionDebugPage
    {
        public DataCollectionDebugPage(DataCollectionDebugPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
