/*
 * Binds the imprint page to its injected view model, then builds the XAML-declared layout.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class ImprintPage
    {
        public ImprintPage(ImprintPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
