using System.Collections.Concurrent;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Services;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Adapters;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.RemoteFitting;
using DRALADEX.Core.Services.Backend;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.CloudProMobile.SignalRClient.Services;
using Component.RemoteControl.Contracts;
using Component.Telecare.Chat.Services;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Plugin.BLE;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

// The phone's radio (CrossBluetoothLE.Current) and the locator are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DRALADEX.Core.HearingSystem.Tests;

/// <summary>
/// The app core as 045's BootstrapperBase and Android Bootstrapper join it: the DryIoc container
/// with the app's rules, 058's Bluetooth.Init, then the Core registrations of RegisterAppClasses.
/// Only the phone (preferences, radio) and the aids are stand-ins.
/// </summary>
internal sealed class App
{
    public readonly Container Container;
    public readonly DryIocLocatorAdapter Locator;
    public readonly Phone Phone = new();
    public readonly Hub Hub = new();

    private static readonly Lazy<App> Instance = new(() => new App());

    /// <summary>Bluetooth.Init runs once per process, as in the app.</summary>
    public static App Current => Instance.Value;

    private App()
    {
        Container = new Container(rules => rules.WithoutThrowOnRegisteringDisposableTransient()
            .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace)
            .With(FactoryMethod.ConstructorWithResolvableArguments));
        Locator = new DryIocLocatorAdapter(Container);
        BasicLocator.Initialize(Locator);
        RENBEVIA.Foundation.Bluetooth.Droid.Bluetooth.Init(Locator, Locator);

        var services = new ServiceCollection().AddLogging();
        // The components' startups, as Core's ComponentsStartup runs them.
        Component.CloudProMobile.CloudProgrammer.Startup.ConfigureServices(services);
        // The Android Bootstrapper's native services: the call screen's host and 002.
        Component.AudioVideoCall.Maui.Startup.ConfigureServices(services);
        Component.AudioVideoCall.Droid.Startup.ConfigureServices(services);
        services.AddSingleton<IPreferences>(Phone);
        services.AddSingleton<IConfigurationService>(sp => new ConfigurationService(sp.GetRequiredService<IPreferences>()));
        services.AddSingleton<IFoundationConfigurationManager>(Phone);
        services.AddSingleton<INavigationService>(Phone);
        services.AddSingleton<DigitalAssistantNavigator>();
        services.AddSingleton<IDigitalAssistantNavigator>(sp => sp.GetRequiredService<DigitalAssistantNavigator>());
        services.AddSingleton<IDigitalAssistantHelper>(sp => sp.GetRequiredService<DigitalAssistantNavigator>());
        services.AddSingleton<IDraladexPairingService, DraladexPairingService>();
        services.AddSingleton<IDraladexUnpairingService, DraladexUnpairingService>();
        services.AddTransient<IPairingFacade, PairingFacade>();
        services.AddTransient<IHearingSystemPersistenceService, HearingSystemPersistenceService>();
        services.AddSingleton<IProgramNameToPnlTranslator, ProgramNameToPnlTranslator>();
        services.AddTransient<IProgramClientHelper, ProgramClientHelper>();
        services.AddSingleton<IWriteProgramService, WriteProgramService>();
        services.AddSingleton<IProgramFacade, ProgramFacade>();
        services.AddSingleton<IRemoteFittingService, RemoteFittingService>();
        services.AddSingleton<IPushNotificationService, PushNotificationService>();
        services.AddSingleton<DirectRemoteFittingService>();
        services.AddSingleton<HearingSystemProvider>();
        services.AddSingleton<IHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IArcHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IBleHearingSystemProvider>(x => x.GetRequiredService<HearingSystemProvider>());
        Container.Populate(services);
        Container.RegisterInstance<IHubConnectionWrapperFactory>(Hub);
        foreach (var listener in Locator.GetAllOnInitializedListener())
            listener(Locator);
    }

    public T Get<T>() where T : class => Locator.Resolve<T>();

    public static BluetoothLE Radio => (BluetoothLE)CrossBluetoothLE.Current;
}

/// <summary>
/// The phone's screen (the pages opened, by path), its key-value store, and (until part 1's FoundationConfigurationManager joins this
/// branch) the stored pairing type.
/// </summary>
internal sealed class Phone : IPreferences, IFoundationConfigurationManager, INavigationService
{
    public readonly List<string> Pages = new();
    public Task NavigateAsync(string viewPath, INavigationParameters? parameters = null) { Pages.Add(viewPath); return Task.CompletedTask; }
    public Task SetRootView(string viewPath, INavigationParameters? parameters = null) => NavigateAsync(viewPath, parameters);
    public Task GoBackAsync() => Task.CompletedTask;
    public Task PopToRootAsync() => Task.CompletedTask;
    private readonly ConcurrentDictionary<string, object?> _values = new();
    public PairingType PairingType { get; set; }
    public string AppVersion { get; set; }
    public string DatabaseVersion { get; set; }
    public Component.Branding.Abstractions.Enums.EnumBrand AppBrand { get; set; }
    public DRALADEX.Core.MobilePlatform AppPlatform { get; set; }
    public DRALADEX.Core.EnumTypes.Languages Language { get; set; }
    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(key);
    public void Remove(string key, string? sharedName = null) => _values.TryRemove(key, out _);
    public void Clear(string? sharedName = null) => _values.Clear();
    public void Set<T>(string key, T value, string? sharedName = null) => _values[key] = value;
    public T Get<T>(string key, T defaultValue, string? sharedName = null) => _values.TryGetValue(key, out var v) ? (T)v! : defaultValue;
}

/// <summary>
/// A D13 hearing aid as the radio sees it: an advertisement with its side and the binaural id 300
/// it shares with its partner, and the GATT services 058 talks to.
/// </summary>
internal sealed class HearingAid
{
    private const string Letters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ ";
    private static int _count;

    public HearingAid(RENBEVIA.Foundation.Shared.Abstractions.Models.Side side, int binauralId, bool withServices = true, byte[]? configuration = null)
    {
        var number = Interlocked.Increment(ref _count);
        var address = $"00:11:22:33:55:{number:X2}";
        // The radio's id of a device is its address in the last six bytes.
        byte[] id = [.. new byte[10], 0x00, 0x11, 0x22, 0x33, 0x55, (byte)number];
        // Ten letters of six bits each, the first in the highest bits, sent little-endian.
        var serial = BitConverter.GetBytes($"CD34AB56E{number % 10}".Select((c, i) => (long)Letters.IndexOf(c) << (54 - 6 * i)).Sum());
        // The top two bits of byte 20 are the side (0 left, 1 right).
        byte sideByte = side == RENBEVIA.Foundation.Shared.Abstractions.Models.Side.Left ? (byte)0x20 : (byte)0x60;
        byte[] manufacturerData = [0x95, 0x02, 0x10, 20, 0, 0, 0, 0, 0, 0, 0, .. serial, 0, sideByte, (byte)(binauralId >> 8), (byte)binauralId];
        Radio = new RENBEVIA.Plugin.BLE.Device(new Guid(id), "HA",
            new AdvertisementRecord(AdvertisementRecordType.ManufacturerSpecificData, manufacturerData),
            new AdvertisementRecord(AdvertisementRecordType.CompleteLocalName, "HA"u8.ToArray()));
        if (!withServices) return;
        var hi = Radio.AddService(Guid.Parse("c8f777d0-21b2-45b8-87f8-bd49a13eff49"));
        BasicControl = hi.AddCharacteristic(Guid.Parse("c8f747ac-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Write);
        Radio.AddService(Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"));
        if (configuration == null) return;
        // The configuration file: its checksum to read, and its 75 bytes sent in frames of 19 on
        // request (0x27 0x08 0 0 frame on the advanced control command).
        hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010005"), CharacteristicPropertyType.Read,
            [0, configuration[2], configuration[1], configuration[0]]);
        var file = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010008"), CharacteristicPropertyType.Notify);
        // Active program info, version 2 (20 bytes): program 1 is on.
        hi.AddCharacteristic(Guid.Parse("c8f7fac0-21b2-45b8-87f8-bd49a13eff49"), CharacteristicPropertyType.Read | CharacteristicPropertyType.Notify, new byte[20]);
        var advanced = hi.AddCharacteristic(Guid.Parse("00000000-0000-4000-8000-000000010007"), CharacteristicPropertyType.Write);
        advanced.OnWrite = command =>
        {
            if (command is [0x27, 0x08, 0, 0, var frame])
                file.Notify([frame, .. configuration.Skip(frame * 19).Take(frame == 3 ? 18 : 19)]);
            return null;
        };
    }

    public RENBEVIA.Plugin.BLE.Device Radio { get; }
    public Characteristic? BasicControl { get; }
}
