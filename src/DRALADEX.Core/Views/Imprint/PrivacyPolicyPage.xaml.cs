/*
 * Attaches the injected privacy policy view model as binding context, then builds the page from
 * its XAML.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class PrivacyPolicyPage
    {
        public PrivacyPolicyPage(PrivacyPolicyPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
