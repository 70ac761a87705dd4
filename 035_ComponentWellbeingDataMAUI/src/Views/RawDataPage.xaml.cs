/*
 * Displays a page whose XAML bindings read from the constructor-supplied view model.
 */
using Component.Wellbeing.Data.Processing.ViewModels;

namespace Component.Wellbeing.Data.MAUI.Views;

public partial class RawDataPage : ContentPage
{
    public RawDataPage(RawDataViewModel viewModel)
    {
        InitializeComponent();
        // XAML bindings resolve against this view model.
        BindingContext = viewModel;
    }
}
