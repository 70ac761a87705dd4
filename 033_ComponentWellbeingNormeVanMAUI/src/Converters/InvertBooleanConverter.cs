/*
 * Negates a bound boolean in both directions, so true displays as false and a false written back
 * stores true.
 */
using System;
using System.Globalization;
using Component.Wellbeing.NormeVan.MAUI;
using Microsoft.Maui.Controls;

namespace Component.Wellbeing.NormeVan.MAUI.Converters;

public class InvertBooleanConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The cast throws on null or non-bool input.
        return !(bool)value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return !(bool)value;
    }
}
