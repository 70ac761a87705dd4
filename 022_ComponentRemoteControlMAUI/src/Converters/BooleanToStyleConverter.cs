/*
 * Selects one of two XAML-settable styles from a bound boolean, so an element's look can follow a
 * flag without a trigger.
 */
using System;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Converters;

public class BooleanToStyleConverter : BindableObject, IValueConverter
{
    /// <summary>
    /// Both style properties are bindable, so they can take StaticResource or binding values, and
    /// are null until set.
    /// </summary>
    private static readonly BindableProperty StyleIfFalseProperty = BindableProperty.Create(nameof(StyleIfFalse), typeof(Style), typeof(BooleanToStyleConverter));
    private static readonly BindableProperty StyleIfTrueProperty = BindableProperty.Create(nameof(StyleIfTrue), typeof(Style), typeof(BooleanToStyleConverter));

    public Style StyleIfFalse
    {
        get => (Style)GetValue(StyleIfFalseProperty);
        set => SetValue(StyleIfFalseProperty, value);
    }

    public Style StyleIfTrue
    {
        get => (Style)GetValue(StyleIfTrueProperty);
        set => SetValue(StyleIfTrueProperty, value);
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null or non-boolean value gets StyleIfFalse.
        if (value is not bool boolValue) return StyleIfFalse; // Safeguard against kabooms!

        return boolValue ? StyleIfTrue : StyleIfFalse;
    }

    public object ConvertBack(object value,
                              Type targetType,
                              object parameter,
                              CultureInfo culture)
    {
        // Returns the style unchanged; it is never turned back into a boolean.
        return value;
    }
}
