/*
 * Contract for applying a WellbeingTheme to a given ResourceDictionary, returning a Task.
 */
using Component.Wellbeing.Abstractions.Models.Theming;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes;

public interface IThemeManager
{
    Task LoadTheme(WellbeingTheme theme, ResourceDictionary resourceDictionary);
}
