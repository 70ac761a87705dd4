using Component.Contracts;
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Chat.ChatElements;
using Component.Contracts.Models;
using DryIoc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Phone;
using RENBEVIA.Plugin.BLE;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.DigitalAssistant.Tests;

/// <summary>
/// The app as the phone starts it, once for all tests: first start, general consent and pairing with the stand-in
/// aids, through the screens, with the start program's backend stand-in. The phone is online; the assistant's use-case
/// API setting (009) names the stand-in or, for answers the tests choose, a backend on 127.0.0.1 with canned answers,
/// which the consent component's backend setting names.
/// </summary>
public sealed class DaApp
{
    public readonly PhoneApp Phone;
    internal readonly LocalBackend Backend = new();
    /// <summary>The stand-in aids, whose assistant the app reads and writes over FAPI.</summary>
    public readonly HearingAid[] Aids = HearingAid.Pair().Select(aid => aid.WithAssistant()).ToArray();

    public DaApp()
    {
        Phone = new PhoneApp(_folder);
        Phone.Network(true);
        // The phone was used with these aids before: the assistant's usage check runs every second instead of once a
        // day (its setting), and the aids were found ready for the assistant.
        var settings = new Component.Core.MAUI.Services.ConfigurationService();
        settings.SetConfiguration(ConfigurationKeys.DigitalAssistantUsageEvaluationInterval, TimeSpan.FromSeconds(1)).Wait();
        settings.SetConfiguration(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant, true).Wait();
        foreach (var aid in Aids)
        {
            // Their data logging (FAPI service 7, version 9.9) is switched off: the assistant reads them without fit packets.
            aid.Fapi.With(7, 9, 9).Values[(7, 0, 0)] = [0];
            aid.ComeIntoReach();
        }
        Phone.StartBackend();
        Phone.Start();
        // Its history: the assistant was enabled 300 days ago and used once since, 200 days ago.
        var usage = Get<IInternalDataCollection>();
        usage.NotifyEvent(new InternalDataCollectionEvent { EventType = "DigitalAssistant_Enabled", TimeStampUtc = DateTime.UtcNow.AddDays(-300) });
        usage.NotifyEvent(new InternalDataCollectionEvent { EventType = "DigitalAssistant_Used", TimeStampUtc = DateTime.UtcNow.AddDays(-200) });
        foreach (var step in new[] { "tap Continue", "tap Bluetooth hearing aids", "tap Continue", "tap Select", "tap Continue", "tap Universal", "tap Continue" })
            Phone.Run(step);
        UseStandIn(false);
        Config.SetConfiguration(Component.Consent.Constant.ConfigurationKeys.BackendUrl, Backend.Url + "/").Wait();
    }

    private readonly string _folder = Directory.CreateTempSubdirectory("da-app").FullName;

    /// <summary>The assistant's use-case API is the backend stand-in, or the backend with canned answers.</summary>
    public void UseStandIn(bool standIn) => Config.SetConfiguration(ConfigurationKeys.UseCaseApiUrl, (standIn ? Phone.Backend.Url : Backend.Url) + "/api/").Wait();

    /// <summary>What the stand-in holds under the name (its file), such as the assistant's backend state.</summary>
    public JToken Stored(string name) => JToken.Parse(Phone.Backend.Run("show " + name));

    /// <summary>An operator's data file of the stand-in (such as the dialog root), as the operator writes it.</summary>
    public void Operate(string name, object data) => File.WriteAllText(Path.Combine(_folder, "backend", name + ".json"), JsonConvert.SerializeObject(data));

    /// <summary>The id of the aids' assistant (a pair shares it).</summary>
    public Guid DaId => Aids[0].AssistantId;

    /// <summary>The assistant's settings that reached the aids' FAPI ends as writes (service 62).</summary>
    public List<FapiEntry> Written() => Aids.SelectMany(aid => aid.Fapi.Entries.ToList()).Where(e => e.Service == 62 && e.Operation == 2).ToList();

    /// <summary>Until disposed, the aids answer the assistant's own-voice strength with an error, so their assistant cannot be read.</summary>
    public IDisposable Unreadable()
    {
        foreach (var aid in Aids)
            aid.Fapi.Errors[(62, 2, 0)] = 1;
        return new Restore(() => Array.ForEach(Aids, aid => aid.Fapi.Errors.Remove((62, 2, 0))));
    }

    private sealed class Restore(Action restore) : IDisposable
    {
        public void Dispose() => restore();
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
        // Read once per look: a loader dialog may come over the page at any moment.
        T shown = null;
        await Eventually(() => (shown = Front as T ?? shown) != null);
        return shown;
    }

    /// <summary>The chat as the user reads it: texts and offered choices, grouped ones included (read on the main thread, which writes it).</summary>
    public List<string> Texts() => OnMain(() => Get<IChatContentHandler>().ChatElementsInHistory
        .SelectMany(e => e is GroupedTextSuggestionChatElement g ? g.Messages.Cast<ChatElement>() : [e])
        .OfType<TextChatElement>().Select(t => t.Message).ToList());

    public List<SuggestionChatElement> Chips() => OnMain(() => Get<IChatContentHandler>().ChatElementsInHistory
        .SelectMany(e => e is GroupedTextSuggestionChatElement g ? g.Suggestions : []).ToList());

    public T OnMain<T>(Func<T> read)
    {
        var result = default(T);
        Phone.Looper.Invoke(() => result = read());
        return result!;
    }

    public static async Task Eventually(Func<bool> condition)
    {
        for (var i = 0; i < 1200 && !condition(); i++)
            await Task.Delay(25);
        Assert.True(condition());
    }
}

[CollectionDefinition(nameof(DaApp))]
public sealed class DaAppCollection : ICollectionFixture<DaApp>;
