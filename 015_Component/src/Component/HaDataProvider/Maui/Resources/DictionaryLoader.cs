/*
 * Fills a MAUI resource dictionary for this component by merging the component's own dictionary
 * and then adding device-size constants and colors, each under a key of the form
 * "HaDataProvider.<member name>". The constants are added before Init returns. The colors are
 * loaded by a task that is not awaited, so color keys can appear after Init has returned.
 */
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HaDataProvider.Maui.Extension;

namespace Component.HaDataProvider.Maui.Resources;

public static class DictionaryLoader
{
    public static void Init(ResourceDictionary resourceDictionary, IDeviceInformationService deviceInformationService,
        IColorRepository colorRepository)
    {
        ArgumentNullException.ThrowIfNull(resourceDictionary);

        resourceDictionary.MergedDictionaries.Add(new HaDataProviderResourceDictionary());

        AddEntriesForDeviceSpecificConstantValues(resourceDictionary, deviceInformationService);
        // Not awaited, so colors arrive later, and a failure while loading them does not reach the
        // caller of Init.
        AddResourcesForComponentColors(resourceDictionary, colorRepository).SafeFireAndForget();
    }

    private static async Task AddResourcesForComponentColors(IDictionary<string, object> resourceDictionary, IColorRepository colorRepository)
    {
        var colorKeys = new ColorKeys();
        foreach (var propertyInfo in colorKeys.GetType().GetProperties())
        {
            if (propertyInfo.GetValue(colorKeys) is ColorKey colorKey)
            {
                // Colors are fetched one at a time, in property order. IDictionary.Add throws if
                // the key already exists.
                resourceDictionary.Add($"HaDataProvider.{propertyInfo.Name}", (await colorRepository.Retrieve(colorKey)).ConvertToMauiColor());
            }
        }
    }

    private static void AddEntriesForDeviceSpecificConstantValues(IDictionary<string, object> resourceDictionary,
        IDeviceInformationService deviceInformationService)
    {
        Type deviceSpecificConstants = deviceInformationService.IsSmallDevice() ? typeof(SmallDeviceConstants) : typeof(MediumDeviceConstants);

        foreach (var fieldInfo in deviceSpecificConstants.GetFields())
        {
            resourceDictionary.Add($"HaDataProvider.{fieldInfo.Name}", fieldInfo.GetValue(deviceSpecificConstants));
        }
    }
}
