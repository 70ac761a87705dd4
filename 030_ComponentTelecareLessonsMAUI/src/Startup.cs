/*
 * Registers the lessons pages with dependency injection, ties them to navigation paths and loads
 * brand-dependent colors into the application resources. ConfigureServices runs first, then
 * Configure stores the service provider, and LoadResources relies on that stored provider to
 * resolve branding and color services. The brand's display id picks the color mapping that turns
 * the palette into a merged resource dictionary.
 */
using System;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Telecare.Core;
using Component.Telecare.Core.MAUI.Resources;
using Component.Telecare.Lessons.Helpers;
using Component.Telecare.Lessons.MAUI.Views;
using Component.Telecare.Lessons.MAUI.Views.Rating;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace Component.Telecare.Lessons.MAUI
{
    /// <summary>
    /// Startup service configuration.
    /// </summary>
    public static class Startup
    {
        /// <summary>
        /// Set only by Configure and read by LoadResources, so it stays null until Configure has
        /// run.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; private set; }

        /// <summary>
        /// Configures the DI services.
        /// </summary>
        /// <param name="services">Services.</param>
        public static void ConfigureServices(IServiceCollection services)
        {
            // The shared lessons services are registered first, and the MAUI pages are added on
            // top.
            Component.Telecare.Lessons.Startup.ConfigureServices(services);

            // Transient, so each resolution creates a new page instance.
            services.AddTransient<HearingLessonsPage>();
            services.AddTransient<HearingLessonDetailPage>();
            services.AddTransient<RatingAnswersPage>();
            services.AddTransient<RatingSuccessPage>();
        }

        /// <summary>
        /// Called on application setup.
        /// </summary>
        /// <param name="serviceProvider">Service provider.</param>
        public static void Configure(IServiceProvider serviceProvider)
        {
            // Stored before anything else so that LoadResources can resolve services later.
            ServiceProvider = serviceProvider;

            Telecare.Lessons.Startup.Configure(serviceProvider);

            // Ties each navigation path to one of the page types registered in ConfigureServices.
            var viewRepository = serviceProvider.GetRequiredService<IViewRepository>();
            viewRepository.Register<HearingLessonsPage>(NavigationPaths.HearingLessons);
            viewRepository.Register<HearingLessonDetailPage>(NavigationPaths.LessonDetails);
            viewRepository.Register<RatingAnswersPage>(NavigationPaths.RatingAnswers);
            viewRepository.Register<RatingSuccessPage>(NavigationPaths.RatingSuccess);
        }

        /// <summary>
        /// Must be called after Configure, and Application.Current must already exist.
        /// </summary>
        public static async Task LoadResources()
        {
            var brandingService = ServiceProvider.GetRequiredService<IBrandingService>();
            var colorMapper = ServiceProvider.GetRequiredService<IColorMapper>();

            var brandInfo = await brandingService.GetBrandInfo();
            // The numeric display id is cast to the enum only to choose the color mapping.
            BrandDisplayId brandDisplayId = (BrandDisplayId)brandInfo.DisplayId;

            var colorPalette = await brandingService.GetColorPalette();
            var lessonsColorMapping = CreateColorMapping(brandDisplayId, colorPalette);

            var appResources = Application.Current.Resources;
            ResourceDictionaryLoader.Init(appResources);
            // The mapper's result is cast to ResourceDictionary, which throws if another type
            // comes back, and is merged under the "Lessons" name.
            appResources.MergedDictionaries.Add((ResourceDictionary)colorMapper.MapColorPaletteToComponentColorMapping(colorPalette, lessonsColorMapping, "Lessons"));
            appResources.MergedDictionaries.Add(new TelecareLessonsResources());
        }

        private static IColorMapping CreateColorMapping(BrandDisplayId brandDisplayId, Branding.Abstractions.ColorPalette.IColorPalette colorPalette)
        {
            // Only BestNoIdentifier gets its own mapping; every other display id falls back to the
            // default mapping.
            if (brandDisplayId == BrandDisplayId.BestNoIdentifier)
            {
                return new EvvidorColorMapping(colorPalette);
            }

            return new DefaultColorMapping(colorPalette);
        }
    }
}
