using System.Globalization;

namespace Component.DigitalAssistant.MAUI.Converters;

/// <summary>
/// Negates a bool, both ways; anything else gives false.
/// </summary>
public class BooleanToInverseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && !b;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && !b;
}
