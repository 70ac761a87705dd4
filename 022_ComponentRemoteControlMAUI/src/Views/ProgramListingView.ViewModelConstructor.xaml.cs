/*
 * Builds the view with the given view model as its binding context, then loads its XAML markup.
 */
using Component.RemoteControl.ViewModels;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Views;

public partial class ProgramListingView
{
    internal ProgramListingView(ProgramListingViewModel viewModel)
    {
        Visual = VisualMarker.Default;
        BindingContext = viewModel;
        InitializeComponent();
    }
}
