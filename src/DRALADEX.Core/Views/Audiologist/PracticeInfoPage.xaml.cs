using DRALADEX.Core.ViewModels.Audiologist;

namespace DRALADEX.Core.Views.Audiologist
{
    public partial class PracticeInfoPage
    {
        public PracticeInfoPage(PracticeInfoViewModel viewModel)
        {
            // Set before InitializeComponent so the compiled bindings resolve against the view
            // model at once.
            BindingContext = viewModel;
            InitializeComponent();
        }
    }
}
