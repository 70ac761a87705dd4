using System.Globalization;

namespace Component.HaDataProvider.Maui.Converters;

/// <summary>
/// Turns true into false and false into true, both ways.
/// </summary>
public class BooleanInverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b ? !b : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
}
