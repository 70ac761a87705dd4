using System.Reflection;
using Component.Contracts;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.MAUI.Wrappers.SecureStorageWrapper;
using Component.Core.Services;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Platforms = Component.HaDataProvider.Maui.Platforms;

namespace Component.Onboarding.Tests;

// The phone around the HaDataProvider component: network, Bluetooth radio, the selected hearing
// system (the Bluetooth core is not in these tests), device info, launcher and secure storage.

internal sealed class Phone : IConnectivity, IAdapter, IBleHearingSystemProvider, IDeviceInfo, ILauncher, ISecureStorageWrapper
{
    private readonly Dictionary<string, string> _secrets = new();
    public NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;
    public event EventHandler<AdapterState>? AdapterStateChanged;
    public event EventHandler<BleHearingSystemChangedEventArgs>? BleHearingSystemChanged;
    public bool BluetoothAvailable => true;
    public bool BluetoothIsOn { get; set; } = true;
    public ValueTask<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken = default) => ValueTask.FromResult(BluetoothIsOn);
    public IHearingSystem BleHearingSystem { get; set; }
    public bool CoachInstalled { get; set; }
    public DisplayInfo Display { get; set; } = new(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0);

    public void SetInternet(NetworkAccess access)
    {
        NetworkAccess = access;
        ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(access, ConnectionProfiles));
    }

    public void Select(IHearingSystem hearingSystem)
    {
        var old = BleHearingSystem;
        BleHearingSystem = hearingSystem;
        BleHearingSystemChanged?.Invoke(this, new BleHearingSystemChangedEventArgs(old, hearingSystem));
    }

    public void SetBluetooth(bool on)
    {
        BluetoothIsOn = on;
        AdapterStateChanged?.Invoke(this, on ? AdapterState.On : AdapterState.Off);
    }

    public string Model => "Phone";
    public string Manufacturer => "Maker";
    public string Name => "Phone";
    public string VersionString => "14";
    public Version Version => new(14, 0);
    public DevicePlatform Platform => DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Physical;
    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(CoachInstalled);
    public Task<bool> CanOpenAsync(string uri) => CanOpenAsync(new Uri(uri));
    public Task<bool> OpenAsync(Uri uri) => throw new NotSupportedException();
    public Task<bool> OpenAsync(string uri) => throw new NotSupportedException();
    public Task<bool> OpenAsync(OpenFileRequest request) => throw new NotSupportedException();
    public Task<bool> TryOpenAsync(Uri uri) => throw new NotSupportedException();
    public Task<bool> TryOpenAsync(string uri) => throw new NotSupportedException();
    public Task<string?> GetAsync(string key) => Task.FromResult(_secrets.GetValueOrDefault(key));
    public Task SetAsync(string key, string value) => Task.FromResult(_secrets[key] = value);
    public bool Remove(string key) => _secrets.Remove(key);
    public void RemoveAll() => _secrets.Clear();
}

/// <summary>
/// A selected hearing system with the given sides and serial numbers, all connected.
/// </summary>
public class Aids : DispatchProxy
{
    private Dictionary<Side, string> _serials = new();

    public static IHearingSystem With(params (Side Side, string Serial)[] sides) => Of<IHearingSystem>(sides.ToDictionary(s => s.Side, s => s.Serial));

    private static T Of<T>(Dictionary<Side, string> serials)
    {
        var proxy = Create<T, Aids>();
        ((Aids)(object)proxy!)._serials = serials;
        return proxy;
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args) => method!.Name switch
    {
        "GetExtension" => typeof(Aids).GetMethod(nameof(Of), BindingFlags.NonPublic | BindingFlags.Static)!.MakeGenericMethod(method.GetGenericArguments()).Invoke(null, [_serials]),
        "get_Sides" => _serials.Keys.ToList(),
        "get_MasterSide" => _serials.Keys.First(),
        "HasSide" => _serials.ContainsKey((Side)args![0]!),
        "GetSerialNumber" => _serials[(Side)args![0]!],
        "GetConnectionStatus" => ConnectionStatus.Connected,
        _ when method.Name.StartsWith("add_") || method.Name.StartsWith("remove_") => null,
        _ => throw new NotSupportedException(method.Name)
    };
}

/// <summary>
/// Sends the component's partner requests to the local server instead of the partner's host.
/// </summary>
internal sealed class ToLocalServer(string url) : DelegatingHandler(new HttpClientHandler())
{
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        request.RequestUri = new Uri(new Uri(url), request.RequestUri!.PathAndQuery);
        return base.SendAsync(request, cancellationToken);
    }
}

internal static class HaDataProviderHost
{
    /// <summary>
    /// Builds the app the way 045 does: 039's AddHaDataProvider (which adds 015 and 014), the host's
    /// services, then ConfigureHaDataProvider.
    /// </summary>
    public static IServiceProvider Start(Phone phone, LocalServer server, Lifecycle lifecycle)
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        // The brand's switch colours, which the app's branding puts in the app resources.
        var app = new Application();
        app.Resources["BlueToothSwitchOnColor"] = Color.FromArgb("#34C759");
        app.Resources["BlueToothSwitchOffColor"] = Color.FromArgb("#CFCFCF");
        var builder = MauiApp.CreateBuilder();
        Platforms.Startup.AddHaDataProvider(builder);
        builder.Services.AddLogging()
            .AddSingleton<IDeviceInfo>(phone).AddSingleton<ILauncher>(phone)
            .AddSingleton<IAdapter>(phone).AddSingleton<IBleHearingSystemProvider>(phone)
            .AddSingleton<IInternetConnectivityWatchdog>(new InternetConnectivityWatchdog(phone))
            .AddSingleton<ISecureConfigurationService>(new SecureConfigurationService(phone))
            .AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()))
            .AddSingleton<IApplicationLifecycle>(lifecycle)
            .AddSingleton<IViewRepository, ViewRepository>()
            .AddSingleton<IPopupNavigationService, PopupNavigationService>()
            .AddSingleton<ILocalizationService, KeyTexts>()
            .AddSingleton<IColorRepository, DefaultColors>()
            .AddSingleton<IDeviceInformationService>(new DeviceInformationService(() => phone.Display))
            .AddSingleton<ITimerFactory, TimerFactory>()
            .AddSingleton<Consent.Services.IToastMessageService, Consent.Maui.Services.ToastMessageService>()
            .AddSingleton(new Consent.ViewModels.ToastMessageViewModel { MessageText = "", Duration = 0 })
            .AddTransient<Consent.Maui.Views.ToastMessage>()
            .AddHttpClient("haDataProvider").ConfigurePrimaryHttpMessageHandler(() => new ToLocalServer(server.Url));
        var provider = builder.Build().Services;
        Platforms.Startup.ConfigureHaDataProvider(provider);
        provider.GetRequiredService<IViewRepository>().Register<Consent.Maui.Views.ToastMessage>(Consent.ViewPaths.ToastMessage);
        return provider;
    }
}
