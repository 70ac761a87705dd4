/*
 * Loads the page's XAML-defined UI and binds it to the view model passed to the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.MAUI.Views;

[ExcludeFromCodeCoverage]
public partial class DADataCollectionConsentAckPage
{
    public DADataCollectionConsentAckPage(DADataCollectionConsentAckPageViewModel viewModel)
    {
        InitializeComponent();

        // Bindings declared in the XAML resolve against this object.
        BindingContext = viewModel;
    }
}
