using Component.Wellbeing.Abstractions.Models.Theming;

namespace Component.Wellbeing.Abstractions.Interfaces;

/// <summary>
/// Writes the wellbeing resources of a theme into a resource dictionary.
/// </summary>
public interface IResourceInitializer
{
    void InitializeResources(WellbeingTheme wellbeingTheme, IDictionary<string, object> resourceDictionary);
}
