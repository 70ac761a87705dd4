using System.Globalization;
using D = System.Drawing;
using M = Microsoft.Maui.Graphics;

namespace Component.Onboarding.MAUI.Converters;

/// <summary>
/// Converts a System.Drawing color to a Maui color.
/// </summary>
public class SystemColorToMauiColorConverter : IValueConverter
{
    #region Interface Implementations

    /// <summary>
    /// Converts a value.
    /// </summary>
    /// <param name="value">The value to convert.</param>
    /// <param name="targetType">The type to convert to.</param>
    /// <param name="parameter">An optional parameter.</param>
    /// <param name="culture">The culture to use.</param>
    /// <returns>The converted value.</returns>
    public object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Any non-System.Drawing value, including null, falls through to transparent instead of
        // throwing.
        if (value is D.Color systemColor)
        {
            return GetColor(systemColor);
        }

        return M.Colors.Transparent;
    }

    /// <summary>
    /// Converts a value back.
    /// </summary>
    /// <param name="value">The value to convert back.</param>
    /// <param name="targetType">The type to convert to.</param>
    /// <param name="parameter">An optional parameter.</param>
    /// <param name="culture">The culture to use.</param>
    /// <returns>The converted value.</returns>
    public object ConvertBack(object value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value is not M.Color color ? D.Color.Empty : GetColor(color);
    }

    #endregion

    #region Utility Methods

    private static D.Color GetColor(M.Color color)
    {
        // Each 0–1 channel is scaled to a byte and truncated, so 0.5 gives 127, not 128.
        return D.Color.FromArgb((byte)(color.Alpha * 255), (byte)(color.Red * 255), (byte)(color.Green * 255), (byte)(color.Blue * 255));
    }

    private static M.Color GetColor(D.Color color)
    {
        // Color.Empty has zero ARGB and would come out as transparent black; it is mapped to
        // Transparent directly.
        if (!color.IsEmpty)
        {
            // The byte overload takes alpha last, unlike FromArgb; for example 255,0,0,128 is
            // half-transparent red.
            return M.Color.FromRgba(color.R, color.G, color.B, color.A);
        }

        return M.Colors.Transparent;
    }

    #endregion
}
