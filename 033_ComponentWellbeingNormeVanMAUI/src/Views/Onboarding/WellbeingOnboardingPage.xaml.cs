/*
 * Builds a compiled XAML view and binds it to the onboarding view model supplied through the
 * constructor.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Views.Onboarding;

using Component.Wellbeing.NormeVan.ViewModel.Onboarding;
using Microsoft.Maui.Controls.Xaml;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class WellbeingOnboardingPage : ContentView
{
    public WellbeingOnboardingPage(WellbeingOnboardingViewModel viewModel)
    {
        InitializeComponent();
        // Child controls inherit this context, so their bindings resolve against the view model.
        BindingContext = viewModel;
    }
}
