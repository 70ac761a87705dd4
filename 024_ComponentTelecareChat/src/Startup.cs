using Component.Contracts;
using Component.Core.Services;
using Component.Telecare.Chat.Services;
using Component.Telecare.Chat.ViewModels;
using Component.Telecare.Core.ViewModels;
using Microsoft.Extensions.DependencyInjection;
namespace Component.Telecare.Chat;

/// <summary>
/// Represents component telecare startup configuration.
/// </summary>
public static class Startup
{
    /// <summary>
    /// Configures the services to access component functionality.
    /// </summary>
    /// <param name="services">Abstracted application services.</param>
    public static void ConfigureServices(IServiceCollection services)
    {
        // ChatHistory
        services.AddSingleton<IChatHistory, ChatHistory>();

        //ChatRepository
        services.AddSingleton<IChatRepository, ChatRepository>();

        //ChatLocalDataManager
        services.AddSingleton<IChatLocalDataManager, ChatLocalDataManager>();

        //ChatRemoteDataManager
        services.AddSingleton<IChatRemoteDataManager, ChatRemoteDataManger>();

        //IEqualizerSettingsRepository
        services.AddSingleton<IEqualizerSettingsRepository, EqualizerSettingsRepository>();

        //IEqualizerSettingsRemoteDataManager
        services.AddSingleton<IEqualizerSettingsRemoteDataManager, EqualizerSettingsRemoteDataManager>();

        // AudiologistView
        services.AddSingleton<AudiologistViewModel>();

        // AudiologistInfoView
        services.AddSingleton<AudiologistInfoViewModel>();

        //ActivityLoaderView
        services.AddSingleton<ActivityLoaderDialogViewModel>();

        //IChatDatabaseService
        services.AddSingleton<IChatDatabaseService, ChatDatabaseService>();

        //IDatabaseStorageService
        services.AddSingleton<IDatabaseStorageService, DatabaseStorageService>();

        //BackendUrlService
        services.AddSingleton<IBackendUrlService, BackendUrlService>();

        //DateTimeProvider
        services.AddSingleton<IDateTimeProvider, DateTimeProvider>();

        //ChatSession
        services.AddSingleton<IChatSession, ChatSession>();

        //LaunchUrlService
        services.AddSingleton<ILaunchUrlService, LaunchUrlService>();

        //DeviceInfoService
        services.AddSingleton<IDeviceInfoService, DeviceInfoService>();
    }

    /// <summary>
    /// Configures the component.
    /// </summary>
    /// <param name="serviceProvider">Service provider</param>
    /// <remarks>Allows View-Model and Model registration to the Navigation Service.</remarks>
    public static void Configure(IServiceProvider serviceProvider)
    {
    }
}
