/*
 * Gives the onboarding page background and text colors from the branding color repository,
 * converted to MAUI colors once in the constructor.
 */
using Component.Contracts;
using Component.Onboarding;
using Microsoft.Maui.Graphics;

namespace Component.DigitalAssistant.ViewModel;

public class DigitalAssistantOnBoardingViewModel : BaseViewModel
{
    public DigitalAssistantOnBoardingViewModel(IColorRepository colorRepository)
    {
        SetColorsFromBranding(colorRepository);
    }
    
    public Color BackgroundColor { get; private set; }
    public Color TextColor { get; private set; }

    private void SetColorsFromBranding(IColorRepository colorRepository)
    {
        // Both retrieval tasks are waited on synchronously, so construction waits until both
        // colors have been read.
        BackgroundColor = colorRepository.Retrieve(ColorKeys.BackgroundColor).Result.ToMauiColor();
        TextColor = colorRepository.Retrieve(ColorKeys.TextColor).Result.ToMauiColor();
    }
}
