using System.Globalization;

namespace Component.DigitalAssistant.MAUI.Converters;

/// <summary>
/// Shows a text in upper case in the current culture.
/// </summary>
public class StringToUppercaseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as string)?.ToUpper(culture);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value;
}
