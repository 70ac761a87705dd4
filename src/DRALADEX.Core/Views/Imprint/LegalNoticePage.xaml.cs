/*
 * Gives the legal notice page its injected view model as binding context, then loads its XAML.
 */
using DRALADEX.Core.ViewModels.Imprint;

namespace DRALADEX.Core.Views.Imprint
{
    public partial class LegalNoticePage
    {
        public LegalNoticePage(LegalNoticePageViewModel viewModel)
        {
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
