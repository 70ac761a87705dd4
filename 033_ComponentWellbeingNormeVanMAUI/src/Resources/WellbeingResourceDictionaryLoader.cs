/*
 * Sets up the wellbeing resources in an application resource dictionary: shared style dictionaries
 * are merged at once, then device-size constants and the theme are applied in a call posted to the
 * UI thread. The constant entries are written directly into the dictionary by reflecting over the
 * small or medium constants class. The theme is loaded through the theme manager, which merges its
 * own dictionaries.
 */
using System.Reflection;
using Component.Contracts;
using Component.Wellbeing.Abstractions.Models.Theming;
using Component.Wellbeing.NormeVan.Helper.ColorMappings;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.MAUI.Resources.Styles;
using Component.Wellbeing.NormeVan.MAUI.Resources.Themes;

namespace Component.Wellbeing.NormeVan.MAUI.Resources;

public static class WellbeingResourceDictionaryLoader
{
    public static void Init(ResourceDictionary resourceDictionary, IDeviceInformationService deviceInformationService, IUiThreadService uiThreadService, IThemeManager themeManager, WellbeingTheme wellbeingTheme)
    {
        // Inside the application resource dictionary we cannot use StaticResource, which references to MergedDictionary resources.
        // Therefore we need to load these styles in code.
        LoadGenericResourceDictionaries(resourceDictionary);

        try
        {
            // Posted as an async callback because loading the theme awaits the branding service.
            uiThreadService.ExecuteOnUiThread(async () =>
            {
                await UpdateResourceDictionaryEntries(resourceDictionary, deviceInformationService, themeManager, wellbeingTheme);
            });
        }
        catch
        {
            // in unit tests, the uiThreadService cannot be initialized.
            // there is no convenient way to prevent using the ui thread service, so we just ignore the exception.
        }
    }

    private static void LoadGenericResourceDictionaries(ResourceDictionary resourceDictionary)
    {
        resourceDictionary.MergedDictionaries.Add(new LabelStyles());
        resourceDictionary.MergedDictionaries.Add(new IconLabelStyles());
        resourceDictionary.MergedDictionaries.Add(new FrameStyles());
        resourceDictionary.MergedDictionaries.Add(new SpanStyles());
        resourceDictionary.MergedDictionaries.Add(new ButtonStyles());
        resourceDictionary.MergedDictionaries.Add(new BorderStyles());
    }

    public static async Task UpdateResourceDictionaryEntries(ResourceDictionary resourceDictionary, IDeviceInformationService deviceInformationService, IThemeManager themeManager, WellbeingTheme wellbeingTheme)
    {
        // Constants are written before the theme loads; a null theme manager skips theming and
        // leaves only these entries.
        AddEntriesForDeviceSpecificConstantValues(resourceDictionary, deviceInformationService);
        if (themeManager != null)
        {
            await themeManager.LoadTheme(wellbeingTheme, resourceDictionary);
        }
    }

    private static void AddEntriesForDeviceSpecificConstantValues(IDictionary<string, object> resourceDictionary, IDeviceInformationService deviceInformationService)
    {
        object deviceConstants;
        // Every device is treated as either small or medium; there is no third size.
        if (deviceInformationService.IsSmallDevice())
        {
            deviceConstants = new SmallDeviceConstants();
        }
        else
        {
            deviceConstants = new MediumDeviceConstants();
        }

        // NonPublic is needed because the fields are internal, and Static because const and static
        // readonly fields are static; Instance adds nothing for these two classes.
        const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        foreach (var fieldInfo in deviceConstants.GetType().GetFields(flags))
        {
            var constKey = "Wellbeing." + fieldInfo.Name;
            var constValue = fieldInfo.GetValue(deviceConstants);
            // The indexer overwrites an existing key instead of throwing, so running the update
            // again replaces the values; for example, on a small device
            // "Wellbeing.TileHeightRequest" is set to 170 and "Wellbeing.PickerSwitchScale" to
            // 0.6.
            resourceDictionary[constKey] = constValue;
        }
    }
}
