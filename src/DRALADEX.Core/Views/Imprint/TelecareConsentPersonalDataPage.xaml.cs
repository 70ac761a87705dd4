/*
 * Code-behind for the telecare consent page: assigns the injected view model as binding context,
 * then loads the XAML.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class TelecareConsentPersonalDataPage
    {
        public TelecareConsentPersonalDataPage(TelecareConsentPersonalDataViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
