/*
 * Picks one of two grid lengths from a bound boolean, so a row or column can be sized from a flag.
 * It can also map a length back to a flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Converters;

internal class BooleanToGridLengthConverter : BindableObject, IValueConverter
{
    private static readonly BindableProperty IfTrueProperty = BindableProperty.Create(nameof(IfTrue), typeof(GridLength), typeof(BooleanToGridLengthConverter));
    private static readonly BindableProperty IfFalseProperty = BindableProperty.Create(nameof(IfFalse), typeof(GridLength), typeof(BooleanToGridLengthConverter));

    public GridLength IfTrue
    {
        get => (GridLength)GetValue(IfTrueProperty);
        set => SetValue(IfTrueProperty, value);
    }

    public GridLength IfFalse
    {
        get => (GridLength)GetValue(IfFalseProperty);
        set => SetValue(IfFalseProperty, value);
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A null or non-boolean value gets IfFalse.
        if (value is not bool boolValue) return IfFalse; // Safeguard against kabooms!

        return boolValue ? IfTrue : IfFalse;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // True only when the value is a GridLength equal to IfTrue; IfFalse, any other length or a
        // non-GridLength all give false. For example, with IfTrue at 2* and IfFalse at 0, a value
        // of 2* gives true. If IfTrue and IfFalse are equal, both map back to true.
        return value is GridLength gridLengthValue && gridLengthValue.Equals(IfTrue);
    }
}
