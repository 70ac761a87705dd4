/*
 * Builds the context-information page and binds its XAML to the view model passed into its
 * constructor.
 */
using Component.DigitalAssistant.Enums;
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.MAUI.Views;

public partial class DigitalAssistantGetContextInformationPage
{
    public DigitalAssistantGetContextInformationPage(DigitalAssistantGetContextInformationViewModel digitalAssistantGetContextInformationViewModel)
    {
        // Creates the XAML-declared controls, whose bindings resolve against the binding context
        // assigned next.
        InitializeComponent();

        BindingContext = digitalAssistantGetContextInformationViewModel;
    }
}
