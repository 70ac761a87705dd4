using System.Text.RegularExpressions;
using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.Extensions;

/// <summary>
/// Reads and writes the target picker's selection, a text such as "01h 30min" made from a format
/// such as "{0:00}h {1:00}min" with one placeholder per wheel.
/// </summary>
public static class TargetSettingsListExtensions
{
    /// <summary>
    /// The value of each wheel in the selection, in wheel order.
    /// </summary>
    public static string[] ParseExact(this string selectedItem, string format)
    {
        var pattern = "^" + Regex.Replace(Regex.Escape(format), @"\\\{\d+(:[^}]*)?}", "(\\d+)") + "$";
        var match = Regex.Match(selectedItem ?? string.Empty, pattern);
        return match.Success ? match.Groups.Cast<Group>().Skip(1).Select(g => g.Value).ToArray() : Array.Empty<string>();
    }

    /// <summary>
    /// The wheel's values as it shows them, each followed by the unit.
    /// </summary>
    public static List<string> WithUnits(this TargetSettingsList list) =>
        list.Select(value => $"{value} {list.Unit}").ToList();
}
