/*
 * Binds the permission page to its injected view model, then loads the page's XAML layout.
 */
using DRALADEX.Core.ViewModels.Permission;

namespace DRALADEX.Core.Views.Permission
{
    public partial class PermissionPage
    {
        public PermissionPage(PermissionViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
