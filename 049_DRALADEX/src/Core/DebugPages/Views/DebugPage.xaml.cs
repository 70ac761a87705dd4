namespace DRALADEX.Core.DebugPages.Views;

/// <summary>
/// Debug menu page over the debug view items of DebugViewModel.
/// </summary>
public partial class DebugPage : ContentPage
{
    public DebugPage(DRALADEX.Core.DebugPages.ViewModels.DebugViewModel viewModel)
    {
        BindingContext = viewModel;
        InitializeComponent();
    }
}
