/*
 * Gives the terms and conditions page its injected view model, then builds the controls declared
 * in XAML.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class TermsAndConditionsPage
    {
        public TermsAndConditionsPage(TermsAndConditionsPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
