namespace Component.Wellbeing.Abstractions.Models.Theming;

/// <summary>
/// The brands (037) name their schemes Original and Botier, the theme manager (033) Modern and
/// Flat: the brand names are the same schemes under their older names.
/// </summary>
public enum GraphicScheme
{
    Modern,
    Flat,
    Original = Modern,
    Botier = Flat
}
