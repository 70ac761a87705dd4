/*
 * Maps a bound QualityIndicator value to a hex color string for display, one string per level,
 * with Unknown and any undefined enum value sharing the fallback; conversion works one way only.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.Data.MAUI.Views;

public class QualityToColorConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // The unboxing cast throws if the bound value is null or is not a QualityIndicator.
        switch ((QualityIndicator)value)
        {
            case QualityIndicator.High:     return "#008000";
            case QualityIndicator.Medium:   return "#808000";
            case QualityIndicator.Low:      return "#800000";
            case QualityIndicator.Unknown:
            default:                        return "#808080";
        }
    }

    /// <summary>
    /// Any binding that writes back to the source would throw here.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        => throw new NotSupportedException();
}
