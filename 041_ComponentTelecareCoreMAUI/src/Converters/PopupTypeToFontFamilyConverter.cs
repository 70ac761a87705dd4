using System.Globalization;
using Component.Telecare.Core.Abstractions.Constants;

namespace Component.Telecare.Core.MAUI.Converters
{
    /// <summary>
    /// Gives the font family of a dialog's icon from its popup type and font family: the family the
    /// dialog names, else the Telecare icon font.
    /// </summary>
    public class PopupTypeToFontFamilyConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) =>
            values?.Length > 1 && values[1] is string fontFamily && fontFamily.Length > 0 ? fontFamily : FontConstants.TelecareCoreFontIcons;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();
    }
}
