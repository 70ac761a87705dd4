/*
 * Sets the onboarding page's background and text colours once, at construction, from the active
 * theme. A theme change afterwards does not reach this page.
 */
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Interfaces;
using MauiColor = Microsoft.Maui.Graphics.Color;

namespace Component.Wellbeing.NormeVan.ViewModel.Onboarding;

/// <summary>
/// The onboarding page's colours, from the loaded wellbeing theme.
/// </summary>
public class WellbeingOnboardingViewModel : BaseViewModel
{
    public WellbeingOnboardingViewModel(IThemeProvider themeProvider)
    {
        // Each colour falls back on its own, white for the background and black for the text, when
        // there is no provider or no active mapping.
        BackgroundColor = themeProvider?.ActiveColorMapping?.Base_Tile_Background_Color.ToMauiColor() ?? MauiColor.FromRgb(255, 255, 255);
        TextColor = themeProvider?.ActiveColorMapping?.Welcome_TextColor.ToMauiColor() ?? MauiColor.FromRgb(0, 0, 0);
    }

    public MauiColor BackgroundColor { get; }

    public MauiColor TextColor { get; }
}
