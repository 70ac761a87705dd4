/*
 * Registers the lesson component's view models and services with the dependency injection
 * container. ConfigureServices must run while the service collection is still being built.
 * Configure receives the built provider but does no work with it.
 */
using System;
using Component.Branding.Abstractions.ColorPalette;
using Component.Telecare.Lessons.Helpers;
using Component.Telecare.Lessons.Services;
using Component.Telecare.Lessons.Services.Interfaces;
using Component.Telecare.Lessons.ViewModels;
using Component.Telecare.Lessons.ViewModels.Charts;
using Component.Telecare.Lessons.ViewModels.Rating;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Telecare.Lessons
{
    public static class Startup
    {
        /// <summary>
        /// Registration order does not matter here, because the container resolves dependencies
        /// only when a service is requested.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services)
        {
            RegisterViewModels(services);
            RegisterServices(services);
        }

        private static void RegisterViewModels(IServiceCollection services)
        {
            // View models are transient, so each navigation gets a fresh instance with its own
            // lesson, device and rating state.
            services.AddTransient<HearingLessonsViewModel>();
            services.AddTransient<HearingLessonDetailsViewModel>();
            services.AddTransient<RatingAnswersViewModel>();
            services.AddTransient<RatingSuccessViewModel>();
            services.AddTransient<CircularProgressChartViewModel>();
        }

        private static void RegisterServices(IServiceCollection services)
        {
            // Services are singletons, so every view model shares one repository, data managers,
            // database service and colour mapping for the lifetime of the provider.
            services.AddSingleton<IHearingLessonDataRepository, HearingLessonDataRepository>();
            services.AddSingleton<IHearingLessonDetailRemoteDataManager, HearingLessonDetailRemoteDataManager>();
            services.AddSingleton<ILessonDatabaseService, LessonDatabaseService>();
            services.AddSingleton<IHearingLessonDetailLocalDataManager, HearingLessonDetailLocalDataManager>();
            services.AddSingleton<IBackendUrlService, BackendUrlService>();
            services.AddSingleton<IColorMapping, DefaultColorMapping>();
            services.AddSingleton<IColorPalette, ColorPalette>();
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
        }
    }
}
