/*
 * Loads the page's markup, then makes the supplied view model its binding context.
 */
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.MAUI.Views;

public partial class DAOperationalConsentPage
{
    public DAOperationalConsentPage(DAOperationalConsentViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
