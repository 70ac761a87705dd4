/*
 * Names icon glyphs as single characters from the Unicode Private Use Area, so what each one shows
 * depends on the icon font the text uses.
 */
using System.Diagnostics.CodeAnalysis;

namespace Component.HaDataProvider.Maui.Utils;

[ExcludeFromCodeCoverage]
public static class HaDataProviderFontIcons
{
    public static readonly string Bluetooth = "\uE301";
    public static readonly string Information = "\uE302";
    public static readonly string CheckMark = "\uE303";
    public static readonly string Warning = "\uE304";
    public static readonly string Wifi = "\uE305";
    public static readonly string Refresh = "\uE306";
}
