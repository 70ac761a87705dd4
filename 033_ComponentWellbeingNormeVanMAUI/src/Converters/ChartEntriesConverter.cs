/*
 * Part of a partial value converter; this part supplies only ConvertBack, which throws, so
 * bindings using it must be one-way.
 */
using System.Globalization;
using Component.Wellbeing.NormeVan.Models;
using Microcharts;

using SkiaSharp;
using System.ComponentModel;
namespace Component.Wellbeing.NormeVan.MAUI.Converters;

public partial class ChartEntriesConverter : IValueConverter
{

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
