/*
 * Binds the page to the digital assistant view model and lets that model veto hardware back
 * navigation.
 */
using Component.DigitalAssistant.ViewModel.BriviviaAssistant;

namespace Component.DigitalAssistant.MAUI.Views;

public partial class DigitalAssistantPage
{
    private readonly DigitalAssistantViewModel _digitalAssistantViewModel;

    public DigitalAssistantPage(DigitalAssistantViewModel vm)
    {
        InitializeComponent();
        BindingContext = _digitalAssistantViewModel = vm;
    }

    protected override bool OnBackButtonPressed()
    {
        var result = _digitalAssistantViewModel.IsBackNavigationBlocked();
        if (!result)
        {
            base.OnBackButtonPressed();
        }

        // Returning true tells MAUI the press was handled, so the page stays open.
        return result;
    }
}
