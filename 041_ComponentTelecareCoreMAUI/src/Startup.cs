/*
 * Adds the MAUI telecare views on top of the shared core. ConfigureServices registers the core
 * services and the two views in the container. Configure must then run on the built provider: it
 * stores the provider, configures the core and maps navigation paths to those views.
 * RegisterTelecareCoreFonts adds the icon font to the app builder.
 */
using Component.Contracts;
using Component.Telecare.Core.MAUI.Views;
using Component.Telecare.Core.Resources;
using Component.Telecare.Core.ViewModels;

using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics.CodeAnalysis;


namespace Component.Telecare.Core.MAUI
{
    [ExcludeFromCodeCoverage]
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            Telecare.Core.Startup.ConfigureServices(services);
            // Because the loader dialog is a singleton, every resolve returns the same page
            // instance, while each InfoPopup resolve builds a new one.
            services.AddSingleton<ActivityLoaderDialog>();
            services.AddTransient<InfoPopup>();
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            Telecare.Core.Startup.Configure(ServiceProvider);

            IViewRepository viewRepository = ServiceProvider.GetRequiredService<IViewRepository>();
            viewRepository.Register<ActivityLoaderDialog>(NavigationPaths.ActivityLoad);
            viewRepository.Register<InfoPopup>(NavigationPaths.InfoPopup);
        }

        public static Microsoft.Maui.Hosting.MauiAppBuilder RegisterTelecareCoreFonts(this Microsoft.Maui.Hosting.MauiAppBuilder builder)
        {
            builder.ConfigureFonts(fonts =>
            {
                fonts.AddFont("TelecareFontIcons.ttf", "TelecareCoreFontIcons");
            });

            return builder;
        }

        public static IServiceProvider ServiceProvider { get; private set; }
    }
}
