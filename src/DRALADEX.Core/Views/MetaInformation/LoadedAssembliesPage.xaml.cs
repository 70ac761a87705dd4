/*
 * Makes the injected view model the binding context of the loaded assemblies page, then loads its
 * XAML layout.
 */
using DRALADEX.Core.ViewModels.MetaInformation;

namespace DRALADEX.Core.Views.MetaInformation
{
    public partial class LoadedAssembliesPage
    {
        public LoadedAssembliesPage(LoadedAssembliesViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
