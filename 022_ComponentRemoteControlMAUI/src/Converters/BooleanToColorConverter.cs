/*
 * Converts a bound boolean to one of two colours that XAML can set or bind, since both are
 * bindable properties on the converter itself.
 */
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.RemoteControl.MAUI.Converters;

public class BooleanToColorConverter : BindableObject, IValueConverter
{
    /// <summary>
    /// Created without a default value, so an unset colour reads back as null.
    /// </summary>
    private static readonly BindableProperty ColorIfFalseProperty = BindableProperty.Create(nameof(ColorIfFalse), typeof(Color), typeof(BooleanToColorConverter));
    private static readonly BindableProperty ColorIfTrueProperty = BindableProperty.Create(nameof(ColorIfTrue), typeof(Color), typeof(BooleanToColorConverter));

    public Color ColorIfFalse
    {
        get => (Color)GetValue(ColorIfFalseProperty);
        set => SetValue(ColorIfFalseProperty, value);
    }

    public Color ColorIfTrue
    {
        get => (Color)GetValue(ColorIfTrueProperty);
        set => SetValue(ColorIfTrueProperty, value);
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null or non-boolean value gets the false colour.
        if (value is not bool boolValue) return ColorIfFalse; // Safeguard against kabooms!

        return boolValue ? ColorIfTrue : ColorIfFalse;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // ConvertBack passes the value through unchanged, a colour rather than a boolean.
        return value;
    }
}
