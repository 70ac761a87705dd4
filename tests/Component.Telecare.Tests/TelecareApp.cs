using System.Drawing;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.ColorPalette;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.HearingAidConnection.Abstractions;
using Component.Http.Abstractions;
using Component.Http.Abstractions.Model;
using Component.Telecare.Chat.Models;
using Component.Telecare.Chat.Services;
using Component.Telecare.Core.ViewModels;
using Component.Telecare.DailySatisfaction.Services.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Services;
using Newtonsoft.Json;
using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;
using Color = System.Drawing.Color;
using ITimer = Component.Contracts.ITimer;

// One app per test; the popup stack and the MAUI application are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.Telecare.Tests;

/// <summary>
/// The Telecare components as the app starts them: each Startup.ConfigureServices into one collection
/// with the app's HTTP, configuration, connectivity, navigation and popup services, then each Startup.Configure.
/// The backends are a local HTTP listener; the phone and the app host are <see cref="Host"/>.
/// </summary>
internal sealed class TelecareApp : IDisposable
{
    public Backend Backend { get; } = new();
    public Host Host { get; } = new();
    public FakeConnectivity Network { get; } = new();
    public ServiceProvider Services { get; }

    public TelecareApp()
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        foreach (var popup in MopupService.Instance.PopupStack)
            MopupService.Instance.RemovePageAsync(popup);
        _ = new Application { MainPage = new NavigationPage(new ContentPage()) };
        var services = new ServiceCollection().AddLogging();
        Http.Startup.ConfigureServices(services);
        Core.MAUI.Startup.ConfigureServices(services);
        Chat.Maui.Startup.ConfigureServices(services);
        DailySatisfaction.Maui.Startup.ConfigureServices(services);
        Lessons.MAUI.Startup.ConfigureServices(services);
        services.AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()));
        services.AddSingleton<IInternetConnectivityWatchdog>(new InternetConnectivityWatchdog(Network));
        services.AddSingleton<IViewRepository>(sp => new ViewRepository(sp));
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<IPopupNavigationService, PopupNavigationService>();
        // 008's device information over the phone's display.
        services.AddSingleton<IDeviceInformationService>(new DeviceInformationService(() => new DisplayInfo(1080, 2400, 3, DisplayOrientation.Portrait, DisplayRotation.Rotation0)));
        services.AddSingleton(new SQLiteAsyncConnection(Path.Combine(Path.GetTempPath(), $"telecare-{Guid.NewGuid():N}.db")));
        services.AddSingleton<IColorPalette>(Host.Palette);
        foreach (var hostService in Host.GetType().GetInterfaces().Where(i => i != typeof(IDisposable)))
            services.AddSingleton(hostService, Host);
        Services = services.BuildServiceProvider();
        Core.MAUI.Startup.Configure(Services);
        Chat.Maui.Startup.Configure(Services);
        DailySatisfaction.Maui.Startup.Configure(Services);
        Lessons.MAUI.Startup.Configure(Services);
        Services.GetRequiredService<Chat.Services.IBackendUrlService>().BaseUri = Backend.Url;
        Services.GetRequiredService<Core.Services.BackendUrlService>().BaseUri = Backend.Url;
        Services.GetRequiredService<DailySatisfaction.Services.Interfaces.IBackendUrlService>().BaseUri = Backend.Url;
        ((Lessons.Services.BackendUrlService)Services.GetRequiredService<Lessons.Services.Interfaces.IBackendUrlService>()).BaseUri = Backend.Url;
    }

    public T Get<T>() => Services.GetRequiredService<T>();

    /// <summary>The app's navigation stack above its first page.</summary>
    public static IReadOnlyList<Page> Pages => Application.Current!.MainPage!.Navigation.NavigationStack.Skip(1).ToList();

    /// <summary>The view model of the page on top, once a page of type T is there.</summary>
    public static async Task<T> Top<T>()
    {
        await Until(() => Pages.LastOrDefault()?.BindingContext is T);
        return (T)Pages[^1].BindingContext;
    }

    /// <summary>The info popups shown from now on, answered at once with the given answer.</summary>
    public List<InfoPopupViewModel> AnswerDialogs(bool answer)
    {
        var shown = new List<InfoPopupViewModel>();
        MopupService.Instance.Pushed += (_, e) =>
        {
            if (e.Page.Content?.BindingContext is not InfoPopupViewModel dialog || !_answering) return;
            lock (shown) shown.Add(dialog);
            (answer ? dialog.ConfirmCommand : dialog.CancelCommand).Execute(null);
        };
        return shown;
    }

    private bool _answering = true;

    public void Dispose()
    {
        _answering = false;
        Backend.Dispose();
        Services.Dispose();
    }

    public static async Task Until(Func<bool> condition)
    {
        for (var i = 0; i < 200 && !condition(); i++) await Task.Delay(25);
        Assert.True(condition());
    }
}

/// <summary>The Telecare backends: answers "METHOD /path" with a status and JSON, and keeps each request.</summary>
internal sealed class Backend : IDisposable
{
    private readonly HttpListener _listener = new();

    public Backend()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}";
        probe.Stop();
        _listener.Prefixes.Add(Url + "/");
        _listener.Start();
        _ = Task.Run(Serve);
    }

    public string Url { get; }
    public Dictionary<string, (HttpStatusCode Status, object Body)> Answers { get; } = new();
    public List<(string Request, string Authorization, string Body)> Requests { get; } = new();

    public void Answer(string request, object body, HttpStatusCode status = HttpStatusCode.OK) => Answers[request] = (status, body);

    public string[] Received(string request)
    {
        lock (Requests) return Requests.Where(r => r.Request.StartsWith(request)).Select(r => r.Body).ToArray();
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); } catch { return; }
            var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            var request = $"{context.Request.HttpMethod} {context.Request.Url!.AbsolutePath}";
            lock (Requests) Requests.Add(($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery}", context.Request.Headers["Authorization"], body));
            var (status, answer) = Answers.TryGetValue($"{context.Request.HttpMethod} {context.Request.Url.PathAndQuery}", out var found)
                || Answers.TryGetValue(request, out found) ? found : (HttpStatusCode.NotFound, null);
            context.Response.StatusCode = (int)status;
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer)));
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}

/// <summary>
/// The app host and the phone: the parts of the app that are not in this tree (hearing system, branding,
/// program names, DA) and the platform (UI thread, launcher, dialer, clock format).
/// </summary>
internal sealed class Host : IUiThreadService, ILocalizationService, IAuthenticationService, ICorrelationService,
    IPlatformNotificationManager, IProgramUtilities, IWriteProgramService, ITimerFactory, ITimer, IArcHearingSystemProvider,
    IBleHearingSystemProvider, IConnectionStateProvider, IApplicationLifecycle, IBrandingService, IColorMapper, ILifeCycleManager,
    IPhoneCallService, ILaunchUrlService, ICultureInfoService, IDateTimeHelper, IDeviceInfoService, IDigitalAssistantHelper,
    IDigitalAssistantAdapter, IPairingTypeService, IFeatureTrackingService
{
    public ColorPalette Palette { get; } = new()
    {
        BrandPalette = new BrandPalette { PrimaryBase = new ThemeColor("#0072E3"), PrimaryDark = new ThemeColor("#00448A"), PrimaryLight = new ThemeColor("#66AAEE") }
    };

    public int AssistantOpened { get; private set; }
    public List<string> Launched { get; } = new();
    public List<ProgramId> WrittenPrograms { get; } = new();
    public CultureInfo Culture { get; set; } = new("en-GB");
    public bool TwentyFourHours { get; set; } = true;
    public bool DaReady { get; set; }
    public PairingType PairingType { get; set; } = PairingType.Telecare;
    public int ClearedBadges { get; private set; }

    public Task ExecuteOnUiThread(Action action) { action(); return Task.CompletedTask; }
    public string GetLocalizedString(string key, params object[] formatArguments) => key;
    public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => key;
    public Task<AuthenticationToken> GetToken(string authScope, bool forceRefresh = false) => Task.FromResult(new AuthenticationToken { AuthType = "Bearer", Token = authScope + "-token" });
    public void RegisterTokenProvider<TProvider>(string authScope) where TProvider : IAuthenticationTokenProvider { }

    public string CorrelationId => "correlation";
    public string CorrelationContext => "context";
    public IDictionary<string, string> GetCorrelationHeader() => new Dictionary<string, string> { ["X-Correlation"] = CorrelationId };
    public IDictionary<string, string> GetCorrelationHeader(string workflow) => GetCorrelationHeader();
    public Task ParticipateInCorrelationWorkflow(CorrelationData correlationData) => Task.CompletedTask;


    public void ClearBadgeCount() => ClearedBadges++;
    public void ClearAllAppNotifications() { }

    public string GetProgramName(int programSlot) => $"P{programSlot + 1}";
    public ProgramId GetProgramId(int programSlot) => (ProgramId)programSlot;
    public int GetNumberOfPrograms() => 4;
    public Task<bool> WriteProgramAsync(ProgramId programId, CancellationToken cancellationToken = default)
    {
        WrittenPrograms.Add(programId);
        return Task.FromResult(true);
    }

    // The one timer of the app; a test elapses it.
    public ITimer GetTimer() => this;
    public event System.Timers.ElapsedEventHandler Elapsed;
    public double Interval { get; set; }
    public bool AutoReset { get; set; }
    public bool Enabled { get; set; }
    public void Start() => Enabled = true;
    public void Stop() => Enabled = false;
    public void Elapse() => Elapsed?.Invoke(this, null);

    public event EventHandler<ArcHearingSystemChangedEventArgs> ArcHearingSystemChanged;
    RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem IArcHearingSystemProvider.ArcHearingSystem => null;
    public event EventHandler<BleHearingSystemChangedEventArgs> BleHearingSystemChanged;
    RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem IBleHearingSystemProvider.BleHearingSystem => null;
    public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;
    public ConnectionState ConnectionState => ConnectionState.Connected;
    public event EventHandler<LifecycleState> LifecycleStateChanged;
    public AppState AppState => default;
    public event EventHandler<LifeCycleState> AppStateChanged;

    public Task<Color> GetColor(string colorName) => Task.FromResult(colorName == "PrimaryContentColor" ? Color.Navy : Color.White);
    public Task<Branding.Abstractions.Enums.FeatureStatus> GetFeatureStatus(string featureName) => Task.FromResult(default(Branding.Abstractions.Enums.FeatureStatus));
    public Task<BrandInfo> GetBrandInfo() => Task.FromResult(new BrandInfo { DisplayId = (int)BrandDisplayId.Evvidor });
    public Task<Tuple<bool, T>> GetMetaDataIfExists<T>(string key) => Task.FromResult(Tuple.Create(false, default(T)));
    public Task<string> GetBrandImageName(string imageName) => Task.FromResult(imageName);
    public Task<IColorPalette> GetColorPalette() => Task.FromResult<IColorPalette>(Palette);

    /// <summary>Every colour of a mapping as "component.name", as the app's colour mapper offers them.</summary>
    public IDictionary<string, object> MapColorPaletteToComponentColorMapping(IColorPalette colorPalette, IComponentColorMapping colorMapping, string componentName)
    {
        var resources = new ResourceDictionary();
        foreach (var property in colorMapping.GetType().GetProperties().Where(p => p.PropertyType == typeof(Color)))
        {
            var color = (Color)property.GetValue(colorMapping)!;
            resources[$"{componentName}.{property.Name}"] = Microsoft.Maui.Graphics.Color.FromRgba(color.R, color.G, color.B, color.A);
        }
        return resources;
    }

    public PhoneCallResult LaunchDialer(string phoneNumber)
    {
        Launched.Add("tel:" + phoneNumber);
        return new PhoneCallResultBuilder().WithReachedTarget(true).Build();
    }
    public bool OpenUri(string requestedUri) { Launched.Add(requestedUri); return true; }
    public CultureInfo GetCurrentCulture() => Culture;
    public bool IsTimeTwentyFourHourFormat() => TwentyFourHours;
    public DevicePlatform Platform => DevicePlatform.Android;

    public Task NavigateToDa(bool fromDailySatisfaction) { AssistantOpened++; return Task.CompletedTask; }
    public Task<bool> IsConnectedToTelecare() => Task.FromResult(DaReady);
    public Task<bool> IsReadyForDaAsync() => Task.FromResult(DaReady);
    public PairingType GetPairingType() => PairingType;

    public List<DataTrackingEvent> Tracked { get; } = new();
    public Task TrackEvent(DataTrackingContext dataTrackingContext, DataTrackingEvent dataTrackingEvent) { Tracked.Add(dataTrackingEvent); return Task.CompletedTask; }
    public Task SendDataToRemote(bool forceSend) => Task.CompletedTask;
}

internal sealed class FakeConnectivity : IConnectivity
{
    public NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
}
