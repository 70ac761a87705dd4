using System.Collections.Concurrent;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.Services;
using Component.HearingAidConnection.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Extensions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

// The phone's radio (CrossBluetoothLE.Current) and MAUI's current application are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.HearingAidConnection.Tests;

/// <summary>
/// The app's services as the parts' Startups join them (044 with 016, 005 with 004 and 043, 013) on
/// 008's configuration, view repository and navigation, the core's clock and timers and 058's
/// discovery and adapter over the phone's radio stand-in. The phone's permission prompt and UI thread
/// are replaced below.
/// </summary>
internal sealed class Phone : IAppPermissions, IUiThreadService
{
    public readonly ServiceProvider Services;
    public readonly ContentPage Home = new();

    static Phone()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        _ = new Application { MainPage = new NavigationPage(new ContentPage()) };
    }

    public Phone()
    {
        var services = new ServiceCollection().AddLogging();
        HearingAidConnection.MAUI.Startup.ConfigureServices(services);
        CloudProMobile.CloudProgrammer.Startup.ConfigureServices(services);
        FitPacketReadout.Startup.ConfigureServices(services);
        services.AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()))
            .AddSingleton<IViewRepository, ViewRepository>().AddSingleton<INavigationService, NavigationService>()
            .AddSingleton<ITimerFactory, TimerFactory>().AddSingleton<IDateTimeProvider, DateTimeProvider>()
            .AddSingleton(PhoneRadio.Resolve<IDiscovery>()).AddSingleton(PhoneRadio.Resolve<IAdapter>());
        services.AddSingleton<IAppPermissions>(this).AddSingleton<IUiThreadService>(this);
        // The page the host names as home once the aids are connected.
        services.AddSingleton(Home);
        Services = services.BuildServiceProvider();
        HearingAidConnection.MAUI.Startup.Configure(Services);
        Get<IViewRepository>().Register<ContentPage>("/home");
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public IConfigurationService Config => Get<IConfigurationService>();

    public static Page Shown => ((NavigationPage)Application.Current!.MainPage!).CurrentPage;

    public RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem Selected
    {
        set => Get<IInternalHearingSystemProvider>().BleHearingSystem = value;
    }

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
        Assert.True(condition());
    }

    public Task<bool> EnsureBluetoothPermissionAsync() => Task.FromResult(true);
    public Task ExecuteOnUiThread(Action action) { action(); return Task.CompletedTask; }
}
