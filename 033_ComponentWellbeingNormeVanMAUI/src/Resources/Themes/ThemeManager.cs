/*
 * Loads a wellbeing theme into a resource dictionary by merging three dictionaries: colors mapped
 * from the brand palette, the graphic scheme's styles, and device-sized constants for that scheme.
 * LoadTheme drives the other methods. Color loading awaits the branding service and, as a side
 * effect, replaces ActiveColorMapping. The constants depend on both the graphic scheme and the
 * small-device check, and become entries by reflecting over the constants interface.
 */
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.Wellbeing.Abstractions.Models.Theming;
using Component.Wellbeing.NormeVan.Helper.ColorMappings;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern;
using Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern.DeviceConstants;

namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes;

public class ThemeManager : IThemeManager, IThemeProvider
{
    private readonly IDeviceInformationService _deviceInformationService;
    private readonly IColorMapper _colorMapper;
    private readonly IBrandingService _brandingService;

    /// <summary>
    /// Each LoadTheme call that gets as far as color loading replaces this with a mapping for the
    /// requested color scheme.
    /// </summary>
    public IColorMapping ActiveColorMapping { get; set; }

    public ThemeManager(IDeviceInformationService deviceInformationService, IColorMapper colorMapper, IBrandingService brandingService)
    {
        _deviceInformationService = deviceInformationService;
        _colorMapper = colorMapper;
        _brandingService = brandingService;
    }

    public async Task LoadTheme(WellbeingTheme theme, ResourceDictionary resourceDictionary)
    {
        // Both arguments are required; the check runs before any service call, so nothing is
        // merged on null input.
        if (resourceDictionary == null || theme == null)
        {
            throw new ArgumentNullException($"Cannot load theme! Theme: {theme} {nameof(resourceDictionary)}{resourceDictionary}");
        }

        var graphicScheme = theme.GraphicScheme;
        // Awaited first, so an unknown color scheme throws before any dictionary is merged into
        // the target.
        var colorResources = await LoadColorResources(theme);
        var graphicResources = LoadGraphicResources(graphicScheme);
        var schemeDeviceConstants = GetSchemeDeviceConstants(graphicScheme);

        // Merged in this order: colors, graphic styles, device constants; every call adds three
        // more dictionaries, so loading twice keeps the earlier ones as well.
        resourceDictionary.MergedDictionaries.Add(colorResources);
        resourceDictionary.MergedDictionaries.Add(graphicResources);
        resourceDictionary.MergedDictionaries.Add(schemeDeviceConstants);
    }

    private async Task<ResourceDictionary> LoadColorResources(WellbeingTheme theme)
    {
        // The palette is fetched before the scheme is checked, so an unsupported scheme still
        // makes one branding call before throwing.
        var activeBrandColorPalette = await _brandingService.GetColorPalette();
        switch (theme.ColorScheme)
        {
            case ColorScheme.Colorful:
                ActiveColorMapping = new ColorfulColorMapping(activeBrandColorPalette);
                break;

            case ColorScheme.White:
                ActiveColorMapping = new WhiteColorMapping(activeBrandColorPalette);
                break;

            case ColorScheme.WhiteLighter:
                ActiveColorMapping = new WhiteLighterColorMapping(activeBrandColorPalette);
                break;

            default:
                throw new ArgumentOutOfRangeException($"Unknown ColorScheme requested: {theme.ColorScheme}");
        }

        // Both casts throw InvalidCastException if the object is not of that type; "Wellbeing" is
        // the same name that starts the device-constant keys.
        return (ResourceDictionary)_colorMapper.MapColorPaletteToComponentColorMapping(
            activeBrandColorPalette, 
            (IComponentColorMapping)ActiveColorMapping, 
            "Wellbeing");
    }

    private ResourceDictionary LoadGraphicResources(GraphicScheme graphicScheme)
    {
        // Any graphic scheme other than Flat, including unknown values, gets the Modern styles.
        return graphicScheme switch
        {
            GraphicScheme.Modern => GetModernResources(),
            GraphicScheme.Flat => GetFlatResources(),
            _ => GetModernResources(),
        };
    }

    private ResourceDictionary GetSchemeDeviceConstants(GraphicScheme graphicScheme)
    {
        var isSmallDevice = _deviceInformationService.IsSmallDevice();
        // Only Modern maps to Modern constants; every other value, Flat or not, uses the Flat
        // constants.
        return graphicScheme switch
        {
            GraphicScheme.Modern => GetModernDeviceConstants(isSmallDevice),
            _ => GetFlatDeviceConstants(isSmallDevice),
        };
    }

    private static ResourceDictionary GetFlatResources()
    {
        return new Flat.ThemableResources();
    }

    private static ResourceDictionary GetModernResources()
    {
        return new ThemableResources();
    }

    private static ResourceDictionary GetFlatDeviceConstants(bool isSmallDevice)
    {
        if (isSmallDevice)
        {
            return CreateResourceDictionary(new Flat.DeviceConstants.SmallThemableDeviceConstants());
        }

        return CreateResourceDictionary(new Flat.DeviceConstants.MediumThemableDeviceConstants());
    }

    private static ResourceDictionary GetModernDeviceConstants(bool isSmallDevice)
    {
        if (isSmallDevice)
        {
            return CreateResourceDictionary(new SmallThemableDeviceConstants());
        }

        return CreateResourceDictionary(new MediumThemableDeviceConstants());
    }

    /// <summary>
    /// Reads the properties declared on IThemableDeviceConstants rather than on the concrete class,
    /// so extra members on an implementation are not exported; a property named TileHeightRequest
    /// becomes the key "Wellbeing.TileHeightRequest" with that instance's value.
    /// </summary>
    private static ResourceDictionary CreateResourceDictionary(IThemableDeviceConstants deviceConstants)
    {
        var resourceDictionary = new ResourceDictionary();
        foreach (var property in typeof(IThemableDeviceConstants).GetProperties())
        {
            resourceDictionary.Add("Wellbeing." + property.Name, property.GetValue(deviceConstants));
        }

        return resourceDictionary;
    }
}
