using System.Globalization;

namespace Component.Telecare.Chat.Maui.Converters;

/// <summary>
/// Turns true into false and anything else into true.
/// </summary>
public class BooleanToInverseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => value is not true;
}
