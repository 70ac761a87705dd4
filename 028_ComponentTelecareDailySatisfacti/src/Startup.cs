using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Telecare.DailySatisfaction;
using Component.Telecare.DailySatisfaction.Maui.Views;
using Component.Telecare.DailySatisfaction.Resources;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace Component.Telecare.DailySatisfaction.Maui;

/// <summary>
///     Specifies the <see cref="ConfigureServices" /> and <see cref="Configure" />.
/// </summary>
[SuppressMessage("Style", "VSTHRD200", Justification = "Convention of this library")]
public static class Startup
{
    /// <summary>
    ///     Gets DI container.
    /// </summary>
    public static IServiceProvider? ServiceProvider { get; private set; }

    /// <summary>
    ///     Initializes services provided by this assembly.
    /// </summary>
    /// <param name="services">
    ///     Instance of the <see cref="IServiceCollection" />.
    /// </param>
    public static void ConfigureServices(IServiceCollection services)
    {
        Component.Telecare.DailySatisfaction.Startup.ConfigureServices(services);

        // Transient, so every resolve creates a new page instance.
        _ = services.AddTransient<TrainingPage>();
        _ = services.AddTransient<DailySatisfactionQuestionnaire>();
    }

    /// <summary>
    ///     Registers pages provided by this assembly.
    /// </summary>
    /// <param name="serviceProvider">
    ///     Instance of the <see cref="IServiceProvider" />.
    /// </param>
    public static void Configure(IServiceProvider serviceProvider)
    {
        // Kept so that LoadResources can resolve services later. LoadResources must run after
        // Configure, or the null-forgiving access there throws.
        ServiceProvider = serviceProvider;

        Component.Telecare.DailySatisfaction.Startup.Configure(serviceProvider);

        IViewRepository viewRepository = serviceProvider.GetRequiredService<IViewRepository>();
        // Each page is bound to its navigation path so the view repository can create it by route.
        viewRepository.Register<TrainingPage>(
            NavigationPaths.DailySatisfaction);
        viewRepository.Register<DailySatisfactionQuestionnaire>(
            NavigationPaths.DailySatisfactionQuestionnaire);
    }

    private static IColorMapping CreateColorMapping(BrandDisplayId brandDisplayId, IColorPalette colorPalette)
    {
        // Only Evvidor has its own mapping; every other brand id, known or not, gets
        // DefaultColorMapping.
        if (brandDisplayId == BrandDisplayId.Evvidor)
        {
            return new EvvidorColorMapping(colorPalette);
        }

        return new DefaultColorMapping(colorPalette);
    }

    /// <summary>
    ///     Loads resources and applies brand mapping.
    /// </summary>
    /// <returns>A task, which completes when loading is finished.</returns>
    [RequiresUnreferencedCode("ResourceDictionaryLoader calls Application.Resources they require UnreferencedCode")]
    [UnsupportedOSPlatform("browser")]
    public static async Task LoadResources()
    {
        IBrandingService brandingService = ServiceProvider!.GetRequiredService<IBrandingService>();
        IColorMapper colorMapper = ServiceProvider!.GetRequiredService<IColorMapper>();

        var brandInfo = await brandingService.GetBrandInfo();
        // The cast does not check the value, so an id with no named member still gets through and
        // falls back to the default mapping.
        var brandDisplayId = (BrandDisplayId)brandInfo.DisplayId;

        IColorPalette colorPalette = await brandingService.GetColorPalette();
        IColorMapping componentColorMapping = CreateColorMapping(brandDisplayId, colorPalette);

        // Application.Current must already exist, so this can only run once the MAUI application
        // has been created.
        ResourceDictionary resources = Application.Current!.Resources;
        global::Component.Telecare.Core.MAUI.Resources.ResourceDictionaryLoader.Init(resources);

        // The brand colour dictionary is merged first, then the module's own resources.
        resources.MergedDictionaries.Add(
            (ResourceDictionary)colorMapper.MapColorPaletteToComponentColorMapping(
                colorPalette,
                componentColorMapping,
                "DailySatisfaction"));
        resources.MergedDictionaries.Add(
            new global::Component.Telecare.DailySatisfaction.Maui.Resources.TelecareSatisfactionResources());
    }
}
