/*
 * Converts a System.Drawing.Color binding value into a Microsoft.Maui.Graphics.Color for display,
 * one way only; converting back always throws NotSupportedException.
 */
using Microsoft.Maui.Controls;
using System;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Globalization;

namespace Component.UI.Elements.MAUI.Converters
{
    public class MauiColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws if the value is null or any other type.
            var color = (Color)value;
            return Microsoft.Maui.Graphics.Color.FromRgba((int)color.R, (int)color.G, (int)color.B, (int)color.A);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
