/*
 * Splits a bound string over lines by turning each single space into a newline, so "Sound balance"
 * becomes "Sound\nbalance". Null, empty, whitespace-only and non-string values pass through
 * unchanged. ConvertBack throws, so it works only one way.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Converters;

internal class SpaceToNewlineConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is string stringValue
            && !string.IsNullOrWhiteSpace(stringValue)) return stringValue.Replace(" ", "\n", StringComparison.InvariantCulture);

        return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
