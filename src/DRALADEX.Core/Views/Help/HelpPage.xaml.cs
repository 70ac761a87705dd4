/*
 * Code-behind that binds the injected view model, then loads the markup.
 */
using DRALADEX.Core.ViewModels.Help;

namespace DRALADEX.Core.Views.Help
{
    public partial class HelpPage
    {
        public HelpPage(HelpViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
