/*
 * Binding converter that turns a System.Drawing.Color into a MAUI Color by copying the red, green,
 * blue and alpha bytes. Any other input, including null, yields null. ConvertBack passes the value
 * through unchanged.
 */
using System;
using System.Globalization;
using System.Drawing;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.Telecare.Lessons.MAUI.Converters
{
    public class SystemColorToMauiColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is System.Drawing.Color)
            {
                var systemColor = (System.Drawing.Color)value;
                // The byte overload maps each 0 to 255 channel into MAUI's 0 to 1 range, so 255
                // becomes 1.0.
                return new Microsoft.Maui.Graphics.Color(systemColor.R, systemColor.G, systemColor.B, systemColor.A);
            }
            return null;
        }

        //This is not supported, since we can't convert Color.Black to System.Drawing.Color
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
