namespace Component.Wellbeing.Abstractions.Models.Theming;

/// <summary>
/// The brands (037) name their schemes Original and Daylight, the theme manager (033) Colorful,
/// White and WhiteLighter: the brand names are the same schemes under their older names.
/// </summary>
public enum ColorScheme
{
    Colorful,
    White,
    WhiteLighter,
    Original = Colorful,
    Daylight = White
}
