using System.Globalization;

namespace Component.Telecare.Chat.Maui.Converters;

/// <summary>
/// Gives one font attribute for true and another for anything else.
/// </summary>
public class BooleanToFontAttributeConverter : IValueConverter
{
    public FontAttributes FontAttributeIfTrue { get; set; }

    public FontAttributes FontAttributeIfFalse { get; set; }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is true ? FontAttributeIfTrue : FontAttributeIfFalse;

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        value is FontAttributes attributes && attributes == FontAttributeIfTrue;
}
