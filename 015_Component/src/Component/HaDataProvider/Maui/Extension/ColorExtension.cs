namespace Component.HaDataProvider.Maui.Extension;

/// <summary>
/// Converts the component's System.Drawing colours for MAUI views.
/// </summary>
public static class ColorExtension
{
    public static Color ConvertToMauiColor(this System.Drawing.Color color) => Color.FromRgba(color.R, color.G, color.B, color.A);
}
