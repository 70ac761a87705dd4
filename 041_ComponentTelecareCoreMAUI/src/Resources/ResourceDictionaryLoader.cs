/*
 * Merges the button styles into a caller-supplied resource dictionary so elements using that
 * dictionary can look them up.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Telecare.Core.MAUI.Resources.Styles;
using Microsoft.Maui.Controls;

namespace Component.Telecare.Core.MAUI.Resources;

[ExcludeFromCodeCoverage]
public static class ResourceDictionaryLoader
{
    public static void Init(ResourceDictionary resourceDictionary)
    {
        LoadGenericResourceDictionaries(resourceDictionary);
    }

    private static void LoadGenericResourceDictionaries(ResourceDictionary resourceDictionary)
    {
		// Each call merges a fresh ButtonStyles instance, so repeated Init calls on one dictionary
		// add it again.
		resourceDictionary.MergedDictionaries.Add(new ButtonStyles());
    }
}
