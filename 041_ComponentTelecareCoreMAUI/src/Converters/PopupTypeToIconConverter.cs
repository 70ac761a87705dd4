using System.Globalization;

namespace Component.Telecare.Core.MAUI.Converters
{
    /// <summary>
    /// Gives the icon glyph of a dialog from its popup type and icon name: the icon the dialog names,
    /// else none.
    /// </summary>
    public class PopupTypeToIconConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values?.Length > 1 && values[1] is string iconName ? iconName : string.Empty;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
