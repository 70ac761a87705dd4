/*
 * Binds the access code page to its injected view model, then loads its XAML layout.
 */
using DRALADEX.Core.ViewModels.Setup;

namespace DRALADEX.Core.Views.Setup
{
    public partial class AccessCodePage
    {
        public AccessCodePage(AccessCodePageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
