/*
 * Converts chart data entries into Microcharts entries, copying the value, both labels and both
 * colours as SkiaSharp colours. Any other input yields null.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Models;
using Microcharts;

namespace Component.Wellbeing.NormeVan.MAUI.Converters;

public partial class ChartEntriesConverter
{
    /// <summary>
    /// Turns the history view model's chart data into the chart's entries.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is not IEnumerable<ChartDataEntry> entries)
        {
            return null;
        }

        // The collection is filled once here; later changes to the source sequence do not reach
        // it.
        return new ObservableCollection<ChartEntry>(entries.Select(e => new ChartEntry(e.Value)
        {
            Label = e.Label,
            ValueLabel = e.ValueLabel,
            Color = e.Color.ToSKColor(),
            TextColor = e.TextColor.ToSKColor()
        }));
    }
}
