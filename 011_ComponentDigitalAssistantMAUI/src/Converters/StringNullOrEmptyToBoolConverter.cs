using System.Globalization;

namespace Component.DigitalAssistant.MAUI.Converters;

/// <summary>
/// True when the text has content, so an empty detail line is hidden.
/// </summary>
public class StringNullOrEmptyToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !string.IsNullOrEmpty(value as string);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
