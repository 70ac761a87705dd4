/*
 * Binds the page to its injected view model and sends hardware back-button presses through the
 * injected navigation service instead of the platform's default back handling.
 */
using Component.Contracts;
using Component.DigitalAssistant.ViewModel;

namespace Component.DigitalAssistant.MAUI.Views;

public partial class DAHelpWithUIPage : ContentPage
{
    private readonly INavigationService _navigationService; 

    public DAHelpWithUIPage(DAHelpWithUIPageViewModel viewModel, INavigationService navigationService)
    {
        InitializeComponent();

        BindingContext = viewModel;
        _navigationService = navigationService;
    }

    protected override bool OnBackButtonPressed()
    {
        // The returned task is not awaited, so the override returns before GoBackAsync completes.
        NavigateBackToChat();
        return true; // Prevent the default back behavior
    }

    private async Task NavigateBackToChat()
    {
        await _navigationService.GoBackAsync();
    }
}
