/*
 * Sets the injected view model as this page's binding context before building the personal data
 * layout.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class PersonalDataPage
    {
        public PersonalDataPage(PersonalDataPageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
