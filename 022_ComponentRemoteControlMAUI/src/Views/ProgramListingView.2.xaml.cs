using Component.RemoteControl.ViewModels;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Views;

public partial class ProgramListingView
{
    public ProgramListingView(ProgramListingViewModel viewModel)
    {
        Visual = VisualMarker.Material;
        // Context is set before InitializeComponent, so XAML bindings resolve against the view
        // model immediately.
        BindingContext = viewModel;
        InitializeComponent();
    }
}
