/*
 * Code-behind for a compiled XAML consent page that takes its view model through the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.ViewModel;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Views;


[ExcludeFromCodeCoverage]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DADataCollectionConsentPage
{

    public DADataCollectionConsentPage(DADataCollectionViewModel viewModel)
    {
        InitializeComponent();
        // Bindings declared in the page's XAML resolve against this view model.
        BindingContext = viewModel;
    }
}
