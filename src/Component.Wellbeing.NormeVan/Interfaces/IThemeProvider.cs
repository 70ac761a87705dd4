namespace Component.Wellbeing.NormeVan.Interfaces;

/// <summary>
/// The colours of the wellbeing theme that is loaded (ThemeManager sets them with the theme).
/// </summary>
public interface IThemeProvider
{
    IColorMapping ActiveColorMapping { get; }
}
