/*
 * Registers this component's services and view models with the dependency injection container
 * through ConfigureServices. Services are registered before view models. The container resolves
 * registrations when they are requested, so each view model's constructor dependencies are found
 * regardless of that order.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Component.Contracts;
using Component.Telecare.DailySatisfaction.ViewModels;
using Component.Branding.Abstractions.ColorPalette;
using Component.Telecare.DailySatisfaction.Resources;
using Component.Telecare.DailySatisfaction.Services;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Component.Core.Services;
using Component.Branding.Abstractions;

namespace Component.Telecare.DailySatisfaction
{
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            RegisterServices(services);
            RegisterViewModel(services);
        }

        private static void RegisterViewModel(IServiceCollection services)
        {
            // TrainingViewModel is a singleton, so one instance and its state are kept for the
            // container's lifetime.
            services.AddSingleton<TrainingViewModel>();
            // The questionnaire view model is transient, so each resolve gets a new instance whose
            // recorded answers start empty.
            services.AddTransient<DailySatisfactionQuestionnaireViewModel>();
        }

        /// <summary>
        /// Every service is a singleton, so each interface resolves to one instance shared by all
        /// view models.
        /// </summary>
        private static void RegisterServices(IServiceCollection services)
        {
            services.AddSingleton<IBackendUrlService, BackendUrlService>();
            services.AddSingleton<IDailySatisfactionStorageService, DailySatisfactionStorageService>();
            services.AddSingleton<IDailySatisfactionLocalDataManager, DailySatisfactionLocalDataManager>();
            services.AddSingleton<IDailySatisfactionRemoteDataManager, DailySatisfactionRemoteDataManager>();
            services.AddSingleton<IDailySatisfactionRepository, DailySatisfactionRepository>();
            services.AddSingleton<IDatabaseStorageService, DatabaseStorageService>();

            services.AddSingleton<IColorMapping, DefaultColorMapping>();
            services.AddSingleton<IColorPalette, ColorPalette>();
        }


        public static void Configure(IServiceProvider serviceProvider)
        {
          
        }
    }
}
