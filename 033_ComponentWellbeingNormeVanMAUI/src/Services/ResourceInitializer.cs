/*
 * Fills a caller-supplied resource dictionary for a given theme by handing it, with three injected
 * services, to the static loader's Init, keeping no state beyond those services.
 */
using System.Collections.Generic;
using Component.Contracts;
using Component.Wellbeing.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions.Models.Theming;
using Component.Wellbeing.NormeVan.MAUI.Resources;
using Component.Wellbeing.NormeVan.MAUI.Resources.Themes;
using Microsoft.Maui.Controls;

namespace Component.Wellbeing.NormeVan.MAUI.Services;

public class ResourceInitializer : IResourceInitializer
{
    /// <summary>
    /// The services are only stored here for forwarding to the loader; this class calls none of
    /// them itself.
    /// </summary>
    private readonly IDeviceInformationService _deviceInformationService;
    private readonly IUiThreadService _uiThreadService;
    private readonly IThemeManager _themeManager;

    public ResourceInitializer(
        IThemeManager themeManager,
        IDeviceInformationService deviceInformationService,
        IUiThreadService uiThreadService
        )
    {
        _themeManager = themeManager;
        _deviceInformationService = deviceInformationService;
        _uiThreadService = uiThreadService;
    }


    public void InitializeResources(WellbeingTheme wellbeingTheme, IDictionary<string, object> resourceDictionary)
    {
        // The dictionary must be a MAUI ResourceDictionary at runtime, or the explicit cast throws
        // InvalidCastException before the loader runs.
        WellbeingResourceDictionaryLoader.Init((ResourceDictionary)resourceDictionary, _deviceInformationService, _uiThreadService, _themeManager, wellbeingTheme);
    }
}
