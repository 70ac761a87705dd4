/*
 * Gives the rating request debug page its injected view model as binding context, then builds the
 * controls from XAML.
 */
using DRALADEX.Core.ViewModels.RateTheApp;

namespace DRALADEX.Core.Views.RateTheApp
{
    public partial class UserRatingRequestDebugPage
    {
        public UserRatingRequestDebugPage(UserRatingRequestDebugViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
