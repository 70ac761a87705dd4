/*
 * Builds the page's layout from its compiled XAML, then binds it to the welcome-page view model
 * passed into the constructor.
 */
using Component.DigitalAssistant.ViewModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Views.EvvidorAssist;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EvvidorAssistantWelcomePage : ContentPage
{
    public EvvidorAssistantWelcomePage(DigitalAssistantWelcomePageViewModel digitalAssistantWelcomePageViewModel)
    {
        this.InitializeComponent();
        
        // Bindings in the XAML read their data from this view model.
        BindingContext = digitalAssistantWelcomePageViewModel;
    }
}
