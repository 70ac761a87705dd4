/*
 * Inverts a bool in both directions, so a binding can show the opposite of a flag. A non-bool
 * value throws on the cast.
 */
using System.Globalization;

namespace DRALADEX.Navigation.Converter;

public class NegateBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        !((bool)value);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        !((bool)value);
}
