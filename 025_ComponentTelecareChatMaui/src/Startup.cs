/*
 * Wires the MAUI chat layer into the host app in three steps: ConfigureServices adds the shared
 * chat services and the two views, Configure keeps the provider and maps each view to its
 * navigation path, and LoadResources builds brand colors and merges chat resources into the
 * application. LoadResources reads the stored provider, so it needs Configure to run first.
 */
using System;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Telecare.Chat;
using Component.Telecare.Chat.Helper;
using Component.Telecare.Chat.Maui.Resources;
using Component.Telecare.Chat.Maui.Views;
using Component.Telecare.Core.MAUI.Resources;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace Component.Telecare.Chat.Maui;

public static class Startup
{
    /// <summary>
    /// Null until Configure runs; LoadResources and TranslateExtension both resolve services from
    /// it.
    /// </summary>
    public static IServiceProvider ServiceProvider { get; private set; }

    public static void ConfigureServices(IServiceCollection services)
    {
        Component.Telecare.Chat.Startup.ConfigureServices(services);

        // Transient, so every resolve of a view yields a fresh instance.
        services.AddTransient<AudiologistView>();
        services.AddTransient<AudiologistInfoView>();
    }

    public static void Configure(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
        Component.Telecare.Chat.Startup.Configure(serviceProvider);

        var viewRepository = serviceProvider.GetRequiredService<Component.Contracts.IViewRepository>();
        // Binds each navigation path key to its view type in the shared view repository.
        viewRepository.Register<AudiologistView>(NavigationPaths.AudiologistView);
        viewRepository.Register<AudiologistInfoView>(NavigationPaths.AudiologistInfoView);
    }

    public static async Task LoadResources()
    {
        var brandingService = ServiceProvider.GetRequiredService<IBrandingService>();
        var colorMapper = ServiceProvider.GetRequiredService<IColorMapper>();
        var brandInfo = await brandingService.GetBrandInfo();
        // The numeric display id is cast straight to the enum; a value with no named member still
        // casts and falls to the default mapping.
        var brandDisplayId = (BrandDisplayId)brandInfo.DisplayId;
        var colorPalette = await brandingService.GetColorPalette();

        var colorMapping = CreateColorMapping(brandDisplayId, colorPalette);

        var resourceDictionary = Microsoft.Maui.Controls.Application.Current.Resources;
        // Initialized with the application dictionary before the three merges below.
        ResourceDictionaryLoader.Init(resourceDictionary);

        resourceDictionary.MergedDictionaries.Add((ResourceDictionary)colorMapper.MapColorPaletteToComponentColorMapping(colorPalette, colorMapping, componentName: "Telecare.Chat"));
        resourceDictionary.MergedDictionaries.Add(new TelecareChatResources());
        resourceDictionary.MergedDictionaries.Add(new AudiologistListViewDataTemplateResourceDictionary());
    }

    /// <summary>
    /// Only the Evvidor brand gets its own mapping; every other brand uses the default.
    /// </summary>
    private static IColorMapping CreateColorMapping(BrandDisplayId brandDisplayId, IColorPalette colorPalette)
    {
        switch (brandDisplayId)
        {
            case BrandDisplayId.Evvidor:
                return new EvvidorColorMapping(colorPalette);
            default:
                return new DefaultColorMapping(colorPalette);
        }
    }
}
