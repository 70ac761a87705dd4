using System.Collections.Concurrent;
using System.Globalization;
using Component.AudioVideoCall.Services.Utilities;
using Component.Consent.Abstraction.Services;
using Component.Consent.Services;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.HearingAidConnection.Abstractions;
using Component.Permission.Abstractions.Bluetooth;
using Component.Permission.Abstractions.Enums;
using DRALADEX.Core.DebugPages.Models;
using DRALADEX.Core.DebugPages.ViewModels;
using DRALADEX.Core.DebugPages.Views;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Services.MetaInformation;
using DRALADEX.Core.Services.TableOperations;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.ViewModels.Audiologist;
using DRALADEX.Core.ViewModels.AudioStreamUsage;
using DRALADEX.Core.ViewModels.CallControl;
using DRALADEX.Core.ViewModels.DAEvents;
using DRALADEX.Core.ViewModels.DataSender;
using DRALADEX.Core.ViewModels.HandsFree;
using DRALADEX.Core.ViewModels.Help;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.Imprint;
using DRALADEX.Core.ViewModels.Logs;
using DRALADEX.Core.ViewModels.LowBatteryIntervals;
using DRALADEX.Core.ViewModels.MetaInformation;
using DRALADEX.Core.ViewModels.NormeVan;
using DRALADEX.Core.ViewModels.Permission;
using DRALADEX.Core.ViewModels.PowerOnDelays;
using DRALADEX.Core.ViewModels.RateTheApp;
using DRALADEX.Core.ViewModels.Settings;
using DRALADEX.Core.ViewModels.Settings.AppSettings;
using DRALADEX.Core.ViewModels.Settings.Version;
using DRALADEX.Core.ViewModels.Settings.Wellbeing;
using DRALADEX.Core.ViewModels.Setup;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views;
using DRALADEX.Core.Views.Audiologist;
using DRALADEX.Core.Views.AudioStreamUsage;
using DRALADEX.Core.Views.CallControl;
using DRALADEX.Core.Views.DAEvents;
using DRALADEX.Core.Views.DataSender;
using DRALADEX.Core.Views.HandsFree;
using DRALADEX.Core.Views.Help;
using DRALADEX.Core.Views.Imprint;
using DRALADEX.Core.Views.Logs;
using DRALADEX.Core.Views.LowBatteryIntervals;
using DRALADEX.Core.Views.MetaInformation;
using DRALADEX.Core.Views.NormeVan;
using DRALADEX.Core.Views.Permission;
using DRALADEX.Core.Views.PowerOnDelays;
using DRALADEX.Core.Views.RateTheApp;
using DRALADEX.Core.Views.Settings;
using DRALADEX.Core.Views.Settings.AppSettings;
using DRALADEX.Core.Views.Settings.Version;
using DRALADEX.Core.Views.Settings.Wellbeing;
using DRALADEX.Core.Views.Setup;
using DRALADEX.Core.Views.Utilities;
using DRALADEX.DebugPages;
using DRALADEX.DebugPages.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.Services;
using DRALADEX.Navigation.Utils;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;
using VideoCall.Core.Models;
using VideoCall.Ui.Views;
using PermissionStatus = Component.Permission.Abstractions.Enums.PermissionStatus;

// The application, the locator and the database are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Core.Settings.Tests;

/// <summary>
/// The app as 045's bootstrapper joins it, for the settings, imprint, setup and debug screens: the
/// DryIoc container with the app's rules, BootstrapperBase's registrations of these pages, view
/// models and services, the Core's navigation, NavigationMapper's and InitializeViewRepository's
/// lines for them, and RegisterDebugPages' menu. The phone (preferences, UI thread, permissions,
/// settings screen, notification shade), the aids and the app head's texts are stand-ins.
/// </summary>
internal sealed class App
{
    public readonly Phone Phone = new();
    public readonly Container Container;

    private static readonly Lazy<App> Instance = new(() => new App());

    public static App Current => Instance.Value;

    private App()
    {
        DispatcherProvider.SetCurrent(Phone);
        Container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
                .With(FactoryMethod.ConstructorWithResolvableArguments))
            .WithDependencyInjectionAdapter() as Container;
        var locator = new DryIocLocatorAdapter(Container!);
        BasicLocator.Initialize(locator);

        var services = new ServiceCollection().AddLogging();
        // The phone, the aids and the app head.
        services.AddSingleton<IPreferences>(Phone).AddSingleton<IUiThreadService>(Phone).AddSingleton<IPlatformUtility>(Phone)
            .AddSingleton<IBluetoothPermissionManager>(Phone.Bluetooth).AddSingleton<INotificationsPermissionManager>(Phone.Notifications)
            .AddSingleton<ILocalNotificationManager>(Phone).AddSingleton<IVersionTracking>(Phone).AddSingleton<ILocalizationService>(Phone);
        services.AddSingleton<IBleHearingSystemProvider>(Aids);
        var database = Path.Combine(Directory.CreateTempSubdirectory("draladex-settings-").FullName, "DRALADEX_DB.db");
        services.AddSingleton(new SQLiteConnection(database)).AddSingleton(new SQLiteAsyncConnection(database));
        services.AddSingleton<DRALADEX.Core.Services.AppRating.INativeAppRatingPopupService>(Phone)
            .AddSingleton<DRALADEX.Core.Interfaces.Native.IForegroundServiceAgent>(Phone);
        // DRALADEX.Core ComponentsStartup and the consent component.
        services.AddSingleton<IConfigurationService>(sp => new ConfigurationService(sp.GetRequiredService<IPreferences>()));
        services.AddSingleton<IViewRepository, ViewRepository>().AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<IConsentManagementService, ConsentManagementService>();
        services.AddSingleton<IRepository, Component.Core.Services.DatabaseRepository>();
        Component.DataCollection.Startup.ConfigureServices(services);

        // BootstrapperBase.RegisterViewModels, RegisterViews, RegisterDebugService, RegisterEssentials
        // and RegisterAppClasses, the lines for these screens.
        foreach (var type in Pages.Values.Concat(new[]
                 {
                     typeof(SettingsViewModel), typeof(AppSettingsPageViewModel), typeof(WellbeingSettingsPageViewModel), typeof(MeasurementUnitSelectionPageViewModel),
                     typeof(VersionsPageViewModel), typeof(AudioStreamUsageViewModel), typeof(HandsFreeViewModel), typeof(ImprintPageViewModel),
                     typeof(LegalNoticePageViewModel), typeof(AppInfoPageViewModel), typeof(PrivacyPolicyPageViewModel), typeof(TermsAndConditionsPageViewModel),
                     typeof(PersonalDataPageViewModel), typeof(TelecareConsentPersonalDataViewModel), typeof(BrandWelcomeViewModel), typeof(AccessCodePageViewModel),
                     typeof(ManualBrandSelectionViewModel), typeof(DataSenderDebugPageViewModel), typeof(LogSwitchPageViewModel), typeof(PracticeInfoViewModel),
                     typeof(PermissionViewModel), typeof(EnvironmentSwitchDebugViewModel), typeof(LogGeneratorDebugViewModel), typeof(LoadedAssembliesViewModel),
                     typeof(CallControlViewModel), typeof(ForegroundServiceControlViewModel), typeof(UserRatingRequestDebugViewModel),
                     typeof(DataCollectionDebugPageViewModel), typeof(WellbeingDataDebugViewModel), typeof(DebugEventsViewModel), typeof(DebugViewModel),
                     typeof(HearingAidSettingsPageViewModel)
                 }))
        {
            services.AddTransient(type);
        }

        services.AddSingleton<HomeViewModel>().AddSingleton<HelpViewModel>().AddSingleton<LowBatteryIntervalViewModel>().AddSingleton<PowerOnDelayViewModel>();
        services.AddTransient<ILoadedAssembliesMetaInformationManager, LoadedAssembliesMetaInformationManager>();
        services.AddSingleton<IDebugViewItemService, DebugViewItemService>();
        services.AddTransient<ILoadedAssembliesService, LoadedAssembliesService>();
        services.AddSingleton<VersionTrackingService>();
        services.AddSingleton<IApplicationVersionService>(x => x.GetRequiredService<VersionTrackingService>());
        services.AddSingleton<IFormsPageCache, FormsPageCache>();
        services.AddSingleton<ISetHomepageHelperService, SetHomepageHelperService>();
        services.AddSingleton<FormsNavigationEventWrapper>();
        services.AddSingleton<IFormsNavigationEventWrapper>(x => x.GetRequiredService<FormsNavigationEventWrapper>());
        services.AddSingleton<FormsNavigationWrapper>();
        services.AddSingleton<IPlatformNavigationProvider>(x => x.GetRequiredService<FormsNavigationWrapper>());
        services.AddSingleton<IResolveViewForViewModelService, ResolveViewForViewModelService>();
        services.AddSingleton<IConfigurationManager, ConfigurationManager>();
        services.AddSingleton<ConfigurationTable>();
        services.AddSingleton<IPermissionIntentViewModelHolder, PermissionIntentViewModelHolder>();
        services.AddTransient<IPermissionViewModelUtility, PermissionViewModelUtility>();
        services.AddTransient<MainDrawerPageViewModel>();
        // 035's Startup, the wellbeing data menu.
        services.AddTransient<Component.Wellbeing.Data.Processing.DebugDataPage>();
        Container!.Populate(services);
        Get<ConfigurationTable>().Create();

        // NavigationMapper, the drawer's pages and the debug menu.
        Get<IResolveViewForViewModelService>().AddMappings(new[]
        {
            NavigationMapping<Type, Type>.FromTypes(typeof(HomeViewModel), typeof(HomePage)),
            NavigationMapping<Type, Type>.FromTypes(typeof(SettingsViewModel), typeof(SettingsPage)),
            NavigationMapping<Type, Type>.FromTypes(typeof(HelpViewModel), typeof(HelpPage)),
            NavigationMapping<Type, Type>.FromTypes(typeof(DebugViewModel), typeof(DebugPage)),
        });

        // InitializeViewRepository.
        var views = Get<IViewRepository>();
        var register = typeof(IViewRepository).GetMethod(nameof(IViewRepository.Register), 1, new[] { typeof(string) })!;
        foreach (var (path, page) in Pages)
        {
            register.MakeGenericMethod(page).Invoke(views, new object[] { path });
        }

        views.Register<Component.Wellbeing.Data.Processing.DebugDataPage>(Component.Wellbeing.Contracts.NavigationPaths.DataDebugPage);

        RegisterDebugPages();
    }

    /// <summary>The pages of these screens under their view paths.</summary>
    public static readonly IReadOnlyDictionary<string, Type> Pages = new Dictionary<string, Type>
    {
        [DraladexViewPaths.HomePage] = typeof(HomePage),
        [DraladexViewPaths.SettingsPage] = typeof(SettingsPage),
        [DraladexViewPaths.HearingAidSettingsPage] = typeof(HearingAidSettingsPage),
        [DraladexViewPaths.AppSettingsPage] = typeof(AppSettingsPage),
        [DraladexViewPaths.HelpPage] = typeof(HelpPage),
        [DraladexViewPaths.VersionsPage] = typeof(VersionsPage),
        [DraladexViewPaths.ImprintPage] = typeof(ImprintPage),
        [DraladexViewPaths.LegalNoticePage] = typeof(LegalNoticePage),
        [DraladexViewPaths.AppInfoPage] = typeof(AppInfoPage),
        [DraladexViewPaths.PrivacyPolicyPage] = typeof(PrivacyPolicyPage),
        [DraladexViewPaths.TermsAndConditionsPage] = typeof(TermsAndConditionsPage),
        [DraladexViewPaths.PersonalDataPage] = typeof(PersonalDataPage),
        [DraladexViewPaths.TelecareConsentPersonalDataPage] = typeof(TelecareConsentPersonalDataPage),
        [DraladexViewPaths.LowBatteryInterval] = typeof(LowBatteryInterval),
        [DraladexViewPaths.PowerOnDelays] = typeof(PowerOnDelays),
        [DraladexViewPaths.HandsFreePage] = typeof(HandsFreePage),
        [DraladexViewPaths.CallControlPage] = typeof(CallControlPage),
        [DraladexViewPaths.AudioStreamUsage] = typeof(AudioStreamUsage),
        [DraladexViewPaths.WellbeingSettingsPage] = typeof(WellbeingSettingsPage),
        [DraladexViewPaths.MeasurementUnitSelectionPage] = typeof(MeasurementUnitSelectionPage),
        [DraladexViewPaths.PermissionPage] = typeof(PermissionPage),
        [DraladexViewPaths.BrandWelcomePage] = typeof(BrandWelcomePage),
        [DraladexViewPaths.AccessCodePage] = typeof(AccessCodePage),
        [DraladexViewPaths.ManualBrandSelectionPage] = typeof(ManualBrandSelectionPage),
        [DraladexViewPaths.DebugPage] = typeof(DebugPage),
        [DraladexViewPaths.EventDebugPage] = typeof(EventDebugPage),
        [DraladexViewPaths.EnvironmentSwitchDebugPage] = typeof(EnvironmentSwitchDebugPage),
        [DraladexViewPaths.LogGeneratorDebugPage] = typeof(LogGeneratorDebugPage),
        [DraladexViewPaths.PracticeInfoPage] = typeof(PracticeInfoPage),
        [DraladexViewPaths.ForegroundServiceControlPage] = typeof(ForegroundServiceControlPage),
        [DraladexViewPaths.PushNotificationDebugPage] = typeof(PushNotificationDebugPage),
        [DraladexViewPaths.VideoCallDebugPage] = typeof(VideoCallDebugPage),
        [DraladexViewPaths.DataSenderDebugPage] = typeof(DataSenderDebugPage),
        [DraladexViewPaths.LogSwitchPage] = typeof(LogSwitchPage),
        [DraladexViewPaths.LoadedAssembliesPage] = typeof(LoadedAssembliesPage),
        [DraladexViewPaths.UserRatingRequestDebugPage] = typeof(UserRatingRequestDebugPage),
        [DraladexViewPaths.DataCollectionDebugPage] = typeof(DataCollectionDebugPage),
        [DraladexViewPaths.WellbeingDataDebugView] = typeof(WellbeingDataDebugView),
    };

    /// <summary>
    /// BootstrapperBase.RegisterDebugPages, the entries that open a page by its path (the log
    /// viewer and the Telecare consent page are another part's and another issue's).
    /// </summary>
    public static readonly (string Title, string Path)[] DebugMenu =
    {
        ("DA Events", DraladexViewPaths.EventDebugPage), ("Select Environment", DraladexViewPaths.EnvironmentSwitchDebugPage),
        ("Generate Logs", DraladexViewPaths.LogGeneratorDebugPage), ("PracticeInfo", DraladexViewPaths.PracticeInfoPage),
        ("Foreground Service Control", DraladexViewPaths.ForegroundServiceControlPage), ("Push Notification", DraladexViewPaths.PushNotificationDebugPage),
        ("Video Call", DraladexViewPaths.VideoCallDebugPage), ("Data Sender", DraladexViewPaths.DataSenderDebugPage),
        ("Log Switch", DraladexViewPaths.LogSwitchPage), ("Loaded Assemblies", DraladexViewPaths.LoadedAssembliesPage),
        ("User Rating Request", DraladexViewPaths.UserRatingRequestDebugPage), ("Data Collection", DraladexViewPaths.DataCollectionDebugPage),
        ("Wellbeing Data", DraladexViewPaths.WellbeingDataDebugView)
    };

    private void RegisterDebugPages()
    {
        var debugPageService = Get<IDebugViewItemService>();
        foreach (var (title, path) in DebugMenu)
        {
            debugPageService.RegisterDebugViewItem(DebugViewItem.From(title, false, () => Get<INavigationService>().NavigateAsync(path)));
        }
    }

    public T Get<T>() where T : class => Container.Resolve<T>();

    public HearingAids Aids { get; } = new();

    /// <summary>A fresh app window on a navigation page, as before the launch sequence.</summary>
    public void Start()
    {
        ((IApplication)new Application { MainPage = new NavigationPage(new ContentPage()) }).CreateWindow(null);
    }

    /// <summary>The page on top of the app's current navigation stack.</summary>
    public static Page Top => Application.Current!.MainPage switch
    {
        FlyoutPage flyout => ((NavigationPage)flyout.Detail).CurrentPage,
        NavigationPage navigation => navigation.CurrentPage,
        var page => page!
    };

    public async Task<TPage> OpenAsync<TPage>(string path) where TPage : Page
    {
        await Get<INavigationService>().NavigateAsync(path);
        return Assert.IsAssignableFrom<TPage>(Top);
    }
}

/// <summary>
/// 045's HomePage (in the app head, which the test cannot reference): the app's base page bound to
/// the Core's HomeViewModel.
/// </summary>
internal sealed class HomePage : AppBaseContentPage
{
    public HomePage(HomeViewModel homeViewModel) => BindingContext = homeViewModel;
}

/// <summary>
/// The phone: its key-value store, UI thread (runs work at once), installed version, runtime
/// permissions, the app's page in its settings, its notification shade; and the app head's texts
/// (each key reads as itself).
/// </summary>
internal sealed class Phone : IPreferences, IUiThreadService, IDispatcher, IDispatcherProvider, IPlatformUtility, ILocalNotificationManager,
    IVersionTracking, ILocalizationService, DRALADEX.Core.Services.AppRating.INativeAppRatingPopupService, DRALADEX.Core.Interfaces.Native.IForegroundServiceAgent
{
    private readonly ConcurrentDictionary<string, object?> _values = new();
    public readonly RuntimePermission Bluetooth = new(), Notifications = new();
    public readonly List<string> Shade = new();
    public int SettingsOpened, ReviewsRequested;
    public bool ForegroundServiceRunning;

    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(key);
    public void Remove(string key, string? sharedName = null) => _values.TryRemove(key, out _);
    public void Clear(string? sharedName = null) => _values.Clear();
    public void Set<T>(string key, T value, string? sharedName = null) => _values[key] = value;
    public T Get<T>(string key, T defaultValue, string? sharedName = null) => _values.TryGetValue(key, out var v) ? (T)v! : defaultValue;
    public Task ExecuteOnUiThread(Action action) { action(); return Task.CompletedTask; }
    public bool IsDispatchRequired => false;
    public bool Dispatch(Action action) { action(); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) => Dispatch(action);
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
    public IDispatcher? GetForCurrentThread() => this;

    public void GotoPlatformSettings() => SettingsOpened++;
    public Task RequestReview() { ReviewsRequested++; return Task.CompletedTask; }
    public bool StartForegroundService() => ForegroundServiceRunning = true;
    public bool StopForegroundService() => !(ForegroundServiceRunning = false);
    public int GoToSettingsIntentRequestCode { get; set; } = 32;

    public void ScheduleLocalNotification(LocalNotificationArgs args, out string responseMessage)
    {
        Shade.Add($"{args.Title}: {args.BodyText}");
        responseMessage = "scheduled";
    }

    public void ClearAllNotifications(out string responseMessage) { Shade.Clear(); responseMessage = "cleared"; }

    public string CurrentVersion => "2.4.1";
    public void Track() { }
    public bool IsFirstLaunchEver => false;
    public bool IsFirstLaunchForCurrentVersion => false;
    public bool IsFirstLaunchForCurrentBuild => false;
    public string CurrentBuild => "1";
    public string? PreviousVersion => null;
    public string? PreviousBuild => null;
    public string FirstInstalledVersion => CurrentVersion;
    public string FirstInstalledBuild => "1";
    public IReadOnlyList<string> VersionHistory => new[] { CurrentVersion };
    public IReadOnlyList<string> BuildHistory => new[] { "1" };
    public bool IsFirstLaunchForVersion(string version) => false;
    public bool IsFirstLaunchForBuild(string build) => false;

    public string GetLocalizedString(string key, params object[] formatArguments) => key;
    public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => key;
}

/// <summary>A runtime permission of the phone: the user's answer, given in the phone's settings.</summary>
internal sealed class RuntimePermission : IBluetoothPermissionManager, INotificationsPermissionManager
{
    public PermissionStatus Status = PermissionStatus.Denied;
    public Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> CheckPermissionStatus() => Task.FromResult((Status, false));
    public Task<(PermissionStatus permissionStatus, bool shouldShowRationale)> RequestPermission() => CheckPermissionStatus();
}

/// <summary>A paired pair of Bluetooth aids that report their firmware versions.</summary>
internal sealed class HearingAids : IBleHearingSystemProvider, IHearingSystem, IFirmwareVersionExtension
{
    public readonly Dictionary<Side, Version> Firmware = new();
    public IHearingSystem? BleHearingSystem => Firmware.Count == 0 ? null : this;
    public event EventHandler<BleHearingSystemChangedEventArgs>? BleHearingSystemChanged;
    public event EventHandler<HighPerformanceStateChangedArgs>? HighPerformanceStateChange;
    public event EventHandler<SelectionStatus>? SelectionStatusChanged;
    public bool IsSelected => true;
    public Side MasterSide => Side.Left;
    public IEnumerable<Side> Sides => Firmware.Keys;
    public Task DeselectAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    public T GetExtension<T>(params object[] args) where T : IExtension => this is T extension ? extension : default!;
    public HighPerformanceState GetHighPerformanceState(Side side) => default;
    public bool HasSide(Side side) => Firmware.ContainsKey(side);
    public Task<bool> SelectAsync(CancellationToken cancellationToken = default) => Task.FromResult(true);
    public string ToString(Side side) => side.ToString();
    public ValueTask<Version> GetAsync(Side side, CancellationToken cancellationToken = default) => ValueTask.FromResult(Firmware[side]);
}
