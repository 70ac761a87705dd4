using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Converters;

/// <summary>
/// Negates a bound bool, both ways; a value that is no bool is passed on unchanged.
/// </summary>
public class BooleanToInverseConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        => value is bool boolValue ? !boolValue : value;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => Convert(value, targetType, parameter, culture);
}
