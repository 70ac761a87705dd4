using System.Globalization;

namespace Component.Telecare.Chat.Maui.Converters;

/// <summary>
/// True for a text with something to show, false for null, empty or white space.
/// </summary>
public class InvertedStringNullOrWhiteSpaceToBoolConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !string.IsNullOrWhiteSpace(value as string);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
}
