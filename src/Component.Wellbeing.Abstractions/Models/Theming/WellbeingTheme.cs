namespace Component.Wellbeing.Abstractions.Models.Theming;

/// <summary>
/// The colour and graphic scheme a brand gives the wellbeing screens.
/// </summary>
public class WellbeingTheme
{
    public WellbeingTheme(ColorScheme colorScheme, GraphicScheme graphicScheme)
    {
        ColorScheme = colorScheme;
        GraphicScheme = graphicScheme;
    }

    public ColorScheme ColorScheme { get; }

    public GraphicScheme GraphicScheme { get; }

    public override string ToString() => $"{ColorScheme}/{GraphicScheme}";
}
