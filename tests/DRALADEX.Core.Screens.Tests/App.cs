using System.Collections.Concurrent;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.HaDataProvider.Services;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using Component.Telecare.Chat.Services;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.ViewModels.ControlCenter;
using DRALADEX.Core.ViewModels.Home;
using DRALADEX.Core.ViewModels.PairingSetup;
using DRALADEX.Core.ViewModels.PairingSetup.Acoustic;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Core.ViewModels.PairingSetup.QRCode;
using DRALADEX.Core.ViewModels.ProgramSetup;
using DRALADEX.Core.ViewModels.Toolbar;
using DRALADEX.Core.Views;
using DRALADEX.Core.Views.ControlCenter;
using DRALADEX.Core.Views.PairingSetup;
using DRALADEX.Core.Views.PairingSetup.Acoustic;
using DRALADEX.Core.Views.PairingSetup.BLE;
using DRALADEX.Core.Views.PairingSetup.QRCode;
using DRALADEX.Core.Views.ProgramSetup;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Navigation.MainDrawer;
using DRALADEX.Navigation.Services;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

// The phone's radio, speaker, locator and application are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Core.Screens.Tests;

/// <summary>
/// The app as 045's bootstrapper joins it, for the screens under test: the DryIoc container with
/// the app's rules, 058's Bluetooth.Init, 054's Acoustic.Init and 075's QrCode.Init, BootstrapperBase's
/// registrations of these pages, view models and services, the Core's navigation, and
/// InitializeViewRepository's paths. Only the phone (preferences, UI thread, radio, speaker) and
/// the aids are stand-ins.
/// </summary>
internal sealed class App
{
    public readonly DryIocLocatorAdapter Locator;
    public readonly Phone Phone = new();

    private static readonly Lazy<App> Instance = new(() => new App());

    public static App Current => Instance.Value;

    private App()
    {
        DispatcherProvider.SetCurrent(Phone);
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        Locator = new DryIocLocatorAdapter(container);
        BasicLocator.Initialize(Locator);
        RENBEVIA.Foundation.Bluetooth.Droid.Bluetooth.Init(Locator, Locator);
        RENBEVIA.Foundation.Acoustic.Droid.Acoustic.Init(Locator, Locator, OutputStream.Media);
        RENBEVIA.Foundation.QrCode.QrCode.Init(Locator, Locator);

        var services = new ServiceCollection().AddLogging();
        // The phone.
        services.AddSingleton<IPreferences>(Phone);
        services.AddSingleton<IUiThreadService>(Phone);
        services.AddSingleton<IFoundationConfigurationManager>(Phone);
        services.AddSingleton<IConfigurationService>(sp => new ConfigurationService(sp.GetRequiredService<IPreferences>()));
        // DRALADEX.Core ComponentsStartup.
        services.AddSingleton<IViewRepository, ViewRepository>();
        services.AddSingleton<INavigationService, NavigationService>();
        // BootstrapperBase.RegisterViewModels.
        services.AddTransient<SetupSelectionViewModel>();
        services.AddTransient<BlePairingViewModel>();
        services.AddTransient<BLEPairingFailedViewModel>();
        services.AddTransient<BLEInstructionsPageViewModel>();
        services.AddTransient<DiscoveredDevicesPageViewModel>();
        services.AddTransient<HiCategorySelectionViewModel>();
        services.AddTransient<AcousticConnectionInstructionViewModel>();
        services.AddTransient<AcousticConnectionConfirmationViewModel>();
        services.AddTransient<ConnectionSuccessViewModel>();
        services.AddTransient<ProgramSelectorViewModel>();
        services.AddTransient<QRCodeScanFailureViewModel>();
        services.AddTransient<QRCodeScanningViewModel>();
        services.AddTransient<ProgramConfigurationViewModel>();
        services.AddSingleton<HomeViewModel>();
        // BootstrapperBase.RegisterViews.
        services.AddTransient<SetupSelectionPage>();
        services.AddTransient<BLEPairingPage>();
        services.AddTransient<BLEPairingFailedPage>();
        services.AddTransient<BLEInstructionsPage>();
        services.AddTransient<DiscoveredDevicesPage>();
        services.AddTransient<HICategorySelectionPage>();
        services.AddTransient<AcousticConnectionInstructionPage>();
        services.AddTransient<AcousticConnectionConfirmationPage>();
        services.AddTransient<ConnectionSuccessPage>();
        services.AddTransient<ProgramSelectorPage>();
        services.AddTransient<QRCodeScanFailurePage>();
        services.AddTransient<QRCodeScanningPage>();
        services.AddTransient<ProgramConfigurationPage>();
        services.AddTransient<HomePage>();
        services.AddTransient<ControlCenterView>();
        // BootstrapperBase.RegisterAppClasses.
        services.AddSingleton<IFormsPageCache, FormsPageCache>();
        services.AddSingleton<ISetHomepageHelperService, SetHomepageHelperService>();
        services.AddSingleton<FormsNavigationEventWrapper>();
        services.AddSingleton<IFormsNavigationEventWrapper>(x => x.GetRequiredService<FormsNavigationEventWrapper>());
        services.AddSingleton<FormsNavigationWrapper>();
        services.AddSingleton<IPlatformNavigationProvider>(x => x.GetRequiredService<FormsNavigationWrapper>());
        services.AddSingleton<IResolveViewForViewModelService, ResolveViewForViewModelService>();
        services.AddSingleton<IPopupNavigationService, PopupNavigationService>();
        services.AddSingleton<IConnectionStateProvider, ConnectionStateProvider>();
        services.AddSingleton<AppLaunchManager>();
        services.AddSingleton<IAppLaunchManager>(x => x.GetRequiredService<AppLaunchManager>());
        services.AddSingleton<AppSetupStateHandler>();
        services.AddSingleton<IAppSetupStateHandler>(sp => sp.GetRequiredService<AppSetupStateHandler>());
        services.AddSingleton<IDraladexPairingService, DraladexPairingService>();
        services.AddSingleton<IDraladexUnpairingService, DraladexUnpairingService>();
        services.AddTransient<IPairingFacade, PairingFacade>();
        services.AddTransient<IHearingSystemPersistenceService, HearingSystemPersistenceService>();
        services.AddSingleton<IProgramNameToPnlTranslator, ProgramNameToPnlTranslator>();
        services.AddTransient<IProgramClientHelper, ProgramClientHelper>();
        services.AddSingleton<IWriteProgramService, WriteProgramService>();
        services.AddSingleton<IProgramFacade, ProgramFacade>();
        services.AddSingleton<HearingSystemProvider>();
        services.AddSingleton<IHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IArcHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IBleHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddTransient<MainDrawerPageViewModel>();
        // The drawer's other pages (BootstrapperBase.RegisterViewModels) and what they rest on; the
        // app head's texts are stood in for.
        services.AddSingleton<DRALADEX.Core.ViewModels.Settings.SettingsViewModel>();
        services.AddSingleton<DRALADEX.Core.ViewModels.Help.HelpViewModel>();
        services.AddSingleton<Component.Consent.Abstraction.Services.IConsentManagementService, Component.Consent.Services.ConsentManagementService>();
        services.AddSingleton<ILocalizationService, AppTexts>();
        services.AddTransient<DRALADEX.Core.Views.Settings.SettingsPage>();
        services.AddTransient<DRALADEX.Core.Views.Help.HelpPage>();
        services.AddTransient<RTAppToolbarViewModel>();
        services.AddSingleton<ControlCenterViewModel>();
        services.AddTransient<ConnectionStatusViewModel>();
        services.AddTransient<BatteryStatusViewModel>();
        services.AddTransient<BatteryControlCenterItem>();
        container.Populate(services);
        foreach (var listener in Locator.GetAllOnInitializedListener())
            listener(Locator);

        // BootstrapperBase.InitializeViewRepository.
        var views = Get<IViewRepository>();
        views.Register<SetupSelectionPage>(DraladexViewPaths.SetupSelectionPage);
        views.Register<BLEPairingPage>(DraladexViewPaths.BLEPairingPage);
        views.Register<BLEPairingFailedPage>(DraladexViewPaths.BLEPairingFailedPage);
        views.Register<BLEInstructionsPage>(DraladexViewPaths.BLEInstructionsPage);
        views.Register<DiscoveredDevicesPage>(DraladexViewPaths.DiscoveredDevicesPage);
        views.Register<HICategorySelectionPage>(DraladexViewPaths.HICategorySelectionPage);
        views.Register<AcousticConnectionInstructionPage>(DraladexViewPaths.AcousticConnectionInstructionPage);
        views.Register<AcousticConnectionConfirmationPage>(DraladexViewPaths.AcousticConnectionConfirmationPage);
        views.Register<ConnectionSuccessPage>(DraladexViewPaths.ConnectionSuccessPage);
        views.Register<ProgramSelectorPage>(DraladexViewPaths.ProgramSelectorPage);
        views.Register<QRCodeScanFailurePage>(DraladexViewPaths.QRCodeScanFailurePage);
        views.Register<QRCodeScanningPage>(DraladexViewPaths.QRCodeScanningPage);
        views.Register<ProgramConfigurationPage>(DraladexViewPaths.ProgramConfigurationPage);
        views.Register<HomePage>(DraladexViewPaths.HomePage);
        views.Register<ControlCenterView>(DraladexViewPaths.ControlCenterPopup);
        views.Register<DRALADEX.Core.Views.Settings.SettingsPage>(DraladexViewPaths.SettingsPage);
        views.Register<DRALADEX.Core.Views.Help.HelpPage>(DraladexViewPaths.HelpPage);
        // NavigationMapper, the drawer's pages.
        Get<IResolveViewForViewModelService>().AddMappings(new[]
        {
            DRALADEX.Navigation.Utils.NavigationMapping<Type, Type>.FromTypes(typeof(HomeViewModel), typeof(HomePage)),
            DRALADEX.Navigation.Utils.NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Settings.SettingsViewModel), typeof(DRALADEX.Core.Views.Settings.SettingsPage)),
            DRALADEX.Navigation.Utils.NavigationMapping<Type, Type>.FromTypes(typeof(DRALADEX.Core.ViewModels.Help.HelpViewModel), typeof(DRALADEX.Core.Views.Help.HelpPage)),
        });
    }

    public T Get<T>() where T : class => Locator.Resolve<T>();

    public static BluetoothLE Radio => (BluetoothLE)CrossBluetoothLE.Current;

    /// <summary>A fresh app window with nothing paired, as at first start.</summary>
    public async Task StartAsync()
    {
        ((IApplication)new Application { MainPage = new NavigationPage(new ContentPage()) }).CreateWindow(null);
        // The aids of an earlier test are released as the app releases them.
        await Get<IDraladexUnpairingService>().UnpairAsync(default);
        Get<HearingSystemProvider>().ArcHearingSystem = null;
        await Get<IAppLaunchManager>().InitiateLaunchSequence();
    }

    /// <summary>The page on top of the app's current navigation stack.</summary>
    public static Page Top => Application.Current!.MainPage switch
    {
        FlyoutPage flyout => ((NavigationPage)flyout.Detail).CurrentPage,
        NavigationPage navigation => navigation.CurrentPage,
        var page => page!
    };

    public static TViewModel Shown<TViewModel>() => Assert.IsType<TViewModel>(Top.BindingContext);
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
/// The phone: its key-value store, its UI thread (runs work at once), and the stored pairing type.
/// </summary>
internal sealed class Phone : IPreferences, IFoundationConfigurationManager, IUiThreadService, IDispatcher, IDispatcherProvider
{
    private readonly ConcurrentDictionary<string, object?> _values = new();
    public PairingType PairingType { get; set; }
    public string AppVersion { get; set; } = "";
    public string DatabaseVersion { get; set; } = "";
    public Component.Branding.Abstractions.Enums.EnumBrand AppBrand { get; set; }
    public DRALADEX.Core.MobilePlatform AppPlatform { get; set; }
    public DRALADEX.Core.EnumTypes.Languages Language { get; set; }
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
}

/// <summary>
/// A D13 hearing aid as the radio sees it: an advertisement with its side and the binaural id it
/// shares with its partner, the hearing-aid service with its basic control command, and its
/// active program info (version 2: battery level code 5, 80 %). With a configuration file, the
/// aid also sends it on request.
/// </summary>
internal sealed class HearingAid
{
    private const string Letters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ ";
    private static int _count;

    public HearingAid(RENBEVIA.Foundation.Shared.Abstractions.Models.Side side, int binauralId, byte[]? configuration = null)
    {
        var number = Interlocked.Increment(ref _count);
        byte[] id = [.. new byte[10], 0x00, 0x11, 0x22, 0x33, 0x66, (byte)number];
        var serial = BitConverter.GetBytes($"CD34AB56E{number % 10}".Select((c, i) => (long)Letters.IndexOf(c) << (54 - 6 * i)).Sum());
        byte sideByte = side == RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Left ? (byte)0x20 : (byte)0x60;
        byte[] manufacturerData = [0x95, 0x02, 0x10, 20, 0, 0, 0, 0, 0, 0, 0, .. serial, 0, sideByte, (byte)(binauralId >> 8), (byte)binauralId];
        Radio = new RENBEVIA.Plugin.BLE.Device(new Guid(id), "HA",
            new AdvertisementRecord(AdvertisementRecordType.ManufacturerSpecificData, manufacturerData),
            new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, "HA"u8.ToArray()));
        var hi = Radio.AddService(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49"));
        BasicControl = hi.AddCharacteristic(Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
        var activeProgramInfo = new byte[20];
        activeProgramInfo[4] = 5;
        hi.AddCharacteristic(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Read | CharacteristicPropertyType.Notify, activeProgramInfo);
        Radio.AddService(Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"));
        if (configuration == null) return;
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010005"), CharacteristicPropertyType.Read,
            [0, configuration[2], configuration[1], configuration[0]]);
        var file = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010008"), CharacteristicPropertyType.Notify);
        var advanced = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010007"), CharacteristicPropertyType.Write);
        advanced.OnWrite = command =>
        {
            if (command is [0x27, 0x08, 0, 0, var frame])
                file.Notify([frame, .. configuration.Skip(frame * 19).Take(frame == 3 ? 18 : 19)]);
            return null;
        };
    }

    public RENBEVIA.Plugin.BLE.Device Radio { get; }
    public Characteristic BasicControl { get; }
}
