/*
 * Registers the Telecare core services in the dependency injection container. Configure does
 * nothing.
 */
using Component.Telecare.Core.Abstractions;
using Component.Telecare.Core.Services;
using Component.Telecare.Core.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Telecare.Core
{
    /// <summary>
    /// Registers the loader, the dialogs and the care professional's details that every Telecare
    /// component shares.
    /// </summary>
    public static class Startup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            // A single instance, so every consumer reads and sets the same Message.
            services.AddSingleton<ActivityLoaderDialogViewModel>();
            // Each resolution gets a new instance; DialogService creates its own view model with
            // new.
            services.AddTransient<InfoPopupViewModel>();
            services.AddSingleton<IActivityLoaderService, ActivityLoaderService>();
            // Must be a singleton, because _closeCurrent tracks the latest dialog across all
            // callers.
            services.AddSingleton<IDialogService, DialogService>();
            // One instance means one configuration-change subscription and one shared BaseUri.
            services.AddSingleton<BackendUrlService>();
            services.AddSingleton<IAudiologistLocalDataManager, AudiologistLocalDataManager>();
            services.AddSingleton<IAudiologistRemoteDataManager, AudiologistRemoteDataManager>();
            services.AddSingleton<IAudiologistRepository, AudiologistRepository>();
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
        }
    }
}
