/*
 * Compiled XAML welcome page that takes its view model from the constructor and uses it as the
 * page's binding context.
 */
using Component.DigitalAssistant.MAUI.Extensions;
using Component.DigitalAssistant.ViewModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.DigitalAssistant.MAUI.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DigitalAssistantWelcomePage : ContentPage
{
    public DigitalAssistantWelcomePage(DigitalAssistantWelcomePageViewModel digitalAssistantViewModel)
    {
        InitializeComponent();
        // Bindings declared in the page's XAML resolve against this injected view model.
        this.BindingContext = digitalAssistantViewModel;
    }
}
