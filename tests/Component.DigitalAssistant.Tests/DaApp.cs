using System.Reflection;
using Component.Contracts;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.Contracts.Models;
using Component.DigitalAssistant.Models;
using DryIoc;
using Microsoft.Maui.Networking;
using Phone;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.DigitalAssistant.Tests;

/// <summary>
/// The app as the phone starts it, once for all tests: first start, general consent and pairing with the stand-in
/// aids, through the screens. The phone is online; its network takes the assistant's backend hosts to a backend on
/// 127.0.0.1. The aids' assistant feature, which has no FAPI module in the tree, is the aids' side below.
/// </summary>
public sealed class DaApp
{
    public static readonly Guid DaId = Guid.Parse("3f2504e0-4f89-11d3-9a0c-0305e82c3301");
    public readonly PhoneApp Phone;
    internal readonly LocalBackend Backend = new();
    public readonly Network Network = new();
    public readonly AidAssistant Aids = new();

    public DaApp()
    {
        Phone = new PhoneApp(Directory.CreateTempSubdirectory("da-app").FullName);
        typeof(Connectivity).GetMethod("SetCurrent", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [Network]);
        // The phone was used with these aids before: the assistant's usage check runs every second instead of once a
        // day (its setting), and the aids were found ready for the assistant.
        var settings = new Component.Core.MAUI.Services.ConfigurationService();
        settings.SetConfiguration(ConfigurationKeys.DigitalAssistantUsageEvaluationInterval, TimeSpan.FromSeconds(1)).Wait();
        settings.SetConfiguration(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant, true).Wait();
        Phone.AddAids();
        Phone.Start();
        DRALADEX.Maui.App.Container.RegisterInstance<IExtensionFactory<IDigitalAssistantExtension>>(Aids);
        // Its history: the assistant was enabled 300 days ago and used once since, 200 days ago.
        var usage = Get<IInternalDataCollection>();
        usage.NotifyEvent(new InternalDataCollectionEvent { EventType = "DigitalAssistant_Enabled", TimeStampUtc = DateTime.UtcNow.AddDays(-300) });
        usage.NotifyEvent(new InternalDataCollectionEvent { EventType = "DigitalAssistant_Used", TimeStampUtc = DateTime.UtcNow.AddDays(-200) });
        foreach (var step in new[] { "tap Continue", "tap Bluetooth hearing aids", "tap Continue", "tap Select", "tap Continue" })
            Phone.Run(step);
        // The phone's network: the app's own HTTP client reaches the backend hosts at this machine's backend.
        typeof(HttpMessageInvoker).GetField("_handler", BindingFlags.NonPublic | BindingFlags.Instance)!
            .SetValue(Get<HttpClient>(), new ToLocalBackend(Backend.Url));
        // The consent component's backend setting points at this machine.
        Config.SetConfiguration(Component.Consent.Constant.ConfigurationKeys.BackendUrl, Backend.Url + "/").Wait();
    }

    public T Get<T>() => DRALADEX.Maui.App.Container.Resolve<T>();

    public IConfigurationService Config => Get<IConfigurationService>();

    /// <summary>Runs UI work on the app's main thread, then waits until the app is idle.</summary>
    public async Task Ui(Func<Task> work)
    {
        Task task = null;
        Phone.Looper.Invoke(() => task = work());
        await task;
        Phone.Run("show");
    }

    public Page Front => Phone.Screen.CurrentPage;

    public async Task<T> Shown<T>() where T : Page
    {
        await Eventually(() => Front is T);
        return (T)Front;
    }

    /// <summary>The chat as the user reads it: texts and offered choices, grouped ones included (read on the main thread, which writes it).</summary>
    public List<string> Texts() => OnMain(() => Get<IChatContentHandler>().ChatElementsInHistory
        .SelectMany(e => e is GroupedTextSuggestionChatElement g ? g.Messages.Cast<ChatElement>() : [e])
        .OfType<TextChatElement>().Select(t => t.Message).ToList());

    public List<SuggestionChatElement> Chips() => OnMain(() => Get<IChatContentHandler>().ChatElementsInHistory
        .SelectMany(e => e is GroupedTextSuggestionChatElement g ? g.Suggestions : []).ToList());

    private T OnMain<T>(Func<T> read)
    {
        var result = default(T);
        Phone.Looper.Invoke(() => result = read());
        return result!;
    }

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 200 && !condition(); i++)
            await Task.Delay(25);
        Assert.True(condition());
    }

    private sealed class ToLocalBackend(string url) : DelegatingHandler(new SocketsHttpHandler())
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.RequestUri = new Uri(url + request.RequestUri!.PathAndQuery);
            return base.SendAsync(request, cancellationToken);
        }
    }
}

[CollectionDefinition(nameof(DaApp))]
public sealed class DaAppCollection : ICollectionFixture<DaApp>;

/// <summary>The phone's network: online unless a test takes it away.</summary>
public sealed class Network : IConnectivity
{
    private NetworkAccess _access = NetworkAccess.Internet;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
    public NetworkAccess NetworkAccess
    {
        get => _access;
        set
        {
            _access = value;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(value, ConnectionProfiles));
        }
    }

    public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
}

/// <summary>
/// The aids' assistant feature (firmware side): active, with an id, reporting its context and taking actor settings.
/// </summary>
public sealed class AidAssistant : IDigitalAssistantExtension, IExtensionFactory<IDigitalAssistantExtension>
{
    public readonly List<(Side Side, ActorSettings Settings)> Written = new();
    public string OwnVoiceStrength = "1";

    public IDigitalAssistantExtension GetExtension(IHearingSystem hearingSystem, params object[] arguments) => this;
    public Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(true);
    public Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(true);
    public Task<Guid> GetIdAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(DaApp.DaId);
    public Task<HiTypeInformation> GetHiTypeAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(new HiTypeInformation { IdentifiedCompanyCode = 7 });
    public Task<bool> WasChangedAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(true);
    public Task<bool> ResetUserConfigurableFeatureAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(true);
    public Task<StreamingStatus> GetStreamingStatusAsync(Side side, CancellationToken cancellationToken) => Task.FromResult(new StreamingStatus());

    public Task<bool> SetActorSettingsAsync(ActorSettings actorSettings, Side side, CancellationToken cancellationToken)
    {
        lock (Written) Written.Add((side, actorSettings));
        OwnVoiceStrength = actorSettings.OwnVoiceStrength ?? OwnVoiceStrength;
        return Task.FromResult(true);
    }

    public Task<DigitalAssistantContextInformationDto> GetContextInformationAsync(Side side, int programIndex = 0, CancellationToken cancellationToken = default)
        => Task.FromResult(new DigitalAssistantContextInformationDto { DigitalAssistantId = DaApp.DaId, OwnVoiceStrength = OwnVoiceStrength, MicMode = "omni" });
}
