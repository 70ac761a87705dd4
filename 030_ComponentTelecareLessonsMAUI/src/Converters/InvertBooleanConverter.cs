/*
 * Binding converter that negates a boolean in both directions, so one bool can drive an opposite
 * flag. A null value or any non-bool value makes the cast throw.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace Component.Telecare.Lessons.MAUI.Converters
{
    public class InvertBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
