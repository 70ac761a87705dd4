using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.Services;
using Component.HearingAidSimulation;
using Component.HearingAidSimulation.Persistency;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Core.DebugPages.Services;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.DebugPages;
using DRALADEX.DebugPages.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.MVVM;
using DRALADEX.Navigation.Services;
using DRALADEX.Navigation.Utils;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using HearingAidConnectionMaui = Component.HearingAidConnection.MAUI.Startup;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Navigation.Tests;

/// <summary>
/// The app's services for 050, 049 and 044/016 as 045's BootstrapperBase registers them (app classes,
/// debug service, views, view paths, view model mappings), on the DryIoc container with its rules and
/// the simulation database of 042. The phone (radio, permissions, UI thread, share sheet, cache
/// folder) and the host's glue are the fakes below.
/// </summary>
internal sealed class App : IAppPermissions, IUiThreadService, IFakeHearingAidsGlue, IShare, IFileSystem, IDiscovery
{
    public readonly Container Container;
    public readonly List<string> Notifications = new();
    public readonly List<ShareFileRequest> Shared = new();
    public int SetupScreenOpened;

    public App()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        SynchronizationContext.SetSynchronizationContext(new MainThreadContext());
        // 045's App.xaml holds the colours the debug pages take as static resources; the app starts
        // on a navigation page and without simulated hearing aids.
        _ = new Application { MainPage = new NavigationPage(new ContentPage()), Resources = { ["PrimaryContentColor"] = Colors.Black } };
        Component.HearingAidConnection.Startup.DeleteFakeBleHearingSystems();

        var services = new ServiceCollection().AddLogging();
        services.AddSingleton<IViewRepository, ViewRepository>().AddSingleton<INavigationService, NavigationService>()
            .AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()))
            .AddSingleton<IDateTimeProvider, DateTimeProvider>();

        // RegisterAppClasses
        services.AddSingleton<IFormsPageCache, FormsPageCache>();
        services.AddSingleton<INavigationMappingsService, NavigationMappingsService>();
        services.AddSingleton<IShare>(this).AddSingleton<IFileSystem>(this);
        services.AddSingleton<IFileSystemHelper, FileSystemHelper>();
        services.AddTransient<ILogShareService, LogShareService>();
        services.AddTransient<ILogExportService, LogExportService>();
        services.AddSingleton<FormsNavigationEventWrapper>();
        services.AddSingleton<IFormsNavigationEventWrapper>(x => x.GetRequiredService<FormsNavigationEventWrapper>());
        services.AddSingleton<IPlatformNavigationEventProvider>(x => x.GetRequiredService<FormsNavigationEventWrapper>());
        services.AddSingleton<FormsNavigationWrapper>();
        services.AddSingleton<IPlatformNavigationProvider>(x => x.GetRequiredService<FormsNavigationWrapper>());
        services.AddSingleton<IPlatformNavigation<Page, PropertyChangedHandlerBase>>(x => x.GetRequiredService<FormsNavigationWrapper>());
        services.AddSingleton<IResolveViewForViewModelService, ResolveViewForViewModelService>();
        services.AddTransient<MainDrawerPageViewModel>();

        // RegisterDebugService and RegisterViews
        services.AddSingleton<IDebugViewItemService, DebugViewItemService>();
        services.AddTransient<LogViewModel>().AddTransient<FakeHearingAidsViewModel>().AddTransient<DebugViewModel>();
        services.AddTransient<IFakeHearingAidsGlue>(_ => this);
        services.AddTransient<DebugPage>().AddTransient<LogPage>().AddTransient<FakeHearingAidsPage>();

        HearingAidConnectionMaui.ConfigureServices(services);

        // The logger that the foundation starts, and the phone.
        services.AddSingleton(Foundation.Locator.Resolve<ILogHelper>())
            .AddSingleton(Foundation.Locator.Resolve<ILogEntryConfigurator>())
            .AddSingleton(Foundation.Locator.Resolve<IFileStorageService>());
        services.AddSingleton<IDiscovery>(this).AddSingleton<IAppPermissions>(this).AddSingleton<IUiThreadService>(this);

        Container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                .With(FactoryMethod.ConstructorWithResolvableArguments))
            .WithDependencyInjectionAdapter() as Container;
        Container!.Populate(services);
        Container.AddFakesDatabase(Path.Combine(CacheDirectory, "fakes.db")).AddRepositories().AddEntityCreators()
            .AddHearingAidSimulation();

        // InitializeAppNavigation: NavigationMapper and InitializeViewRepository.
        var views = Get<IViewRepository>();
        views.Register<DebugPage>(DraladexViewPaths.DebugPage);
        views.Register<LogPage>(DraladexViewPaths.LogPage);
        views.Register<FakeHearingAidsPage>(DraladexViewPaths.FakeHearingAidsPage);
        Get<IResolveViewForViewModelService>().AddMappings(new[]
        {
            NavigationMapping<Type, Type>.FromTypes(typeof(DebugViewModel), typeof(DebugPage)),
            NavigationMapping<Type, Type>.FromTypes(typeof(LogViewModel), typeof(LogPage)),
            NavigationMapping<Type, Type>.FromTypes(typeof(FakeHearingAidsViewModel), typeof(FakeHearingAidsPage)),
        });
        HearingAidConnectionMaui.Configure(Container);
    }

    public T Get<T>() => Container.Resolve<T>();

    public static Page MainPage => Application.Current!.MainPage!;

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(30);
        Assert.True(condition());
    }

    public Task NavigateToSetupScreen() { SetupScreenOpened++; return Task.CompletedTask; }
    public Task ShowNotification(string title, string message) { Notifications.Add($"{title}: {message}"); return Task.CompletedTask; }
    public Task<Brand> FindDefaultHaBrand() => Task.FromResult(Brand.Telriria);

    public Task<bool> EnsureBluetoothPermissionAsync() => Task.FromResult(true);
    public Task ExecuteOnUiThread(Action action) { action(); return Task.CompletedTask; }

    public Task RequestAsync(ShareTextRequest request) => throw new NotSupportedException();
    public Task RequestAsync(ShareFileRequest request) { Shared.Add(request); return Task.CompletedTask; }
    public Task RequestAsync(ShareMultipleFilesRequest request) => throw new NotSupportedException();

    public string CacheDirectory { get; } = Directory.CreateTempSubdirectory("draladex-nav-").FullName;
    public string AppDataDirectory => CacheDirectory;
    public Task<Stream> OpenAppPackageFileAsync(string filename) => throw new NotSupportedException();
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(false);

    // No hearing aid is in range: a scan runs until it is cancelled.
    public bool IsDiscovering => false;
    public bool AreHearingAidsConnected() => false;
    public Task<bool> AreHearingAidsConnectedAsync(CancellationToken cancellationToken) => Task.FromResult(false);
    public Task DiscoverHearingSystemsAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken) =>
        Task.Delay(Timeout.Infinite, cancellationToken);
    public Task<IHearingSystem> GetBondedHearingSystemsAsync(Dictionary<Side, Guid> guids, CancellationToken cancellationToken) =>
        Task.FromResult<IHearingSystem>(null!);
    public bool IsAvailable(Guid guid) => false;
    public Task<bool> IsAvailableAsync(Guid guid, CancellationToken cancellationToken) => Task.FromResult(false);
}

/// <summary>
/// The foundation's logger, started once per run as BootstrapperBase does (locator, Logger.Init,
/// locator listeners, Log.Initialize), writing to the database channel.
/// </summary>
internal static class Foundation
{
    public static readonly DryIocLocatorAdapter Locator;

    static Foundation()
    {
        Locator = new DryIocLocatorAdapter(new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments)));
        BasicLocator.Initialize(Locator);
        RENBEVIA.Foundation.Logger.Droid.Logger.Init(Locator, Locator);
        Locator.RegisterSingleton<ILogRepository, StoredLogs>();
        foreach (var listener in Locator.GetAllOnInitializedListener())
        {
            listener(Locator);
        }

        Log.Initialize(LogChannels.Database);
    }
}

/// <summary>Stands in for the app's database LogRepository (DRALADEX.Core, not in the tree).</summary>
internal sealed class StoredLogs : ILogRepository
{
    private readonly List<LogMessage> _entries = new();
    public void ClearAllEntries() => ClearOldEntries(0);
    public void ClearOldEntries() => ClearOldEntries(0);
    public void ClearOldEntries(int daysToKeep) { lock (_entries) _entries.RemoveAll(e => e.Timestamp < DateTime.Now.AddDays(-daysToKeep)); }
    public IEnumerable<LogMessage> GetAllEntries() { lock (_entries) return _entries.ToList(); }
    public void StoreEntry(LogMessage logMessage) { lock (_entries) _entries.Add(logMessage); }
}

/// <summary>The phone's main thread, on which pages and their view models are built.</summary>
internal sealed class MainThreadContext : SynchronizationContext
{
    public override void Post(SendOrPostCallback d, object? state) =>
        ThreadPool.QueueUserWorkItem(_ => { SetSynchronizationContext(this); d(state); });

    public override SynchronizationContext CreateCopy() => this;
}
