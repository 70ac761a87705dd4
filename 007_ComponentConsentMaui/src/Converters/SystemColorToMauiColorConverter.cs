/*
 * Converts System.Drawing.Color binding values to MAUI colors; any other value, and every
 * ConvertBack call, passes through unchanged.
 */
using Component.Consent.Maui.Extension;
using System.Globalization;

namespace Component.Consent.Maui.Converters
{
    internal class SystemColorToMauiColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is System.Drawing.Color)
            {
                // Below full opacity ToMauiColor scales each channel by alpha, e.g. R 200 at A 128
                // becomes 100.
                return ((System.Drawing.Color)value).ToMauiColor();
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
