using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Controls;

namespace Component.RemoteControl.MAUI.Helpers;

[ExcludeFromCodeCoverage]
public static class ResourceDictionaryLoader
{
    /// <summary>
    /// A null dictionary is skipped without error.
    /// </summary>
    public static void Init(ResourceDictionary? resourceDictionary)
    {
        // Adding the resource dictionary from the MAUI component library to the main app.
        // Workaround due to XAML custom resources not working across libraries.
        resourceDictionary?.MergedDictionaries.Add(new Resources.Styles.RemoteControlResourceDictionary());
    }
}
