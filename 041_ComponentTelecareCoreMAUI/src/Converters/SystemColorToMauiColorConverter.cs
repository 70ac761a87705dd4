using System.Globalization;

namespace Component.Telecare.Core.MAUI.Converters
{
    /// <summary>
    /// Turns a System.Drawing.Color into a MAUI colour with the same four channels; anything else
    /// gives no colour.
    /// </summary>
    public class SystemColorToMauiColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is System.Drawing.Color color ? Color.FromRgba(color.R, color.G, color.B, color.A) : null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value;
    }
}
