/*
 * Parses a grid length string such as "Auto", "2*" or "40" with MAUI's GridLengthTypeConverter.
 * The bound value is cast to string, so a non-string throws InvalidCastException. ConvertBack
 * calls Convert, so it also parses a string rather than formatting a length.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Converters;

internal class GridLengthConverter : IValueConverter
{
    public object Convert(object value,
                          Type targetType,
                          object parameter,
                          CultureInfo culture)
    {
        GridLengthTypeConverter converter = new GridLengthTypeConverter();
        return converter.ConvertFromInvariantString((string)value);
    }

    public object ConvertBack(object value,
                              Type targetType,
                              object parameter,
                              CultureInfo culture)
    {
        return this.Convert(value, targetType, parameter, culture);
    }
}
