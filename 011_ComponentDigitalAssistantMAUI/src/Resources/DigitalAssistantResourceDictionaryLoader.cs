/*
 * Merges the digital assistant's resource dictionaries into a given dictionary. The generic set
 * goes in first, then the brand set when the app record calls for it.
 */
using Component.DigitalAssistant.MAUI.Resources.EvvidorAssistant.ResourceDictionaries;
using Microsoft.Maui.Controls;

namespace Component.DigitalAssistant.MAUI.Resources;

public static class DigitalAssistantResourceDictionaryLoader
{
	/// <summary>
	/// The generic set is merged before the brand set. MAUI searches merged dictionaries in reverse
	/// order of addition, so a brand key with the same name as a generic one wins.
	/// </summary>
	public static void Init(ResourceDictionary resourceDictionary)
    {
        LoadGenericResourceDictionaries(resourceDictionary);
        LoadBrandSpecficResourceDictionaries(resourceDictionary);
    }

    private static void LoadGenericResourceDictionaries(ResourceDictionary resourceDictionary)
    {
        resourceDictionary.MergedDictionaries.Add(new DigitalAssistantResourceDictionary());
    }

    /// <summary>
    /// Only the EvvidorAssist app record adds brand resources; any other record keeps the generic
    /// set alone.
    /// </summary>
    private static void LoadBrandSpecficResourceDictionaries(ResourceDictionary resourceDictionary)
    {
        if(Startup.AppRecord.Equals(Branding.Abstractions.Enums.AppRecord.EvvidorAssist))
        {
            resourceDictionary.MergedDictionaries.Add(new EvvidorAssistResourceDictionary());
        }
    }
}
