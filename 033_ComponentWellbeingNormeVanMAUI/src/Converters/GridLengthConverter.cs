/*
 * Turns a bound integer into a star-sized GridLength, so the number acts as a proportional row or
 * column weight.
 */
using System.Globalization;

namespace Component.Wellbeing.NormeVan.MAUI.Converters;

public class GridLengthConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The unboxing cast throws for null or any non-int value, such as a double; the value 3
        // becomes 3*.
        return new GridLength((int)value, GridUnitType.Star);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException("ConvertBack is not supported for GridLengthConverter");
    }
}
