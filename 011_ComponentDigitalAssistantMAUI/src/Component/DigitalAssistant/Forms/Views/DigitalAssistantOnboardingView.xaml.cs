/*
 * Builds the onboarding view from its XAML markup and takes its view model through the
 * constructor.
 */
using Component.DigitalAssistant.MAUI.Extensions;
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.Forms.Views;

public partial class DigitalAssistantOnboardingView
{
    public DigitalAssistantOnboardingView(DigitalAssistantOnBoardingViewModel digitalAssistantOnBoardingViewModel)
    {
        InitializeComponent();
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = digitalAssistantOnBoardingViewModel;
    }
}
