/*
 * Code-behind: the injected view model becomes the binding context before the markup loads.
 */
using DRALADEX.Core.ViewModels.HandsFree;

namespace DRALADEX.Core.Views.HandsFree
{
    public partial class HandsFreePage
    {
        public HandsFreePage(HandsFreeViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
