/*
 * Shows a welcome popup whose XAML bindings read from the view model passed to the constructor.
 */
using Component.Wellbeing.NormeVan.ViewModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Component.Wellbeing.NormeVan.MAUI.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WelcomePopup : ContentView
{
    public WelcomePopup(WelcomePopupViewModel welcomePopupViewModel)
    {
        // Set before InitializeComponent, so the XAML elements built next inherit this context.
        BindingContext = welcomePopupViewModel;
        InitializeComponent();
    }
}
