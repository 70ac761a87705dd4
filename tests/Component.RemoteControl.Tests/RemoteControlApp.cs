using Component.Branding.Abstractions;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using Component.Wellbeing.Abstractions.Interfaces;
using DryIoc;
using Microsoft.Extensions.DependencyInjection;
using IHearingSystemFactory = RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystemFactory;
using RENBEVIA.Foundation.Audio.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Tests;

/// <summary>
/// The remote control as the app joins it: 023's AddRemoteControl on a MauiAppBuilder (which adds 022 and 021),
/// the foundation's providers, the host's services as fakes, then ConfigureRemoteControl. A Bluetooth system with
/// both sides connected is current unless a test changes it.
/// </summary>
public sealed class RemoteControlApp
{
    /// <summary>The foundation (Acoustic.Init with Audio and Shared), once per process as the app's bootstrapper runs it.</summary>
    private static readonly Lazy<DryIocLocatorAdapter> Foundation = new(() =>
    {
        var container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        var locator = new DryIocLocatorAdapter(container);
        RENBEVIA.Foundation.Acoustic.Droid.Acoustic.Init(locator, locator, OutputStream.Media);
        foreach (var listener in locator.GetAllOnInitializedListener())
            listener(locator);
        return locator;
    });

    public BleHs Ble { get; } = new(Side.Left, Side.Right);
    public HsProviders HearingSystems { get; } = new();
    public ProgramStore Programs { get; } = new();
    public Fake<IRemoteControlClientHelper> Client { get; }
    public Fake<IRemoteControlClientFeatureHelper> Features { get; }
    public Fake<IFeatureTrackingService> Tracking { get; }
    public Fake<IAlertService> Alerts { get; }
    public Fake<IApplicationFeatureService> AppFeatures { get; }
    public Fake<INavigationService> Navigation { get; }
    public Fake<IPairingTypeService> Pairing { get; }
    public IServiceProvider Services { get; }

    public RemoteControlApp()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        // What the aids report when asked for their current levels.
        Ble.Ext<IVolumeExtension>().Answers["GetAsync"] = _ => Resolve<IVolumeProvider>().FromSlider(8);
        Ble.Ext<ITinnitusExtension>().Answers["GetAsync"] = _ => Resolve<ITinnitusVolumeProvider>().FromSlider(5);
        Ble.Ext<ISoundBalanceExtension>().Answers["GetAsync"] = _ => Resolve<ISoundBalanceProvider>().FromSlider(0);
        Ble.Ext<ICrosVolumeExtension>().Answers["GetAsync"] = _ => Resolve<ICrosVolumeProvider>().FromSlider(0);
        HearingSystems.SetBle(Ble);
        var builder = MauiApp.CreateBuilder();
        MAUI.Platforms.Startup.AddRemoteControl(builder);
        var services = builder.Services.AddLogging()
            .AddSingleton<IBleHearingSystemProvider>(HearingSystems)
            .AddSingleton<IArcHearingSystemProvider>(HearingSystems)
            .AddSingleton<IProgramClientHelper>(Programs)
            .AddSingleton<IPreferences>(new InMemoryPreferences())
            .AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()))
            .AddSingleton<IUiThreadService, UiThreadService>()
            .AddSingleton<IViewRepository, ViewRepository>()
            .AddSingleton(Resolve<IVolumeProvider>())
            .AddSingleton(Resolve<ITinnitusVolumeProvider>())
            .AddSingleton(Resolve<ISoundBalanceProvider>())
            .AddSingleton(Resolve<ICrosVolumeProvider>());
        Client = Add<IRemoteControlClientHelper>(services);
        Features = Add<IRemoteControlClientFeatureHelper>(services);
        Tracking = Add<IFeatureTrackingService>(services);
        Alerts = Add<IAlertService>(services);
        AppFeatures = Add<IApplicationFeatureService>(services);
        Navigation = Add<INavigationService>(services);
        Add<ILocalizationService>(services).Answers["GetLocalizedString"] = a => a[0];
        Pairing = Add<IPairingTypeService>(services);
        Pairing.Answers["GetPairingType"] = _ => global::Component.Contracts.Models.PairingType.BleBi;
        Add<IWellbeingComponentStateHandler>(services);
        Add<IDigitalAssistantProActivityUsage>(services);
        // The brand names its images as asked.
        Add<IBrandingService>(services).Answers["GetBrandImageName"] = a => a[0];
        Services = builder.Build().Services;
        MAUI.Platforms.Startup.ConfigureRemoteControl(Services);
    }

    public static T Resolve<T>() where T : class => Foundation.Value.Resolve<T>();

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>An acoustic system paired by tones to both sides, made current instead of (or beside) the Bluetooth one.</summary>
    public async Task UseAcousticAsync(bool keepBluetooth = false)
    {
        var arc = await Resolve<IHearingSystemFactory>().CreateAsync(new HashSet<Side> { Side.Left, Side.Right }, Brand.Siemens, default);
        if (!keepBluetooth)
            HearingSystems.SetBle(null);
        HearingSystems.SetArc(arc);
    }

    /// <summary>What the host's feature tracking got: event type and its one field.</summary>
    public IEnumerable<(string Type, string Field, object Value)> Tracked =>
        Tracking.Args("TrackEvent").Select(a => (global::Component.Contracts.Models.DataTrackingEvent)a[1]!)
            .SelectMany(e => e.Fields.Select(f => (e.EventType, f.Key, f.Value)));

    private static Fake<T> Add<T>(IServiceCollection services) where T : class
    {
        var (instance, fake) = Fake<T>.Create();
        services.AddSingleton(instance);
        return fake;
    }
}
