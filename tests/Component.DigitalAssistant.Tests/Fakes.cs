using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Timers;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Services;
using Component.Consent.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.Services;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Interfaces;
using Component.HearingAidConnection.Abstractions;
using Component.HearingAidConnection.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using NSubstitute;
using Plugin.LocalNotification;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using SQLite;

namespace Component.DigitalAssistant.Tests;

/// <summary>
/// The assistant as the app starts it: 011 Startup.InitAppRecord, ConfigureServices (which calls
/// 009's), the brand's chat handler as the app's bootstrapper registers it, then Configure, with 008's
/// navigation, popups and configuration and 014's connection state. The backend is a local HTTP
/// listener, the hearing aids a fake 059 hearing system, and the app's host services (Core, consent,
/// phone) are substitutes.
/// </summary>
internal sealed class DaApp : IDisposable
{
    public static readonly Guid DaId = Guid.Parse("3f2504e0-4f89-11d3-9a0c-0305e82c3301");
    public readonly Backend Backend = new();
    public readonly Aids Aids = new();
    public readonly InternalEvents InternalEvents = new();
    public readonly List<ManualTimer> Timers = new();
    public readonly LocalNotificationCenter Notifications = new();
    public readonly IInternetConnectivityWatchdog Internet = Substitute.For<IInternetConnectivityWatchdog>();
    public readonly IDigitalAssistantClientAdapter Client = Substitute.For<IDigitalAssistantClientAdapter>();
    public readonly IFeatureTrackingService Tracking = Substitute.For<IFeatureTrackingService>();
    public readonly IConsentService Consent = Substitute.For<IConsentService>();
    public readonly IBrandingService Branding = Substitute.For<IBrandingService>();
    public readonly IPairingTypeService Pairing = Substitute.For<IPairingTypeService>();
    public readonly ServiceProvider Services;

    public DaApp(AppRecord appRecord = AppRecord.Brivivia, bool wizard = false)
    {
        DispatcherProvider.SetCurrent(new InlineDispatcher());
        foreach (var popup in Mopups.Services.MopupService.Instance.PopupStack.ToList())
            Mopups.Services.MopupService.Instance.RemovePageAsync(popup);
        Internet.IsInternetConnected().Returns(true);
        Branding.GetFeatureStatus(Arg.Any<string>()).Returns(Component.Branding.Abstractions.Enums.FeatureStatus.Enabled);
        Client.Language.Returns("en");
        var ui = Substitute.For<IUiThreadService>();
        ui.ExecuteOnUiThread(Arg.Any<Action>()).Returns(call => { call.Arg<Action>()(); return Task.CompletedTask; });
        var localization = Substitute.For<ILocalizationService>();
        localization.GetLocalizedString(Arg.Any<string>(), Arg.Any<object[]>()).Returns(call => call.ArgAt<string>(0));
        localization.GetLocalizedStringByExplicitCultureInfo(default, default).ReturnsForAnyArgs(call => call.ArgAt<string>(1));
        var authentication = Substitute.For<IAuthenticationService>();
        authentication.GetToken(default, default).ReturnsForAnyArgs(new AuthenticationToken { AuthType = "Bearer", Token = "token" });
        var version = Substitute.For<IApplicationVersionService>();
        version.CurrentVersion.Returns(new Version(5, 1, 0));
        var timers = Substitute.For<ITimerFactory>();
        timers.GetTimer().Returns(_ => { var timer = new ManualTimer(); Timers.Add(timer); return timer; });

        var services = new ServiceCollection().AddLogging();
        MAUI.Startup.InitAppRecord(appRecord);
        MAUI.Startup.ConfigureServices(services);
        if (wizard)
            services.AddSingleton<IChatContentHandler, WizardContentHandler>();
        else
            services.AddSingleton<IChatContentHandler, ChatContentHandler>();
        services.AddSingleton(new HttpClient(Backend));
        services.AddSingleton<ILoggerProvider>(NullLoggerProvider.Instance);
        services.AddSingleton(new SQLiteConnection(":memory:"));
        services.AddSingleton<IConfigurationService>(new ConfigurationService(new InMemoryPreferences()));
        services.AddSingleton<IViewRepository>(sp => new ViewRepository(sp));
        services.AddSingleton<INavigationService, NavigationService>();
        services.AddSingleton<IPopupNavigationService, PopupNavigationService>();
        services.AddSingleton<HearingSystemProvider>();
        services.AddSingleton<IBleHearingSystemProvider>(sp => sp.GetRequiredService<HearingSystemProvider>());
        services.AddSingleton<IDateTimeProvider, DateTimeProvider>();
        // The connection state as 014's Startup registers it for the app (039 → 015 → 014 in 045's ComponentsStartup).
        services.AddSingleton<IConnectionStateProvider, Component.HaDataProvider.Services.ConnectionStateProvider>();
        services.AddSingleton<ITaskService, TaskService>();
        services.AddSingleton<INotificationService>(Notifications);
        services.AddSingleton<ILocalNotificationService, PluginLocalNotificationService>();
        services.AddSingleton<IInternalDataCollection>(InternalEvents);
        services.AddSingleton(timers).AddSingleton(ui).AddSingleton(localization).AddSingleton(authentication).AddSingleton(version)
            .AddSingleton(Internet).AddSingleton(Client).AddSingleton(Tracking)
            .AddSingleton(Consent).AddSingleton(Branding).AddSingleton(Pairing)
            .AddSingleton(Substitute.For<IConsentTextService>()).AddSingleton(Substitute.For<IConsentManagementService>())
            .AddSingleton(Substitute.For<IDialogService>()).AddSingleton(Substitute.For<IFittingCountryService>())
            .AddSingleton(Substitute.For<IDigitalAssistantNavigator>()).AddSingleton(Substitute.For<IColorRepository>())
            .AddSingleton(Substitute.For<IVersionTracking>()).AddSingleton(Substitute.For<IDeviceInfo>());
        Services = services.BuildServiceProvider();
        Get<HearingSystemProvider>().BleHearingSystem = Aids.HearingSystem;
        // The app's resources are the dictionary the assistant's Configure merges its resources into,
        // and the consent component's views share the app's container.
        _ = new Application { Resources = Get<ResourceDictionary>(), MainPage = new NavigationPage(new ContentPage()) };
        Component.Consent.Maui.Startup.ServiceProvider = Services;
        MAUI.Startup.Configure(Services);
    }

    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    public IConfigurationService Config => Get<IConfigurationService>();

    /// <summary>The pages the app's navigation shows above its first page.</summary>
    public static IReadOnlyList<Page> Pages => Application.Current!.MainPage!.Navigation.NavigationStack.Skip(1).ToList();

    /// <summary>The page on top, once one of type T is there.</summary>
    public static async Task<T> Top<T>() where T : Page
    {
        await Eventually(() => Pages.LastOrDefault() is T);
        return (T)Pages[^1];
    }

    /// <summary>The chat as the user reads it: texts and offered choices, grouped ones included.</summary>
    public List<string> Texts() => Get<IChatContentHandler>().ChatElementsInHistory
        .SelectMany(e => e is GroupedTextSuggestionChatElement g ? g.Messages.Cast<ChatElement>() : new[] { e })
        .OfType<TextChatElement>().Select(t => t.Message).ToList();

    public List<SuggestionChatElement> Chips() => Get<IChatContentHandler>().ChatElementsInHistory
        .SelectMany(e => e is GroupedTextSuggestionChatElement g ? g.Suggestions : Enumerable.Empty<SuggestionChatElement>()).ToList();

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 200 && !condition(); i++)
            await Task.Delay(25);
        Assert.True(condition());
    }

    public void Dispose()
    {
        Services.Dispose();
        Backend.Dispose();
    }
}

/// <summary>
/// The assistant's backend on this machine: requests to the app's backend URLs are sent here with
/// the same path and query, and answered from Answers ("METHOD /path"), else 404.
/// </summary>
internal sealed class Backend : DelegatingHandler
{
    private readonly HttpListener _listener = new();
    private readonly string _baseUrl;
    public readonly ConcurrentQueue<(string Request, string Query, string Body)> Requests = new();
    public readonly ConcurrentDictionary<string, (HttpStatusCode Status, object Body)> Answers = new();

    public Backend() : base(new HttpClientHandler())
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _baseUrl = $"http://127.0.0.1:{port}";
        _listener.Prefixes.Add(_baseUrl + "/");
        _listener.Start();
        _ = Task.Run(Serve);
    }

    public bool Received(string request) => Requests.Any(r => r.Request == request);

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        request.RequestUri = new Uri(_baseUrl + request.RequestUri!.PathAndQuery);
        return base.SendAsync(request, cancellationToken);
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); } catch { return; }
            var key = $"{context.Request.HttpMethod} {context.Request.Url!.AbsolutePath}";
            var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            Requests.Enqueue((key, context.Request.Url.Query, body));
            var (status, answer) = Answers.TryGetValue(key, out var found) ? found : (HttpStatusCode.NotFound, null);
            context.Response.StatusCode = (int)status;
            if (answer != null)
            {
                var bytes = Encoding.UTF8.GetBytes(answer as string ?? JsonConvert.SerializeObject(answer));
                await context.Response.OutputStream.WriteAsync(bytes);
            }
            context.Response.Close();
        }
    }

    protected override void Dispose(bool disposing)
    {
        _listener.Close();
        base.Dispose(disposing);
    }
}

/// <summary>
/// Two connected hearing aids (a fake 059 hearing system) with the digital-assistant feature.
/// </summary>
internal sealed class Aids
{
    public readonly IHearingSystem HearingSystem = Substitute.For<IHearingSystem>();
    public readonly IDigitalAssistantExtension Assistant = Substitute.For<IDigitalAssistantExtension>();
    public readonly IDeviceStateExtension State = Substitute.For<IDeviceStateExtension>();
    public readonly IProgramExtension Program = Substitute.For<IProgramExtension>();
    public readonly IBatteryExtension Battery = Substitute.For<IBatteryExtension>();
    public readonly IRuleSetVersionExtension RuleSet = Substitute.For<IRuleSetVersionExtension>();
    public readonly IFapiExtension Fapi = Substitute.For<IFapiExtension>();
    public readonly IPlatformExtension Platform = Substitute.For<IPlatformExtension>();
    public readonly IDiscoveryInformationExtension Discovery = Substitute.For<IDiscoveryInformationExtension>();
    public DigitalAssistantContextInformationDto Context = new() { DigitalAssistantId = DaApp.DaId, OwnVoiceStrength = "1", MicMode = "omni" };

    public Aids()
    {
        HearingSystem.Sides.Returns(new[] { Side.Left, Side.Right });
        HearingSystem.MasterSide.Returns(Side.Left);
        HearingSystem.HasSide(Arg.Any<Side>()).Returns(true);
        HearingSystem.GetHighPerformanceState(Arg.Any<Side>()).Returns(HighPerformanceState.NotActive);
        Extension(Assistant); Extension(State); Extension(Program); Extension(Battery); Extension(RuleSet);
        Extension(Fapi); Extension(Platform); Extension(Discovery);
        State.GetConnectionStatus(Arg.Any<Side>()).Returns(ConnectionStatus.Connected);
        Battery.GetBatteryLevelAsync(default, default).ReturnsForAnyArgs(new BatteryLevel(80));
        RuleSet.GetAsync(default, default).ReturnsForAnyArgs(new Version(12, 0, 300, 1));
        Fapi.IsSupported(Arg.Any<Side>()).Returns(true);
        Platform.GetAsync(default, default).ReturnsForAnyArgs(RENBEVIA.Foundation.Shared.Abstractions.Models.Platform.D12);
        Discovery.GetHiTypeAsync(default, default).ReturnsForAnyArgs(255UL);
        Assistant.IsEnabledAsync(default, default).ReturnsForAnyArgs(true);
        Assistant.GetIdAsync(default, default).ReturnsForAnyArgs(DaApp.DaId);
        Assistant.GetHiTypeAsync(default, default).ReturnsForAnyArgs(new HiTypeInformation { IdentifiedCompanyCode = 7 });
        Assistant.GetContextInformationAsync(default, default, default).ReturnsForAnyArgs(_ => Context);
        Assistant.GetStreamingStatusAsync(default, default).ReturnsForAnyArgs(new StreamingStatus());
        Assistant.ResetUserConfigurableFeatureAsync(default, default).ReturnsForAnyArgs(true);
        Assistant.SetActorSettingsAsync(default, default, default).ReturnsForAnyArgs(true);
        Assistant.WasChangedAsync(default, default).ReturnsForAnyArgs(true);
    }

    private void Extension<T>(T extension) where T : IExtension => HearingSystem.GetExtension<T>(Arg.Any<object[]>()).Returns(extension);
}

/// <summary>The app's on-device usage record (Core's internal data collection).</summary>
internal sealed class InternalEvents : IInternalDataCollection
{
    public readonly List<InternalDataCollectionEvent> Events = new();
    public event EventHandler<InternalDataCollectionChangedArgs>? DataCollectionChangedEvent;

    public Task NotifyEvent(InternalDataCollectionEvent internalDataCollectionEvent)
    {
        lock (Events) Events.Add(internalDataCollectionEvent);
        DataCollectionChangedEvent?.Invoke(this, new InternalDataCollectionChangedArgs(internalDataCollectionEvent));
        return Task.CompletedTask;
    }

    public Task<IEnumerable<InternalDataCollectionEvent>> GetEvents(Func<InternalDataCollectionEvent, bool> predicate)
    {
        lock (Events) return Task.FromResult<IEnumerable<InternalDataCollectionEvent>>(Events.Where(predicate).ToList());
    }

    public void Add(string eventType, TimeSpan ago) => Events.Add(new InternalDataCollectionEvent { EventType = eventType, TimeStampUtc = DateTime.UtcNow - ago });
}

internal sealed class ManualTimer : ITimer
{
    public event ElapsedEventHandler? Elapsed;
    public double Interval { get; set; }
    public bool AutoReset { get; set; }
    public bool Enabled { get; set; }
    public void Start() => Enabled = true;
    public void Stop() => Enabled = false;
    public void Fire() => Elapsed?.Invoke(this, null!);
}
